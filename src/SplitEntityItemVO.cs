using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class SplitEntityItemVO {

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string fzjgdjxh;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string fzjgnsrsbh;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string fzjgmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double fzjgsrze;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double fzjggzze;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double fzjgzcze;

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double fpbl;

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public double fpse;

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public double xsdfjmfd;

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public double xsdfjmje;

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public string sfxsdfjm;

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public string fzjglxlb;
}
