using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class skwgqybgbxxbdVOWgqygfxxZgjmcgxxGrid {
    
    [System.Xml.Serialization.XmlElementAttribute("cgxxGridlb", Order=0)]
    public wgqygfxxZgjmcgxxGridlbVO[] cgxxGridlb;
}
