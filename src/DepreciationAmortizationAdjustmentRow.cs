using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "zczjtxqkjnstzmxbGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class DepreciationAmortizationAdjustmentRow    
{    
    [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Order=0)]
    public long RowNo;

    [System.Xml.Serialization.XmlElementAttribute("ewbhmc", Order=1)]
    public string RowName;

    [System.Xml.Serialization.XmlElementAttribute("ewbhgjz", Order=2)]
    public string RowKeyword;

    [System.Xml.Serialization.XmlElementAttribute("zzjezczz", Order=3)]
    public double FixedAssetBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("zzjebnzj", Order=4)]
    public double CurrentYearDepreciation;

    [System.Xml.Serialization.XmlElementAttribute("zzjezcjs", Order=5)]
    public double AssetTaxBaseBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("ssjezcjs", Order=6)]
    public double TaxAssetTaxBase;

    [System.Xml.Serialization.XmlElementAttribute("ssjessgdzje", Order=7)]
    public double FixedAssetTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("ssjebnjszje", Order=8)]
    public double CurrentYearTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("ssje2014zje", Order=9)]
    public double TaxAmount2014Total;

    [System.Xml.Serialization.XmlElementAttribute("ssjeljzje", Order=10)]
    public double CumulativeTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("nstzje", Order=11)]
    public double TaxAdjustment;
}
