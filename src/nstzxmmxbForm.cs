using System;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class nstzxmmxbForm {

    [System.Xml.Serialization.XmlElementAttribute("srltzxmtzje", Order=0)]
    public double IncomeItemIncrease;

    [System.Xml.Serialization.XmlElementAttribute("srltzxmtjje", Order=1)]
    public double IncomeItemDecrease;

    [System.Xml.Serialization.XmlElementAttribute("stxsssje", Order=2)]
    public double SalesTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("stxstzje", Order=3)]
    public double SalesIncrease;

    [System.Xml.Serialization.XmlElementAttribute("waqzfszyzqrdsrzzje", Order=4)]
    public double ForeignIncomeTaxCreditBook;

    [System.Xml.Serialization.XmlElementAttribute("waqzfszyzqrdsrssje", Order=5)]
    public double ForeignIncomeTaxCreditTax;

    [System.Xml.Serialization.XmlElementAttribute("waqzfszyzqrdsrtzje", Order=6)]
    public double ForeignIncomeTaxCreditIncrease;

    [System.Xml.Serialization.XmlElementAttribute("waqzfszyzqrdsrtjje", Order=7)]
    public double ForeignIncomeTaxCreditDecrease;

    [System.Xml.Serialization.XmlElementAttribute("tzsyzzje", Order=8)]
    public double InvestmentIncomeBook;

    [System.Xml.Serialization.XmlElementAttribute("tzsyssje", Order=9)]
    public double InvestmentIncomeTax;

    [System.Xml.Serialization.XmlElementAttribute("tzsytzje", Order=10)]
    public double InvestmentIncomeIncrease;

    [System.Xml.Serialization.XmlElementAttribute("tzsytjje", Order=11)]
    public double InvestmentIncomeDecrease;

    [System.Xml.Serialization.XmlElementAttribute("aqyhscqtztjje", Order=12)]
    public double SafetyFundOtherDecrease;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrzccstztztzje", Order=13)]
    public double CashAssetAdjustmentIncrease;

    [System.Xml.Serialization.XmlElementAttribute("gyjzbdjsyzzje", Order=14)]
    public double ValueChangeBook;

    [System.Xml.Serialization.XmlElementAttribute("gyjzbdjsytzje", Order=15)]
    public double ValueChangeIncrease;

    [System.Xml.Serialization.XmlElementAttribute("gyjzbdjsytjje", Order=16)]
    public double ValueChangeDecrease;

    [System.Xml.Serialization.XmlElementAttribute("bzssrtzje", Order=17)]
    public double ProvisionIncomeBook;

    [System.Xml.Serialization.XmlElementAttribute("bzssrtjje", Order=18)]
    public double ProvisionIncomeDecrease;

    [System.Xml.Serialization.XmlElementAttribute("zxytczxzjtzje", Order=19)]
    public double SelfRiskReserveIncrease;

    [System.Xml.Serialization.XmlElementAttribute("zxytczxzjtjje", Order=20)]
    public double SelfRiskReserveDecrease;

    [System.Xml.Serialization.XmlElementAttribute("xszkzrhthzzje", Order=21)]
    public double SalesReturnBook;

    [System.Xml.Serialization.XmlElementAttribute("xszkzrhthssje", Order=22)]
    public double SalesReturnTax;

    [System.Xml.Serialization.XmlElementAttribute("xszkzrhthtzje", Order=23)]
    public double SalesReturnIncrease;

    [System.Xml.Serialization.XmlElementAttribute("xszkzrhthtjje", Order=24)]
    public double SalesReturnDecrease;

    [System.Xml.Serialization.XmlElementAttribute("srltzxmqtzzje", Order=25)]
    public double OtherIncomeItemBook;

    [System.Xml.Serialization.XmlElementAttribute("srltzxmqtssje", Order=26)]
    public double OtherIncomeItemTax;

    [System.Xml.Serialization.XmlElementAttribute("srltzxmqttzje", Order=27)]
    public double OtherIncomeItemIncrease;

    [System.Xml.Serialization.XmlElementAttribute("srltzxmqttjje", Order=28)]
    public double OtherIncomeItemDecrease;

    [System.Xml.Serialization.XmlElementAttribute("kclxmtztzje", Order=29)]
    public double InventoryItemIncrease;

    [System.Xml.Serialization.XmlElementAttribute("kclxmtztjje", Order=30)]
    public double InventoryItemDecrease;

    [System.Xml.Serialization.XmlElementAttribute("stxszbssje", Order=31)]
    public double SalesCapitalTax;

    [System.Xml.Serialization.XmlElementAttribute("stxszbtjje", Order=32)]
    public double SalesCapitalDecrease;

    [System.Xml.Serialization.XmlElementAttribute("zgxczzje", Order=33)]
    public double EmployeeBenefitBook;

    [System.Xml.Serialization.XmlElementAttribute("zgxcssje", Order=34)]
    public double EmployeeBenefitTax;

    [System.Xml.Serialization.XmlElementAttribute("zgxctzje", Order=35)]
    public double EmployeeBenefitIncrease;

    [System.Xml.Serialization.XmlElementAttribute("zgxctjje", Order=36)]
    public double EmployeeBenefitDecrease;

    [System.Xml.Serialization.XmlElementAttribute("ywzdfzczzje", Order=37)]
    public double BusinessEntertainmentBook;

    [System.Xml.Serialization.XmlElementAttribute("ywzdfzcssje", Order=38)]
    public double BusinessEntertainmentTax;

    [System.Xml.Serialization.XmlElementAttribute("ywzdfzctzje", Order=39)]
    public double BusinessEntertainmentIncrease;

    [System.Xml.Serialization.XmlElementAttribute("ggfhywxcfzctzje", Order=40)]
    public double PublicWelfareIncrease;

    [System.Xml.Serialization.XmlElementAttribute("ggfhywxcfzctjje", Order=41)]
    public double PublicWelfareDecrease;

    [System.Xml.Serialization.XmlElementAttribute("jzzczzje", Order=42)]
    public double ConstructionBook;

    [System.Xml.Serialization.XmlElementAttribute("jzzcssje", Order=43)]
    public double ConstructionTax;

    [System.Xml.Serialization.XmlElementAttribute("jzzctzje", Order=44)]
    public double ConstructionIncrease;

    [System.Xml.Serialization.XmlElementAttribute("jzzctjje", Order=45)]
    public double ConstructionDecrease;

    [System.Xml.Serialization.XmlElementAttribute("lxzczzje", Order=46)]
    public double InterestBook;

    [System.Xml.Serialization.XmlElementAttribute("lxzcssje", Order=47)]
    public double InterestTax;

    [System.Xml.Serialization.XmlElementAttribute("lxzctzje", Order=48)]
    public double InterestIncrease;

    [System.Xml.Serialization.XmlElementAttribute("lxzctjje", Order=49)]
    public double InterestDecrease;

    [System.Xml.Serialization.XmlElementAttribute("fjfkhbmscwdsszzje", Order=50)]
    public double NonDeductibleFundBook;

    [System.Xml.Serialization.XmlElementAttribute("fjfkhbmscwdsstzje", Order=51)]
    public double NonDeductibleFundIncrease;

    [System.Xml.Serialization.XmlElementAttribute("ssznjjslxzzje", Order=52)]
    public double ShortTermLoanBook;

    [System.Xml.Serialization.XmlElementAttribute("ssznjjslxtzje", Order=53)]
    public double ShortTermLoanIncrease;

    [System.Xml.Serialization.XmlElementAttribute("zzzczzje", Order=54)]
    public double ReserveBook;

    [System.Xml.Serialization.XmlElementAttribute("zzzctzje", Order=55)]
    public double ReserveIncrease;

    [System.Xml.Serialization.XmlElementAttribute("ywsxrzsyzzje", Order=56)]
    public double BusinessReceivableBook;

    [System.Xml.Serialization.XmlElementAttribute("ywsxrzsyssje", Order=57)]
    public double BusinessReceivableTax;

    [System.Xml.Serialization.XmlElementAttribute("ywsxrzsytzje", Order=58)]
    public double BusinessReceivableIncrease;

    [System.Xml.Serialization.XmlElementAttribute("ywsxrzsytjje", Order=59)]
    public double BusinessReceivableDecrease;

    [System.Xml.Serialization.XmlElementAttribute("yjhsxfzczzje", Order=60)]
    public double PrepaidFeeBook;

    [System.Xml.Serialization.XmlElementAttribute("yjhsxfzcssje", Order=61)]
    public double PrepaidFeeTax;

    [System.Xml.Serialization.XmlElementAttribute("yjhsxfzctzje", Order=62)]
    public double PrepaidFeeIncrease;

    [System.Xml.Serialization.XmlElementAttribute("bzssryyzctzje", Order=63)]
    public double ProvisionUsedIncrease;

    [System.Xml.Serialization.XmlElementAttribute("zxytczxyyzctzje", Order=64)]
    public double SelfRiskUsedIncrease;

    [System.Xml.Serialization.XmlElementAttribute("kqkcxmzzje", Order=65)]
    public double ExpenseItemBook;

    [System.Xml.Serialization.XmlElementAttribute("kqkcxmssje", Order=66)]
    public double ExpenseItemTax;

    [System.Xml.Serialization.XmlElementAttribute("kqkcxmtzje", Order=67)]
    public double ExpenseItemIncrease;

    [System.Xml.Serialization.XmlElementAttribute("kqkcxmtjje", Order=68)]
    public double ExpenseItemDecrease;

    [System.Xml.Serialization.XmlElementAttribute("yqdsrwgdzczzje", Order=69)]
    public double OverdueIncomeBook;

    [System.Xml.Serialization.XmlElementAttribute("yqdsrwgdzctzje", Order=70)]
    public double OverdueIncomeIncrease;

    [System.Xml.Serialization.XmlElementAttribute("jwsdftdgtzctzje", Order=71)]
    public double OverseasTaxIncrease;

    [System.Xml.Serialization.XmlElementAttribute("dzzgzjfzzje", Order=72)]
    public double ElectronicFundBook;

    [System.Xml.Serialization.XmlElementAttribute("dzzgzjfssje", Order=73)]
    public double ElectronicFundTax;

    [System.Xml.Serialization.XmlElementAttribute("dzzgzjftzje", Order=74)]
    public double ElectronicFundIncrease;

    [System.Xml.Serialization.XmlElementAttribute("dzzgzjftjje", Order=75)]
    public double ElectronicFundDecrease;

    [System.Xml.Serialization.XmlElementAttribute("kcltzxmqtzzje", Order=76)]
    public double OtherInventoryItemBook;

    [System.Xml.Serialization.XmlElementAttribute("kcltzxmqtssje", Order=77)]
    public double OtherInventoryItemTax;

    [System.Xml.Serialization.XmlElementAttribute("kcltzxmqttzje", Order=78)]
    public double OtherInventoryItemIncrease;

    [System.Xml.Serialization.XmlElementAttribute("kcltzxmqttjje", Order=79)]
    public double OtherInventoryItemDecrease;

    [System.Xml.Serialization.XmlElementAttribute("zcltzxmtzje", Order=80)]
    public double AssetItemIncrease;

    [System.Xml.Serialization.XmlElementAttribute("zcltzxmtjje", Order=81)]
    public double AssetItemDecrease;

    [System.Xml.Serialization.XmlElementAttribute("zczjtxzzje", Order=82)]
    public double CapitalAdjustmentBook;

    [System.Xml.Serialization.XmlElementAttribute("zczjtxssje", Order=83)]
    public double CapitalAdjustmentTax;

    [System.Xml.Serialization.XmlElementAttribute("zczjtxtzje", Order=84)]
    public double CapitalAdjustmentIncrease;

    [System.Xml.Serialization.XmlElementAttribute("zczjtxtjje", Order=85)]
    public double CapitalAdjustmentDecrease;

    [System.Xml.Serialization.XmlElementAttribute("zcjzzbjzzje", Order=86)]
    public double CapitalBuildingBook;

    [System.Xml.Serialization.XmlElementAttribute("zcjzzbjtzje", Order=87)]
    public double CapitalBuildingIncrease;

    [System.Xml.Serialization.XmlElementAttribute("zcjzzbjtjje", Order=88)]
    public double CapitalBuildingDecrease;

    [System.Xml.Serialization.XmlElementAttribute("zcsszzje", Order=89)]
    public double ServiceExpenseBook;

    [System.Xml.Serialization.XmlElementAttribute("zcssssje", Order=90)]
    public double ServiceExpenseTax;

    [System.Xml.Serialization.XmlElementAttribute("zcsstzje", Order=91)]
    public double ServiceExpenseIncrease;

    [System.Xml.Serialization.XmlElementAttribute("zcsstjje", Order=92)]
    public double ServiceExpenseDecrease;

    [System.Xml.Serialization.XmlElementAttribute("zcltzxmqtzzje", Order=93)]
    public double OtherAssetItemBook;

    [System.Xml.Serialization.XmlElementAttribute("zcltzxmqtssje", Order=94)]
    public double OtherAssetItemTax;

    [System.Xml.Serialization.XmlElementAttribute("zcltzxmqttzje", Order=95)]
    public double OtherAssetItemIncrease;

    [System.Xml.Serialization.XmlElementAttribute("zcltzxmqttjje", Order=96)]
    public double OtherAssetItemDecrease;

    [System.Xml.Serialization.XmlElementAttribute("tssxtzxmtzje", Order=97)]
    public double SpecialItemIncrease;

    [System.Xml.Serialization.XmlElementAttribute("tssxtzxmtjje", Order=98)]
    public double SpecialItemDecrease;

    [System.Xml.Serialization.XmlElementAttribute("qyczzzje", Order=99)]
    public double EquityCapitalBook;

    [System.Xml.Serialization.XmlElementAttribute("qyczssje", Order=100)]
    public double EquityCapitalTax;

    [System.Xml.Serialization.XmlElementAttribute("qycztzje", Order=101)]
    public double EquityCapitalIncrease;

    [System.Xml.Serialization.XmlElementAttribute("qyzctjje", Order=102)]
    public double EquityCapitalDecrease;

    [System.Xml.Serialization.XmlElementAttribute("zcxbqtzje", Order=103)]
    public double OtherLiabilityIncrease;

    [System.Xml.Serialization.XmlElementAttribute("zcxbqtjje", Order=104)]
    public double OtherLiabilityDecrease;

    [System.Xml.Serialization.XmlElementAttribute("tshyzbjzzje", Order=105)]
    public double SpecialFundBook;

    [System.Xml.Serialization.XmlElementAttribute("tshyzbjssje", Order=106)]
    public double SpecialFundTax;

    [System.Xml.Serialization.XmlElementAttribute("tshyzbjtzje", Order=107)]
    public double SpecialFundIncrease;

    [System.Xml.Serialization.XmlElementAttribute("tshyzbjtjje", Order=108)]
    public double SpecialFundDecrease;

    [System.Xml.Serialization.XmlElementAttribute("fdckfqyssje", Order=109)]
    public double FixedDepositTax;

    [System.Xml.Serialization.XmlElementAttribute("fdckfqytzje", Order=110)]
    public double FixedDepositIncrease;

    [System.Xml.Serialization.XmlElementAttribute("fdckfqytjje", Order=111)]
    public double FixedDepositDecrease;

    [System.Xml.Serialization.XmlElementAttribute("yxhhqyfrhhfyfddynsdstzezzje", Order=112)]
    public double RelatedPartyTransactionBook;

    [System.Xml.Serialization.XmlElementAttribute("yxhhqyfrhhfyfddynsdstzessje", Order=113)]
    public double RelatedPartyTransactionTax;

    [System.Xml.Serialization.XmlElementAttribute("yxhhqyfrhhfyfddynsdstzetzje", Order=114)]
    public double RelatedPartyTransactionIncrease;

    [System.Xml.Serialization.XmlElementAttribute("yxhhqyfrhhfyfddynsdstzetjje", Order=115)]
    public double RelatedPartyTransactionDecrease;

    [System.Xml.Serialization.XmlElementAttribute("qttzje1", Order=116)]
    public double MiscellaneousIncrease;

    [System.Xml.Serialization.XmlElementAttribute("qttjje", Order=117)]
    public double MiscellaneousDecrease;

    [System.Xml.Serialization.XmlElementAttribute("tbnstzyssdtzje", Order=118)]
    public double TaxBasisIncrease;

    [System.Xml.Serialization.XmlElementAttribute("tbnstzyssdtjje", Order=119)]
    public double TaxBasisDecrease;

    [System.Xml.Serialization.XmlElementAttribute("ztqttzje", Order=120)]
    public double OtherBalanceIncrease;

    [System.Xml.Serialization.XmlElementAttribute("ztqttjje", Order=121)]
    public double OtherBalanceDecrease;

    [System.Xml.Serialization.XmlElementAttribute("hjtzje", Order=122)]
    public double TotalIncrease;

    [System.Xml.Serialization.XmlElementAttribute("hjtjje", Order=123)]
    public double TotalDecrease;
}
