using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class bflqyxxzcqkmxVO {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string gdmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string xmmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public double gyjz;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double jsjc;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jsjcSpecified;
}
