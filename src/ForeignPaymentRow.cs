using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="dwzfkxqkbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ForeignPaymentRow {
    [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Order=0)]
    public long SequenceNumber;
    
    [System.Xml.Serialization.XmlElementAttribute("ewbhmc", Order=1)]
    public string Name;
    
    [System.Xml.Serialization.XmlElementAttribute("bndxjwzfje", Order=2)]
    public double CurrentYearOverseasPaymentAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("bndxjwglfzfje", Order=3)]
    public double CurrentYearRelatedPartyPaymentAmount;
}
