using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("xsd", "2.0.50727.42"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType("SBQysdsfzjgxxVO")]
public class CorporateTaxBranchInfo
{
    public CorporateTaxBranchInfo()
    {
    }

    [XmlElement("fzjgfpbfzjguuid", Order=0)]
    public string BranchAllocationUuid;
    [XmlElement("pzxh", Order=1)]
    public string VoucherSequence;
    [XmlElement("zjgnsrsbh", Order=2)]
    public string HeadOfficeTaxpayerId;
    [XmlElement("zjgdjxh", Order=3)]
    public string HeadOfficeRegistrationId;
    [XmlElement("fzjgnsrsbh", Order=4)]
    public string BranchTaxpayerId;
    [XmlElement("fzjgdjxh", Order=5)]
    public string BranchRegistrationId;
    [XmlElement("nsrsbh", Order=6)]
    public string TaxpayerId;
    [XmlElement("djxh", Order=7)]
    public string RegistrationId;
    [XmlElement("fzjgmc", Order=8)]
    public string BranchName;
    [XmlElement("fzjglxlb", Order=9)]
    public string BranchTypeCategory;
    [XmlElement("fzjgsrze", Order=10)]
    public double BranchRevenueTotal;
    [XmlElement("fzjggzze", Order=11)]
    public double BranchPayrollTotal;
    [XmlElement("fzjgzcze", Order=12)]
    public double BranchAssetTotal;
    [XmlElement("fpbl", Order=13)]
    public double AllocationRatio;
    [XmlElement(Order=14)]
    public double fpse;
    [XmlElement("sfxsdfjm", Order=15)]
    public string IsSmallReliefFlag;
    [XmlElement("xsdfjmje", Order=0x10)]
    public double SmallReliefAmount;
    [XmlElement("xsdfjmfd", Order=0x11)]
    public double SmallReliefShare;
}
