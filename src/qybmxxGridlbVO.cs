using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class qybmxxGridlbVO {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string bmmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string ywfw;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public long zgrs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string sjbmmc;
}
