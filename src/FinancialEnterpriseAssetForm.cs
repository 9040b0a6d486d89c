using System;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="jrqyzcmxbForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class FinancialEnterpriseAssetForm {
    
    [System.Xml.Serialization.XmlElementAttribute("yyzc", Order=0)]
    public double OperatingAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("yhywzc", Order=1)]
    public double BankBusinessAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("yhlxzc", Order=2)]
    public double BankInterestAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("tycf", Order=3)]
    public double ReserveFund;
    
    [System.Xml.Serialization.XmlElementAttribute("xzyyhjk", Order=4)]
    public double OperatingDeposit;
    
    [System.Xml.Serialization.XmlElementAttribute("crzj", Order=5)]
    public double CashAndDeposits;
    
    [System.Xml.Serialization.XmlElementAttribute("xsck", Order=6)]
    public double SalesStock;
    
    [System.Xml.Serialization.XmlElementAttribute("mchgjrzc", Order=7)]
    public double FinancialAssetForSale;
    
    [System.Xml.Serialization.XmlElementAttribute("fxzq", Order=8)]
    public double RiskBond;
    
    [System.Xml.Serialization.XmlElementAttribute("yhlxzcqt", Order=9)]
    public double OtherBankInterestAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("yhsxfjyjzc", Order=10)]
    public double BankFeeReceivable;
    
    [System.Xml.Serialization.XmlElementAttribute("sxfzc", Order=11)]
    public double FeeAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("yjzc", Order=12)]
    public double ProvisionAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("yhsxfjyjzcqt", Order=13)]
    public double OtherBankFeeReceivable;
    
    [System.Xml.Serialization.XmlElementAttribute("bxywzc", Order=14)]
    public double InsuranceBusinessAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("tbj", Order=15)]
    public double ReinsuranceAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("pfzc", Order=16)]
    public double EquityAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("thpfzc", Order=17)]
    public double ReturnEquityAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("tqbxzrzbj", Order=18)]
    public double ReinsuranceReceivableDeposit;
    
    [System.Xml.Serialization.XmlElementAttribute("thbxzrzbj", Order=19)]
    public double ReturnReinsuranceDeposit;
    
    [System.Xml.Serialization.XmlElementAttribute("bdhlzc", Order=20)]
    public double ExchangeAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("fbfy", Order=21)]
    public double PublicExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("thfbfy", Order=22)]
    public double ReturnPublicExpense;
    
    [System.Xml.Serialization.XmlElementAttribute("bxywsxfjyjzc", Order=23)]
    public double InsuranceFeeReceivable;
    
    [System.Xml.Serialization.XmlElementAttribute("zqywzc", Order=24)]
    public double SecuritiesBusinessAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("zqywsxfjyjzc", Order=25)]
    public double SecuritiesFeeReceivable;
    
    [System.Xml.Serialization.XmlElementAttribute("zqjjywsxfzc", Order=26)]
    public double SecuritiesFundFeeAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("zjywyjzc", Order=27)]
    public double CapitalBusinessProvision;
    
    [System.Xml.Serialization.XmlElementAttribute("zqywsxfjyjzcqt", Order=28)]
    public double OtherSecuritiesFeeReceivable;
    
    [System.Xml.Serialization.XmlElementAttribute("qtzjywzc", Order=29)]
    public double OtherCapitalBusinessAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("qtjrywzc", Order=30)]
    public double OtherFinancialBusinessAsset;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=31)]
    public double qtywcb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=32)]
    public double yywzc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=33)]
    public double fldzcczss;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public double fhbxzcjhss;
    
    [System.Xml.Serialization.XmlElementAttribute("zwzcss", Order=35)]
    public double DebtAssetLoss;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=36)]
    public double jzzc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=37)]
    public double fcss;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=38)]
    public double yywzcqt;
}
