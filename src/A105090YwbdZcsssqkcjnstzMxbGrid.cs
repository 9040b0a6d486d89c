/*
 * Grid wrapper whose rows serialize as repeated zcsssqkcjnstzMxbGridlb elements directly inside
 * it; a null array writes no rows.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class A105090YwbdZcsssqkcjnstzMxbGrid {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public AssetLossDeductionAdjustmentRow[] zcsssqkcjnstzMxbGridlb;
}
