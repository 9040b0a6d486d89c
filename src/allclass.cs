using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "tzsynstzmxbForm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class InvestmentTransferAdjustmentForm
{

    [System.Xml.Serialization.XmlElementAttribute("jyxjrzczzje", Order = 0)]
    public double TradingFinancialAssetTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrzcssje", Order = 1)]
    public double TradingFinancialAssetActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrzccysynstzje", Order = 2)]
    public double TradingFinancialAssetHoldingGainAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrzckjqrczsr", Order = 3)]
    public double TradingFinancialAssetAccountingIncome;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrzcssjsczsr", Order = 4)]
    public double TradingFinancialAssetActualIncome;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrzccztzzmjz", Order = 5)]
    public double TradingFinancialAssetInvestmentBookValue;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrzccztzjsjc", Order = 6)]
    public double TradingFinancialAssetInvestmentDifference;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrzckjqrczsdhss", Order = 7)]
    public double TradingFinancialAssetAccountingLoss;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrzcssjsczsd", Order = 8)]
    public double TradingFinancialAssetActualLoss;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrzcczsynstzje", Order = 9)]
    public double TradingFinancialAssetCarryOverAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrzcnstzje", Order = 10)]
    public double TradingFinancialAssetTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("kgcsjrzczzje", Order = 11)]
    public double AvailableForSaleAssetTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("kgcsjrzcssje", Order = 12)]
    public double AvailableForSaleAssetActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("kgcsjrzccysynstzje", Order = 13)]
    public double AvailableForSaleAssetHoldingGainAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("kgcsjrzckjqrczsr", Order = 14)]
    public double AvailableForSaleAssetAccountingIncome;

    [System.Xml.Serialization.XmlElementAttribute("kgcsjrzcssjsczsr", Order = 15)]
    public double AvailableForSaleAssetActualIncome;

    [System.Xml.Serialization.XmlElementAttribute("kgcsjrzccztzzmjz", Order = 16)]
    public double AvailableForSaleAssetInvestmentBookValue;

    [System.Xml.Serialization.XmlElementAttribute("kgcsjrzccztzjsjc", Order = 17)]
    public double AvailableForSaleAssetInvestmentDifference;

    [System.Xml.Serialization.XmlElementAttribute("kgcsjrzckjqrczsehss", Order = 18)]
    public double AvailableForSaleAssetAccountingLoss;

    [System.Xml.Serialization.XmlElementAttribute("kgcsjrzcssjsczsd", Order = 19)]
    public double AvailableForSaleAssetActualLoss;

    [System.Xml.Serialization.XmlElementAttribute("kgcsjrzcczsynstzje", Order = 20)]
    public double AvailableForSaleAssetCarryOverAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("kgcsjrzcnstzje", Order = 21)]
    public double AvailableForSaleAssetTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("cyzdqtzzzje", Order = 22)]
    public double HeldToMaturityTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("cyzdqtzssje", Order = 23)]
    public double HeldToMaturityActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("cyzdqtzcysynstzje", Order = 24)]
    public double HeldToMaturityHoldingGainAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("cyzdqtzkjqrczsr", Order = 25)]
    public double HeldToMaturityAccountingIncome;

    [System.Xml.Serialization.XmlElementAttribute("cyzdqtzssjsczss", Order = 26)]
    public double HeldToMaturityActualExpense;

    [System.Xml.Serialization.XmlElementAttribute("cyzdqtzcztzzmjz", Order = 27)]
    public double HeldToMaturityInvestmentBookValue;

    [System.Xml.Serialization.XmlElementAttribute("cyzdqtzcztzjsjc", Order = 28)]
    public double HeldToMaturityInvestmentDifference;

    [System.Xml.Serialization.XmlElementAttribute("cyzdqtzkjqrczsehss", Order = 29)]
    public double HeldToMaturityAccountingLoss;

    [System.Xml.Serialization.XmlElementAttribute("cyzdqtzssjsczsd", Order = 30)]
    public double HeldToMaturityActualLoss;

    [System.Xml.Serialization.XmlElementAttribute("cyzdqtzczsynstzje", Order = 31)]
    public double HeldToMaturityCarryOverAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("cyzdqtznstzje", Order = 32)]
    public double HeldToMaturityTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("ysgjzzje", Order = 33)]
    public double ReceivableAssetTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("ysgjssje", Order = 34)]
    public double ReceivableAssetActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("ysgjcysynstzje", Order = 35)]
    public double ReceivableAssetHoldingGainAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("ysgjkjqrczsr", Order = 36)]
    public double ReceivableAssetAccountingIncome;

    [System.Xml.Serialization.XmlElementAttribute("ysgjssjsczsr", Order = 37)]
    public double ReceivableAssetActualIncome;

    [System.Xml.Serialization.XmlElementAttribute("ysgjcztzzmjz", Order = 38)]
    public double ReceivableAssetInvestmentBookValue;

    [System.Xml.Serialization.XmlElementAttribute("ysgjcztzjsjc", Order = 39)]
    public double ReceivableAssetInvestmentDifference;

    [System.Xml.Serialization.XmlElementAttribute("ysgjkjqrczsehss", Order = 40)]
    public double ReceivableAssetAccountingLoss;

    [System.Xml.Serialization.XmlElementAttribute("ssjsczsd", Order = 41)]
    public double ActualLoss;

    [System.Xml.Serialization.XmlElementAttribute("ysgjczsynstzje", Order = 42)]
    public double ReceivableAssetCarryOverAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("ysgjnstzje", Order = 43)]
    public double ReceivableAssetTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrfzzzje", Order = 44)]
    public double TradingFinancialLiabilityTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrfzssje", Order = 45)]
    public double TradingFinancialLiabilityActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrfzcysynstzje", Order = 46)]
    public double TradingFinancialLiabilityHoldingGainAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrfzkjqrczsr", Order = 47)]
    public double TradingFinancialLiabilityAccountingIncome;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrfzssjsczsr", Order = 48)]
    public double TradingFinancialLiabilityActualIncome;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrfzcztzzmjz", Order = 49)]
    public double TradingFinancialLiabilityInvestmentBookValue;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrfzjsjc", Order = 50)]
    public double TradingFinancialLiabilitySettlementDifference;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrfzkjqrczsehss", Order = 51)]
    public double TradingFinancialLiabilityAccountingLoss;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrfzssjsczsd", Order = 52)]
    public double TradingFinancialLiabilityActualLoss;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrfzczsynstzje", Order = 53)]
    public double TradingFinancialLiabilityCarryOverAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("jyxjrfznstzje", Order = 54)]
    public double TradingFinancialLiabilityTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("cqgqtzzzje", Order = 55)]
    public double LongTermEquityTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("cqgqtzssje", Order = 56)]
    public double LongTermEquityActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("cqgqtzcysynstzje", Order = 57)]
    public double LongTermEquityHoldingGainAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("cqgqtzkjqrczsr", Order = 58)]
    public double LongTermEquityAccountingIncome;

    [System.Xml.Serialization.XmlElementAttribute("cqgqtzssjsczsr", Order = 59)]
    public double LongTermEquityActualIncome;

    [System.Xml.Serialization.XmlElementAttribute("cqgqtzcztzzmjz", Order = 60)]
    public double LongTermEquityInvestmentBookValue;

    [System.Xml.Serialization.XmlElementAttribute("cqgqtzjsjc", Order = 61)]
    public double LongTermEquitySettlementDifference;

    [System.Xml.Serialization.XmlElementAttribute("cqgqtzkjqrczsdhss", Order = 62)]
    public double LongTermEquityAccountingLoss;

    [System.Xml.Serialization.XmlElementAttribute("cqgqtzssjsczsd", Order = 63)]
    public double LongTermEquityActualLoss;

    [System.Xml.Serialization.XmlElementAttribute("cqgqtzczsynstzje", Order = 64)]
    public double LongTermEquityCarryOverAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("cqgqtznstzje", Order = 65)]
    public double LongTermEquityTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("dqtzzje", Order = 66)]
    public double ShortTermInvestmentTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("dqtzssje", Order = 67)]
    public double ShortTermInvestmentActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("dqtzcysynstzje", Order = 68)]
    public double ShortTermInvestmentHoldingGainAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("dqtzkjqrczsr", Order = 69)]
    public double ShortTermInvestmentAccountingIncome;

    [System.Xml.Serialization.XmlElementAttribute("dqtzssjsczsr", Order = 70)]
    public double ShortTermInvestmentActualIncome;

    [System.Xml.Serialization.XmlElementAttribute("dqtzcztzzmjz", Order = 71)]
    public double ShortTermInvestmentBookValue;

    [System.Xml.Serialization.XmlElementAttribute("dqtzcztzjsjc", Order = 72)]
    public double ShortTermInvestmentDifference;

    [System.Xml.Serialization.XmlElementAttribute("dqtzkjqrczsdhss", Order = 73)]
    public double ShortTermInvestmentAccountingLoss;

    [System.Xml.Serialization.XmlElementAttribute("dqtzsssjsczsd", Order = 74)]
    public double ShortTermInvestmentActualLoss;

    [System.Xml.Serialization.XmlElementAttribute("dqtzczsynstzje", Order = 75)]
    public double ShortTermInvestmentCarryOverAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("dqtznstzje", Order = 76)]
    public double ShortTermInvestmentTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("cqzqtzzzje", Order = 77)]
    public double LongTermBondTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("cqzqtzssje", Order = 78)]
    public double LongTermBondActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("cqzqtzcysynstzje", Order = 79)]
    public double LongTermBondHoldingGainAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("cqzqtzkjqrczsr", Order = 80)]
    public double LongTermBondAccountingIncome;

    [System.Xml.Serialization.XmlElementAttribute("cqzqtzssjsczsr", Order = 81)]
    public double LongTermBondActualIncome;

    [System.Xml.Serialization.XmlElementAttribute("cqzqtzcztzzmjz", Order = 82)]
    public double LongTermBondInvestmentBookValue;

    [System.Xml.Serialization.XmlElementAttribute("cqzqtzcztzjsjc", Order = 83)]
    public double LongTermBondInvestmentDifference;

    [System.Xml.Serialization.XmlElementAttribute("cqzqtzkjqrczsdhss", Order = 84)]
    public double LongTermBondAccountingLoss;

    [System.Xml.Serialization.XmlElementAttribute("cqzqtzssjsczsd", Order = 85)]
    public double LongTermBondActualLoss;

    [System.Xml.Serialization.XmlElementAttribute("cqzqtzczsynstzje", Order = 86)]
    public double LongTermBondCarryOverAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("cqzqtznstzje", Order = 87)]
    public double LongTermBondTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtzzje", Order = 88)]
    public double OtherTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtssje", Order = 89)]
    public double OtherActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtcysynstzje", Order = 90)]
    public double OtherHoldingGainAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("qtkjqrczsr", Order = 91)]
    public double OtherAccountingIncome;

    [System.Xml.Serialization.XmlElementAttribute("qtssjsczsr", Order = 92)]
    public double OtherActualIncome;

    [System.Xml.Serialization.XmlElementAttribute("qtctzzmjz", Order = 93)]
    public double OtherInvestmentBookValue;

    [System.Xml.Serialization.XmlElementAttribute("qtcztzjsjc", Order = 94)]
    public double OtherInvestmentDifference;

    [System.Xml.Serialization.XmlElementAttribute("qtkjqrczsdhss", Order = 95)]
    public double OtherAccountingLoss;

    [System.Xml.Serialization.XmlElementAttribute("qtssjsczsd", Order = 96)]
    public double OtherActualLoss;

    [System.Xml.Serialization.XmlElementAttribute("qtczsynstzje", Order = 97)]
    public double OtherCarryOverAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("qtnstzje", Order = 98)]
    public double OtherTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("hjzzje", Order = 99)]
    public double TotalTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("hjssje", Order = 100)]
    public double TotalActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("hjcysynstzje", Order = 101)]
    public double TotalHoldingGainAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("hjkjqrczsr", Order = 102)]
    public double TotalAccountingIncome;

    [System.Xml.Serialization.XmlElementAttribute("hjssjsczsr", Order = 103)]
    public double TotalActualIncome;

    [System.Xml.Serialization.XmlElementAttribute("hjcztzzmjz", Order = 104)]
    public double TotalInvestmentBookValue;

    [System.Xml.Serialization.XmlElementAttribute("hjcztzjsjc", Order = 105)]
    public double TotalInvestmentDifference;

    [System.Xml.Serialization.XmlElementAttribute("hjkjqrczsdhss", Order = 106)]
    public double TotalAccountingLoss;

    [System.Xml.Serialization.XmlElementAttribute("hjssjsczsd", Order = 107)]
    public double TotalActualLoss;

    [System.Xml.Serialization.XmlElementAttribute("hjczsynstzje", Order = 108)]
    public double TotalCarryOverAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("hjnstzje", Order = 109)]
    public double TotalTaxAdjustmentAmount;
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "waqzfszqrsrnstzmxbForm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class IncomeRecognitionAdjustmentForm
{

    [System.Xml.Serialization.XmlElementAttribute("kqsqdzjlxtxqhtje", Order = 0)]
    public double DepositRefundInterestContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("kqsqdzjlxtxqzzjebn", Order = 1)]
    public double DepositRefundInterestMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("kqsqdzjlxtxqzzjelj", Order = 2)]
    public double DepositRefundInterestCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("kqsqdzjlxtxqssjebn", Order = 3)]
    public double DepositRefundInterestMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("kqsqdzjlxtxqssjelj", Order = 4)]
    public double DepositRefundInterestCumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("kqsqdzjlxtxqnstzje", Order = 5)]
    public double DepositRefundInterestTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("zjhtje", Order = 6)]
    public double DepositContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("zjzzjebn", Order = 7)]
    public double DepositMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("zjzzjelj", Order = 8)]
    public double DepositCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("zjssjebn", Order = 9)]
    public double DepositMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("zjssjelj", Order = 10)]
    public double DepositCumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("zjnstzje", Order = 11)]
    public double DepositTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("lxhtje", Order = 12)]
    public double InterestContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("lxzzjebn", Order = 13)]
    public double InterestMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("lxzzjelj", Order = 14)]
    public double InterestCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("lxssjebn", Order = 15)]
    public double InterestMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("lxssjelj", Order = 16)]
    public double InterestCumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("lxnstzje", Order = 17)]
    public double InterestTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("txqsyfhtje", Order = 18)]
    public double AdvancePaymentContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("tzqsyfzzjebn", Order = 19)]
    public double AdvancePaymentMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("tzqsyfzzjelj", Order = 20)]
    public double AdvancePaymentCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("tzqsyfssjebn", Order = 21)]
    public double AdvancePaymentMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("tzqsyfssjelj", Order = 22)]
    public double AdvancePaymentCumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("tzqsyfnstzje", Order = 23)]
    public double AdvancePaymentTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("fqqrsrhtje", Order = 24)]
    public double InstallmentIncomeContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("fqqrsrzzjebn", Order = 25)]
    public double InstallmentIncomeMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("fqqrsrzzjelj", Order = 26)]
    public double InstallmentIncomeCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("fqqrsrssjebn", Order = 27)]
    public double InstallmentIncomeMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("fqqrsrssjelj", Order = 28)]
    public double InstallmentIncomeCumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("fqqrsrnstzje", Order = 29)]
    public double InstallmentIncomeTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("fqskfsxshwsrhtje", Order = 30)]
    public double InstallmentSalesIncomeContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("fqskfsxshwsrzzjebn", Order = 31)]
    public double InstallmentSalesIncomeMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("fqskfsxshwsrzzjelj", Order = 32)]
    public double InstallmentSalesIncomeCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("fqskfsxshwsrssjebn", Order = 33)]
    public double InstallmentSalesIncomeMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("fqskfsxshwsrlj", Order = 34)]
    public double InstallmentSalesIncomeCumulativeAmount;

    [System.Xml.Serialization.XmlElementAttribute("fqskfsxshwsrnstzje", Order = 35)]
    public double InstallmentSalesIncomeTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("cxsjcg12gyhtje", Order = 36)]
    public double PurchaseGoods12ContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("cxsjcg12gyzzjebn", Order = 37)]
    public double PurchaseGoods12MonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("cxsjcg12gyzzjelj", Order = 38)]
    public double PurchaseGoods12CumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("cxsjcg12gyssjebn", Order = 39)]
    public double PurchaseGoods12MonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("cxsjcg12gyssjelj", Order = 40)]
    public double PurchaseGoods12CumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("cxsjcg12gynstzje", Order = 41)]
    public double PurchaseGoods12TaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtfqqrsrhtje", Order = 42)]
    public double OtherInstallmentIncomeContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtfqqrsrzzjebn", Order = 43)]
    public double OtherInstallmentIncomeMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtfqqrsrzzjelj", Order = 44)]
    public double OtherInstallmentIncomeCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtfqqrsrssjebn", Order = 45)]
    public double OtherInstallmentIncomeMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtfqqrsrssjelj", Order = 46)]
    public double OtherInstallmentIncomeCumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtfqqrsrnstzje", Order = 47)]
    public double OtherInstallmentIncomeTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("zfbzdysrhtje", Order = 48)]
    public double GuaranteeIncomeContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("zfbzdysrzzjebn", Order = 49)]
    public double GuaranteeIncomeMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("zfbzdysrzzjelj", Order = 50)]
    public double GuaranteeIncomeCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("zfbzdysrssjebn", Order = 51)]
    public double GuaranteeIncomeMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("zfbzdysrssjelj", Order = 52)]
    public double GuaranteeIncomeCumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("zfbzdysrnstzje", Order = 53)]
    public double GuaranteeIncomeTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("ysyxgdzfbzhtje", Order = 54)]
    public double ReceivableGuaranteeContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("ysyxgdzfbzzzjebn", Order = 55)]
    public double ReceivableGuaranteeMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("ysyxgdzfbzzzjelj", Order = 56)]
    public double ReceivableGuaranteeCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("ysyxgdzfbzssjebn", Order = 57)]
    public double ReceivableGuaranteeMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("ysyxgdzfbzssjelj", Order = 58)]
    public double ReceivableGuaranteeCumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("ysyxgdzfbznstzje", Order = 59)]
    public double ReceivableGuaranteeTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("yzcxgdzfbzhtje", Order = 60)]
    public double PayableGuaranteeContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("yzcxgdzfbzzzjebn", Order = 61)]
    public double PayableGuaranteeMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("yzcxgdzfbzzzjelj", Order = 62)]
    public double PayableGuaranteeCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("yzcxgdzfbzssjebn", Order = 63)]
    public double PayableGuaranteeMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("yzcxgdzfbzssjelj", Order = 64)]
    public double PayableGuaranteeCumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("yzcxgdzfbznstzje", Order = 65)]
    public double PayableGuaranteeTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("qthtje", Order = 66)]
    public double OtherContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtzzjebn", Order = 67)]
    public double OtherMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtzzjelj", Order = 68)]
    public double OtherCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtssjebn", Order = 69)]
    public double OtherMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtssjelj", Order = 70)]
    public double OtherCumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtnstzje", Order = 71)]
    public double OtherTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtwaqzfszqrsrhtje", Order = 72)]
    public double OtherIncomeRecognitionContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtwaqzfszqrsrzzjebn", Order = 73)]
    public double OtherIncomeRecognitionMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtwaqzfszqrsrzzjelj", Order = 74)]
    public double OtherIncomeRecognitionCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtwaqzfszqrsrssjebn", Order = 75)]
    public double OtherIncomeRecognitionMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtwaqzfszqrsrssjelj", Order = 76)]
    public double OtherIncomeRecognitionCumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtwaqzfszqrsrnstzje", Order = 77)]
    public double OtherIncomeRecognitionTaxAdjustmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("hjhtje", Order = 78)]
    public double TotalContractAmount;

    [System.Xml.Serialization.XmlElementAttribute("hjzzjebn", Order = 79)]
    public double TotalMonthlyTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("hjzzjelj", Order = 80)]
    public double TotalCumulativeTransferAmount;

    [System.Xml.Serialization.XmlElementAttribute("hjssjebn", Order = 81)]
    public double TotalMonthlyActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("hjssjelj", Order = 82)]
    public double TotalCumulativeActualAmount;

    [System.Xml.Serialization.XmlElementAttribute("hjnstzje", Order = 83)]
    public double TotalTaxAdjustmentAmount;
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "stxshfdckfqytdywnstzmxbForm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class ServiceRealEstateAdjustmentForm
{

    [System.Xml.Serialization.XmlElementAttribute("stxsyysrssje", Order = 0)]
    public double TaxableServiceIncomeAmount;

    [System.Xml.Serialization.XmlElementAttribute("xtsxyysrnstzje", Order = 1)]
    public double NetSubsidyIncomeTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("fhbxzcjhsrssje", Order = 2)]
    public double AssetLeasingIncomeAmount;

    [System.Xml.Serialization.XmlElementAttribute("fhbxzcjhsrnstzje", Order = 3)]
    public double AssetLeasingIncomeTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("yysctgsrssje", Order = 4)]
    public double OperatingSupportIncomeAmount;

    [System.Xml.Serialization.XmlElementAttribute("yysctgsrnstzje", Order = 5)]
    public double OperatingSupportIncomeTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("yyjjycsrssje", Order = 6)]
    public double AgencyCommissionIncomeAmount;

    [System.Xml.Serialization.XmlElementAttribute("yyjjycsrnstzje", Order = 7)]
    public double AgencyCommissionIncomeTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("yyzgjlsrssje", Order = 8)]
    public double EmployeeTrainingIncomeAmount;

    [System.Xml.Serialization.XmlElementAttribute("yyzgjlsrnstzje", Order = 9)]
    public double EmployeeTrainingIncomeTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("yygxfpsrssje", Order = 10)]
    public double SharedFeeIncomeAmount;

    [System.Xml.Serialization.XmlElementAttribute("yygxfpsrnstzje", Order = 11)]
    public double SharedFeeIncomeTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("yydwjzsrssje", Order = 12)]
    public double UnitCompensationIncomeAmount;

    [System.Xml.Serialization.XmlElementAttribute("yydwjzsrnstzje", Order = 13)]
    public double UnitCompensationIncomeTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("yydwtzsrssje", Order = 14)]
    public double UnitInvestmentIncomeAmount;

    [System.Xml.Serialization.XmlElementAttribute("yydwtzsrnstzje", Order = 15)]
    public double UnitInvestmentIncomeTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("tglwsrssje", Order = 16)]
    public double ManagementServiceIncomeAmount;

    [System.Xml.Serialization.XmlElementAttribute("tglwsrnstzje", Order = 17)]
    public double ManagementServiceIncomeTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("stxsyysrqtssje", Order = 18)]
    public double OtherTaxableServiceIncomeAmount;

    [System.Xml.Serialization.XmlElementAttribute("stxsyysrqtnstzje", Order = 19)]
    public double OtherTaxableServiceIncomeTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("stxsyycbssje", Order = 20)]
    public double TaxableServiceCostAmount;

    [System.Xml.Serialization.XmlElementAttribute("stxsyycbnstzje", Order = 21)]
    public double TaxableServiceCostTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("fhbxzcjhcbssje", Order = 22)]
    public double AssetLeasingCostAmount;

    [System.Xml.Serialization.XmlElementAttribute("fhbxzcjhcbnstzje", Order = 23)]
    public double AssetLeasingCostTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("yysctgcbssje", Order = 24)]
    public double OperatingSupportCostAmount;

    [System.Xml.Serialization.XmlElementAttribute("yysctgcbnstzje", Order = 25)]
    public double OperatingSupportCostTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("yyjjyccbssje", Order = 26)]
    public double AgencyCommissionCostAmount;

    [System.Xml.Serialization.XmlElementAttribute("yyjjyccbnstzje", Order = 27)]
    public double AgencyCommissionCostTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("yyzgjlcbssje", Order = 28)]
    public double EmployeeTrainingCostAmount;

    [System.Xml.Serialization.XmlElementAttribute("yyzgjlcbnstzje", Order = 29)]
    public double EmployeeTrainingCostTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("yygxfpcbssje", Order = 30)]
    public double SharedFeeCostAmount;

    [System.Xml.Serialization.XmlElementAttribute("yygxfpcbnstzje", Order = 31)]
    public double SharedFeeCostTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("yydwjzcbssje", Order = 32)]
    public double UnitCompensationCostAmount;

    [System.Xml.Serialization.XmlElementAttribute("yydwjzcbnstzje", Order = 33)]
    public double UnitCompensationCostTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("yydwtzcbssje", Order = 34)]
    public double UnitInvestmentCostAmount;

    [System.Xml.Serialization.XmlElementAttribute("yydwtzcbnstzje", Order = 35)]
    public double UnitInvestmentCostTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("tglwcbssje", Order = 36)]
    public double ManagementServiceCostAmount;

    [System.Xml.Serialization.XmlElementAttribute("tglwcbnstzje", Order = 37)]
    public double ManagementServiceCostTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("stxsyycbqtssje", Order = 38)]
    public double OtherTaxableServiceCostAmount;

    [System.Xml.Serialization.XmlElementAttribute("stxsyycbqtnstzje", Order = 39)]
    public double OtherTaxableServiceCostTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("fdckfqyssje", Order = 40)]
    public double RealEstateEquityAmount;

    [System.Xml.Serialization.XmlElementAttribute("fdckfqynstzje", Order = 41)]
    public double RealEstateEquityTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("fdckfqytdywssje", Order = 42)]
    public double RealEstateLandUseRightAmount;

    [System.Xml.Serialization.XmlElementAttribute("fdckfqytdywnstzje", Order = 43)]
    public double RealEstateLandUseRightTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("xswwgcpsrssje", Order = 44)]
    public double ForeignProductIncomeAmount;

    [System.Xml.Serialization.XmlElementAttribute("xswwgcpyjmlessje", Order = 45)]
    public double ForeignProductMarginReductionAmount;

    [System.Xml.Serialization.XmlElementAttribute("xswwgcpyjmlenstzje", Order = 46)]
    public double ForeignProductMarginReductionTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("sjfsdyysjssje", Order = 47)]
    public double DeferredOperatingSettlementAmount;

    [System.Xml.Serialization.XmlElementAttribute("sjfsdyysjnstzje", Order = 48)]
    public double DeferredOperatingSettlementTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("fdcqyxswwgssje", Order = 49)]
    public double RealEstateNetWasteAmount;

    [System.Xml.Serialization.XmlElementAttribute("fdcqyxswwgnstzje", Order = 50)]
    public double RealEstateNetWasteTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("xswwgcpzwgcpssje", Order = 51)]
    public double ForeignProductGrossNetAmount;

    [System.Xml.Serialization.XmlElementAttribute("zhdxswwgcpssje", Order = 52)]
    public double CombinedForeignProductAmount;

    [System.Xml.Serialization.XmlElementAttribute("zhdxswwgcpnstzje", Order = 53)]
    public double CombinedForeignProductTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("zhsjfsdyysjssje", Order = 54)]
    public double CombinedDeferredOperatingAmount;

    [System.Xml.Serialization.XmlElementAttribute("zhsjfsdyysjnstzje", Order = 55)]
    public double CombinedDeferredOperatingTaxAdjustment;
}
