/*
 * taxDoc subtype serialized under the XML type name A105000Ywbd rather than its class name, and it
 * holds only the nstzxmmxbForm summary form.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A105000Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class AdjustmentSummaryBlock : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public nstzxmmxbForm nstzxmmxbForm;
}
