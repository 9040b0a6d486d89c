using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class HighTechEnterpriseExpenseGridItem {

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public long ewbhxh;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string ewbhmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string ewbhgjz;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double kffybnd;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double kffyqynd;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double kffyqend;

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double kffyhj;
}
