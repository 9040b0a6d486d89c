using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class fhbxzctzdynstzmxbGridlbVO {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string nsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string nsrmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string zgswjgmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string sfwglqy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public double gyjz;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double zmjz;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zmjzSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double jsjc;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jsjcSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string fhbxzczrsrsxnd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public double bnzzje;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bnzzjeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public double fhbxzczrsd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fhbxzczrsdSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string fqqrsssdnx;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public double fqjyqrsssde;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fqjyqrsssdeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public double bnssje;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bnssjeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public double qsind;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qsindSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public double qsannd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qsanndSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public double qernd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qerndSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public double qyind;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qyindSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public double bn;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bnSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public double jzyhnddyqrsdssje;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jzyhnddyqrsdssjeSpecified;
}
