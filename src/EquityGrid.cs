using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyxtzbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class EquityGrid {
    [System.Xml.Serialization.XmlElementAttribute("qyxtzbGridlbVO", Order=0)]
    public EquityRow[] Rows;
}
