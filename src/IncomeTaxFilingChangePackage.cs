/*
 * A taxDoc subtype serialized under XML type name qyczsdstsxswclbgbYwbd that adds no members of
 * its own.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyczsdstsxswclbgbYwbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class IncomeTaxFilingChangePackage : taxDoc {

}
