using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "zcsssqkcjnstzmxbGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class AssetLossDeductionAdjustmentRow    
{    
    [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Order=0)]
    public long RowNo;

    [System.Xml.Serialization.XmlElementAttribute("ewbhmc", Order=1)]
    public string RowName;

    [System.Xml.Serialization.XmlElementAttribute("ewbhgjz", Order=2)]
    public string RowKeyword;

    [System.Xml.Serialization.XmlElementAttribute("zzje", Order=3)]
    public double BookAmount;

    [System.Xml.Serialization.XmlElementAttribute("zcczsr", Order=4)]
    public double AssetDisposalIncome;

    [System.Xml.Serialization.XmlElementAttribute("pcsr", Order=5)]
    public double CompensationIncome;

    [System.Xml.Serialization.XmlElementAttribute("zcjsjc", Order=6)]
    public double AssetTaxBasisDifference;

    [System.Xml.Serialization.XmlElementAttribute("ssje", Order=7)]
    public double TaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("nstzje", Order=8)]
    public double TaxAdjustment;
}
