using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class HXZGSB10071Request : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute("ywbw", Order=0)]
    public CorporateIncomeTaxBusinessBlock BusinessBlock;
    
    [System.Xml.Serialization.XmlElementAttribute("qtbcxx", Order=1)]
    public TaxPeriodInfo OtherSupplementInfo;
}
