/*
 * Extends taxDoc under XML type name A107011Ywbd with two elements, the fhtjdjmqyzjdgxmxGrid grid
 * first and the gptzhjForm form second, as their Order values set.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A107011Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class ListedEnterpriseOffsetBlock : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public A107011YwbdFhtjdjmqyzjdgxmxGrid fhtjdjmqyzjdgxmxGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public StockInvestmentTotalForm gptzhjForm;
}
