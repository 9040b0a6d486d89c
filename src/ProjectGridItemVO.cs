using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class ProjectGridItemVO
{
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string ewbhmc;

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string ewbhgjz;

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string xmmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public string sdjmyhsxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string yhfs;

    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double xmsr;

    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double xmcb;

    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public double xgsf;

    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public double yftqjfy;

    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public double nstze;

    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public double msxmsde;

    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public double jbxmsde;

    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public double jmsde;
}
