/*
 * Extends taxDoc under XML type name A108010Ywbd, adding one DetailGrid element that is omitted
 * from the output when null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A108010Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class Form108010Package : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public Form108010Grid DetailGrid;
}
