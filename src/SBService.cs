using System.Xml.Serialization;
using System;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(A000000Ywbd))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IncomeStatementBlock))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralRevenueBlock))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PreferentialRevenueBlock))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CostDetailBlockA102010))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CostDetailBlockA102020))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RealEstateDeductionBlock))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PeriodExpenseBlock))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentSummaryBlock))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentItemBlockA105010))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentItemBlockA105020))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentItemBlockA105030))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentItemBlockA105040))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentItemBlockA105050))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentItemBlockA105060))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentItemBlockA105070))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentItemBlockA105080))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentItemBlockA105090))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentItemBlockA105100))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentItemBlockA105110))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdjustmentItemBlockA105120))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SmallProfitTaxBlock))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IncomeTaxExemptionBlock))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ListedEnterpriseOffsetBlock))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LossCarryForwardBlockA107012))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LossCarryForwardBlockA107020))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Form107030Package))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LossCarryForwardBlockA107040))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Form107041Package))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Form107042Package))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Form107050Package))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Form108000Package))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Form108010Package))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Form108020Package))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Form108030Package))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Form109000Package))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Form109010Package))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnterpriseChangeReportPackage))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DeferredTaxDetailPackage))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DebtRestructuringSchedule))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EquityAcquisitionSchedule))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetAcquisitionSchedule))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(qyhbbdVO))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(qyflbdVO))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IncomeTaxFilingChangePackage))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecialTaxTreatmentReport))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BranchFilingPackage))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectFundingBlock))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CorporateIncomeTaxBusinessBlock))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HXZGSB10071Request))]
public abstract class taxDoc {
    
    private string versionField;
    
    private string xmlCodeField;
    
    private string xmlNameField;
    
