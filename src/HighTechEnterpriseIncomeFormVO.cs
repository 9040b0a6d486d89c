using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class HighTechEnterpriseIncomeFormVO
{
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string gxjsqyzsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string gxjsqyzsqdsj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string cpsygdfw;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double bngxjscpsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double qzcpfwsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double jsxsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double bnqyzsr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public double bngxjscpsrzqyzsrbl;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public double bnkjrys;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public double bnzgzs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public double bnkjryzqydnzgsbl;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public string cpsygdfw2;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public string cpsygdfw3;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public double qzsrze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public double bzssr;

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public double gjxyzdfcdgxjsqyjzqysds;

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public double jjtqhpdxqxsldgxjsqydqjmse;

    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    public double yffyzzebl;

}
