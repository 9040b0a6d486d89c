using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyxtzbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class EquityRow {
    [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Order=0)]
    public long SequenceNumber;
    
    [System.Xml.Serialization.XmlElementAttribute("ewbhmc", Order=1)]
    public string Name;
    
    [System.Xml.Serialization.XmlElementAttribute("syzqyje", Order=2)]
    public double OwnersEquityAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("sszbje", Order=3)]
    public double PaidInCapitalAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("zbgjje", Order=4)]
    public double CapitalReserveAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("pjqytzje", Order=5)]
    public double AverageEquityInvestmentAmount;
}
