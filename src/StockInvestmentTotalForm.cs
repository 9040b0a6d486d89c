using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "gptzhjForm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class StockInvestmentTotalForm
{

    [System.Xml.Serialization.XmlElementAttribute("hjje", Order = 0)]
    public double TotalAmount;

    [System.Xml.Serialization.XmlElementAttribute("gptzhgthghj", Order = 1)]
    public double QualifiedHoldingTotal;

    [System.Xml.Serialization.XmlElementAttribute("gptzsgthghj", Order = 2)]
    public double SpecialHoldingTotal;
}
