/*
 * Grid wrapper whose rows serialize as repeated fhtjdjmqyzjdgxmxGridlb elements directly inside
 * it; a null array writes no rows.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class A107011YwbdFhtjdjmqyzjdgxmxGrid {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public EquityInvestmentDetailRow[] fhtjdjmqyzjdgxmxGridlb;
}
