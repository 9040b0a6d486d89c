using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class DeferredExpenseGridItem
{

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public long ewbhxh;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ewbhxhSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string ewbhmc;

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string ewbhgjz;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double yfhdfyje;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yfhdfyjeSpecified;
}
