/*
 * taxDoc subtype serialized under the XML type name A105050Ywbd instead of its class name, and it
 * carries a single tax-adjustment detail form.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A105050Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class AdjustmentItemBlockA105050 : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public TaxAdjustmentDetailForm zgxcnstzmxbForm;
}
