using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class qygjglryxxGrid {
    
    [System.Xml.Serialization.XmlElementAttribute("qygjglryxxGridlbVO", Order=0)]
    public qygjglryxxGridlbVO[] qygjglryxxGridlbVO;
}
