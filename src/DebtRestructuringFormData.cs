#pragma warning disable 1591

using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(TypeName="zwczFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DebtRestructuringFormData {
    
    [System.Xml.Serialization.XmlElementAttribute("sbqymc", Order=0)]
    public string ReportingEnterpriseName;
    
    [System.Xml.Serialization.XmlElementAttribute("zwczfs", Order=1)]
    public string DebtRestructuringMethod;
    
    [System.Xml.Serialization.XmlElementAttribute("zwzmjz", Order=2)]
    public double DebtFaceValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DebtFaceValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("zwrczywjsjc", Order=3)]
    public double DebtorTaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DebtorTaxBasisSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("yfzkjsjc", Order=4)]
    public double PayableTaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PayableTaxBasisSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("qtyfkjsjc", Order=5)]
    public double OtherPayableTaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherPayableTaxBasisSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("jkjsjc", Order=6)]
    public double LoanTaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LoanTaxBasisSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("qtzwjsjc", Order=7)]
    public double OtherDebtTaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherDebtTaxBasisSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("zcgyjz", Order=8)]
    public double AssetFairValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AssetFairValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("xjin", Order=9)]
    public double CashAmount;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CashAmountSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("yhck", Order=10)]
    public double BankDeposit;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BankDepositSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("fhbzc", Order=11)]
    public double NonCashAssetValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonCashAssetValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("qtjsjc", Order=12)]
    public double OtherTaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherTaxBasisSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("zwrzwczsd", Order=13)]
    public double DebtorRestructuringGain;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DebtorRestructuringGainSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("zwrbndynssde", Order=14)]
    public double DebtorTaxableIncome;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DebtorTaxableIncomeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("sdebz", Order=15)]
    public double IncomeAdjustment;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IncomeAdjustmentSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("gqzzwrqbgqbl", Order=16)]
    public double EquityTransferRatio;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EquityTransferRatioSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("gyjz", Order=17)]
    public double FairValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FairValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("jsjc", Order=18)]
    public double TaxBasisDifference;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxBasisDifferenceSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("bqrzwczsd", Order=19)]
    public double CurrentPeriodRestructuringGain;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentPeriodRestructuringGainSpecified;
}

#pragma warning restore 1591