    [System.Xml.Serialization.XmlAttributeAttribute("bbh")]
    public string Version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("xmlbh")]
    public string XmlCode {
        get {
            return this.xmlCodeField;
        }
        set {
            this.xmlCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("xmlmc")]
    public string XmlName {
        get {
            return this.xmlNameField;
        }
        set {
            this.xmlNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("SB287NbbBcqtxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class TaxPeriodInfo {
    
    private string registrationNoField;
    
    private string taxPeriodStartField;
    
    private string taxPeriodEndField;
    
    private string initMbkstzLenField;
    
    private double calculatedQuotaAmount1Field;
    
    private string declarationItemCode1Field;
    
    private string noticeUuidField;
    
    [System.Xml.Serialization.XmlElementAttribute("djxh", Order=0)]
    public string RegistrationNo {
        get {
            return this.registrationNoField;
        }
        set {
            this.registrationNoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("skssqq", Order=1)]
    public string TaxPeriodStart {
        get {
            return this.taxPeriodStartField;
        }
        set {
            this.taxPeriodStartField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("skssqz", Order=2)]
    public string TaxPeriodEnd {
        get {
            return this.taxPeriodEndField;
        }
        set {
            this.taxPeriodEndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string initMbkstzLen {
        get {
            return this.initMbkstzLenField;
        }
        set {
            this.initMbkstzLenField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jshKjzyhndmbdkseNd1", Order=4)]
    public double CalculatedQuotaAmount1 {
        get {
            return this.calculatedQuotaAmount1Field;
        }
        set {
            this.calculatedQuotaAmount1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sbsxDm1", Order=5)]
    public string DeclarationItemCode1 {
        get {
            return this.declarationItemCode1Field;
        }
        set {
            this.declarationItemCode1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zxbztzsuuid", Order=6)]
    public string NoticeUuid {
        get {
            return this.noticeUuidField;
        }
        set {
            this.noticeUuidField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("hsyqscssqzfqkbYwbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class EquityBusinessDetail {
    
    private OtherInfoForm otherInfoField;
    
    private EquityInvestmentGrid qkbGridField;
    
    [System.Xml.Serialization.XmlElementAttribute("qtxxForm", Order=0)]
    public OtherInfoForm OtherInfo {
        get {
            return this.otherInfoField;
        }
        set {
            this.otherInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public EquityInvestmentGrid qkbGrid {
        get {
            return this.qkbGridField;
        }
        set {
            this.qkbGridField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("hsyqscssqzfqkbQtxxForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class OtherInfoForm {
    
    private string remarksField;
    
    private string fillDateField;
    
    private string fillerNameField;
    
    private string taxpayerNameField;
    
    private string financeHeadSignatureField;
    
    [System.Xml.Serialization.XmlElementAttribute("bz", Order=0)]
    public string Remarks {
        get {
            return this.remarksField;
        }
        set {
            this.remarksField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tbrq", Order=1)]
    public string FillDate {
        get {
            return this.fillDateField;
        }
        set {
            this.fillDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tbrxm", Order=2)]
    public string FillerName {
        get {
            return this.fillerNameField;
        }
        set {
            this.fillerNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("nsrmc", Order=3)]
    public string TaxpayerName {
        get {
            return this.taxpayerNameField;
        }
        set {
            this.taxpayerNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("cwfzrqz", Order=4)]
    public string FinanceHeadSignature {
        get {
            return this.financeHeadSignatureField;
        }
        set {
            this.financeHeadSignatureField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class EquityInvestmentGrid {
    
    private EquityInvestmentRow[] investmentRowsField;
    
    [System.Xml.Serialization.XmlElementAttribute("qkbGridlb", Order=0)]
    public EquityInvestmentRow[] InvestmentRows {
        get {
            return this.investmentRowsField;
        }
        set {
            this.investmentRowsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("hsyqscssqzfqkbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class EquityInvestmentRow {
    
    private string equityNameField;
    
    private double investmentRatioField;
    
    private string controllingAccountNoField;
    
    private double controllingGroupAmountFxField;
    
    private double controllingGroupAmountRmbField;
    
    private double controllingExchangeAmountFxField;
    
    private double controllingExchangeAmountRmbField;
    
    private double openingControllingTotalFxField;
    
    private double openingControllingTotalRmbField;
    
    private double currentYearPriorPaymentFxField;
    
    private double currentYearPriorPaymentRmbField;
    
    private double currentYearRemainingFxField;
    
    private double currentYearRemainingRmbField;
    
    private double currentYearCarryoverFxField;
    
    private double currentYearCarryoverRmbField;
    
    private double closingControllingTotalFxField;
    
    private double closingControllingTotalRmbField;
    
    private double exchangeRateField;
    
    private string remarksField;
    
    private string fillDateField;
    
    private string fillerNameField;
    
    private string financeHeadSignatureField;
    
    [System.Xml.Serialization.XmlElementAttribute("yqtmc", Order=0)]
    public string EquityName {
        get {
            return this.equityNameField;
        }
        set {
            this.equityNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tzbl", Order=1)]
    public double InvestmentRatio {
        get {
            return this.investmentRatioField;
        }
        set {
            this.investmentRatioField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qzfzkzh", Order=2)]
    public string ControllingAccountNo {
        get {
            return this.controllingAccountNoField;
        }
        set {
            this.controllingAccountNoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qzfjtzeMy", Order=3)]
    public double ControllingGroupAmountFx {
        get {
            return this.controllingGroupAmountFxField;
        }
        set {
            this.controllingGroupAmountFxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qzfjtzeRmb", Order=4)]
    public double ControllingGroupAmountRmb {
        get {
            return this.controllingGroupAmountRmbField;
        }
        set {
            this.controllingGroupAmountRmbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qzfdzhjeMy", Order=5)]
    public double ControllingExchangeAmountFx {
        get {
            return this.controllingExchangeAmountFxField;
        }
        set {
            this.controllingExchangeAmountFxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qzfdzhjeRmb", Order=6)]
    public double ControllingExchangeAmountRmb {
        get {
            return this.controllingExchangeAmountRmbField;
        }
        set {
            this.controllingExchangeAmountRmbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ncqzfzhjeMy", Order=7)]
    public double OpeningControllingTotalFx {
        get {
            return this.openingControllingTotalFxField;
        }
        set {
            this.openingControllingTotalFxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ncqzfzhjeRmb", Order=8)]
    public double OpeningControllingTotalRmb {
        get {
            return this.openingControllingTotalRmbField;
        }
        set {
            this.openingControllingTotalRmbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bndtqqzfjeMy", Order=9)]
    public double CurrentYearPriorPaymentFx {
        get {
            return this.currentYearPriorPaymentFxField;
        }
        set {
            this.currentYearPriorPaymentFxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bndtqqzfjeRmb", Order=10)]
    public double CurrentYearPriorPaymentRmb {
        get {
            return this.currentYearPriorPaymentRmbField;
        }
        set {
            this.currentYearPriorPaymentRmbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bndqzfzjsyMy", Order=11)]
    public double CurrentYearRemainingFx {
        get {
            return this.currentYearRemainingFxField;
        }
        set {
            this.currentYearRemainingFxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bndqzfzjsyRmb", Order=12)]
    public double CurrentYearRemainingRmb {
        get {
            return this.currentYearRemainingRmbField;
        }
        set {
            this.currentYearRemainingRmbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bndqzfhdsyMy", Order=13)]
    public double CurrentYearCarryoverFx {
        get {
            return this.currentYearCarryoverFxField;
        }
        set {
            this.currentYearCarryoverFxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bndqzfhdsyRmb", Order=14)]
    public double CurrentYearCarryoverRmb {
        get {
            return this.currentYearCarryoverRmbField;
        }
        set {
            this.currentYearCarryoverRmbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("nmqzfzhjeMy", Order=15)]
    public double ClosingControllingTotalFx {
        get {
            return this.closingControllingTotalFxField;
        }
        set {
            this.closingControllingTotalFxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("nmqzfzhjeRmb", Order=16)]
    public double ClosingControllingTotalRmb {
        get {
            return this.closingControllingTotalRmbField;
        }
        set {
            this.closingControllingTotalRmbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dhl", Order=17)]
    public double ExchangeRate {
        get {
            return this.exchangeRateField;
        }
        set {
            this.exchangeRateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bz", Order=18)]
    public string Remarks {
        get {
            return this.remarksField;
        }
        set {
            this.remarksField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tbrq", Order=19)]
    public string FillDate {
        get {
            return this.fillDateField;
        }
        set {
            this.fillDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tbrxm", Order=20)]
    public string FillerName {
        get {
            return this.fillerNameField;
        }
        set {
            this.fillerNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("cwfzrqz", Order=21)]
    public string FinanceHeadSignature {
        get {
            return this.financeHeadSignatureField;
        }
        set {
            this.financeHeadSignatureField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("jmqyzcgqhztsxswclsbbYwbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class EnterpriseRestructuringBusiness {
    
    private SpecialTaxTreatmentReport[] specialTreatmentReportsField;
    
    [System.Xml.Serialization.XmlElementAttribute("tsxswclsbbbd", Order=0)]
    public SpecialTaxTreatmentReport[] SpecialTreatmentReports {
        get {
            return this.specialTreatmentReportsField;
        }
        set {
            this.specialTreatmentReportsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("jmqyzcgqhztsxswclsbbxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class SpecialTaxTreatmentReport : taxDoc {
    
    private SpecialTreatmentHeaderForm headerFormField;
    
    private SubsidiaryEquityGrid subsidiaryGridField;
    
    private TransferorAccountGrid transferorGridField;
    
    private TransfereeAccountGrid transfereeGridField;
    
    [System.Xml.Serialization.XmlElementAttribute("tsxswclsbbzbForm", Order=0)]
    public SpecialTreatmentHeaderForm HeaderForm {
        get {
            return this.headerFormField;
        }
        set {
            this.headerFormField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fzsfwgxTwostbGrid", Order=1)]
    public SubsidiaryEquityGrid SubsidiaryGrid {
        get {
            return this.subsidiaryGridField;
        }
        set {
            this.subsidiaryGridField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("kjclhcfGrid", Order=2)]
    public TransferorAccountGrid TransferorGrid {
        get {
            return this.transferorGridField;
        }
        set {
            this.transferorGridField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("kjclhrfGrid", Order=3)]
    public TransfereeAccountGrid TransfereeGrid {
        get {
            return this.transfereeGridField;
        }
        set {
            this.transfereeGridField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("jmqyzcgqhztsxswclsbbFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class SpecialTreatmentHeaderForm {
    
    private string taxpayerNameField;
    
    private string taxpayerIdField;
    
    private string transferorTaxpayerIdField;
    
    private string transferorCompanyNameField;
    
    private string transferorTaxOfficeNameField;
    
    private string transfereeTaxpayerIdField;
    
    private string transfereeCompanyNameField;
    
    private string transfereeTaxOfficeNameField;
    
    private string otherFilingCircumstancesField;
    
    private string affiliationRelationField;
    
    private string restructuringCompletedByField;
    
    private double nonCashEquityBookValueField;
    
    private bool nonCashEquityBookValueFieldSpecified;
    
    private double nonCashEquityTaxBasisField;
    
    private bool nonCashEquityTaxBasisFieldSpecified;
    
    private string supplementaryNoteField;
    
    private string controllingStartDateField;
    
    [System.Xml.Serialization.XmlElementAttribute("nsrmc", Order=0)]
    public string TaxpayerName {
        get {
            return this.taxpayerNameField;
        }
        set {
            this.taxpayerNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("nsrsbh", Order=1)]
    public string TaxpayerId {
        get {
            return this.taxpayerIdField;
        }
        set {
            this.taxpayerIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hcfnsrsbh", Order=2)]
    public string TransferorTaxpayerId {
        get {
            return this.transferorTaxpayerIdField;
        }
        set {
            this.transferorTaxpayerIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hcfqymc", Order=3)]
    public string TransferorCompanyName {
        get {
            return this.transferorCompanyNameField;
        }
        set {
            this.transferorCompanyNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hcfzgswjgmc", Order=4)]
    public string TransferorTaxOfficeName {
        get {
            return this.transferorTaxOfficeNameField;
        }
        set {
            this.transferorTaxOfficeNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hrfnsrsbh", Order=5)]
    public string TransfereeTaxpayerId {
        get {
            return this.transfereeTaxpayerIdField;
        }
        set {
            this.transfereeTaxpayerIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hrfqymc", Order=6)]
    public string TransfereeCompanyName {
        get {
            return this.transfereeCompanyNameField;
        }
        set {
            this.transfereeCompanyNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hrfzgswjgmc", Order=7)]
    public string TransfereeTaxOfficeName {
        get {
            return this.transfereeTaxOfficeNameField;
        }
        set {
            this.transfereeTaxOfficeNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sbqyqtxsmdqk", Order=8)]
    public string OtherFilingCircumstances {
        get {
            return this.otherFilingCircumstancesField;
        }
        set {
            this.otherFilingCircumstancesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hzsfgx", Order=9)]
    public string AffiliationRelation {
        get {
            return this.affiliationRelationField;
        }
        set {
            this.affiliationRelationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hzwcr", Order=10)]
    public string RestructuringCompletedBy {
        get {
            return this.restructuringCompletedByField;
        }
        set {
            this.restructuringCompletedByField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bhzzcgqzmjz", Order=11)]
    public double NonCashEquityBookValue {
        get {
            return this.nonCashEquityBookValueField;
        }
        set {
            this.nonCashEquityBookValueField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonCashEquityBookValueSpecified {
        get {
            return this.nonCashEquityBookValueFieldSpecified;
        }
        set {
            this.nonCashEquityBookValueFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bhzzcgqjsjc", Order=12)]
    public double NonCashEquityTaxBasis {
        get {
            return this.nonCashEquityTaxBasisField;
        }
        set {
            this.nonCashEquityTaxBasisField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonCashEquityTaxBasisSpecified {
        get {
            return this.nonCashEquityTaxBasisFieldSpecified;
        }
        set {
            this.nonCashEquityTaxBasisFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("mgs", Order=13)]
    public string SupplementaryNote {
        get {
            return this.supplementaryNoteField;
        }
        set {
            this.supplementaryNoteField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("kgqssj", Order=14)]
    public string ControllingStartDate {
        get {
            return this.controllingStartDateField;
        }
        set {
            this.controllingStartDateField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class SubsidiaryEquityGrid {
    
    private SubsidiaryEquityDetailRow[] subsidiaryEquityRowsField;
    
    [System.Xml.Serialization.XmlElementAttribute("fzsfwgxTwostbGridlb", Order=0)]
    public SubsidiaryEquityDetailRow[] SubsidiaryEquityRows {
        get {
            return this.subsidiaryEquityRowsField;
        }
        set {
            this.subsidiaryEquityRowsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("fzsfwgxTwostbMxGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class SubsidiaryEquityDetailRow {
    
    private string shareholderNameField;
    
    private double holdingRatioField;
    
    private bool holdingRatioFieldSpecified;
    
    private string transferorHoldingStartDateField;
    
    private double transfereeHoldingRatioField;
    
    private bool transfereeHoldingRatioFieldSpecified;
    
    private string transfereeHoldingStartDateField;
    
    [System.Xml.Serialization.XmlElementAttribute("gdmc", Order=0)]
    public string ShareholderName {
        get {
            return this.shareholderNameField;
        }
        set {
            this.shareholderNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("cgbl", Order=1)]
    public double HoldingRatio {
        get {
            return this.holdingRatioField;
        }
        set {
            this.holdingRatioField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HoldingRatioSpecified {
        get {
            return this.holdingRatioFieldSpecified;
        }
        set {
            this.holdingRatioFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hcfcgqssj", Order=2)]
    public string TransferorHoldingStartDate {
        get {
            return this.transferorHoldingStartDateField;
        }
        set {
            this.transferorHoldingStartDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hrfcgbl", Order=3)]
    public double TransfereeHoldingRatio {
        get {
            return this.transfereeHoldingRatioField;
        }
        set {
            this.transfereeHoldingRatioField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransfereeHoldingRatioSpecified {
        get {
            return this.transfereeHoldingRatioFieldSpecified;
        }
        set {
            this.transfereeHoldingRatioFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hrfcgqssj", Order=4)]
    public string TransfereeHoldingStartDate {
        get {
            return this.transfereeHoldingStartDateField;
        }
        set {
            this.transfereeHoldingStartDateField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class TransferorAccountGrid {
    
    private TransferorAccountRow[] transferorAccountRowsField;
    
    [System.Xml.Serialization.XmlElementAttribute("kjclhcfGridlb", Order=0)]
    public TransferorAccountRow[] TransferorAccountRows {
        get {
            return this.transferorAccountRowsField;
        }
        set {
            this.transferorAccountRowsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("kjclhcfGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class TransferorAccountRow {
    
    private string entryDirectionField;
    
    private string accountingSubjectField;
    
    private double amountField;
    
    private bool amountFieldSpecified;
    
    private double assetEquityTaxBasisField;
    
    private bool assetEquityTaxBasisFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("jdfs", Order=0)]
    public string EntryDirection {
        get {
            return this.entryDirectionField;
        }
        set {
            this.entryDirectionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("kjkm", Order=1)]
    public string AccountingSubject {
        get {
            return this.accountingSubjectField;
        }
        set {
            this.accountingSubjectField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("je", Order=2)]
    public double Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AmountSpecified {
        get {
            return this.amountFieldSpecified;
        }
        set {
            this.amountFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zcgqjsjc", Order=3)]
    public double AssetEquityTaxBasis {
        get {
            return this.assetEquityTaxBasisField;
        }
        set {
            this.assetEquityTaxBasisField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AssetEquityTaxBasisSpecified {
        get {
            return this.assetEquityTaxBasisFieldSpecified;
        }
        set {
            this.assetEquityTaxBasisFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class TransfereeAccountGrid {
    
    private TransfereeAccountRow[] transfereeAccountRowsField;
    
    [System.Xml.Serialization.XmlElementAttribute("kjclhrfGridlb", Order=0)]
    public TransfereeAccountRow[] TransfereeAccountRows {
        get {
            return this.transfereeAccountRowsField;
        }
        set {
            this.transfereeAccountRowsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("kjclhrfGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class TransfereeAccountRow {
    
    private string entryDirectionField;
    
    private string accountingSubjectField;
    
    private double amountField;
    
    private bool amountFieldSpecified;
    
    private double assetEquityTaxBasisField;
    
    private bool assetEquityTaxBasisFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("jdfs", Order=0)]
    public string EntryDirection {
        get {
            return this.entryDirectionField;
        }
        set {
            this.entryDirectionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("kjkm", Order=1)]
    public string AccountingSubject {
        get {
            return this.accountingSubjectField;
        }
        set {
            this.accountingSubjectField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("je", Order=2)]
    public double Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AmountSpecified {
        get {
            return this.amountFieldSpecified;
        }
        set {
            this.amountFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zcgqjsjc", Order=3)]
    public double AssetEquityTaxBasis {
        get {
            return this.assetEquityTaxBasisField;
        }
        set {
            this.assetEquityTaxBasisField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AssetEquityTaxBasisSpecified {
        get {
            return this.assetEquityTaxBasisFieldSpecified;
        }
        set {
            this.assetEquityTaxBasisFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("qtxgfyxjVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class OtherRelatedExpense {
    
    private string serialNoField;
    
    private string itemNameField;
    
    private double amountField;
    
    private bool amountFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("sbxh", Order=0)]
    public string SerialNo {
        get {
            return this.serialNoField;
        }
        set {
            this.serialNoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xmmc", Order=1)]
    public string ItemName {
        get {
            return this.itemNameField;
        }
        set {
            this.itemNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fse", Order=2)]
    public double Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AmountSpecified {
        get {
            return this.amountFieldSpecified;
        }
        set {
            this.amountFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("yfxmForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class DevelopmentExpenseForm {
    
    private double personnelExpenseTotalField;
    
    private bool personnelExpenseTotalFieldSpecified;
    
    private double directWagesTotalField;
    
    private bool directWagesTotalFieldSpecified;
    
    private double directOutsourcingFeeField;
    
    private bool directOutsourcingFeeFieldSpecified;
    
    private double materialAndLaborFeeField;
    
    private bool materialAndLaborFeeFieldSpecified;
    
    private double entrustedFeeTotalField;
    
    private bool entrustedFeeTotalFieldSpecified;
    
    private double developmentMaterialConsumptionField;
    
    private bool developmentMaterialConsumptionFieldSpecified;
    
    private double developmentEnergyConsumptionField;
    
    private bool developmentEnergyConsumptionFieldSpecified;
    
    private double developmentPowerFeeField;
    
    private bool developmentPowerFeeFieldSpecified;
    
    private double depreciationForDevelopmentField;
    
    private bool depreciationForDevelopmentFieldSpecified;
    
    private double officeAssetAmortizationField;
    
    private bool officeAssetAmortizationFieldSpecified;
    
    private double productTrialFeeField;
    
    private bool productTrialFeeFieldSpecified;
    
    private double intangibleAmortizationFeeField;
    
    private bool intangibleAmortizationFeeFieldSpecified;
    
    private double outsourcedTechnicalFeeField;
    
    private bool outsourcedTechnicalFeeFieldSpecified;
    
    private double directExpenseTotalField;
    
    private bool directExpenseTotalFieldSpecified;
    
    private double intangibleAssetAmortizationField;
    
    private bool intangibleAssetAmortizationFieldSpecified;
    
    private double registrationFeeField;
    
    private bool registrationFeeFieldSpecified;
    
    private double intangibleAssetTotalField;
    
    private bool intangibleAssetTotalFieldSpecified;
    
    private double softwareAmortizationField;
    
    private bool softwareAmortizationFieldSpecified;
    
    private double licenseAmortizationField;
    
    private bool licenseAmortizationFieldSpecified;
    
    private double nonPatentTechAmortizationField;
    
    private bool nonPatentTechAmortizationFieldSpecified;
    
    private double newProductTestTotalField;
    
    private bool newProductTestTotalFieldSpecified;
    
    private double newProductTestFeeField;
    
    private bool newProductTestFeeFieldSpecified;
    
    private double relatedStaffCostField;
    
    private bool relatedStaffCostFieldSpecified;
    
    private double smallEquipmentFeeField;
    
    private bool smallEquipmentFeeFieldSpecified;
    
    private double inhouseDevelopmentFeeField;
    
    private bool inhouseDevelopmentFeeFieldSpecified;
    
    private double foreignPaymentTaxFeeField;
    
    private bool foreignPaymentTaxFeeFieldSpecified;
    
    private double overseasConsultingTaxFeeField;
    
    private bool overseasConsultingTaxFeeFieldSpecified;
    
    private double deductibleDevelopmentTotalField;
    
    private bool deductibleDevelopmentTotalFieldSpecified;
    
    private double otherRelatedLimitField;
    
    private bool otherRelatedLimitFieldSpecified;
    
    private double carryForwardDeductionTotalField;
    
    private bool carryForwardDeductionTotalFieldSpecified;
    
    private double unamortizedAssetRemainderField;
    
    private bool unamortizedAssetRemainderFieldSpecified;
    
    private double mainDeductibleAmountField;
    
    private bool mainDeductibleAmountFieldSpecified;
    
    private double currentDeductionAmountField;
    
    private bool currentDeductionAmountFieldSpecified;
    
    private double otherRelatedExpenseTotalField;
    
    private bool otherRelatedExpenseTotalFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("ryrgfyxj", Order=0)]
    public double PersonnelExpenseTotal {
        get {
            return this.personnelExpenseTotalField;
        }
        set {
            this.personnelExpenseTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PersonnelExpenseTotalSpecified {
        get {
            return this.personnelExpenseTotalFieldSpecified;
        }
        set {
            this.personnelExpenseTotalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjcsyshdrygzxj", Order=1)]
    public double DirectWagesTotal {
        get {
            return this.directWagesTotalField;
        }
        set {
            this.directWagesTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DirectWagesTotalSpecified {
        get {
            return this.directWagesTotalFieldSpecified;
        }
        set {
            this.directWagesTotalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjcsyshdrywxyj", Order=2)]
    public double DirectOutsourcingFee {
        get {
            return this.directOutsourcingFeeField;
        }
        set {
            this.directOutsourcingFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DirectOutsourcingFeeSpecified {
        get {
            return this.directOutsourcingFeeFieldSpecified;
        }
        set {
            this.directOutsourcingFeeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("wpyfrylwfy", Order=3)]
    public double MaterialAndLaborFee {
        get {
            return this.materialAndLaborFeeField;
        }
        set {
            this.materialAndLaborFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaterialAndLaborFeeSpecified {
        get {
            return this.materialAndLaborFeeFieldSpecified;
        }
        set {
            this.materialAndLaborFeeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjtrfyxj", Order=4)]
    public double EntrustedFeeTotal {
        get {
            return this.entrustedFeeTotalField;
        }
        set {
            this.entrustedFeeTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EntrustedFeeTotalSpecified {
        get {
            return this.entrustedFeeTotalFieldSpecified;
        }
        set {
            this.entrustedFeeTotalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yfhdzjxhcl", Order=5)]
    public double DevelopmentMaterialConsumption {
        get {
            return this.developmentMaterialConsumptionField;
        }
        set {
            this.developmentMaterialConsumptionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DevelopmentMaterialConsumptionSpecified {
        get {
            return this.developmentMaterialConsumptionFieldSpecified;
        }
        set {
            this.developmentMaterialConsumptionFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yfhdzjxhrl", Order=6)]
    public double DevelopmentEnergyConsumption {
        get {
            return this.developmentEnergyConsumptionField;
        }
        set {
            this.developmentEnergyConsumptionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DevelopmentEnergyConsumptionSpecified {
        get {
            return this.developmentEnergyConsumptionFieldSpecified;
        }
        set {
            this.developmentEnergyConsumptionFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yfhdzjxhdlfy", Order=7)]
    public double DevelopmentPowerFee {
        get {
            return this.developmentPowerFeeField;
        }
        set {
            this.developmentPowerFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DevelopmentPowerFeeSpecified {
        get {
            return this.developmentPowerFeeFieldSpecified;
        }
        set {
            this.developmentPowerFeeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yyzjsycpszgyzb", Order=8)]
    public double DepreciationForDevelopment {
        get {
            return this.depreciationForDevelopmentField;
        }
        set {
            this.depreciationForDevelopmentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepreciationForDevelopmentSpecified {
        get {
            return this.depreciationForDevelopmentFieldSpecified;
        }
        set {
            this.depreciationForDevelopmentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yybgczcypgzf", Order=9)]
    public double OfficeAssetAmortization {
        get {
            return this.officeAssetAmortizationField;
        }
        set {
            this.officeAssetAmortizationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OfficeAssetAmortizationSpecified {
        get {
            return this.officeAssetAmortizationFieldSpecified;
        }
        set {
            this.officeAssetAmortizationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yyszcpdjyf", Order=10)]
    public double ProductTrialFee {
        get {
            return this.productTrialFeeField;
        }
        set {
            this.productTrialFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProductTrialFeeSpecified {
        get {
            return this.productTrialFeeFieldSpecified;
        }
        set {
            this.productTrialFeeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yyyfhdyqsbtzjywxf", Order=11)]
    public double IntangibleAmortizationFee {
        get {
            return this.intangibleAmortizationFeeField;
        }
        set {
            this.intangibleAmortizationFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IntangibleAmortizationFeeSpecified {
        get {
            return this.intangibleAmortizationFeeFieldSpecified;
        }
        set {
            this.intangibleAmortizationFeeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tgjyznfszrsbf", Order=12)]
    public double OutsourcedTechnicalFee {
        get {
            return this.outsourcedTechnicalFeeField;
        }
        set {
            this.outsourcedTechnicalFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OutsourcedTechnicalFeeSpecified {
        get {
            return this.outsourcedTechnicalFeeFieldSpecified;
        }
        set {
            this.outsourcedTechnicalFeeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjfyxj", Order=13)]
    public double DirectExpenseTotal {
        get {
            return this.directExpenseTotalField;
        }
        set {
            this.directExpenseTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DirectExpenseTotalSpecified {
        get {
            return this.directExpenseTotalFieldSpecified;
        }
        set {
            this.directExpenseTotalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yyyfhddyqzjf", Order=14)]
    public double IntangibleAssetAmortization {
        get {
            return this.intangibleAssetAmortizationField;
        }
        set {
            this.intangibleAssetAmortizationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IntangibleAssetAmortizationSpecified {
        get {
            return this.intangibleAssetAmortizationFieldSpecified;
        }
        set {
            this.intangibleAssetAmortizationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yyyfhddsbzjf", Order=15)]
    public double RegistrationFee {
        get {
            return this.registrationFeeField;
        }
        set {
            this.registrationFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RegistrationFeeSpecified {
        get {
            return this.registrationFeeFieldSpecified;
        }
        set {
            this.registrationFeeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("wxzctxxj", Order=16)]
    public double IntangibleAssetTotal {
        get {
            return this.intangibleAssetTotalField;
        }
        set {
            this.intangibleAssetTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IntangibleAssetTotalSpecified {
        get {
            return this.intangibleAssetTotalFieldSpecified;
        }
        set {
            this.intangibleAssetTotalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yyyfhddrjdtxfy", Order=17)]
    public double SoftwareAmortization {
        get {
            return this.softwareAmortizationField;
        }
        set {
            this.softwareAmortizationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SoftwareAmortizationSpecified {
        get {
            return this.softwareAmortizationFieldSpecified;
        }
        set {
            this.softwareAmortizationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yyyfhddzlqdtxfy", Order=18)]
    public double LicenseAmortization {
        get {
            return this.licenseAmortizationField;
        }
        set {
            this.licenseAmortizationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LicenseAmortizationSpecified {
        get {
            return this.licenseAmortizationFieldSpecified;
        }
        set {
            this.licenseAmortizationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yyyfhddfzljsdtxfy", Order=19)]
    public double NonPatentTechAmortization {
        get {
            return this.nonPatentTechAmortizationField;
        }
        set {
            this.nonPatentTechAmortizationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonPatentTechAmortizationSpecified {
        get {
            return this.nonPatentTechAmortizationFieldSpecified;
        }
        set {
            this.nonPatentTechAmortizationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xcpsjfdxj", Order=20)]
    public double NewProductTestTotal {
        get {
            return this.newProductTestTotalField;
        }
        set {
            this.newProductTestTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NewProductTestTotalSpecified {
        get {
            return this.newProductTestTotalFieldSpecified;
        }
        set {
            this.newProductTestTotalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xcpsjf", Order=21)]
    public double NewProductTestFee {
        get {
            return this.newProductTestFeeField;
        }
        set {
            this.newProductTestFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NewProductTestFeeSpecified {
        get {
            return this.newProductTestFeeFieldSpecified;
        }
        set {
            this.newProductTestFeeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xgygczdf", Order=22)]
    public double RelatedStaffCost {
        get {
            return this.relatedStaffCostField;
        }
        set {
            this.relatedStaffCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RelatedStaffCostSpecified {
        get {
            return this.relatedStaffCostFieldSpecified;
        }
        set {
            this.relatedStaffCostFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xyyzdlcsyf", Order=23)]
    public double SmallEquipmentFee {
        get {
            return this.smallEquipmentFeeField;
        }
        set {
            this.smallEquipmentFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SmallEquipmentFeeSpecified {
        get {
            return this.smallEquipmentFeeFieldSpecified;
        }
        set {
            this.smallEquipmentFeeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ktkfjsdxcsyf", Order=24)]
    public double InhouseDevelopmentFee {
        get {
            return this.inhouseDevelopmentFeeField;
        }
        set {
            this.inhouseDevelopmentFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InhouseDevelopmentFeeSpecified {
        get {
            return this.inhouseDevelopmentFeeFieldSpecified;
        }
        set {
            this.inhouseDevelopmentFeeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("wtwbjghgrjxyfhdsfsdfy", Order=25)]
    public double ForeignPaymentTaxFee {
        get {
            return this.foreignPaymentTaxFeeField;
        }
        set {
            this.foreignPaymentTaxFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ForeignPaymentTaxFeeSpecified {
        get {
            return this.foreignPaymentTaxFeeFieldSpecified;
        }
        set {
            this.foreignPaymentTaxFeeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qzwtjwjxyfhdsfsdfy", Order=26)]
    public double OverseasConsultingTaxFee {
        get {
            return this.overseasConsultingTaxFeeField;
        }
        set {
            this.overseasConsultingTaxFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OverseasConsultingTaxFeeSpecified {
        get {
            return this.overseasConsultingTaxFeeFieldSpecified;
        }
        set {
            this.overseasConsultingTaxFeeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yxjjkcdyffyfyhj", Order=27)]
    public double DeductibleDevelopmentTotal {
        get {
            return this.deductibleDevelopmentTotalField;
        }
        set {
            this.deductibleDevelopmentTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DeductibleDevelopmentTotalSpecified {
        get {
            return this.deductibleDevelopmentTotalFieldSpecified;
        }
        set {
            this.deductibleDevelopmentTotalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qtxgfyxe", Order=28)]
    public double OtherRelatedLimit {
        get {
            return this.otherRelatedLimitField;
        }
        set {
            this.otherRelatedLimitField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherRelatedLimitSpecified {
        get {
            return this.otherRelatedLimitFieldSpecified;
        }
        set {
            this.otherRelatedLimitFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dqfyhzckjjkcze", Order=29)]
    public double CarryForwardDeductionTotal {
        get {
            return this.carryForwardDeductionTotalField;
        }
        set {
            this.carryForwardDeductionTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CarryForwardDeductionTotalSpecified {
        get {
            return this.carryForwardDeductionTotalFieldSpecified;
        }
        set {
            this.carryForwardDeductionTotalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yfxmxcwxzcdqtxe", Order=30)]
    public double UnamortizedAssetRemainder {
        get {
            return this.unamortizedAssetRemainderField;
        }
        set {
            this.unamortizedAssetRemainderField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UnamortizedAssetRemainderSpecified {
        get {
            return this.unamortizedAssetRemainderFieldSpecified;
        }
        set {
            this.unamortizedAssetRemainderFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zyjjkcdtxe", Order=31)]
    public double MainDeductibleAmount {
        get {
            return this.mainDeductibleAmountField;
        }
        set {
            this.mainDeductibleAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MainDeductibleAmountSpecified {
        get {
            return this.mainDeductibleAmountFieldSpecified;
        }
        set {
            this.mainDeductibleAmountFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dqsjjjkcze", Order=32)]
    public double CurrentDeductionAmount {
        get {
            return this.currentDeductionAmountField;
        }
        set {
            this.currentDeductionAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentDeductionAmountSpecified {
        get {
            return this.currentDeductionAmountFieldSpecified;
        }
        set {
            this.currentDeductionAmountFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qtxgfyxj", Order=33)]
    public double OtherRelatedExpenseTotal {
        get {
            return this.otherRelatedExpenseTotalField;
        }
        set {
            this.otherRelatedExpenseTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherRelatedExpenseTotalSpecified {
        get {
            return this.otherRelatedExpenseTotalFieldSpecified;
        }
        set {
            this.otherRelatedExpenseTotalFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("fzjgyhbamxbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class BranchFilingDetailRow {
    
    private string taxpayerIdField;
    
    private string taxpayerNameField;
    
    private string taxItemCodeField;
    
    private string taxOfficeNameField;
    
    [System.Xml.Serialization.XmlElementAttribute("nsrsbh", Order=0)]
    public string TaxpayerId {
        get {
            return this.taxpayerIdField;
        }
        set {
            this.taxpayerIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("nsrmc", Order=1)]
    public string TaxpayerName {
        get {
            return this.taxpayerNameField;
        }
        set {
            this.taxpayerNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("swsxDm", Order=2)]
    public string TaxItemCode {
        get {
            return this.taxItemCodeField;
        }
        set {
            this.taxItemCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("swjgmc", Order=3)]
    public string TaxOfficeName {
        get {
            return this.taxOfficeNameField;
        }
        set {
            this.taxOfficeNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("fzjgyhbaqdZbxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class BranchFilingHeaderInfo {
    
    private string taxpayerNameField;
    
    private string taxpayerIdField;
    
    private string handlerNameField;
    
    private string contactPhoneField;
    
    [System.Xml.Serialization.XmlElementAttribute("nsrmc", Order=0)]
    public string TaxpayerName {
        get {
            return this.taxpayerNameField;
        }
        set {
            this.taxpayerNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("nsrsbh", Order=1)]
    public string TaxpayerId {
        get {
            return this.taxpayerIdField;
        }
        set {
            this.taxpayerIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jbr", Order=2)]
    public string HandlerName {
        get {
            return this.handlerNameField;
        }
        set {
            this.handlerNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("lxdh", Order=3)]
    public string ContactPhone {
        get {
            return this.contactPhoneField;
        }
        set {
            this.contactPhoneField = value;
        }
    }
}
