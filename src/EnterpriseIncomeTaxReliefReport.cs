#pragma warning disable 1591

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyczsdstsxswcbbgbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class EnterpriseIncomeTaxReliefReport {
    
    [System.Xml.Serialization.XmlElementAttribute("nsrmc", Order=0)]
    public string TaxpayerName;
    
    [System.Xml.Serialization.XmlElementAttribute("nsrsbh", Order=1)]
    public string TaxpayerId;
    
    [System.Xml.Serialization.XmlElementAttribute("zcdz", Order=2)]
    public string RegisteredAddress;
    
    [System.Xml.Serialization.XmlElementAttribute("cwfzrxm", Order=3)]
    public string FinanceOfficerName;
    
    [System.Xml.Serialization.XmlElementAttribute("zgswjgmc", Order=4)]
    public string TaxAuthorityName;
    
    [System.Xml.Serialization.XmlElementAttribute("zcdlxdh", Order=5)]
    public string RegisteredPhone;
    
    [System.Xml.Serialization.XmlElementAttribute("czri", Order=6)]
    public string FillDate;
    
    [System.Xml.Serialization.XmlElementAttribute("czywksnd", Order=7)]
    public string BusinessStartYear;
    
    [System.Xml.Serialization.XmlElementAttribute("czywwcnd", Order=8)]
    public string BusinessEndYear;
    
    [System.Xml.Serialization.XmlElementAttribute("flxsgb", Order=9)]
    public string ReorgType;
    
    [System.Xml.Serialization.XmlElementAttribute("zwcz", Order=10)]
    public string DebtRestructuringFlag;
    
    [System.Xml.Serialization.XmlElementAttribute("gqsg", Order=11)]
    public string EquityAcquisitionFlag;
    
    [System.Xml.Serialization.XmlElementAttribute("zcsg", Order=12)]
    public string AssetAcquisitionFlag;
    
    [System.Xml.Serialization.XmlElementAttribute("hb", Order=13)]
    public string MergerFlag;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public string fenl;
    
    [System.Xml.Serialization.XmlElementAttribute("tsxswcltjsymd", Order=15)]
    public string SpecialTreatmentPurpose;
    
    [System.Xml.Serialization.XmlElementAttribute("tsxswcltjbsghbflbz", Order=16)]
    public double SpecialTreatmentStockPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("tsxswcltjbsghbflbzbl", Order=17)]
    public double SpecialTreatmentStockPaymentRatio;
    
    [System.Xml.Serialization.XmlElementAttribute("tsxswcltjqyczhd", Order=18)]
    public string SpecialTreatmentReorgCase;
    
    [System.Xml.Serialization.XmlElementAttribute("tsxswcltjczjydjbz", Order=19)]
    public string SpecialTreatmentAssetTransferNote;
    
    [System.Xml.Serialization.XmlElementAttribute("tsxswcltjczjydjbl", Order=20)]
    public double SpecialTreatmentAssetTransferRatio;
    
    [System.Xml.Serialization.XmlElementAttribute("tsxswcltjgqzf", Order=21)]
    public string SpecialTreatmentEquityPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("zgswjgslyj", Order=22)]
    public string TaxAuthorityOpinion;
    
    [System.Xml.Serialization.XmlElementAttribute("qtxysmdshx", Order=23)]
    public string OtherDisclosureItems;
}

#pragma warning restore 1591
