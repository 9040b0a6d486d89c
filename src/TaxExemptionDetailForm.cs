using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class TaxExemptionDetailForm
{

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public double fhtjxxwlqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fhtjxxwlqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public double gjzdfcgxjsqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gjzdfcgxjsqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double tqxqgxjsqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tqxqgxjsqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double szncxys;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool szncxysSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double ncxylsdqmzsds;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ncxylsdqmzsdsSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double ncxylddqmzsds;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ncxylddqmzsdsSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double dmqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dmqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public double xkxyldbwmdjcdlqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xkxyldbwmdjcdlqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public double jcdljaslzsqysds;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jcdljaslzsqysdsSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public double tzejcdljaslzsqysds;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tzejcdljaslzsqysdsSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public double jcdldqjmqysds;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jcdldqjmqysdsSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public double tzejcdldqjmqysds;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tzejcdldqjmqysdsSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public double xbjcdlsjqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xbjcdlsjqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public double gjghzdjcdlsjqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gjghzdjcdlsjqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public double fhtjrjqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fhtjrjqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public double gjghzdrjqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gjghzdrjqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public double jcdlfzcsqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jcdlfzcsqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    public double jcdlgjzyclscsbqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jcdlgjzyclscsbqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
    public double whsydwzzqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool whsydwzzqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
    public double sczbscryzmypqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sczbscryzmypqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
    public double jsxjfwqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jsxjfwqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
    public double cxfzsdjasl;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cxfzsdjaslSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
    public double xbdqglcyqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xbdqglcyqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
    public double xjxbqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xjxbqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
    public double xjkfqxbqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xjkfqxbqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
    public double xdfwhzqqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xdfwhzqqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
    public double dazwhmz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dazwhmzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
    public double xsgdqyhqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xsgdqyhqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
    public string qt1;

    [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
    public double qt;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qtSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
    public double fdsljbqysdsdjjmsyh;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fdsljbqysdsdjjmsyhSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
    public double cjzdqtcyjy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cjzdqtcyjySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
    public double cjzdqtcyjyxg;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cjzdqtcyjyxgSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
    public double cjzdqtcyjygx;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cjzdqtcyjygxSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 34)]
    public double cjzdqtcytysb;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cjzdqtcytysbSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 35)]
    public string jzmzlx;

    [System.Xml.Serialization.XmlElementAttribute(Order = 36)]
    public double jzfd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jzfdSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 37)]
    public double jmdfmzzzdfqy;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jmdfmzzzdfqySpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 38)]
    public double hj;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hjSpecified;
}
