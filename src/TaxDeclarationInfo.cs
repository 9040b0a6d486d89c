using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("xsd", "2.0.50727.42"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType("SBSbxxJhVO")]
public class TaxDeclarationInfo
{
    public TaxDeclarationInfo()
    {
    }

    [XmlElement("zsxmDm", IsNullable=true, Order=0)]
    public string TaxItemCode;
    [XmlElement("zspmDm", IsNullable=true, Order=1)]
    public string TaxProductCode;
    [XmlElement("zszmDm", IsNullable=true, Order=2)]
    public string TaxSubItemCode;
    [XmlElement("hyDm", IsNullable=true, Order=3)]
    public string IndustryCode;
    [XmlElement("nsqxDm", IsNullable=true, Order=4)]
    public string TaxpayerTypeCode;
    [XmlElement("zsdlfsDm", IsNullable=true, Order=5)]
    public string CollectionMethodCode;
    [XmlElement("jkqxDm", IsNullable=true, Order=6)]
    public string PaymentPeriodCode;
    [XmlElement("sbqxDm", IsNullable=true, Order=7)]
    public string DeclarationPeriodCode;
    [XmlElement("jkqx", IsNullable=true, Order=8)]
    public string PaymentPeriod;
    [XmlElement("ssyhlxDm", IsNullable=true, Order=9)]
    public string PreferentialTypeCode;
    [XmlElement("yjze", IsNullable=true, Order=10)]
    public string PrepaymentTotal;
    [XmlElement("skssqq", IsNullable=true, Order=11)]
    public string TaxPeriodStart;
    [XmlElement("skssqz", IsNullable=true, Order=12)]
    public string TaxPeriodEnd;
    [XmlElement("djzclxDm", IsNullable=true, Order=13)]
    public string RegistrationTypeCode;
    [XmlElement("dwlsgxDm", IsNullable=true, Order=14)]
    public string AffiliationCode;
    [XmlElement("zsfsDm", IsNullable=true, Order=15)]
    public string LevyModeCode;
    [XmlElement("xssr", IsNullable=true, Order=0x10)]
    public string SalesRevenue;
    [XmlElement("jsyj", IsNullable=true, Order=0x11)]
    public string TaxBasisAmount;
    [XmlElement("sbqx", IsNullable=true, Order=0x12)]
    public string DeclarationPeriod;
    [XmlElement("sl", IsNullable=true, Order=0x13)]
    public string TaxRate;
    [XmlElement("zsl", IsNullable=true, Order=20)]
    public string CollectionRate;
    [XmlElement("se", IsNullable=true, Order=0x15)]
    public string TaxAmount;
    [XmlElement(IsNullable=true, Order=0x16)]
    public string ssglyDm;
    [XmlElement("skssswjgDm", IsNullable=true, Order=0x17)]
    public string TaxAuthorityCode;
    [XmlElement("zgswskfjDm", IsNullable=true, Order=0x18)]
    public string ManagingTaxOfficeCode;
    [XmlElement("swjgDm", IsNullable=true, Order=0x19)]
    public string TaxOfficeCode;
    [XmlElement("yjse1", IsNullable=true, Order=0x1a)]
    public string PrepayTaxAmount1;
    [XmlElement(IsNullable=true, Order=0x1b)]
    public string jmse;
    [XmlElement("yjse", IsNullable=true, Order=0x1c)]
    public string PrepayTaxAmount;
    [XmlElement(IsNullable=true, Order=0x1d)]
    public string ynse;
    [XmlElement("hdynsjye", IsNullable=true, Order=30)]
    public string ConfirmedPayableBalance;
    [XmlElement("hztykcjye", IsNullable=true, Order=0x1f)]
    public string CombinedDeductionBalance;
    [XmlElement("sybh", IsNullable=true, Order=0x20)]
    public string ItemSerialNumber;
    [XmlElement("kjdjxh", IsNullable=true, Order=0x21)]
    public string AccountingRegistrationId;
    [XmlElement("rdzsuuid", IsNullable=true, Order=0x22)]
    public string ConfirmedTaxUuid;
    [XmlElement("rdpzuuid", IsNullable=true, Order=0x23)]
    public string ConfirmedVoucherUuid;
    [XmlElement("zfsbz", IsNullable=true, Order=0x24)]
    public string ConsolidatedFlag;
    [XmlElement("yslwqzd", IsNullable=true, Order=0x25)]
    public string UnpaidOverdueDate;
    [XmlElement("xshwqzd", IsNullable=true, Order=0x26)]
    public string SalesOverdueDate;
    [XmlElement("jdxzDm", IsNullable=true, Order=0x27)]
    public string QuarterlyTypeCode;
    [XmlElement("hdbl", IsNullable=true, Order=40)]
    public string ConfirmedRatio;
    [XmlElement(IsNullable=true, Order=0x29)]
    public string hdse;
    [XmlElement("zhjzl", IsNullable=true, Order=0x2a)]
    public string CompositeCollectionRate;
    [XmlElement("sl1", IsNullable=true, Order=0x2b)]
    public string TaxRate1;
    [XmlElement("wdqzdbz", IsNullable=true, Order=0x2c)]
    public string UndueFlag;
    [XmlElement("jsbz1", IsNullable=true, Order=0x2d)]
    public string CalculationFlag;
    [XmlElement("yssdl", IsNullable=true, Order=0x2e)]
    public string ProfitRate;
    [XmlElement("ysbje", IsNullable=true, Order=0x2f)]
    public string TaxableAmount;
    [XmlElement("kce", IsNullable=true, Order=0x30)]
    public string DeductibleAmount;
    [XmlIgnore]
    public bool DeductibleAmountSpecified;
    [XmlElement("sfysb", IsNullable=true, Order=0x31)]
    public string IsPayableFlag;
    [XmlElement("lsbbz", IsNullable=true, Order=0x32)]
    public string HistoricalFlag;
    [XmlElement("rdyxqq", Order=0x33)]
    public string ConfirmedValidFrom;
    [XmlElement("rdyxqz", Order=0x34)]
    public string ConfirmedValidTo;
}
