using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ChangeRecordVo {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public skwgqyxxbgbVO skwgqyxxbgbForm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public skwgqybgbxxbdVOWgqygfxxZgjmcgxxGrid wgqygfxxZgjmcgxxGrid;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public skwgqyqtxxForm qtxxForm;
}
