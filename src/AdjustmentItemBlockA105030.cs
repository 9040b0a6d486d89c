/*
 * taxDoc subtype serialized under the XML type name A105030Ywbd instead of its class name, and it
 * carries a single investment-transfer form element.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A105030Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class AdjustmentItemBlockA105030 : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public InvestmentTransferAdjustmentForm tzsynstzmxbForm;
}
