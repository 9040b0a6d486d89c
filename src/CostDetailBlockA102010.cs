/*
 * taxDoc subtype serialized as XML type A102010Ywbd, carrying a single GeneralEnterpriseCostForm
 * element.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A102010Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class CostDetailBlockA102010 : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public GeneralEnterpriseCostForm ybqycbzcmxbForm;
}
