#pragma warning disable 1591

using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(TypeName="gqzrfVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class EquityTransferor {
    
    [System.Xml.Serialization.XmlElementAttribute("gqzrfnssbh", Order=0)]
    public string TransferorTaxId;
    
    [System.Xml.Serialization.XmlElementAttribute("gqzrfmc", Order=1)]
    public string TransferorName;
    
    [System.Xml.Serialization.XmlElementAttribute("gqzrfsszgswjgqc", Order=2)]
    public string TransferorTaxOffice;
    
    [System.Xml.Serialization.XmlElementAttribute("zrgqbl", Order=3)]
    public double TransferredEquityRatio;
    
    [System.Xml.Serialization.XmlElementAttribute("fgqzfdydzczrsdhss", Order=4)]
    public double NonEquityPaymentTransferIncome;
}

#pragma warning restore 1591
