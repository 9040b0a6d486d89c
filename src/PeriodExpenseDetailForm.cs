using System;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qjfymxbForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class PeriodExpenseDetailForm {
    
    [System.Xml.Serialization.XmlElementAttribute("zgxcxsfy", Order=0)]
    public double StaffSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("zgxcglfy", Order=1)]
    public double StaffAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("lwfxsfy", Order=2)]
    public double LaborSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("lwfjwzf", Order=3)]
    public double LaborOverseasPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("lwfglfy", Order=4)]
    public double LaborAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("lwfjwzf1", Order=5)]
    public double LaborOverseasPaymentSecond;
    
    [System.Xml.Serialization.XmlElementAttribute("zxgwfxsfy", Order=6)]
    public double ConsultingSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("zxgwfjwzf", Order=7)]
    public double ConsultingOverseasPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("zxgwfglfy", Order=8)]
    public double ConsultingAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("zxgwfjwzf1", Order=9)]
    public double ConsultingOverseasPaymentSecond;
    
    [System.Xml.Serialization.XmlElementAttribute("ywzdfxsfy", Order=10)]
    public double BusinessEntertainmentSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("ywzdfglfy", Order=11)]
    public double BusinessEntertainmentAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("ggxcfxsfy", Order=12)]
    public double PublicStaffSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("ggxcfglfy", Order=13)]
    public double PublicStaffAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("yjsxfxsfy", Order=14)]
    public double PrepaidSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("yjsxfjwzf", Order=15)]
    public double PrepaidOverseasPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("yjsxfglfy", Order=16)]
    public double PrepaidAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("yjsxfjwzf1", Order=17)]
    public double PrepaidOverseasPaymentSecond;
    
    [System.Xml.Serialization.XmlElementAttribute("yjsxfcwfy", Order=18)]
    public double PrepaidFinanceExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("yjsxfjwzf2", Order=19)]
    public double PrepaidOverseasPaymentThird;
    
    [System.Xml.Serialization.XmlElementAttribute("zczjtxfxsfy", Order=20)]
    public double CapitalDepreciationSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("zczjtxfglfy", Order=21)]
    public double CapitalDepreciationAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("ccshpkxsfy", Order=22)]
    public double ShippingSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("ccshpkglfy", Order=23)]
    public double ShippingAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("bgfxsfy", Order=24)]
    public double OfficeSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("bgfglfy", Order=25)]
    public double OfficeAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("dshfxsfy", Order=26)]
    public double BoardSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("dshfglfy", Order=27)]
    public double BoardAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("zlfxsfy", Order=28)]
    public double ResearchSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("zlfjwzf", Order=29)]
    public double ResearchOverseasPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("zlfglfy", Order=30)]
    public double ResearchAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("zlfjwzf1", Order=31)]
    public double ResearchOverseasPaymentSecond;
    
    [System.Xml.Serialization.XmlElementAttribute("ssfxsfy", Order=32)]
    public double LitigationSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("ssfglfy", Order=33)]
    public double LitigationAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("clfxsfy", Order=34)]
    public double MaterialSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("clfglfy", Order=35)]
    public double MaterialAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("bxfxsfy", Order=36)]
    public double InsuranceSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("bxfglfy", Order=37)]
    public double InsuranceAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("ysccfxsfy", Order=38)]
    public double ProductionSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("ysccfjwzf", Order=39)]
    public double ProductionOverseasPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("ysccfglfy", Order=40)]
    public double ProductionAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("ysccfjwzf1", Order=41)]
    public double ProductionOverseasPaymentSecond;
    
    [System.Xml.Serialization.XmlElementAttribute("xlfxsfy", Order=42)]
    public double TrainingSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("xlfjwzf", Order=43)]
    public double TrainingOverseasPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("xlfglfy", Order=44)]
    public double TrainingAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("xlfjwzf1", Order=45)]
    public double TrainingOverseasPaymentSecond;
    
    [System.Xml.Serialization.XmlElementAttribute("bzfxsfy", Order=46)]
    public double SecurityFeeSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("bzfglfy", Order=47)]
    public double SecurityFeeAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("jszrfxsfy", Order=48)]
    public double TechnicalTransferSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("jszrfjwzf", Order=49)]
    public double TechnicalTransferOverseasPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("jszrfglfy", Order=50)]
    public double TechnicalTransferAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("jszrfjwzf1", Order=51)]
    public double TechnicalTransferOverseasPaymentSecond;
    
    [System.Xml.Serialization.XmlElementAttribute("yjfyxsfy", Order=52)]
    public double PrepaidExpenseSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("yjfyjwzf", Order=53)]
    public double PrepaidExpenseOverseasPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("yjfyglfy", Order=54)]
    public double PrepaidExpenseAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("yjfyjwzf1", Order=55)]
    public double PrepaidExpenseOverseasPaymentSecond;
    
    [System.Xml.Serialization.XmlElementAttribute("gxsfxsfy", Order=56)]
    public double ContributionSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("gxsfglfy", Order=57)]
    public double ContributionAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("lxszcwfy", Order=58)]
    public double InterestFinanceExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("lxszjwzf2", Order=59)]
    public double InterestOverseasPaymentSecond;
    
    [System.Xml.Serialization.XmlElementAttribute("hdcecwfy", Order=60)]
    public double ExchangeFinanceExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("xjzkcwfy", Order=61)]
    public double CashDiscountFinanceExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("dzzgzjfglfy", Order=62)]
    public double ElectronicFundAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("qtxsfy", Order=63)]
    public double OtherSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("qtjwzf", Order=64)]
    public double OtherOverseasPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("qtglfy", Order=65)]
    public double OtherAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("qtjwzf1", Order=66)]
    public double OtherOverseasPaymentSecond;
    
    [System.Xml.Serialization.XmlElementAttribute("qtcwfy", Order=67)]
    public double OtherFinanceExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("qtjwzf2", Order=68)]
    public double OtherOverseasPaymentThird;
    
    [System.Xml.Serialization.XmlElementAttribute("hjxsfy", Order=69)]
    public double TotalSellingExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("hjjwzf", Order=70)]
    public double TotalOverseasPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("hjglfy", Order=71)]
    public double TotalAdminExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("hjjwzf1", Order=72)]
    public double TotalOverseasPaymentSecond;
    
    [System.Xml.Serialization.XmlElementAttribute("hjcwfy", Order=73)]
    public double TotalFinanceExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("hjjwzf2", Order=74)]
    public double TotalOverseasPaymentThird;
    
    [System.Xml.Serialization.XmlElementAttribute("hdcejwzf2", Order=75)]
    public double ExchangeOverseasPaymentSecond;
}
