/*
 * Extends taxDoc under XML type name A107041Ywbd; the Order values write the DetailGrid element
 * before MainForm, and a null field is left out.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A107041Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class Form107041Package : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public Form107041Grid DetailGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public HighTechEnterpriseIncomeFormVO MainForm;
}
