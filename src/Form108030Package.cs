/*
 * Extends taxDoc under XML type name A108030Ywbd, adding one DetailGrid element that XmlSerializer
 * omits when it is null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A108030Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class Form108030Package : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public Form108030Grid DetailGrid;
}
