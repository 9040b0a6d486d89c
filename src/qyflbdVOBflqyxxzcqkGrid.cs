using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class qyflbdVOBflqyxxzcqkGrid {
    
    [System.Xml.Serialization.XmlElementAttribute("bflqyxxzcqkmx", Order=0)]
    public bflqyxxzcqkmxVO[] bflqyxxzcqkmx;
}
