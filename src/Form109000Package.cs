/*
 * Extends taxDoc under XML type name A109000Ywbd with a single MainForm element, left out while
 * the field is null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A109000Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class Form109000Package : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public Form109000Vo MainForm;
}
