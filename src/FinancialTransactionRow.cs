using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="jrzcjybGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FinancialTransactionRow {
    [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Order=0)]
    public long SequenceNumber;
    
    [System.Xml.Serialization.XmlElementAttribute("ewbhmc", Order=1)]
    public string Name;
    
    [System.Xml.Serialization.XmlElementAttribute("glfmc", Order=2)]
    public string RelatedPartyName;
    
    [System.Xml.Serialization.XmlElementAttribute("gljynr", Order=3)]
    public string TransactionContent;
    
    [System.Xml.Serialization.XmlElementAttribute("jyje", Order=4)]
    public double TransactionAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("bl", Order=5)]
    public double Ratio;
}
