/*
 * Extends taxDoc under XML type name A107040Ywbd with a single jmsdsyhmxbForm element, which
 * XmlSerializer omits while the field is null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A107040Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class LossCarryForwardBlockA107040 : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public TaxExemptionDetailForm jmsdsyhmxbForm;
}
