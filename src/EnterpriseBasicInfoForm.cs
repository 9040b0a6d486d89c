using System;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyjcxxbForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class EnterpriseBasicInfoForm {
    
    [System.Xml.Serialization.XmlElementAttribute("nsrsbh", Order=0)]
    public string TaxpayerId;

    [System.Xml.Serialization.XmlElementAttribute("nsrmc", Order=1)]
    public string TaxpayerName;

    [System.Xml.Serialization.XmlElementAttribute("skssqq", Order=2)]
    public string TaxPeriodStart;

    [System.Xml.Serialization.XmlElementAttribute("skssqz", Order=3)]
    public string TaxPeriodEnd;

    [System.Xml.Serialization.XmlElementAttribute("fddbr", Order=4)]
    public string LegalRepresentative;

    [System.Xml.Serialization.XmlElementAttribute("kjzgmc", Order=5)]
    public string AccountantName;

    [System.Xml.Serialization.XmlElementAttribute("sbrq1", Order=6)]
    public string DeclarationDate;

    [System.Xml.Serialization.XmlElementAttribute("tbrq", Order=7)]
    public string FillDate;

    [System.Xml.Serialization.XmlElementAttribute("SbsxDm1", Order=8)]
    public string DeclarationItemCode;

    [System.Xml.Serialization.XmlElementAttribute("hznsqy", Order=9)]
    public string IsCombinedTaxpayer;

    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string sshyDm;

    [System.Xml.Serialization.XmlElementAttribute("zcze", Order=11)]
    public double TotalAssets;

    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public long cyrs;

    [System.Xml.Serialization.XmlElementAttribute("csgjfxzhjzhy", Order=13)]
    public string OverseasControlFlag;

    [System.Xml.Serialization.XmlElementAttribute("sffylzz", Order = 14)]
    public string IsFlowThroughEntity;

    [System.Xml.Serialization.XmlElementAttribute("czjwgljy", Order = 15)]
    public string OverseasManagementFlag;

    [System.Xml.Serialization.XmlElementAttribute("ssgs", Order = 16)]
    public string ListedSubsidiaryFlag;

    [System.Xml.Serialization.XmlElementAttribute("zmcsgqtzyw", Order=17)]
    public string CapitalSharesOtherBusiness;

    [System.Xml.Serialization.XmlElementAttribute("qykjzz", Order=18)]
    public string EnterpriseAccountingType;

    [System.Xml.Serialization.XmlElementAttribute("xqykjzz", Order=19)]
    public string PreviousAccountingType;

    [System.Xml.Serialization.XmlElementAttribute("qykjzd", Order=20)]
    public string EnterpriseAccountingBasis;

    [System.Xml.Serialization.XmlElementAttribute("sydwkjzz", Order=21)]
    public string PublicUnitAccountingType;

    [System.Xml.Serialization.XmlElementAttribute("mjfylzzkjzd", Order=22)]
    public string FlowThroughAccountingBasis;

    [System.Xml.Serialization.XmlElementAttribute("cjtjjzzkjzd", Order=23)]
    public string ForeignInvestmentAccountingBasis;

    [System.Xml.Serialization.XmlElementAttribute("nmzyhzscwkjzd", Order=24)]
    public string NonResidentAccountingBasis;

    [System.Xml.Serialization.XmlElementAttribute("kjzdqt", Order=25)]
    public string OtherAccountingBasis;

    [System.Xml.Serialization.XmlElementAttribute("fszcgqhztsxswclsx", Order=26)]
    public string EquityTransferItem;

    [System.Xml.Serialization.XmlElementAttribute("fsfhbxzctzdynssx", Order=27)]
    public string AssetDisposalItem;

    [System.Xml.Serialization.XmlElementAttribute("fsjsrgdynssx", Order=28)]
    public string ShareholderTaxItem;

    [System.Xml.Serialization.XmlElementAttribute("fsqyczsx", Order=29)]
    public string EnterpriseLiquidationItem;

    [System.Xml.Serialization.XmlElementAttribute("czkssj", Order=30)]
    public string ChangeStartTime;

    [System.Xml.Serialization.XmlElementAttribute("czwcsj", Order=31)]
    public string ChangeEndTime;

    [System.Xml.Serialization.XmlElementAttribute("flxsgb", Order=32)]
    public string LegalFormChangeFlag;

    [System.Xml.Serialization.XmlElementAttribute("zwcz_zwr", Order=33)]
    public string DebtRestructuringDebtor;

    [System.Xml.Serialization.XmlElementAttribute("zwcz_zqr", Order=34)]
    public string DebtRestructuringCreditor;

    [System.Xml.Serialization.XmlElementAttribute("zwcz", Order=35)]
    public string DebtRestructuring;

    [System.Xml.Serialization.XmlElementAttribute("gqsg_bsgqy", Order=36)]
    public string EquityMergerAcquiredCompany;

    [System.Xml.Serialization.XmlElementAttribute("gqsg_zrf", Order=37)]
    public string EquityMergerTransferor;

    [System.Xml.Serialization.XmlElementAttribute("gqsg_sgf", Order=38)]
    public string EquityMergerAcquirer;

    [System.Xml.Serialization.XmlElementAttribute("gqsg", Order=39)]
    public string EquityMerger;

    [System.Xml.Serialization.XmlElementAttribute("zcsg_zrf", Order=40)]
    public string AssetMergerTransferor;

    [System.Xml.Serialization.XmlElementAttribute("zcsg_sgf", Order=41)]
    public string AssetMergerAcquirer;

    [System.Xml.Serialization.XmlElementAttribute("zcsg", Order=42)]
    public string AssetMerger;

    [System.Xml.Serialization.XmlElementAttribute("hb_bhbqygd", Order=43)]
    public string MergedCompanyShareholding;

    [System.Xml.Serialization.XmlElementAttribute("hb_bhbqy", Order=44)]
    public string MergedCompany;

    [System.Xml.Serialization.XmlElementAttribute("hb_hbqy", Order=45)]
    public string AcquiringCompany;

    [System.Xml.Serialization.XmlElementAttribute("hb", Order=46)]
    public string Merger;

    [System.Xml.Serialization.XmlElementAttribute("fenl_bflqygd", Order=47)]
    public string SplitDividedCompanyShareholding;

    [System.Xml.Serialization.XmlElementAttribute(Order=48)]
    public string fenl_bflqy;

    [System.Xml.Serialization.XmlElementAttribute(Order=49)]
    public string fenl_flqy;

    [System.Xml.Serialization.XmlElementAttribute(Order=50)]
    public string fenl;

    [System.Xml.Serialization.XmlElementAttribute("qysdsndsbtbb", Order=51)]
    public string EnterpriseIncomeTaxAnnualReportFlag;

    [System.Xml.Serialization.XmlElementAttribute("dljbr", Order=52)]
    public string AgentName;

    [System.Xml.Serialization.XmlElementAttribute("dljbrzyzjhm", Order=53)]
    public string AgentIdNumber;

    [System.Xml.Serialization.XmlElementAttribute("dlsbrq", Order=54)]
    public string AgentDeclarationDate;

    [System.Xml.Serialization.XmlElementAttribute("slrxm", Order=55)]
    public string ReceiverName;

    [System.Xml.Serialization.XmlElementAttribute("slswjgDm", Order=56)]
    public string ReceivingTaxOfficeCode;

    [System.Xml.Serialization.XmlElementAttribute("slrq", Order=57)]
    public string ReceiptDate;

    [System.Xml.Serialization.XmlElementAttribute("tbbdqk", Order=58)]
    public string FillingSituation;

    [System.Xml.Serialization.XmlElementAttribute("jdyjbl", Order=59)]
    public double QuarterlyPrepaymentRatio;
}
