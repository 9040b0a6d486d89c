/*
 * Extends taxDoc under XML type name A109010Ywbd; the Order values write DetailGrid first and
 * FormInfo second, and either is skipped while null.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A109010Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class Form109010Package : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public Form109010Grid DetailGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public Form109010FormVo FormInfo;
}
