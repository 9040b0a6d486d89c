using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "zcxbqnstzmxbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class CurrentPeriodAssetAdjustmentVO
{    
    [System.Xml.Serialization.XmlElementAttribute("bqsr", Order=0)]
    public double CurrentPeriodRevenue;

    [System.Xml.Serialization.XmlElementAttribute("bqbcsr", Order=1)]
    public double CurrentPeriodSupplementalRevenue;

    [System.Xml.Serialization.XmlElementAttribute("dbzyzcjzdbc", Order=2)]
    public double AssetImpairmentAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("ybqazegydbc", Order=3)]
    public double PriorPeriodAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("dtctyxcd", Order=4)]
    public double DoubtfulAccountsAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("zcbqqdbx", Order=5)]
    public double OpeningAssetBalance;

    [System.Xml.Serialization.XmlElementAttribute("qtbcsr", Order=6)]
    public double OtherSupplementalRevenue;

    [System.Xml.Serialization.XmlElementAttribute("bqzcczsr", Order=7)]
    public double CurrentPeriodAssetDisposalIncome;

    [System.Xml.Serialization.XmlElementAttribute("bqzc", Order=8)]
    public double CurrentPeriodAssets;

    [System.Xml.Serialization.XmlElementAttribute("bqfyzc", Order=9)]
    public double CurrentPeriodExpenseAssets;

    [System.Xml.Serialization.XmlElementAttribute("azzgsjfsdfy", Order=10)]
    public double EmployeeWelfareExpense;

    [System.Xml.Serialization.XmlElementAttribute("tgqjzfgzgdgzfl", Order=11)]
    public double TaxAdvanceAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("lscfbqzcefsdfy", Order=12)]
    public double RecurringDepreciationExpense;

    [System.Xml.Serialization.XmlElementAttribute("glzcbqazfy", Order=13)]
    public double AssetManagementExpense;

    [System.Xml.Serialization.XmlElementAttribute("qtybqxgfy", Order=14)]
    public double OtherRelatedExpense;

    [System.Xml.Serialization.XmlElementAttribute("bqzcczzc", Order=15)]
    public double CurrentPeriodAssetTotal;

    [System.Xml.Serialization.XmlElementAttribute("bqsdhss", Order=16)]
    public double CurrentPeriodDeductibleLoss;

    [System.Xml.Serialization.XmlElementAttribute("yjbnsbqsdhss", Order=17)]
    public double PriorYearDeductibleLoss;

    [System.Xml.Serialization.XmlElementAttribute("bqsd", Order=18)]
    public double CurrentPeriodTaxable;

    [System.Xml.Serialization.XmlElementAttribute("bqssycxkc", Order=19)]
    public double CurrentPeriodLossCarryForward;

    [System.Xml.Serialization.XmlElementAttribute("bqssfqkc", Order=20)]
    public double CurrentPeriodLossDeduction;

    [System.Xml.Serialization.XmlElementAttribute("dqsybqsyss", Order=21)]
    public double CurrentUnusedLossCarryover;

    [System.Xml.Serialization.XmlElementAttribute("yqbqsskcje", Order=22)]
    public double PriorDeductionBalance;

    [System.Xml.Serialization.XmlElementAttribute("nstzje", Order=23)]
    public double TaxAdjustment;
}
