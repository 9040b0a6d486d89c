using System;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SB287NbbNsrqtxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class AnnualTaxpayerOtherInfoVO {
    
    [System.Xml.Serialization.XmlElementAttribute("zfjglb", Order=0)]
    public string ConsolidatedAgencyType;

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string kdsAndkxqFlag;

    [System.Xml.Serialization.XmlElementAttribute("jdftfzjgFlag", Order=2)]
    public string QuarterlyBranchFlag;

    [System.Xml.Serialization.XmlElementAttribute("jdyjbl", Order=3)]
    public double QuarterlyPrepaymentRatio;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool QuarterlyPrepaymentRatioSpecified;

    [System.Xml.Serialization.XmlElementAttribute("sqyjje", Order=4)]
    public double ApplyPrepaymentAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApplyPrepaymentAmountSpecified;

    [System.Xml.Serialization.XmlElementAttribute("kyyjye", Order=5)]
    public double AvailablePrepaymentBalance;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AvailablePrepaymentBalanceSpecified;

    [System.Xml.Serialization.XmlElementAttribute("yyyjje", Order=6)]
    public double UsedPrepaymentAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UsedPrepaymentAmountSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string cyrs;

    [System.Xml.Serialization.XmlElementAttribute("zcze", Order=8)]
    public double TotalAssets;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalAssetsSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string sshyDm;

    [System.Xml.Serialization.XmlElementAttribute("sfkstlbz", Order=10)]
    public string IsCrossRegionAllocation;

    [System.Xml.Serialization.XmlElementAttribute("kdqsssrfpBz", Order=11)]
    public string ExtendedIncomeAllocationFlag;

    [System.Xml.Serialization.XmlElementAttribute("zjgFtbl", Order=12)]
    public string HeadOfficeAllocationRatio;

    [System.Xml.Serialization.XmlElementAttribute("zjgCzjzFtbl", Order=13)]
    public string HeadOfficeFiscalAllocationRatio;

    [System.Xml.Serialization.XmlElementAttribute("fzjgFtbl", Order=14)]
    public string BranchAllocationRatio;

    [System.Xml.Serialization.XmlElementAttribute("yjddfjmje", Order=15)]
    public double PrepaymentLocalExemptionAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrepaymentLocalExemptionAmountSpecified;

    [System.Xml.Serialization.XmlElementAttribute("zjgglwdjase", Order=16)]
    public double HeadOfficeManagementAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeadOfficeManagementAmountSpecified;

    [System.Xml.Serialization.XmlElementAttribute("zjgftse", Order=17)]
    public double HeadOfficeAllocatedTax;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeadOfficeAllocatedTaxSpecified;

    [System.Xml.Serialization.XmlElementAttribute("zjgczjzftse", Order=18)]
    public double HeadOfficeFiscalAllocatedTax;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeadOfficeFiscalAllocatedTaxSpecified;

    [System.Xml.Serialization.XmlElementAttribute("fzjgftse", Order=19)]
    public double BranchAllocatedTax;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BranchAllocatedTaxSpecified;

    [System.Xml.Serialization.XmlElementAttribute("scjydlbmse", Order=20)]
    public double ManufacturingDeductionAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ManufacturingDeductionAmountSpecified;

    [System.Xml.Serialization.XmlElementAttribute("zgjyjfzcndkce", Order=21)]
    public double EmployeeEducationDeductionAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EmployeeEducationDeductionAmountSpecified;

    [System.Xml.Serialization.XmlElementAttribute("ljjzyhndkce", Order=22)]
    public double CumulativeDonationDeductionAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CumulativeDonationDeductionAmountSpecified;

    [System.Xml.Serialization.XmlElementAttribute("csgjxzhjz", Order=23)]
    public string OverseasControlAddress;

    [System.Xml.Serialization.XmlElementAttribute("yqsbBz", Order=24)]
    public string PreviousDeclarationFlag;

    [System.Xml.Serialization.XmlElementAttribute("yqsbMes", Order=25)]
    public string PreviousDeclarationMessage;

    [System.Xml.Serialization.XmlElementAttribute("zyjbl", Order=26)]
    public string MainBusinessRatio;

    [System.Xml.Serialization.XmlElementAttribute("xzKdqbz", Order=27)]
    public string NewExtendedFlag;

    [System.Xml.Serialization.XmlElementAttribute("nsrdjrq", Order=28)]
    public string TaxpayerRegistrationDate;

    [System.Xml.Serialization.XmlElementAttribute("nsrzxrq", Order=29)]
    public string TaxpayerCancellationDate;

    [System.Xml.Serialization.XmlElementAttribute("dlscjybmFlag", Order=30)]
    public string AgentProductionBusinessFlag;

    [System.Xml.Serialization.XmlElementAttribute(Order=31)]
    public string initMbkstzLen;

    [System.Xml.Serialization.XmlElementAttribute("jshKjzyhndmbdkseNd1", Order=32)]
    public double TargetYearDeductionAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TargetYearDeductionAmountSpecified;

    [System.Xml.Serialization.XmlElementAttribute("tdywbz", Order=33)]
    public string LandBusinessFlag;

    [System.Xml.Serialization.XmlElementAttribute("qtndkce", Order=34)]
    public double OtherDeductionAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherDeductionAmountSpecified;
}
