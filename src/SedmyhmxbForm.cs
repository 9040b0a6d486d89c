using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class SedmyhmxbForm
{

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string nd5;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public double bndmqynse5;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double bnyxdmdzysbtze5;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double bnkdmse5;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double yqndydmeqwund5;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double yqndydmeqsind5;

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double yqndydmeqsannd5;

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public double yqndydmeqernd5;

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public double yqndydmeqyind5;

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public double yqndydmexj5;

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public double bnsjdmdgndse5;

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public string nd4;

    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public double bndmqynse4;

    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public double bnyxdmdzysbtze4;

    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public double bnkdmse4;

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public double yqndydmeqsind4;

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public double yqndydmeqsannd4;

    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    public double yqndydmeqernd4;

    [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
    public double yqndydmeqyind4;

    [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
    public double yqndydmexj4;

    [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
    public double bnsjdmdgndse4;

    [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
    public double kjzyhnddmdse4;

    [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
    public string nd3;

    [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
    public double bndmqynse3;

    [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
    public double bnyxdmdzysbtze3;

    [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
    public double bnkdmse3;

    [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
    public double yqndydmeqsannd3;

    [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
    public double yqndydmeqernd3;

    [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
    public double yqndydmeqyind3;

    [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
    public double yqndydmexj3;

    [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
    public double bnsjdmdgndse3;

    [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
    public double kjzyhnddmdse3;

    [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
    public string nd2;

    [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
    public double bndmqynse2;

    [System.Xml.Serialization.XmlElementAttribute(Order = 34)]
    public double bnyxdmdzysbtze2;

    [System.Xml.Serialization.XmlElementAttribute(Order = 35)]
    public double bnkdmse2;

    [System.Xml.Serialization.XmlElementAttribute(Order = 36)]
    public double yqndydmeqernd2;

    [System.Xml.Serialization.XmlElementAttribute(Order = 37)]
    public double yqndydmeqyind2;

    [System.Xml.Serialization.XmlElementAttribute(Order = 38)]
    public double yqndydmexj2;

    [System.Xml.Serialization.XmlElementAttribute(Order = 39)]
    public double bnsjdmdgndse2;

    [System.Xml.Serialization.XmlElementAttribute(Order = 40)]
    public double kjzyhnddmdse2;

    [System.Xml.Serialization.XmlElementAttribute(Order = 41)]
    public string nd1;

    [System.Xml.Serialization.XmlElementAttribute(Order = 42)]
    public double bndmqynse1;

    [System.Xml.Serialization.XmlElementAttribute(Order = 43)]
    public double bnyxdmdzysbtze1;

    [System.Xml.Serialization.XmlElementAttribute(Order = 44)]
    public double bnkdmse1;

    [System.Xml.Serialization.XmlElementAttribute(Order = 45)]
    public double yqndydmeqyind1;

    [System.Xml.Serialization.XmlElementAttribute(Order = 46)]
    public double yqndydmexj1;

    [System.Xml.Serialization.XmlElementAttribute(Order = 47)]
    public double bnsjdmdgndse1;

    [System.Xml.Serialization.XmlElementAttribute(Order = 48)]
    public double kjzyhnddmdse1;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 49)]
    public string bnd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 50)]
    public double bndmqynse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 51)]
    public double bnyxdmdzysbtze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 52)]
    public double bnkdmse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 53)]
    public double bnsjdmdgndse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 54)]
    public double kjzyhnddmdse;

    [System.Xml.Serialization.XmlElementAttribute(Order = 55)]
    public double bndsjdmsehj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 56)]
    public double kjzyhnddmdsehj;

    [System.Xml.Serialization.XmlElementAttribute(Order = 57)]
    public double bnyxdmdhjbhzysbtze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 58)]
    public double bnyxdmjejsdzysbtze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 59)]
    public double bnyxdmdaqsczysbtze;

    [System.Xml.Serialization.XmlElementAttribute(Order = 60)]
    public double qwundsjkjzdmje;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qwundsjkjzdmjeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 61)]
    public double qsindsjkjzdmje;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qsindsjkjzdmjeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 62)]
    public double qsanndsjkjzdmje;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qsanndsjkjzdmjeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 63)]
    public double qerndsjkjzdmje;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qerndsjkjzdmjeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 64)]
    public double qyindsjkjzdmje;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qyindsjkjzdmjeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 65)]
    public double benndsjkjzdmje;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool benndsjkjzdmjeSpecified;
}
