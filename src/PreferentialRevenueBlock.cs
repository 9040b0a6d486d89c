/*
 * Extends taxDoc under XML type name A101020Ywbd with a single jrqysrmxbForm element, omitted from
 * the output while null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A101020Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class PreferentialRevenueBlock : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public FinancialIncomeDetailForm jrqysrmxbForm;
}
