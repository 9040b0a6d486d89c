#pragma warning disable 1591

using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(TypeName="gqsgFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class EquityAcquisitionFormData {
    
    [System.Xml.Serialization.XmlElementAttribute("sbqymc", Order=0)]
    public string ReportingEnterpriseName;
    
    [System.Xml.Serialization.XmlElementAttribute("bsgqynssbh", Order=1)]
    public string AcquiredEnterpriseTaxId;
    
    [System.Xml.Serialization.XmlElementAttribute("bsgqymc", Order=2)]
    public string AcquiredEnterpriseName;
    
    [System.Xml.Serialization.XmlElementAttribute("bsgqysszgswjg", Order=3)]
    public string AcquiredEnterpriseTaxOffice;
    
    [System.Xml.Serialization.XmlElementAttribute("gqsgfnssbh", Order=4)]
    public string AcquirerTaxId;
    
    [System.Xml.Serialization.XmlElementAttribute("gqsgfmc", Order=5)]
    public string AcquirerName;
    
    [System.Xml.Serialization.XmlElementAttribute("gqsgfsszgswjgqc", Order=6)]
    public string AcquirerTaxOffice;
    
    [System.Xml.Serialization.XmlElementAttribute("gmgqbl", Order=7)]
    public double PurchasedEquityRatio;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PurchasedEquityRatioSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("zfjebl", Order=8)]
    public double PaymentAmountRatio;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaymentAmountRatioSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("gqsgjyzfze", Order=9)]
    public double AcquisitionTotalPayment;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AcquisitionTotalPaymentSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("gqzfe", Order=10)]
    public double EquityPaymentAmount;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EquityPaymentAmountSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("fgqzfe", Order=11)]
    public double NonEquityPaymentAmount;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonEquityPaymentAmountSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("gqzrhtsxr", Order=12)]
    public string EquityTransferContractDate;
    
    [System.Xml.Serialization.XmlElementAttribute("gsbgdjr", Order=13)]
    public string CompanyChangeRegistrationDate;
    
    [System.Xml.Serialization.XmlElementAttribute("sfwglqy", Order=14)]
    public string AffiliatedEnterpriseFlag;
    
    [System.Xml.Serialization.XmlElementAttribute("jsjcsfbcbb", Order=15)]
    public string TaxBasisReportFlag;
    
    [System.Xml.Serialization.XmlElementAttribute("zczrsdhss", Order=16)]
    public double AssetTransferGainOrLoss;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AssetTransferGainOrLossSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("gyjz", Order=17)]
    public double FairValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FairValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("jsjc", Order=18)]
    public double TaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxBasisSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("hjgyjz", Order=19)]
    public double TotalFairValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalFairValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("hjzmjz", Order=20)]
    public double TotalFaceValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalFaceValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("hjyjsjc", Order=21)]
    public double TotalTaxBasisAdjustment;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalTaxBasisAdjustmentSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("fgqzfegyjz", Order=22)]
    public double NonEquityPaymentFairValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonEquityPaymentFairValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("fgqzfezmjz", Order=23)]
    public double NonEquityPaymentFaceValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonEquityPaymentFaceValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("fgqzfeyjsjc", Order=24)]
    public double NonEquityPaymentTaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonEquityPaymentTaxBasisSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("gqzfegyjz", Order=25)]
    public double EquityPaymentFairValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EquityPaymentFairValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("gqzfezmjz", Order=26)]
    public double EquityPaymentFaceValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EquityPaymentFaceValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("gqzfeyjsjc", Order=27)]
    public double EquityPaymentTaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EquityPaymentTaxBasisSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("bqygqgyjz", Order=28)]
    public double CurrentPeriodEquityFairValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentPeriodEquityFairValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("bqygqzmjz", Order=29)]
    public double CurrentPeriodEquityFaceValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentPeriodEquityFaceValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("bqygqyjsjc", Order=30)]
    public double CurrentPeriodEquityTaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentPeriodEquityTaxBasisSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("qkgqygqgyjz", Order=31)]
    public double PriorYearEquityFairValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriorYearEquityFairValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("qkgqygqzmjz", Order=32)]
    public double PriorYearEquityFaceValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriorYearEquityFaceValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("qkgqyyjsjc", Order=33)]
    public double PriorYearEquityTaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriorYearEquityTaxBasisSpecified;
}

#pragma warning restore 1591
