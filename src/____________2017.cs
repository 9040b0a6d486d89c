[System.Xml.Serialization.XmlIncludeAttribute(typeof(HXZGSB01891Request))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RelatedBusinessReport))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AnnexBusinessDetailForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ControlGroupAnnexForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupMemberBusinessDetailForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupMemberBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxDeductionBusinessDetailForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxDeductionBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssociatedRiskHoldingBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssociatedRiskSubsidiaryBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OverseasRiskBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ForeignPaymentBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CostSharingDetailBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CostSharingBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EquityInvestmentBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ManagementServiceBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FinancingBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FinancialAssetTradeBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntangibleAssetTransferBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TangibleAssetTransferBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntangibleAssetUsageBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TangibleAssetUsageBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssociationBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssociatedSummaryBusinessForm))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportingEnterpriseBusinessForm))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SBSBbcTjqtxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class FilingOtherInfo {
    
    private string registrationNoField;
    
    private string noticeUuidField;
    
    private string allFlagField;
    
    private string scenceCsField;
    
    private string industryCodeField;
    
    private string regionCodeField;
    
    private string economicTypeCodeField;
    
    private string taxBureauCodeField;
    
    [System.Xml.Serialization.XmlElementAttribute("djxh", Order=0)]
    public string RegistrationNo {
        get {
            return this.registrationNoField;
        }
        set {
            this.registrationNoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zxbztzsuuid", Order=1)]
    public string NoticeUuid {
        get {
            return this.noticeUuidField;
        }
        set {
            this.noticeUuidField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qzdbz", Order=2)]
    public string AllFlag {
        get {
            return this.allFlagField;
        }
        set {
            this.allFlagField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string scenceCs {
        get {
            return this.scenceCsField;
        }
        set {
            this.scenceCsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hyDm", Order=4)]
    public string IndustryCode {
        get {
            return this.industryCodeField;
        }
        set {
            this.industryCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xzqhszDm", Order=5)]
    public string RegionCode {
        get {
            return this.regionCodeField;
        }
        set {
            this.regionCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jdxzDm", Order=6)]
    public string EconomicTypeCode {
        get {
            return this.economicTypeCodeField;
        }
        set {
            this.economicTypeCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zgswskfjDm", Order=7)]
    public string TaxBureauCode {
        get {
            return this.taxBureauCodeField;
        }
        set {
            this.taxBureauCodeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="fjsmbywbForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class ControlGroupAnnexForm {
    
    private string controlGroupNameField;
    
    private string fiscalYearField;
    
    private string remarkField;
    
    [System.Xml.Serialization.XmlElementAttribute("kgqyjtmc", Order=0)]
    public string ControlGroupName {
        get {
            return this.controlGroupNameField;
        }
        set {
            this.controlGroupNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ssnd", Order=1)]
    public string FiscalYear {
        get {
            return this.fiscalYearField;
        }
        set {
            this.fiscalYearField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bz", Order=2)]
    public string Remark {
        get {
            return this.remarkField;
        }
        set {
            this.remarkField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class fjsmbForm {
    
    private string controlGroupNameField;
    
    private string taxPeriodStartField;
    
    private string taxPeriodEndField;
    
    private string remarkField;
    
    [System.Xml.Serialization.XmlElementAttribute("kgqyjtmc", Order=0)]
    public string ControlGroupName {
        get {
            return this.controlGroupNameField;
        }
        set {
            this.controlGroupNameField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute("bz", Order=3)]
    public string Remark {
        get {
            return this.remarkField;
        }
        set {
            this.remarkField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="kgqyywhdxxywbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class RelatedTransactionRow2 {
    
    private string countryCodeField;
    
    private string entityNameField;
    
    private string registrationPlaceField;
    
    private double payableFeeField;
    
    private double intangibleAssetAmountField;
    
    private double purchaseAmountField;
    
    private double productionCostField;
    
    private double salesExpenseField;
    
    private double managementExpenseField;
    
    private double serviceProvisionCostField;
    
    private double financingAmountField;
    
    private double financialServiceFeeField;
    
    private double insuranceFeeField;
    
    private double brokerageFeeField;
    
    private double reimbursedExpenseField;
    
    private double otherAmountField;
    
    [System.Xml.Serialization.XmlElementAttribute("gjhdqszDm", Order=0)]
    public string CountryCode {
        get {
            return this.countryCodeField;
        }
        set {
            this.countryCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("cystmc", Order=1)]
    public string EntityName {
        get {
            return this.entityNameField;
        }
        set {
            this.entityNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zcszd", Order=2)]
    public string RegistrationPlace {
        get {
            return this.registrationPlaceField;
        }
        set {
            this.registrationPlaceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yffy", Order=3)]
    public double PayableFee {
        get {
            return this.payableFeeField;
        }
        set {
            this.payableFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("wxzcje", Order=4)]
    public double IntangibleAssetAmount {
        get {
            return this.intangibleAssetAmountField;
        }
        set {
            this.intangibleAssetAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("wpcgfje", Order=5)]
    public double PurchaseAmount {
        get {
            return this.purchaseAmountField;
        }
        set {
            this.purchaseAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sccb1", Order=6)]
    public double ProductionCost {
        get {
            return this.productionCostField;
        }
        set {
            this.productionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xsfyje", Order=7)]
    public double SalesExpense {
        get {
            return this.salesExpenseField;
        }
        set {
            this.salesExpenseField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("glfyje", Order=8)]
    public double ManagementExpense {
        get {
            return this.managementExpenseField;
        }
        set {
            this.managementExpenseField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tglwcbje", Order=9)]
    public double ServiceProvisionCost {
        get {
            return this.serviceProvisionCostField;
        }
        set {
            this.serviceProvisionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("rzje", Order=10)]
    public double FinancingAmount {
        get {
            return this.financingAmountField;
        }
        set {
            this.financingAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jrfw", Order=11)]
    public double FinancialServiceFee {
        get {
            return this.financialServiceFeeField;
        }
        set {
            this.financialServiceFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bxfje", Order=12)]
    public double InsuranceFee {
        get {
            return this.insuranceFeeField;
        }
        set {
            this.insuranceFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("cygf", Order=13)]
    public double BrokerageFee {
        get {
            return this.brokerageFeeField;
        }
        set {
            this.brokerageFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fyyqy", Order=14)]
    public double ReimbursedExpense {
        get {
            return this.reimbursedExpenseField;
        }
        set {
            this.reimbursedExpenseField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qt", Order=15)]
    public double OtherAmount {
        get {
            return this.otherAmountField;
        }
        set {
            this.otherAmountField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="kgqyywhdxxywbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class RelatedTransactionGrid2 {
    
    private RelatedTransactionRow2[] kgqyywhdxxywbGridlbVOField;
    
    [System.Xml.Serialization.XmlElementAttribute("kgqyywhdxxywbGridlbVO", Order=0)]
    public RelatedTransactionRow2[] kgqyywhdxxywbGridlbVO {
        get {
            return this.kgqyywhdxxywbGridlbVOField;
        }
        set {
            this.kgqyywhdxxywbGridlbVOField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyndglywwlbg2016_G114021", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class ControlledTransactionReportCurrent {
    
    private string controlGroupNameField;
    
    private string fiscalYearField;
    
    private RelatedTransactionGrid2 relatedTransactionsField;
    
    [System.Xml.Serialization.XmlElementAttribute("kgqyjtmc", Order=0)]
    public string ControlGroupName {
        get {
            return this.controlGroupNameField;
        }
        set {
            this.controlGroupNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ssnd", Order=1)]
    public string FiscalYear {
        get {
            return this.fiscalYearField;
        }
        set {
            this.fiscalYearField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("kgqyywhdxxywbGrid", Order=2)]
    public RelatedTransactionGrid2 RelatedTransactions {
        get {
            return this.relatedTransactionsField;
        }
        set {
            this.relatedTransactionsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="kgqyywhdxxGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class ControlledTransactionRow {
    
    private string countryCodeField;
    
    private string entityNameField;
    
    private string registrationPlaceField;
    
    private double payableFeeField;
    
    private double intangibleAssetAmountField;
    
    private double purchaseAmountField;
    
    private double productionCostField;
    
    private double salesExpenseField;
    
    private double managementExpenseField;
    
    private double serviceProvisionCostField;
    
    private double financingAmountField;
    
    private double financialServiceFeeField;
    
    private double insuranceFeeField;
    
    private double brokerageFeeField;
    
    private double reimbursedExpenseField;
    
    private double otherAmountField;
    
    [System.Xml.Serialization.XmlElementAttribute("gjhdqszDm", Order=0)]
    public string CountryCode {
        get {
            return this.countryCodeField;
        }
        set {
            this.countryCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("cystmc", Order=1)]
    public string EntityName {
        get {
            return this.entityNameField;
        }
        set {
            this.entityNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zcszd", Order=2)]
    public string RegistrationPlace {
        get {
            return this.registrationPlaceField;
        }
        set {
            this.registrationPlaceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yffy", Order=3)]
    public double PayableFee {
        get {
            return this.payableFeeField;
        }
        set {
            this.payableFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("wxzcje", Order=4)]
    public double IntangibleAssetAmount {
        get {
            return this.intangibleAssetAmountField;
        }
        set {
            this.intangibleAssetAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("wpcgfje", Order=5)]
    public double PurchaseAmount {
        get {
            return this.purchaseAmountField;
        }
        set {
            this.purchaseAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sccb1", Order=6)]
    public double ProductionCost {
        get {
            return this.productionCostField;
        }
        set {
            this.productionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xsfyje", Order=7)]
    public double SalesExpense {
        get {
            return this.salesExpenseField;
        }
        set {
            this.salesExpenseField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("glfyje", Order=8)]
    public double ManagementExpense {
        get {
            return this.managementExpenseField;
        }
        set {
            this.managementExpenseField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tglwcbje", Order=9)]
    public double ServiceProvisionCost {
        get {
            return this.serviceProvisionCostField;
        }
        set {
            this.serviceProvisionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("rzje", Order=10)]
    public double FinancingAmount {
        get {
            return this.financingAmountField;
        }
        set {
            this.financingAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jrfw", Order=11)]
    public double FinancialServiceFee {
        get {
            return this.financialServiceFeeField;
        }
        set {
            this.financialServiceFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bxfje", Order=12)]
    public double InsuranceFee {
        get {
            return this.insuranceFeeField;
        }
        set {
            this.insuranceFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("cygf", Order=13)]
    public double BrokerageFee {
        get {
            return this.brokerageFeeField;
        }
        set {
            this.brokerageFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fyyqy", Order=14)]
    public double ReimbursedExpense {
        get {
            return this.reimbursedExpenseField;
        }
        set {
            this.reimbursedExpenseField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qt", Order=15)]
    public double OtherAmount {
        get {
            return this.otherAmountField;
        }
        set {
            this.otherAmountField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="kgqyywhdxxGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class ControlledTransactionGrid {
    
    private ControlledTransactionRow[] kgqyywhdxxGridlbVOField;
    
    [System.Xml.Serialization.XmlElementAttribute("kgqyywhdxxGridlbVO", Order=0)]
    public ControlledTransactionRow[] kgqyywhdxxGridlbVO {
        get {
            return this.kgqyywhdxxGridlbVOField;
        }
        set {
            this.kgqyywhdxxGridlbVOField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyndglywwlbg2016_G114020", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class ControlledTransactionReportPeriod {
    
    private string controlGroupNameField;
    
    private string taxPeriodStartField;
    
    private string taxPeriodEndField;
    
    private ControlledTransactionGrid controlledTransactionsField;
    
    [System.Xml.Serialization.XmlElementAttribute("kgqyjtmc", Order=0)]
    public string ControlGroupName {
        get {
            return this.controlGroupNameField;
        }
        set {
            this.controlGroupNameField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute("kgqyywhdxxGrid", Order=3)]
    public ControlledTransactionGrid ControlledTransactions {
        get {
            return this.controlledTransactionsField;
        }
        set {
            this.controlledTransactionsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="gbbgywbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class FinancialIndicatorRow {
    
    private string countryCodeField;
    
    private double nonAffiliatedIncomeField;
    
    private double affiliatedIncomeField;
    
    private double totalIncomeField;
    
    private double equityRelatedIncomeField;
    
    private double payableEnterpriseTaxField;
    
    private double currentYearGroupTaxField;
    
    private double totalAssetsField;
    
    private double retainedEarningsField;
    
    private long gyrsField;
    
    private double tangibleAssetsField;

    [System.Xml.Serialization.XmlElementAttribute("gjhdqszDm", Order=0)]
    public string CountryCode {
        get {
            return this.countryCodeField;
        }
        set {
            this.countryCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fglfsr", Order=1)]
    public double NonAffiliatedIncome {
        get {
            return this.nonAffiliatedIncomeField;
        }
        set {
            this.nonAffiliatedIncomeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("glfsr", Order=2)]
    public double AffiliatedIncome {
        get {
            return this.affiliatedIncomeField;
        }
        set {
            this.affiliatedIncomeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjsr", Order=3)]
    public double TotalIncome {
        get {
            return this.totalIncomeField;
        }
        set {
            this.totalIncomeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sqlr", Order=4)]
    public double EquityRelatedIncome {
        get {
            return this.equityRelatedIncomeField;
        }
        set {
            this.equityRelatedIncomeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yjnqysds", Order=5)]
    public double PayableEnterpriseTax {
        get {
            return this.payableEnterpriseTaxField;
        }
        set {
            this.payableEnterpriseTaxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bnjtdsqysds", Order=6)]
    public double CurrentYearGroupTax {
        get {
            return this.currentYearGroupTaxField;
        }
        set {
            this.currentYearGroupTaxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zczb", Order=7)]
    public double TotalAssets {
        get {
            return this.totalAssetsField;
        }
        set {
            this.totalAssetsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("lcsy", Order=8)]
    public double RetainedEarnings {
        get {
            return this.retainedEarningsField;
        }
        set {
            this.retainedEarningsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public long gyrs {
        get {
            return this.gyrsField;
        }
        set {
            this.gyrsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yxzc", Order=10)]
    public double TangibleAssets {
        get {
            return this.tangibleAssetsField;
        }
        set {
            this.tangibleAssetsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="gbbgywbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class FinancialIndicatorGrid {
    
    private FinancialIndicatorRow[] gbbgywbGridlbVOField;
    
    [System.Xml.Serialization.XmlElementAttribute("gbbgywbGridlbVO", Order=0)]
    public FinancialIndicatorRow[] gbbgywbGridlbVO {
        get {
            return this.gbbgywbGridlbVOField;
        }
        set {
            this.gbbgywbGridlbVOField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyndglywwlbg2016_G114011", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class FinancialIndicatorReport {
    
    private string controlGroupNameField;
    
    private string fiscalYearField;
    
    private FinancialIndicatorGrid financialIndicatorsField;
    
    [System.Xml.Serialization.XmlElementAttribute("kgqyjtmc", Order=0)]
    public string ControlGroupName {
        get {
            return this.controlGroupNameField;
        }
        set {
            this.controlGroupNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ssnd", Order=1)]
    public string FiscalYear {
        get {
            return this.fiscalYearField;
        }
        set {
            this.fiscalYearField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("gbbgywbGrid", Order=2)]
    public FinancialIndicatorGrid FinancialIndicators {
        get {
            return this.financialIndicatorsField;
        }
        set {
            this.financialIndicatorsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="gbbgGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class FinancialSummaryRow {
    
    private string countryCodeField;
    
    private double nonAffiliatedIncomeField;
    
    private double affiliatedIncomeField;
    
    private double totalIncomeField;
    
    private double equityRelatedIncomeField;
    
    private double payableEnterpriseTaxField;
    
    private double currentYearGroupTaxField;
    
    private double totalAssetsField;
    
    private double retainedEarningsField;
    
    private long gyrsField;
    
    private double tangibleAssetsField;

    [System.Xml.Serialization.XmlElementAttribute("gjhdqszDm", Order=0)]
    public string CountryCode {
        get {
            return this.countryCodeField;
        }
        set {
            this.countryCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fglfsr", Order=1)]
    public double NonAffiliatedIncome {
        get {
            return this.nonAffiliatedIncomeField;
        }
        set {
            this.nonAffiliatedIncomeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("glfsr", Order=2)]
    public double AffiliatedIncome {
        get {
            return this.affiliatedIncomeField;
        }
        set {
            this.affiliatedIncomeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjsr", Order=3)]
    public double TotalIncome {
        get {
            return this.totalIncomeField;
        }
        set {
            this.totalIncomeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sqlr", Order=4)]
    public double EquityRelatedIncome {
        get {
            return this.equityRelatedIncomeField;
        }
        set {
            this.equityRelatedIncomeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yjnqysds", Order=5)]
    public double PayableEnterpriseTax {
        get {
            return this.payableEnterpriseTaxField;
        }
        set {
            this.payableEnterpriseTaxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bnjtdsqysds", Order=6)]
    public double CurrentYearGroupTax {
        get {
            return this.currentYearGroupTaxField;
        }
        set {
            this.currentYearGroupTaxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zczb", Order=7)]
    public double TotalAssets {
        get {
            return this.totalAssetsField;
        }
        set {
            this.totalAssetsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("lcsy", Order=8)]
    public double RetainedEarnings {
        get {
            return this.retainedEarningsField;
        }
        set {
            this.retainedEarningsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public long gyrs {
        get {
            return this.gyrsField;
        }
        set {
            this.gyrsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yxzc", Order=10)]
    public double TangibleAssets {
        get {
            return this.tangibleAssetsField;
        }
        set {
            this.tangibleAssetsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class gbbgGrid {
    
    private FinancialSummaryRow[] gbbgGridlbVOField;
    
    [System.Xml.Serialization.XmlElementAttribute("gbbgGridlbVO", Order=0)]
    public FinancialSummaryRow[] gbbgGridlbVO {
        get {
            return this.gbbgGridlbVOField;
        }
        set {
            this.gbbgGridlbVOField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyndglywwlbg2016_G114010", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class FinancialSummaryReport {
    
    private string controlGroupNameField;
    
    private string taxPeriodStartField;
    
    private string taxPeriodEndField;
    
    private gbbgGrid gbbgGridField;
    
    [System.Xml.Serialization.XmlElementAttribute("kgqyjtmc", Order=0)]
    public string ControlGroupName {
        get {
            return this.controlGroupNameField;
        }
        set {
            this.controlGroupNameField = value;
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
    public gbbgGrid gbbgGrid {
        get {
            return this.gbbgGridField;
        }
        set {
            this.gbbgGridField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ndgljycwzkhbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class TransactionSummaryRow {
    
    private long sequenceNoField;
    
    private string itemNameField;
    
    private double overseasAffiliatedAmountField;
    
    private double overseasNonAffiliatedAmountField;
    
    private double domesticAffiliatedAmountField;
    
    private double domesticNonAffiliatedAmountField;
    
    private double totalField;
    
    [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Order=0)]
    public long SequenceNo {
        get {
            return this.sequenceNoField;
        }
        set {
            this.sequenceNoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ewbhmc", Order=1)]
    public string ItemName {
        get {
            return this.itemNameField;
        }
        set {
            this.itemNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jwgljyje", Order=2)]
    public double OverseasAffiliatedAmount {
        get {
            return this.overseasAffiliatedAmountField;
        }
        set {
            this.overseasAffiliatedAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jwfgljyje", Order=3)]
    public double OverseasNonAffiliatedAmount {
        get {
            return this.overseasNonAffiliatedAmountField;
        }
        set {
            this.overseasNonAffiliatedAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jngljyje", Order=4)]
    public double DomesticAffiliatedAmount {
        get {
            return this.domesticAffiliatedAmountField;
        }
        set {
            this.domesticAffiliatedAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jnfgljyje", Order=5)]
    public double DomesticNonAffiliatedAmount {
        get {
            return this.domesticNonAffiliatedAmountField;
        }
        set {
            this.domesticNonAffiliatedAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hj", Order=6)]
    public double Total {
        get {
            return this.totalField;
        }
        set {
            this.totalField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ndgljycwzkhbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class TransactionSummaryGrid {
    
    private TransactionSummaryRow[] ndgljycwzkhbGridlbVOField;
    
    [System.Xml.Serialization.XmlElementAttribute("ndgljycwzkhbGridlbVO", Order=0)]
    public TransactionSummaryRow[] ndgljycwzkhbGridlbVO {
        get {
            return this.ndgljycwzkhbGridlbVOField;
        }
        set {
            this.ndgljycwzkhbGridlbVOField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyndglywwlbg2016_G113020", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class TransactionSummaryReport {
    
    private TransactionSummaryGrid transactionSummariesField;
    
    private string taxPeriodStartField;
    
    private string taxPeriodEndField;
    
    private string remarkField;
    
    [System.Xml.Serialization.XmlElementAttribute("ndgljycwzkhbGrid", Order=0)]
    public TransactionSummaryGrid TransactionSummaries {
        get {
            return this.transactionSummariesField;
        }
        set {
            this.transactionSummariesField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute("bz", Order=3)]
    public string Remark {
        get {
            return this.remarkField;
        }
        set {
            this.remarkField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ndgljycwzkGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class TransactionDetailRow {
    
    private long sequenceNoField;
    
    private string itemNameField;
    
    private double overseasAffiliatedAmountField;
    
    private double overseasNonAffiliatedAmountField;
    
    private double domesticAffiliatedAmountField;
    
    private double domesticNonAffiliatedAmountField;
    
    private double totalField;
    
    [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Order=0)]
    public long SequenceNo {
        get {
            return this.sequenceNoField;
        }
        set {
            this.sequenceNoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ewbhmc", Order=1)]
    public string ItemName {
        get {
            return this.itemNameField;
        }
        set {
            this.itemNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jwgljyje", Order=2)]
    public double OverseasAffiliatedAmount {
        get {
            return this.overseasAffiliatedAmountField;
        }
        set {
            this.overseasAffiliatedAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jwfgljyje", Order=3)]
    public double OverseasNonAffiliatedAmount {
        get {
            return this.overseasNonAffiliatedAmountField;
        }
        set {
            this.overseasNonAffiliatedAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jngljyje", Order=4)]
    public double DomesticAffiliatedAmount {
        get {
            return this.domesticAffiliatedAmountField;
        }
        set {
            this.domesticAffiliatedAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jnfgljyje", Order=5)]
    public double DomesticNonAffiliatedAmount {
        get {
            return this.domesticNonAffiliatedAmountField;
        }
        set {
            this.domesticNonAffiliatedAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hj", Order=6)]
    public double Total {
        get {
            return this.totalField;
        }
        set {
            this.totalField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ndgljycwzkGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class TransactionDetailGrid {
    
    private TransactionDetailRow[] ndgljycwzkGridlbVOField;
    
    [System.Xml.Serialization.XmlElementAttribute("ndgljycwzkGridlbVO", Order=0)]
    public TransactionDetailRow[] ndgljycwzkGridlbVO {
        get {
            return this.ndgljycwzkGridlbVOField;
        }
        set {
            this.ndgljycwzkGridlbVOField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyndglywwlbg2016_G113010", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class TransactionDetailReport {
    
    private TransactionDetailGrid transactionDetailsField;
    
    private string taxPeriodStartField;
    
    private string taxPeriodEndField;
    
    private string remarkField;
    
    [System.Xml.Serialization.XmlElementAttribute("ndgljycwzkGrid", Order=0)]
    public TransactionDetailGrid TransactionDetails {
        get {
            return this.transactionDetailsField;
        }
        set {
            this.transactionDetailsField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute("bz", Order=3)]
    public string Remark {
        get {
            return this.remarkField;
        }
        set {
            this.remarkField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="glfxxhjlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class RelatedEnterpriseRow {
    
    private string taxpayerNameField;
    
    private string taxpayerIdField;
    
    private string registrationCountryField;

    private string operatingCountryField;
    
    private string businessScopeField;

    private string incomeTaxPolicyNameField;
    
    private double actualTaxField;
    
    private string totalAssetsFlagField;
    
    private double totalAssetsField;
    
    private string investmentFlagField;
    
    private double tzzeField;
    
    private string ssyhField;
    
    private string industryCodeField;
    
    private string taxYearStartDateField;
    
    private string taxYearEndDateField;
    
    private string isAgentCorporationField;
    
    private string legalRepresentativeField;
    
    private string isAgentAccountingFirmField;
    
    private string isFinancialReportAuditedField;
    
    private string sfyssField;
    
    private string listedStockCodeField;
    
    private string listedExchangeNameField;

    private string disclosureNoteField;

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
    
    [System.Xml.Serialization.XmlElementAttribute("zcdgj", Order=2)]
    public string RegistrationCountry {
        get {
            return this.registrationCountryField;
        }
        set {
            this.registrationCountryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jydgj", Order=3)]
    public string OperatingCountry {
        get {
            return this.operatingCountryField;
        }
        set {
            this.operatingCountryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jyfw", Order=4)]
    public string BusinessScope {
        get {
            return this.businessScopeField;
        }
        set {
            this.businessScopeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sysdsxzdszmc", Order=5)]
    public string IncomeTaxPolicyName {
        get {
            return this.incomeTaxPolicyNameField;
        }
        set {
            this.incomeTaxPolicyNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sjsf", Order=6)]
    public double ActualTax {
        get {
            return this.actualTaxField;
        }
        set {
            this.actualTaxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zczbbz", Order=7)]
    public string TotalAssetsFlag {
        get {
            return this.totalAssetsFlagField;
        }
        set {
            this.totalAssetsFlagField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zczb", Order=8)]
    public double TotalAssets {
        get {
            return this.totalAssetsField;
        }
        set {
            this.totalAssetsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tzzebz", Order=9)]
    public string InvestmentFlag {
        get {
            return this.investmentFlagField;
        }
        set {
            this.investmentFlagField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public double tzze {
        get {
            return this.tzzeField;
        }
        set {
            this.tzzeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public string ssyh {
        get {
            return this.ssyhField;
        }
        set {
            this.ssyhField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hyDm", Order=12)]
    public string IndustryCode {
        get {
            return this.industryCodeField;
        }
        set {
            this.industryCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("nsndqsrq", Order=13)]
    public string TaxYearStartDate {
        get {
            return this.taxYearStartDateField;
        }
        set {
            this.taxYearStartDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("nsndjzrq", Order=14)]
    public string TaxYearEndDate {
        get {
            return this.taxYearEndDateField;
        }
        set {
            this.taxYearEndDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sfdlfr", Order=15)]
    public string IsAgentCorporation {
        get {
            return this.isAgentCorporationField;
        }
        set {
            this.isAgentCorporationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fddbr", Order=16)]
    public string LegalRepresentative {
        get {
            return this.legalRepresentativeField;
        }
        set {
            this.legalRepresentativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sfdlhs", Order=17)]
    public string IsAgentAccountingFirm {
        get {
            return this.isAgentAccountingFirmField;
        }
        set {
            this.isAgentAccountingFirmField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sfbzgbcwbb", Order=18)]
    public string IsFinancialReportAudited {
        get {
            return this.isFinancialReportAuditedField;
        }
        set {
            this.isFinancialReportAuditedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public string sfyss {
        get {
            return this.sfyssField;
        }
        set {
            this.sfyssField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ssgpdm", Order=20)]
    public string ListedStockCode {
        get {
            return this.listedStockCodeField;
        }
        set {
            this.listedStockCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ssjysmc", Order=21)]
    public string ListedExchangeName {
        get {
            return this.listedExchangeNameField;
        }
        set {
            this.listedExchangeNameField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("jzbwb", Order = 22)]
    public string DisclosureNote {
        get {
            return this.disclosureNoteField;
        }
        set {
            this.disclosureNoteField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="glfxxhj", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public partial class RelatedEnterpriseGrid {
    
    private RelatedEnterpriseRow[] glfxxhjlbVOField;
    
    [System.Xml.Serialization.XmlElementAttribute("glfxxhjlbVO", Order=0)]
    public RelatedEnterpriseRow[] glfxxhjlbVO {
        get {
            return this.glfxxhjlbVOField;
        }
        set {
            this.glfxxhjlbVOField = value;
        }
    }
}
