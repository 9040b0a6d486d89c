/*
 * Extends taxDoc under XML type name A107042Ywbd, adding a single MainForm element that is omitted
 * while the field is null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A107042Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class Form107042Package : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public EmploymentReliefFormVO MainForm;
}
