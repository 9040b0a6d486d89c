using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyzygdjfhqkGridlbVo1", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class EnterpriseInvestmentGridItem {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string gdmc;
    
    [System.Xml.Serialization.XmlElementAttribute("sfzjzlDm", Order=1)]
    public string IdentityDocTypeCode;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string zjhm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double tzbl;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tzblSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public double dnjyrfpdgxhldqyxtzsyje;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dnjyrfpdgxhldqyxtzsyjeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("gjdqDm", Order=5)]
    public string CountryCode;
}
