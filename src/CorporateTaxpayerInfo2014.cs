using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("xsd", "2.0.50727.42"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType("SBQysdsczzsndsb2014NsrqtxxVO")]
public class CorporateTaxpayerInfo2014
{
    public CorporateTaxpayerInfo2014()
    {
    }

    [XmlElement("zfjglb", Order=0)]
    public string HeadBranchType;
    [XmlElement(Order=1)]
    public string kdsAndkxqFlag;
    [XmlElement("jdftfzjgFlag", Order=2)]
    public string JointAllocationBranchFlag;
    [XmlElement("jdyjbl", Order=3)]
    public double QuarterlyPrepayRatio;
    [XmlIgnore]
    public bool QuarterlyPrepayRatioSpecified;
    [XmlElement("sqyjje", Order=4)]
    public double PriorPrepayAmount;
    [XmlIgnore]
    public bool PriorPrepayAmountSpecified;
    [XmlElement("kyyjye", Order=5)]
    public double AvailablePrepayBalance;
    [XmlIgnore]
    public bool AvailablePrepayBalanceSpecified;
    [XmlElement("yyyjje", Order=6)]
    public double PayableAmount;
    [XmlIgnore]
    public bool PayableAmountSpecified;
    [XmlElement(Order=7)]
    public string cyrs;
    [XmlElement("zcze", Order=8)]
    public double TotalAssets;
    [XmlIgnore]
    public bool TotalAssetsSpecified;
    [XmlElement(Order=9)]
    public string sshyDm;
    [XmlElement("sfkstlbz", Order=10)]
    public string IsWithholdingFlag;
    [XmlElement("kdqsssrfpBz", Order=11)]
    public string RegionalAllocationFlag;
    [XmlElement("zjgFtbl", Order=12)]
    public string HeadOfficeAllocationRatio;
    [XmlElement("zjgCzjzFtbl", Order=13)]
    public string HeadOfficeFiscalAllocationRatio;
    [XmlElement("fzjgFtbl", Order=14)]
    public string BranchAllocationRatio;
    [XmlElement("yjddfjmje", Order=15)]
    public double ReliefAmount;
    [XmlIgnore]
    public bool ReliefAmountSpecified;
    [XmlElement("zjgglwdjase", Order=0x10)]
    public double HeadOfficeManagementAmount;
    [XmlIgnore]
    public bool HeadOfficeManagementAmountSpecified;
    [XmlElement("zjgftse", Order=0x11)]
    public double HeadOfficeAllocatedTax;
    [XmlIgnore]
    public bool HeadOfficeAllocatedTaxSpecified;
    [XmlElement("zjgczjzftse", Order=0x12)]
    public double HeadOfficeFiscalAllocatedTax;
    [XmlIgnore]
    public bool HeadOfficeFiscalAllocatedTaxSpecified;
    [XmlElement("fzjgftse", Order=0x13)]
    public double BranchAllocatedTax;
    [XmlIgnore]
    public bool BranchAllocatedTaxSpecified;
    [XmlElement("scjydlbmse", Order=20)]
    public double ProductionDeductibleAmount;
    [XmlIgnore]
    public bool ProductionDeductibleAmountSpecified;
    [XmlElement("zgjyjfzcndkce", Order=0x15)]
    public double EducationFeeCarryoverAmount;
    [XmlIgnore]
    public bool EducationFeeCarryoverAmountSpecified;
    [XmlElement("ljjzyhndkce", Order=0x16)]
    public double AccumulatedCarryForwardDeduction;
    [XmlIgnore]
    public bool AccumulatedCarryForwardDeductionSpecified;
    [XmlElement("csgjxzhjz", Order=0x17)]
    public string CrossBorderPolicyCode;
    [XmlElement("yqsbBz", Order=0x18)]
    public string OverdueReportFlag;
    [XmlElement("yqsbMes", Order=0x19)]
    public string OverdueReportMessage;
    [XmlElement("zyjbl", Order=0x1a)]
    public string MainBusinessRatio;
    [XmlElement("xzKdqbz", Order=0x1b)]
    public string LocalQuotaFlag;
}
