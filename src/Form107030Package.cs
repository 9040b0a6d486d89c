/*
 * Extends taxDoc under XML type name A107030Ywbd with one dkynssdemxbForm element, which
 * XmlSerializer leaves out while null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A107030Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class Form107030Package : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public dkynssdemxbFormVO dkynssdemxbForm;
}
