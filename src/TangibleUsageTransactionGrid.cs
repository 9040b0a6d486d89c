using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="yxzcshyqjybGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TangibleUsageTransactionGrid {
    [System.Xml.Serialization.XmlElementAttribute("yxzcshyqjybGridlbVO", Order=0)]
    public TangibleUsageTransactionRow[] Rows;
}
