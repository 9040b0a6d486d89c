using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class slxxForm {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string dljbr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string dljbrzyzjhm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string dlsbrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string slr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string slrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string slswjg;
}
