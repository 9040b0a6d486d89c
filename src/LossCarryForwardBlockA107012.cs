/*
 * Extends taxDoc under XML type name A107012Ywbd; the yffyjjkcyhmxbGrid element is written first,
 * then yffyjjkcyhjbxxForm, and either is skipped while null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A107012Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class LossCarryForwardBlockA107012 : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public A107012YwbdYffyjjkcyhmxbGrid yffyjjkcyhmxbGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public RdDeductionInfoForm yffyjjkcyhjbxxForm;
}
