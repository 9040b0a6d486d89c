using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "qyzcnstzmxbGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class AssetTaxAdjustmentGridRow    
{    
    [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Order=0)]
    public long RowNo;

    [System.Xml.Serialization.XmlElementAttribute("ewbhmc", Order=1)]
    public string RowName;

    [System.Xml.Serialization.XmlElementAttribute("ewbhgjz", Order=2)]
    public string RowKeyword;

    [System.Xml.Serialization.XmlElementAttribute("ybzzje", Order=3)]
    public double GeneralBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("ybssje", Order=4)]
    public double GeneralTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("ybnstzje", Order=5)]
    public double GeneralTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("tszzje", Order=6)]
    public double SpecialBookAmount;

    [System.Xml.Serialization.XmlElementAttribute("tsssje", Order=7)]
    public double SpecialTaxAmount;

    [System.Xml.Serialization.XmlElementAttribute("tsnstzje", Order=8)]
    public double SpecialTaxAdjustment;

    [System.Xml.Serialization.XmlElementAttribute("nstzje", Order=9)]
    public double TaxAdjustment;
}
