using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class RelatedBusinessReport : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public qyndglywwlbg2016_G000000 qyndglywwlbg2016_G000000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public qyndglywwlbg2016_G100000 qyndglywwlbg2016_G100000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public qyndglywwlbg2016_G101000 qyndglywwlbg2016_G101000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public qyndglywwlbg2016_G102000 qyndglywwlbg2016_G102000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public qyndglywwlbg2016_G103000 qyndglywwlbg2016_G103000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public qyndglywwlbg2016_G104000 qyndglywwlbg2016_G104000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public qyndglywwlbg2016_G105000 qyndglywwlbg2016_G105000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public qyndglywwlbg2016_G106000 qyndglywwlbg2016_G106000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public RelatedFinancingReportG107000 qyndglywwlbg2016_G107000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public qyndglywwlbg2016_G108000 qyndglywwlbg2016_G108000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public RelatedPartyReportG109000 qyndglywwlbg2016_G109000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public RelatedPartyReportG110000 qyndglywwlbg2016_G110000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public qyndglywwlbg2016_G110000hj qyndglywwlbg2016_G110000hj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public qyndglywwlbg2016_G111000 qyndglywwlbg2016_G111000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public qyndglywwlbg2016_G112000hj qyndglywwlbg2016_G112000hj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public TransactionDetailReport qyndglywwlbg2016_G113010;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public TransactionSummaryReport qyndglywwlbg2016_G113020;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public FinancialSummaryReport qyndglywwlbg2016_G114010;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public FinancialIndicatorReport qyndglywwlbg2016_G114011;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public ControlledTransactionReportPeriod qyndglywwlbg2016_G114020;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public ControlledTransactionReportCurrent qyndglywwlbg2016_G114021;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public qyndglywwlbg2016_G114030 qyndglywwlbg2016_G114030;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public qyndglywwlbg2016_G114031 qyndglywwlbg2016_G114031;
}
