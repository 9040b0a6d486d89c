using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyndglywwlbg2016_G110000", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class RelatedPartyReportG110000 {
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public cyfxxGrid cyfxxGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public qtxxForm_gl qtxxForm_gl;
    
    [System.Xml.Serialization.XmlElementAttribute("jbxxGrid", Order=2)]
    public BasicInfoGrid BasicInfo;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class cyfxxGrid {
    [System.Xml.Serialization.XmlElementAttribute("cyfxxGridlbVO", Order=0)]
    public CostSharingRow[] Rows;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="cyfxxGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CostSharingRow {
    [System.Xml.Serialization.XmlElementAttribute("cbftxymc", Order=0)]
    public string CostSharingAgreementName;
    
    [System.Xml.Serialization.XmlElementAttribute("xygcyfmc", Order=1)]
    public string CostSharingParticipantName;
    
    [System.Xml.Serialization.XmlElementAttribute("gjhdqszDm", Order=2)]
    public string CountryOrRegionCode;
    
    [System.Xml.Serialization.XmlElementAttribute("glgxlxDm", Order=3)]
    public string RelationshipTypeCode;
    
    [System.Xml.Serialization.XmlElementAttribute("xyzxrqq", Order=4)]
    public string AgreementEffectiveStartDate;
    
    [System.Xml.Serialization.XmlElementAttribute("xyzxrqz", Order=5)]
    public string AgreementEffectiveEndDate;
    
    [System.Xml.Serialization.XmlElementAttribute("ftcbbz", Order=6)]
    public string ContributionCurrencyCode;
    
    [System.Xml.Serialization.XmlElementAttribute("ftcbje", Order=7)]
    public double ContributionAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("ftcbrmb", Order=8)]
    public double ContributionAmountCny;
    
    [System.Xml.Serialization.XmlElementAttribute("jrzfbz", Order=9)]
    public string ReceivedCurrencyCode;
    
    [System.Xml.Serialization.XmlElementAttribute("jrzfje", Order=10)]
    public double ReceivedAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("jrzfrmb", Order=11)]
    public double ReceivedAmountCny;
    
    [System.Xml.Serialization.XmlElementAttribute("tcbcbz", Order=12)]
    public string PaidCurrencyCode;
    
    [System.Xml.Serialization.XmlElementAttribute("tcbcje", Order=13)]
    public double PaidAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("tcbcrmb", Order=14)]
    public double PaidAmountCny;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class qtxxForm_gl {
    [System.Xml.Serialization.XmlElementAttribute("sfczfxycyf", Order=0)]
    public string HasOtherCostSharingAgreement;
    
    [System.Xml.Serialization.XmlElementAttribute("fxycyfsm", Order=1)]
    public string OtherCostSharingDescription;
    
    [System.Xml.Serialization.XmlElementAttribute("bgzzqk", Order=2)]
    public string ChangeSituation;
    
    [System.Xml.Serialization.XmlElementAttribute("bgzzsm", Order=3)]
    public string ChangeDescription;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="jbxxGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BasicInfoGrid {
    [System.Xml.Serialization.XmlElementAttribute("jbxxGridlbVO", Order=0)]
    public BasicInfoRow[] Rows;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="jbxxGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BasicInfoRow {
    [System.Xml.Serialization.XmlElementAttribute("cbftxymc", Order=0)]
    public string CostSharingAgreementName;
    
    [System.Xml.Serialization.XmlElementAttribute("cbftxysjnrlxDm", Order=1)]
    public string CostSharingContentTypeCode;
    
    [System.Xml.Serialization.XmlElementAttribute("qdrq1", Order=2)]
    public string SigningDate;
    
    [System.Xml.Serialization.XmlElementAttribute("xyqxq", Order=3)]
    public string AgreementStartDate;
    
    [System.Xml.Serialization.XmlElementAttribute("xyqxz", Order=4)]
    public string AgreementEndDate;
    
    [System.Xml.Serialization.XmlElementAttribute("bndyqsybz", Order=5)]
    public string CurrentYearPriorUseCurrencyCode;
    
    [System.Xml.Serialization.XmlElementAttribute("bndyqsyje", Order=6)]
    public double CurrentYearPriorUseAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("bndsjfscbbz", Order=7)]
    public string CurrentYearContributionCurrencyCode;
    
    [System.Xml.Serialization.XmlElementAttribute("bndsjfscbje", Order=8)]
    public double CurrentYearContributionAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("bndsjsybz", Order=9)]
    public string CurrentYearReceivedCurrencyCode;
    
    [System.Xml.Serialization.XmlElementAttribute("bndsjsyje", Order=10)]
    public double CurrentYearReceivedAmount;
}
