/*
 * XML-serializable block of type A000000Ywbd1 in the tax data-spec namespace. It holds an
 * EnterpriseBasicInfoForm2 and then a ShareholderListGrid, and Order fixes their sequence.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A000000Ywbd1", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class BasicInfoBlock {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public EnterpriseBasicInfoForm2 qyjcxxbForm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public ShareholderListGrid qyzygdjfhqkGrid;
}
