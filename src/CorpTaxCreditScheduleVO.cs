using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "qysdsmbksmxsbbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class CorpTaxCreditScheduleVO    
{   
    [System.Xml.Serialization.XmlElementAttribute("nd1", Order=0)]
    public string YearBlock1;

    [System.Xml.Serialization.XmlElementAttribute("ylehkse1", Order=1)]
    public double RemainingQuotaTaxBlock1;

    [System.Xml.Serialization.XmlElementAttribute("hbflqyzrkmbkse1", Order=2)]
    public double TargetTaxTransferredBlock1;

    [System.Xml.Serialization.XmlElementAttribute("dnkmbdsde1", Order=3)]
    public double CurrentYearCreditableBlock1;

    [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqsnd", Order=4)]
    public double PriorYearCreditTargetFourYearsAgo;

    [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqsannd1", Order=5)]
    public double PriorYearCreditTargetThreeYearsAgoBlock1;

    [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqernd1", Order=6)]
    public double PriorYearCreditTargetTwoYearsAgoBlock1;

    [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqyind1", Order=7)]
    public double PriorYearCreditTargetOneYearAgoBlock1;

    [System.Xml.Serialization.XmlElementAttribute("jwyqndksmbeqsnd", Order=8)]
    public double ForeignPriorCreditTargetFourYearsAgo;

    [System.Xml.Serialization.XmlElementAttribute("jwyqndksmbeqsannd1", Order=9)]
    public double ForeignPriorCreditTargetThreeYearsAgoBlock1;

    [System.Xml.Serialization.XmlElementAttribute("jwyqndksmbeqernd1", Order=10)]
    public double ForeignPriorCreditTargetTwoYearsAgoBlock1;

    [System.Xml.Serialization.XmlElementAttribute("jwyqndksmbeqyind1", Order=11)]
    public double ForeignPriorCreditTargetOneYearAgoBlock1;

    [System.Xml.Serialization.XmlElementAttribute("hj1", Order=12)]
    public double SubtotalBlock1;

    [System.Xml.Serialization.XmlElementAttribute("bndsjmbdyqndkse1", Order=13)]
    public double CurrentYearActualPriorCreditTaxBlock1;

    [System.Xml.Serialization.XmlElementAttribute("bnjwsdmbyqndkse1", Order=14)]
    public double CurrentYearForeignPriorCreditTaxBlock1;

    [System.Xml.Serialization.XmlElementAttribute("nd2", Order=15)]
    public string YearBlock2;

    [System.Xml.Serialization.XmlElementAttribute("ylehkse2", Order=16)]
    public double RemainingQuotaTaxBlock2;

    [System.Xml.Serialization.XmlElementAttribute("hbflqyzrkmbkse2", Order=17)]
    public double TargetTaxTransferredBlock2;

    [System.Xml.Serialization.XmlElementAttribute("dnkmbdsde2", Order=18)]
    public double CurrentYearCreditableBlock2;

    [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqsannd2", Order=19)]
    public double PriorYearCreditTargetThreeYearsAgoBlock2;

    [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqernd2", Order=20)]
    public double PriorYearCreditTargetTwoYearsAgoBlock2;

    [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqyind2", Order=21)]
    public double PriorYearCreditTargetOneYearAgoBlock2;

    [System.Xml.Serialization.XmlElementAttribute("jwyqndksmbeqsannd2", Order=22)]
    public double ForeignPriorCreditTargetThreeYearsAgoBlock2;

    [System.Xml.Serialization.XmlElementAttribute("jwyqndksmbeqernd2", Order=23)]
    public double ForeignPriorCreditTargetTwoYearsAgoBlock2;

    [System.Xml.Serialization.XmlElementAttribute("jwyqndksmbeqyind2", Order=24)]
    public double ForeignPriorCreditTargetOneYearAgoBlock2;

    [System.Xml.Serialization.XmlElementAttribute("hj2", Order=25)]
    public double SubtotalBlock2;

    [System.Xml.Serialization.XmlElementAttribute("bndsjmbdyqndkse2", Order=26)]
    public double CurrentYearActualPriorCreditTaxBlock2;

    [System.Xml.Serialization.XmlElementAttribute("bnjwsdmbyqndkse2", Order=27)]
    public double CurrentYearForeignPriorCreditTaxBlock2;

    [System.Xml.Serialization.XmlElementAttribute("kjzyhndmbdkse2", Order=28)]
    public double CarryOverTargetTaxBlock2;

    [System.Xml.Serialization.XmlElementAttribute("nd3", Order=29)]
    public string YearBlock3;

    [System.Xml.Serialization.XmlElementAttribute("ylehkse3", Order=30)]
    public double RemainingQuotaTaxBlock3;

    [System.Xml.Serialization.XmlElementAttribute("hbflqyzrkmbkse3", Order=31)]
    public double TargetTaxTransferredBlock3;

    [System.Xml.Serialization.XmlElementAttribute("dnkmbdsde3", Order=32)]
    public double CurrentYearCreditableBlock3;

    [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqernd3", Order=33)]
    public double PriorYearCreditTargetTwoYearsAgoBlock3;

    [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqyind3", Order=34)]
    public double PriorYearCreditTargetOneYearAgoBlock3;

    [System.Xml.Serialization.XmlElementAttribute("jwyqndksmbeqernd3", Order=35)]
    public double ForeignPriorCreditTargetTwoYearsAgoBlock3;

    [System.Xml.Serialization.XmlElementAttribute("jwyqndksmbeqyind3", Order=36)]
    public double ForeignPriorCreditTargetOneYearAgoBlock3;

    [System.Xml.Serialization.XmlElementAttribute("hj3", Order=37)]
    public double SubtotalBlock3;

    [System.Xml.Serialization.XmlElementAttribute("bndsjmbdyqndkse3", Order=38)]
    public double CurrentYearActualPriorCreditTaxBlock3;

    [System.Xml.Serialization.XmlElementAttribute("bnjwsdmbyqndkse3", Order=39)]
    public double CurrentYearForeignPriorCreditTaxBlock3;

    [System.Xml.Serialization.XmlElementAttribute("kjzyhndmbdkse3", Order=40)]
    public double CarryOverTargetTaxBlock3;

    [System.Xml.Serialization.XmlElementAttribute("nd4", Order=41)]
    public string YearBlock4;

    [System.Xml.Serialization.XmlElementAttribute("ylehkse4", Order=42)]
    public double RemainingQuotaTaxBlock4;

    [System.Xml.Serialization.XmlElementAttribute("hbflqyzrkmbkse4", Order=43)]
    public double TargetTaxTransferredBlock4;

    [System.Xml.Serialization.XmlElementAttribute("dnkmbdsde4", Order=44)]
    public double CurrentYearCreditableBlock4;

    [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqyind4", Order=45)]
    public double PriorYearCreditTargetOneYearAgoBlock4;

    [System.Xml.Serialization.XmlElementAttribute("jwyqndksmbeqyind4", Order=46)]
    public double ForeignPriorCreditTargetOneYearAgoBlock4;

    [System.Xml.Serialization.XmlElementAttribute("hj4", Order=47)]
    public double SubtotalBlock4;

    [System.Xml.Serialization.XmlElementAttribute("bndsjmbdyqndkse4", Order=48)]
    public double CurrentYearActualPriorCreditTaxBlock4;

    [System.Xml.Serialization.XmlElementAttribute("bnjwsdmbyqndkse4", Order=49)]
    public double CurrentYearForeignPriorCreditTaxBlock4;

    [System.Xml.Serialization.XmlElementAttribute("kjzyhndmbdkse4", Order=50)]
    public double CarryOverTargetTaxBlock4;

    [System.Xml.Serialization.XmlElementAttribute("nd5", Order=51)]
    public string YearBlock5;

    [System.Xml.Serialization.XmlElementAttribute("ylehkse5", Order=52)]
    public double RemainingQuotaTaxBlock5;

    [System.Xml.Serialization.XmlElementAttribute("hbflqyzrkmbkse5", Order=53)]
    public double TargetTaxTransferredBlock5;

    [System.Xml.Serialization.XmlElementAttribute("dnkmbdsde5", Order=54)]
    public double CurrentYearCreditableBlock5;

    [System.Xml.Serialization.XmlElementAttribute("bndsjmbdyqndkse5", Order=55)]
    public double CurrentYearActualPriorCreditTaxBlock5;

    [System.Xml.Serialization.XmlElementAttribute("bnjwsdmbyqndkse5", Order=56)]
    public double CurrentYearForeignPriorCreditTaxBlock5;

    [System.Xml.Serialization.XmlElementAttribute("kjzyhndmbdkse5", Order=57)]
    public double CarryOverTargetTaxBlock5;

    [System.Xml.Serialization.XmlElementAttribute("nd6", Order=58)]
    public string YearBlock6;

    [System.Xml.Serialization.XmlElementAttribute("ylehkse6", Order=59)]
    public double RemainingQuotaTaxBlock6;

    [System.Xml.Serialization.XmlElementAttribute("hbflqyzrkmbkse6", Order=60)]
    public double TargetTaxTransferredBlock6;

    [System.Xml.Serialization.XmlElementAttribute("dnkmbdsde6", Order=61)]
    public double CurrentYearCreditableBlock6;

    [System.Xml.Serialization.XmlElementAttribute("bndsjmbdyqndkse6", Order=62)]
    public double CurrentYearActualPriorCreditTaxBlock6;

    [System.Xml.Serialization.XmlElementAttribute("kjzyhndmbdkse6", Order=63)]
    public double CarryOverTargetTaxBlock6;

    [System.Xml.Serialization.XmlElementAttribute("kjzyhndmbdksehj", Order=64)]
    public double CarryOverTargetTaxTotal;
}
