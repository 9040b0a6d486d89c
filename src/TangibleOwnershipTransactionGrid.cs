using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="yxzcsyqjybGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TangibleOwnershipTransactionGrid {
    [System.Xml.Serialization.XmlElementAttribute("yxzcsyqjybGridlbVO", Order=0)]
    public TangibleOwnershipTransactionRow[] Rows;
}
