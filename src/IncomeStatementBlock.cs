/*
 * Extends taxDoc under XML type name A100000Ywbd with a single zbForm element, left out while the
 * field is null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A100000Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class IncomeStatementBlock : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public SB287ZbForm zbForm;
}
