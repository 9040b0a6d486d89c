/*
 * Extends taxDoc under XML type name A106000Ywbd with a single qysdsmbksmxsbbForm element, omitted
 * while the field is null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A106000Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class SmallProfitTaxBlock : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public CorpTaxCreditScheduleVO qysdsmbksmxsbbForm;
}
