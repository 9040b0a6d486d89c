using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyndglywwlbg2016_G109000", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class RelatedPartyReportG109000 {
    [System.Xml.Serialization.XmlElementAttribute("gxhlfpForm", Order=0)]
    public ProfitDistributionForm ProfitDistribution;
    
    [System.Xml.Serialization.XmlElementAttribute("qwwgdqkGrid", Order=1)]
    public ShareholderGrid Shareholders;
    
    [System.Xml.Serialization.XmlElementAttribute("qyxtzbGrid", Order=2)]
    public EquityGrid Equity;
}
