using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ybqysrmxbForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class NonProfitIncomeDetailForm {
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public double yysr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double zyywsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public double xsspsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double zyywsrfhbxzcjhsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public double tglwsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double jzhtsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double rdzcsyqsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public double zyywsrqt;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public double qtywsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public double xsclsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public double qtywsrfhbxzcjhsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public double czgdzcsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public double czwxzcsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public double czbzwhspsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public double qtywsrqt;

    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public double yywsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public double fldzcczld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public double fhbxzcjhld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public double zwczld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public double zfbzld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public double pyld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public double jzld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public double fmld;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public double qswfbcdyfkx;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public double hzly;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public double yywsrqt;
}
