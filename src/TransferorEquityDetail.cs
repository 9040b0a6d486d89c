#pragma warning disable 1591

using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(TypeName="sjqdgqjqtzcMxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TransferorEquityDetail {
    
    [System.Xml.Serialization.XmlElementAttribute("nsrsbh", Order=0)]
    public string TaxpayerId;
    
    [System.Xml.Serialization.XmlElementAttribute("xmmc", Order=1)]
    public string ProjectName;
    
    [System.Xml.Serialization.XmlElementAttribute("gyjz", Order=2)]
    public double FairValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FairValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("jsjc", Order=3)]
    public double TaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxBasisSpecified;
}

#pragma warning restore 1591
