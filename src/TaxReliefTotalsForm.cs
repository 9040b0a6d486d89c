using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class TaxReliefTotalsForm
{
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public double xmsrhj;

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double xmcbhj;

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public double xgsfhj;

    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double yftqjfyhj;

    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public double nstzehj;

    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double msxmhj;

    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double jbxmhj;

    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public double jmsdehj;
}
