/*
 * XML type A000000YwbdQyzygdjfhqkGrid1 holding ShareholderListItemVO entries, each written as a
 * repeated qyzygdjfhqkGridlbVo element with no wrapper element around them.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A000000YwbdQyzygdjfhqkGrid1", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class ShareholderListGrid {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public ShareholderListItemVO[] qyzygdjfhqkGridlbVo;
}
