#pragma warning disable 1591

using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(TypeName="zwrxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DebtorInfo {
    
    [System.Xml.Serialization.XmlElementAttribute("nsrsbh", Order=0)]
    public string TaxpayerId;
    
    [System.Xml.Serialization.XmlElementAttribute("nsrmc", Order=1)]
    public string TaxpayerName;
    
    [System.Xml.Serialization.XmlElementAttribute("swjgmc", Order=2)]
    public string TaxOfficeName;
}

#pragma warning restore 1591
