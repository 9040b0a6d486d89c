using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="jrqysrmxbForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class FinancialIncomeDetailForm {
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public double yysr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double yhywsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public double lxsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double cfty;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public double cfzyyh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double czzj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double ffdkjdz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public double mrfsjrzc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public double lxsrqt;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public double sxfjyjsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public double jsyqssxf;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public double dlywfy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public double xycnsxfjyj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public double yhksxf;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public double gwhzxf;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public double tgjqtystwyj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public double sxfjyjsrqt;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public double zqywsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public double zqywsxfjyjsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public double zqcxyw;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public double zqjjyw;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public double stkhzcglyw;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public double dldfzq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public double dlbgzq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public double zqywsxfjyjsrqt;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public double qtzqywsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public double yzbf;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public double bxywsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public double fbfsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=29)]
    public double fcbf;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=30)]
    public double tqwdqzrzbj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=31)]
    public double qtjrywsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=32)]
    public double hzsy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=33)]
    public double qtywsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public double yywsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=35)]
    public double fldzcczld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=36)]
    public double fhbxzcjhld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=37)]
    public double zwczld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=38)]
    public double zfbzld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=39)]
    public double pyld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=40)]
    public double jzld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=41)]
    public double yywsrqt;
}
