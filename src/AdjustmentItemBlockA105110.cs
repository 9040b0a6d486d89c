/*
 * taxDoc subtype serialized under the XML type name A105110Ywbd instead of its class name, and it
 * carries a single current-period asset adjustment form.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A105110Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class AdjustmentItemBlockA105110 : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public CurrentPeriodAssetAdjustmentVO zcxbqnstzMxbForm;
}
