/*
 * Holds the rows of a grid: because XmlElement sits on an array, each RelatedPartyReportG110000 is
 * written as a repeated cbftxybGridlbVO element with no wrapper, and null writes none.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class qyndglywwlbg2016_G110000hjCbftxybGrid {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public RelatedPartyReportG110000[] cbftxybGridlbVO;
}
