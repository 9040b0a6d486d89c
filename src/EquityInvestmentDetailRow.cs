using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "fhtjdjmqyzjdgxmxGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class EquityInvestmentDetailRow
{    
    [System.Xml.Serialization.XmlElementAttribute("btzqy", Order = 0)]
    public string InvesteeEnterprise;

    [System.Xml.Serialization.XmlElementAttribute("btzqyshxydm", Order = 1)]
    public string InvesteeCreditCode;

    [System.Xml.Serialization.XmlElementAttribute("tzxz", Order = 2)]
    public string InvestmentNature;

    [System.Xml.Serialization.XmlElementAttribute("tzcb", Order = 3)]
    public double InvestmentCost;

    [System.Xml.Serialization.XmlElementAttribute("tzbl", Order = 4)]
    public double InvestmentRatio;

    [System.Xml.Serialization.XmlElementAttribute("btzlrfpqrjejdsj", Order = 5)]
    public string InvesteeProfitDistributionDate;

    [System.Xml.Serialization.XmlElementAttribute("btzlrfpqrjesyje", Order = 6)]
    public double InvesteeProfitRecognizedBalance;

    [System.Xml.Serialization.XmlElementAttribute("btzqsqrjeqssyzc", Order = 7)]
    public double InvesteeOpeningRecognizedAssets;

    [System.Xml.Serialization.XmlElementAttribute("btzqsqrjeljwfplryygj", Order = 8)]
    public double InvesteeAccumulatedUndistributedProfit;

    [System.Xml.Serialization.XmlElementAttribute("btzqsqrjeyqrgxsd", Order = 9)]
    public double InvesteeRecognizedTaxable;

    [System.Xml.Serialization.XmlElementAttribute("chjstzqrjezc", Order = 10)]
    public double DirectInvestmentRecognizedAssets;

    [System.Xml.Serialization.XmlElementAttribute("chjstzqrjejstzbl", Order = 11)]
    public double DirectInvestmentCalcRatio;

    [System.Xml.Serialization.XmlElementAttribute("chjstzqrjeshcstzcb", Order = 12)]
    public double DirectInvestmentCostAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("chjstzqrjeqdcgsh", Order = 13)]
    public double DirectInvestmentInitialGain;

    [System.Xml.Serialization.XmlElementAttribute("chjstzqrjeljwfplryygj", Order = 14)]
    public double DirectInvestmentAccumulatedUndistributed;

    [System.Xml.Serialization.XmlElementAttribute("chjstzqrjeyqrgxsd", Order = 15)]
    public double DirectInvestmentRecognizedTaxable;

    [System.Xml.Serialization.XmlElementAttribute("hj", Order = 16)]
    public double Total;
}
