using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class EmploymentReliefFormVO
{

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public double qybnypjzgzrs;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public double qdldhtgxdzyszgrs;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double yjkfryrs;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double qdldhtdzyszpjzgbl;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double yfryzpjzgbl;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double qysrze;

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double fhtjxssr;

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public double fhtjsrzzsrbl;

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public double zjsjkfsr;

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public double zjsjkfsrzbl;

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public double xzbalysr;

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public double lyxssrzfhtjsrbl;

    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public double jmsje;

    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public string sfrjqy;

    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public string qylxDm;

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public string sdsjcdljmlxDm;

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public string sfzysbscqy;

    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    public string hlnd;

    [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
    public string sdssylyDm;


    [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
    public double ndrjsrckzemy;

    [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
    public double ndrjsrckzermb;

    [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
    public double rjcksrzezbqyndsrzebl;

    [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
    public string cpsyml;

    [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
    public double yffyze;

    [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
    public double jnqyyffyje;

    [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
    public double yffyzzebl;

    [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
    public double jnqyyffyzyfzebl;
}
