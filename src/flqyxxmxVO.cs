using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class flqyxxmxVO {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string nsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string nsrmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string swjgmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double jsjczc;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jsjczcSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public double jsjcfz;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jsjcfzSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double jsjcjzc;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jsjcjzcSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double gyjzzc;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzzcSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public double gyjzfz;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzfzSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public double gyjzjzc;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzjzcSpecified;
}
