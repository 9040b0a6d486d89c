using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class jwsdnstzhsdmxbGridVO {

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string gjdq;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public double jwshfzjgyylr;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double jwshgxhltzsd;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double jwshlxsd;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double jwshzjsd;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double jwshtxqfysd;

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double jwshcczrsd;

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public double jwshqtsd;

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public double jwshxj;

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public double jwsdkdmzjjn;

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public double jwsdkdmjjfd;

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public double jwsdkdmxssrrdm;

    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public double jwsdkdmxj;

    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public double jwsqsd;

    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public double jwfzsrzctze;

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public double jwfztzftkccbfy;

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public double jwsdtzcbfyzc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    public double jwsdtzhsd;
}
