/*
 * Anonymous XML type with no members, written as an empty element without a schema type name.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class HXZGSB00857ResponseFzjgxxGrid {

}
