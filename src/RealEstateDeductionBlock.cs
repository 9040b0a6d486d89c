/*
 * Extends taxDoc under XML type name A103000Ywbd with one sydwmjfykzzsrzcmxbForm element, which
 * XmlSerializer leaves out while the field is null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A103000Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class RealEstateDeductionBlock : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public InstitutionIncomeExpenseForm sydwmjfykzzsrzcmxbForm;
}
