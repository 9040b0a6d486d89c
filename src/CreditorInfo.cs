#pragma warning disable 1591

using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(TypeName="zqrxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CreditorInfo {
    
    [System.Xml.Serialization.XmlElementAttribute("zqrnssbh", Order=0)]
    public string CreditorTaxpayerId;
    
    [System.Xml.Serialization.XmlElementAttribute("zqrmc", Order=1)]
    public string CreditorName;
    
    [System.Xml.Serialization.XmlElementAttribute("zqrsszgswjg", Order=2)]
    public string CreditorTaxOffice;
}

#pragma warning restore 1591
