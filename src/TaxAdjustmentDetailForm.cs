using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "zgxcnstzmxbForm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class TaxAdjustmentDetailForm {
    public TaxAdjustmentDetailForm() {
    }
    [System.Xml.Serialization.XmlElementAttribute("gzxjzczzje", Order = 0)]
    public double SalaryExpenseBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("gzxjzcsjfse", Order = 1)]
    public double SalaryExpenseTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("gzxjzcssje", Order = 2)]
    public double SalaryExpenseAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("gzxjzcnstzje", Order = 3)]
    public double SalaryExpenseTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("gqjlzzje", Order = 4)]
    public double EquityIncentiveBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("gqjlsjfse", Order = 5)]
    public double EquityIncentiveTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("gqjlssje", Order = 6)]
    public double EquityIncentiveAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("gqjlnstzje", Order = 7)]
    public double EquityIncentiveTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("zgflfzczzje", Order = 8)]
    public double EmployeeWelfareBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("zgflfzcsjfse", Order = 9)]
    public double EmployeeWelfareTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("zgflfzcssgdkcl", Order = 10)]
    public double EmployeeWelfareExcessCarryover;

    [System.Xml.Serialization.XmlElementAttribute("zgflfzcssje", Order = 11)]
    public double EmployeeWelfareAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("zgflfzcnstzje", Order = 12)]
    public double EmployeeWelfareTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("zgjyjfzczzje", Order = 13)]
    public double EmployeeEducationBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("zgjyjfzcsjfse", Order = 14)]
    public double EmployeeEducationTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("zgjyjfzcjzkce", Order = 15)]
    public double EmployeeEducationDeductionLimit;

    [System.Xml.Serialization.XmlElementAttribute("zgjyjfzcssje", Order = 16)]
    public double EmployeeEducationAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("zgjyjfzcnstzje", Order = 17)]
    public double EmployeeEducationTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("zgjyjfzcndkce", Order = 18)]
    public double EmployeeEducationAnnualDeduction;

    [System.Xml.Serialization.XmlElementAttribute("blkcjyjfzzje", Order = 19)]
    public double CarriedEducationBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("blkcjyjfsjfse", Order = 20)]
    public double CarriedEducationTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("blkcjyjfssgdkcl", Order = 21)]
    public double CarriedEducationExcessCarryover;

    [System.Xml.Serialization.XmlElementAttribute("blkcjyjfjzkce", Order = 22)]
    public double CarriedEducationDeductionLimit;

    [System.Xml.Serialization.XmlElementAttribute("blkcjyjfssje", Order = 23)]
    public double CarriedEducationAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("blkcjyjfnstzje", Order = 24)]
    public double CarriedEducationTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("blkcjyjfndkce", Order = 25)]
    public double CarriedEducationAnnualDeduction;

    [System.Xml.Serialization.XmlElementAttribute("qekcpxfyzzje", Order = 26)]
    public double TrainingExpenseBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("qekcpxfysjfse", Order = 27)]
    public double TrainingExpenseTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("qekcpxfyssgdkcl", Order = 28)]
    public double TrainingExpenseExcessCarryover;

    [System.Xml.Serialization.XmlElementAttribute("qekcpxfyssje", Order = 29)]
    public double TrainingExpenseAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("qekcpxfynstzje", Order = 30)]
    public double TrainingExpenseTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("ghjfzczzje", Order = 31)]
    public double UnionFundBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("ghjfzcsjfse", Order = 32)]
    public double UnionFundTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("ghjfzcssgdkcl", Order = 33)]
    public double UnionFundExcessCarryover;

    [System.Xml.Serialization.XmlElementAttribute("ghjfzcssje", Order = 34)]
    public double UnionFundAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("ghjfzcnstzje", Order = 35)]
    public double UnionFundTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("bzxjkzzje", Order = 36)]
    public double SupplementaryPaymentBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("bzxjksjfse", Order = 37)]
    public double SupplementaryPaymentTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("bzxjkssje", Order = 38)]
    public double SupplementaryPaymentAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("bzxjknstzje", Order = 39)]
    public double SupplementaryPaymentTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("zfgjjzzje", Order = 40)]
    public double HousingFundBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("zfgjjsjfse", Order = 41)]
    public double HousingFundTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("zfgjjssje", Order = 42)]
    public double HousingFundAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("zfgjjnstzje", Order = 43)]
    public double HousingFundTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("bcylbxzzje", Order = 44)]
    public double SupplementaryPensionBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("bcylbxsjfse", Order = 45)]
    public double SupplementaryPensionTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("bcylbxssgdkcl", Order = 46)]
    public double SupplementaryPensionExcessCarryover;

    [System.Xml.Serialization.XmlElementAttribute("bcylbxssje", Order = 47)]
    public double SupplementaryPensionAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("bcylbxnstzje", Order = 48)]
    public double SupplementaryPensionTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("bcylbxzzje1", Order = 49)]
    public double AlternatePensionBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("bcylbxsjfse1", Order = 50)]
    public double AlternatePensionTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("bcylbxssgdkcl1", Order = 51)]
    public double AlternatePensionExcessCarryover;

    [System.Xml.Serialization.XmlElementAttribute("bcylbxssje1", Order = 52)]
    public double AlternatePensionAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("bcylbxnstzje1", Order = 53)]
    public double AlternatePensionTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("qtzzje", Order = 54)]
    public double OtherBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtsjfse", Order = 55)]
    public double OtherTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtjzkce", Order = 56)]
    public double OtherDeductionLimit;

    [System.Xml.Serialization.XmlElementAttribute("qtssje", Order = 57)]
    public double OtherAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("qtnstzje", Order = 58)]
    public double OtherTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("qtndkce", Order = 59)]
    public double OtherAnnualDeduction;

    [System.Xml.Serialization.XmlElementAttribute("hjzzje", Order = 60)]
    public double TotalBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("hjsjfse", Order = 61)]
    public double TotalTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("hjjzkce", Order = 62)]
    public double TotalDeductionLimit;

    [System.Xml.Serialization.XmlElementAttribute("hjssje", Order = 63)]
    public double TotalAllowedAmount;

    [System.Xml.Serialization.XmlElementAttribute("hjnstzje", Order = 64)]
    public double TotalTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("nd", Order = 65)]
    public string TaxYear;

    [System.Xml.Serialization.XmlElementAttribute("djxh", Order = 66)]
    public string RegistrationNumber;

    [System.Xml.Serialization.XmlElementAttribute("sbuuid", Order = 67)]
    public string DeclarationUuid;

    [System.Xml.Serialization.XmlElementAttribute("uuid", Order = 68)]
    public string RecordUuid;

    [System.Xml.Serialization.XmlElementAttribute("hjndkce", Order = 69)]
    public double TotalAnnualDeduction;
}
