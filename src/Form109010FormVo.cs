using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Form109010FormVo {

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string zjgmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string zjgnsrsbh;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double ynsdse;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double zjgftsdse;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double zjgczjzfpsdse;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double fzjgftdsdse;
}
