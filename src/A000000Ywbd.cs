/*
 * Serializable tax document body that writes an enterprise basic-info form and then a shareholder
 * grid, both in the tax data-spec namespace.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class A000000Ywbd : taxDoc {
    
    /// <summary>
    /// XmlSerializer writes and reads elements in Order sequence, so this form must come before the
    /// grid.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public EnterpriseBasicInfoForm qyjcxxbForm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public A000000YwbdQyzygdjfhqkGrid qyzygdjfhqkGrid;
}
