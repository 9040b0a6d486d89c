/*
 * taxDoc subtype serialized as XML type A102020Ywbd, carrying a single
 * FinancialEnterpriseAssetForm element.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A102020Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class CostDetailBlockA102020 : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public FinancialEnterpriseAssetForm jrqyzcmxbForm;
}
