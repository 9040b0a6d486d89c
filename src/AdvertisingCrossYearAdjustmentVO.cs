using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ggfhywxcfkndnstzmxbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class AdvertisingCrossYearAdjustmentVO    
{
    [System.Xml.Serialization.XmlElementAttribute("bnggfhywxcfzc", Order=0)]
    public double CurrentYearAdvertisingAssets;

    [System.Xml.Serialization.XmlElementAttribute("byxkcdggfhywxczc", Order=1)]
    public double PeriodNonDeductibleAdvertisingAssets;

    [System.Xml.Serialization.XmlElementAttribute("bnfhtjdggfhywxcfzc", Order=2)]
    public double CurrentYearTaxAdjustedAdvertisingAssets;

    [System.Xml.Serialization.XmlElementAttribute("bnjsggfhywxcfkcedxssr", Order=3)]
    public double CurrentYearDeductionLimitRevenue;

    [System.Xml.Serialization.XmlElementAttribute("ssgdkce", Order=4)]
    public double ActualDeductionLimit;

    [System.Xml.Serialization.XmlElementAttribute("bqyjsdggfhywxcfkcxe", Order=5)]
    public double CurrentPeriodDeductibleLimit;

    [System.Xml.Serialization.XmlElementAttribute("bnjzyhndkce", Order=6)]
    public double CurrentYearCrossYearDeductionLimit;

    [System.Xml.Serialization.XmlElementAttribute("yqndljjzkce", Order=7)]
    public double PriorYearAccumulatedDeductionLimit;

    [System.Xml.Serialization.XmlElementAttribute("bnkcdyqndjze", Order=8)]
    public double CurrentYearDeductiblePriorYearAmount;

    [System.Xml.Serialization.XmlElementAttribute("anftxygjzqtdffy", Order=9)]
    public double OtherSalesPromotionExpense;

    [System.Xml.Serialization.XmlElementAttribute("azftxycqtdfgjzbqyfy", Order=10)]
    public double OtherPromotionAdvertisingExpense;

    [System.Xml.Serialization.XmlElementAttribute("bnggfhywxcfzcnstzje", Order=11)]
    public double CurrentYearAdvertisingTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("ljjzyhndkce", Order=12)]
    public double CumulativeCrossYearDeductionLimit;

    [System.Xml.Serialization.XmlElementAttribute("nd", Order=13)]
    public string Year;
}
