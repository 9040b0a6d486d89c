using System;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyzygdjfhqkGridlbVo", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class ShareholderListItemVO {
    
    [System.Xml.Serialization.XmlElementAttribute("gdmc", Order=0)]
    public string ShareholderName;

    [System.Xml.Serialization.XmlElementAttribute("sfzjzlDm", Order=1)]
    public string IdTypeCode;

    [System.Xml.Serialization.XmlElementAttribute("zjhm", Order=2)]
    public string IdNumber;

    [System.Xml.Serialization.XmlElementAttribute("tzbl", Order=3)]
    public double InvestmentRatio;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InvestmentRatioSpecified;

    [System.Xml.Serialization.XmlElementAttribute("dnjyrfpdgxhldqyxtzsyje", Order=4)]
    public double ReturnableInvestmentAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReturnableInvestmentAmountSpecified;

    [System.Xml.Serialization.XmlElementAttribute("gjdqDm", Order=5)]
    public string CountryCode;
}
