using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("xsd", "2.0.50727.42"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType("SBQysdszjgxxVO")]
public class CorporateTaxHeadOfficeInfo
{
    public CorporateTaxHeadOfficeInfo()
    {
    }

    [XmlElement("fzjgfpbzjguuid", Order=0)]
    public string AllocationHeadUuid;
    [XmlElement("pzxh", Order=1)]
    public string VoucherSequence;
    [XmlElement("sbuuid", Order=2)]
    public string DeclarationUuid;
    [XmlElement("skssqq", Order=3)]
    public string TaxPeriodStart;
    [XmlElement("skssqz", Order=4)]
    public string TaxPeriodEnd;
    [XmlElement("zjgnsrsbh", Order=5)]
    public string HeadOfficeTaxpayerId;
    [XmlElement("zjgdjxh", Order=6)]
    public string HeadOfficeRegistrationId;
    [XmlElement("ynsdse", Order=7)]
    public double PayableTaxAmount;
    [XmlIgnore]
    public bool PayableTaxAmountSpecified;
    [XmlElement("zjgftsdse", Order=8)]
    public double HeadOfficeAllocatedTaxAmount;
    [XmlIgnore]
    public bool HeadOfficeAllocatedTaxAmountSpecified;
    [XmlElement("zjgczjzfpsdse", Order=9)]
    public double HeadOfficeFiscalAllocatedAmount;
    [XmlIgnore]
    public bool HeadOfficeFiscalAllocatedAmountSpecified;
    [XmlElement("fzjgftdsdse", Order=10)]
    public double BranchAllocatedTaxAmount;
    [XmlIgnore]
    public bool BranchAllocatedTaxAmountSpecified;
    [XmlElement("sfxsdfjm", Order=11)]
    public string IsSmallReliefFlag;
    [XmlElement("xsdfjmfd", Order=12)]
    public double SmallReliefShare;
    [XmlElement("btsldqbs", Order=13)]
    public string SupplementalRegionIndicator;
}
