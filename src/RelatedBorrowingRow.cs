using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="glrrzjGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class RelatedBorrowingRow {
    [System.Xml.Serialization.XmlElementAttribute("gljylx", Order=0)]
    public string TransactionType;
    
    [System.Xml.Serialization.XmlElementAttribute("glfmc", Order=1)]
    public string RelatedPartyName;
    
    [System.Xml.Serialization.XmlElementAttribute("gljynr", Order=2)]
    public string TransactionContent;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double jdje;
    
    [System.Xml.Serialization.XmlElementAttribute("bnsjzyts", Order=4)]
    public double CurrentYearDays;
    
    [System.Xml.Serialization.XmlElementAttribute("jwgljyjelx", Order=5)]
    public double ForeignRelatedAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("jngljyjelx", Order=6)]
    public double DomesticRelatedAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("ndpjglzqtzje", Order=7)]
    public double AnnualAverageInvestmentAmount;
}
