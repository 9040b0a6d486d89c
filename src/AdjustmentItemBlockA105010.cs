/*
 * taxDoc subtype serialized under the XML type name A105010Ywbd instead of its class name, and it
 * carries a single adjustment form element.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A105010Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class AdjustmentItemBlockA105010 : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public ServiceRealEstateAdjustmentForm stxshfdckfqytdywnstzmxbForm;
}
