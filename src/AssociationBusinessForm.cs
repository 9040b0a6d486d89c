/*
 * Empty serializable type, mapped as a named XML type in the chinatax dataspec namespace.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class AssociationBusinessForm {

}
