using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "msjjsrjjjkcyhmxForm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class ExemptIncomeDetailForm
{

    [System.Xml.Serialization.XmlElementAttribute("mssr", Order = 0)]
    public double ExemptIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExemptIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("gzlxsr", Order = 1)]
    public double BondInterestIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BondInterestIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("qyxtzsy", Order = 2)]
    public double QualifiedInvestmentIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool QualifiedInvestmentIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("hgttzsy", Order = 3)]
    public double HongKongConnectIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HongKongConnectIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("sgttzsy", Order = 4)]
    public double ShenzhenConnectIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShenzhenConnectIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("fylzzsr", Order = 5)]
    public double ProfitSharingIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProfitSharingIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("kjqyfhqfylzzsr", Order = 6)]
    public double AccountingFundRelatedIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AccountingFundRelatedIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("gjdxkjyfylzzsr", Order = 7)]
    public double GovernmentSubsidyRelatedIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GovernmentSubsidyRelatedIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("qjfzjzjjsr", Order = 8)]
    public double FundInvestmentIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FundInvestmentIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("zqtzjjfpsr", Order = 9)]
    public double BondInvestmentFundIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BondInvestmentFundIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("dfzfzqlxsr", Order = 10)]
    public double LocalGovtBondInterestIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LocalGovtBondInterestIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("bxbzjjsr", Order = 11)]
    public double InsuranceReserveIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InsuranceReserveIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("zydsdggdsfsr", Order = 12)]
    public double CentralLocalSubsidyIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CentralLocalSubsidyIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("awhjdahqdsr", Order = 13)]
    public double AnnualPaymentIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AnnualPaymentIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("cawhqdsr", Order = 14)]
    public double OtherDesignatedIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherDesignatedIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("qtmssr", Order = 15)]
    public double OtherExemptIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherExemptIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("jjsr", Order = 16)]
    public double NetFundIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NetFundIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("lyzysccp", Order = 17)]
    public double ForestryAgriculturalProduce;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ForestryAgriculturalProduceSpecified;

    [System.Xml.Serialization.XmlElementAttribute("snlxbfsr", Order = 18)]
    public double AgriculturalInterestSubsidyIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AgriculturalInterestSubsidyIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("jrjgnhxedklxsr", Order = 19)]
    public double FinancialLoanInterestIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FinancialLoanInterestIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("zzyyzybxbfsr", Order = 20)]
    public double FarmersCooperativeSubsidyIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FarmersCooperativeSubsidyIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("nhxedklxsr", Order = 21)]
    public double AgriculturalLoanInterestIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AgriculturalLoanInterestIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("zqlxsr", Order = 22)]
    public double DebtInterestIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DebtInterestIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("qtjjsr", Order = 23)]
    public double OtherFundIncome;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherFundIncomeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("jjkc", Order = 24)]
    public double FundDeduction;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FundDeductionSpecified;

    [System.Xml.Serialization.XmlElementAttribute("yjkffy", Order = 25)]
    public double RdExpenseDeduction;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RdExpenseDeductionSpecified;

    [System.Xml.Serialization.XmlElementAttribute("kjxzxqyyff", Order = 26)]
    public double SmallEnterpriseAdvanceExpense;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SmallEnterpriseAdvanceExpenseSpecified;

    [System.Xml.Serialization.XmlElementAttribute("cysjxgf", Order = 27)]
    public double ThirdPartyConsultingFee;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ThirdPartyConsultingFeeSpecified;

    [System.Xml.Serialization.XmlElementAttribute("gjzfgzjjck", Order = 28)]
    public double SocialWelfareFundDeduction;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SocialWelfareFundDeductionSpecified;

    [System.Xml.Serialization.XmlElementAttribute("jjkcqtzxyh", Order = 29)]
    public double OtherDeductionOffset;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherDeductionOffsetSpecified;

    [System.Xml.Serialization.XmlElementAttribute("hj", Order = 30)]
    public double Total;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalSpecified;
}
