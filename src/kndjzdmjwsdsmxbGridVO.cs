using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class kndjzdmjwsdsmxbGridVO {

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string gjdq;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public double qwnqwn;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double qwnqsin;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double qwnqsann;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double qwnqln;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double qwnqyn;

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double qwnxj;

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public double bnqwn;

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public double bnqsin;

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public double bnqsann;

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public double bnqln;

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public double bnqyn;

    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public double bnxj;

    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public double jzqsin;

    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public double jzqsann;

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public double jzqln;

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public double jzqyn;

    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    public double jbzn;

    [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
    public double jzxj;
}
