using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class SB287ZbForm {
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public double yysr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double yycb;
    
    [System.Xml.Serialization.XmlElementAttribute("yysjFj", Order=2)]
    public double YysjFj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double xsfy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public double glfy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double cwfy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double zcjzss;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public double gyjzbdsy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public double tzsy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public double yylr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public double yywsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public double yywzc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public double lrze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public double jwsdje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public double nstzzje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public double nstzjse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public double msjjsrjjjkc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public double jwyssddjjnks;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public double nstzhsd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public double sdjm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public double dkynssde;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public double mbyqndks;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public double ynssde;
    
    [System.Xml.Serialization.XmlElementAttribute("sl1", Order=23)]
    public double TaxRate1;
    
    [System.Xml.Serialization.XmlElementAttribute("ynsdse", Order=24)]
    public double YnsdseAmount;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public double jmsdse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public double dmsdse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public double ynse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public double jwsdynsdse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=29)]
    public double jwsddmsdse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=30)]
    public double sjynsdse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=31)]
    public double bnljsjyyjSdse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=32)]
    public double bnybtSdse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=33)]
    public double zjgftbnybtsdse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public double czjzfpbnybtsdse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=35)]
    public double zjgztscjybmftbnybtsdse;
}
