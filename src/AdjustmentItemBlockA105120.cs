/*
 * taxDoc subtype serialized under the XML type name A105120Ywbd instead of its class name, and it
 * carries one grid of special-industry reserve rows.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A105120Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class AdjustmentItemBlockA105120 : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public A105120YwbdTshyzbjnstzMxbGrid tshyzbjnstzMxbGrid;
}
