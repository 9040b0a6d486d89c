/*
 * Wraps one gllwbGrid element for XML serialization in the shared namespace; a null field writes
 * no element, and Order 0 puts it first.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class qyndglywwlbg2016_G108000 {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public gllwbGrid gllwbGrid;
}
