using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class ForeignIncomeTaxCreditGridRow {
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string gjdq;

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double jwsqsd;

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public double jwstzhsd;

    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double mbjwyqnks;

    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public double jwynssde;

    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double djjnks;

    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double djjnkshjwyne;

    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public double sl2;

    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public double jwsdynse1;

    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public double jwsdkdmse1;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public double jwsddmxe;

    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public double bnkdmjwsdse;

    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public double wcgjwdmxeye;

    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public double kdmyqnwdmjwsde;

    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public double jyjsdyldyewdme;

    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public double jyjsldyewdme;

    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public double jyjsldewdme;

    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public double jyjsxj;

    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public double jwsddmsehj;

    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public string jwsdssdmfs;
}
