/*
 * Extends taxDoc under XML type name A108000Ywbd with a single DetailGrid element, which
 * XmlSerializer skips while the field is null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A108000Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class Form108000Package : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public Form108000Grid DetailGrid;
}
