/*
 * Extends taxDoc under XML type name A104000Ywbd, adding one qjfymxbForm element that is left out
 * when the field is null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A104000Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class PeriodExpenseBlock : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public PeriodExpenseDetailForm qjfymxbForm;
}
