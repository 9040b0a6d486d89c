using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SBQysdsczzsNbbywbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class CorporateIncomeTaxBusinessBlock : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute("A000000", Order=0)]
    public BasicInfoBlock BasicInfo;
    
    [System.Xml.Serialization.XmlElementAttribute("A100000", Order=1)]
    public IncomeStatementBlock IncomeStatement;
    
    [System.Xml.Serialization.XmlElementAttribute("A101010", Order=2)]
    public GeneralRevenueBlock ProfitDetailA;
    
    [System.Xml.Serialization.XmlElementAttribute("A101020", Order=3)]
    public PreferentialRevenueBlock ProfitDetailB;
    
    [System.Xml.Serialization.XmlElementAttribute("A102010", Order=4)]
    public CostDetailBlockA102010 CostDetailA;
    
    [System.Xml.Serialization.XmlElementAttribute("A102020", Order=5)]
    public CostDetailBlockA102020 CostDetailB;
    
    [System.Xml.Serialization.XmlElementAttribute("A103000", Order=6)]
    public RealEstateDeductionBlock TaxAdjustment;
    
    [System.Xml.Serialization.XmlElementAttribute("A104000", Order=7)]
    public PeriodExpenseBlock TaxDeduction;
    
    [System.Xml.Serialization.XmlElementAttribute("A105000", Order=8)]
    public AdjustmentSummaryBlock AdjustmentSummary;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public AdjustmentItemBlockA105010 A105010;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public AdjustmentItemBlockA105020 A105020;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public AdjustmentItemBlockA105030 A105030;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public AdjustmentItemBlockA105040 A105040;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public AdjustmentItemBlockA105050 A105050;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public AdjustmentItemBlockA105060 A105060;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public AdjustmentItemBlockA105070 A105070;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public AdjustmentItemBlockA105080 A105080;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public AdjustmentItemBlockA105090 A105090;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public AdjustmentItemBlockA105100 A105100;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public AdjustmentItemBlockA105110 A105110;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public AdjustmentItemBlockA105120 A105120;
    
    [System.Xml.Serialization.XmlElementAttribute("A106000", Order=21)]
    public SmallProfitTaxBlock TaxCredit;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public IncomeTaxExemptionBlock A107010;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public ListedEnterpriseOffsetBlock A107011;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public LossCarryForwardBlockA107012 A107012;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public LossCarryForwardBlockA107020 A107020;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public Form107030Package A107030;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public LossCarryForwardBlockA107040 A107040;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public Form107041Package A107041;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=29)]
    public Form107042Package A107042;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=30)]
    public Form107050Package A107050;
    
    [System.Xml.Serialization.XmlElementAttribute("A108000", Order=31)]
    public Form108000Package ForeignTaxCredit;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=32)]
    public Form108010Package A108010;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=33)]
    public Form108020Package A108020;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public Form108030Package A108030;
    
    [System.Xml.Serialization.XmlElementAttribute("A109000", Order=35)]
    public Form109000Package ForeignIncomeTax;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=36)]
    public Form109010Package A109010;
    
    [System.Xml.Serialization.XmlElementAttribute("skwgqyskbgb", Order=37)]
    public EnterpriseChangeReportPackage ForeignEnterpriseChange;
    
    [System.Xml.Serialization.XmlElementAttribute("fhbxzctzdynstzmxb", Order=38)]
    public DeferredTaxDetailPackage NonCashAssetInvestment;
    
    [System.Xml.Serialization.XmlElementAttribute("jmqyzcgqhztsxswclsbb", Order=39)]
    public EnterpriseRestructuringBusiness ExemptEnterpriseAsset;
    
    [System.Xml.Serialization.XmlElementAttribute("qyczsdstsxswclbgb", Order=40)]
    public IncomeTaxFilingChangePackage EnterpriseTaxIncomeChange;
    
    [System.Xml.Serialization.XmlElementAttribute("hznsqyfzjgybayhsxqd", Order=41)]
    public BranchFilingPackage JointEnterpriseDetail;
    
    [System.Xml.Serialization.XmlElementAttribute("hsyqscssqzfqkb", Order=42)]
    public EquityBusinessDetail PreferentialTaxStatus;
    
    [System.Xml.Serialization.XmlElementAttribute("yfxmkjjkcyjkffyqkgjb", Order=43)]
    public ProjectFundingBlock ProjectFunding;
}
