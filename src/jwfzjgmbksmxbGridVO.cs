using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class jwfzjgmbksmxbGridVO {

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string gjdq;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public double yqndjzwmbfsjkse;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double bnfsfsjkse;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double bnmbyqfsjkse;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double jzhndmbfsjkse;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double yqjzwmbsjkseqwn;

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double yqjzwmbsjkseqsin;

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public double yqjzwmbsjkseqsann;

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public double yqjzwmbsjkseqen;

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public double yqjzwmbsjkseqyn;

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public double yqjzwmbsjksexj;

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public double bnfssjkse;

    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public double bnmbyqsjkse;

    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public double jzhndmbsjkseqsin;

    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public double jzhndmbsjkseqsann;

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public double jzhndmbsjkseqen;

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public double jzhndmbsjkseqyn;

    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    public double jzhndmbsjksebn;

    [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
    public double jzhndmbsjksexj;
}
