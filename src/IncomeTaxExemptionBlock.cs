/*
 * Extends taxDoc under XML type name A107010Ywbd, adding one msjjsrjjjkcyhmxForm element that
 * XmlSerializer omits when the field is null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A107010Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class IncomeTaxExemptionBlock : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public ExemptIncomeDetailForm msjjsrjjjkcyhmxForm;
}
