using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Form109000Vo {

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public double zjgsjynsdse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zjgsjynsdseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public double jwsdynsdse1;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jwsdynsdse1Specified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double jwsddmsdse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jwsddmsdseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double zjgyyftdbnsjynsdse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zjgyyftdbnsjynsdseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double bnljyysds;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bnljyysdsSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double zjgxqzjgldyfsdse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zjgxqzjgldyfsdseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double zjgyftsdse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zjgyftsdseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public double czjzyfpsdse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool czjzyfpsdseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public double zjgfzjgftsde;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zjgfzjgftsdeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public double zjgztscftsdse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zjgztscftsdseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public double zjgbnyftybtse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zjgbnyftybtseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public double zjgftybtse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zjgftybtseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public double czjzfpybtse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool czjzfpybtseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public double zjgssfzftybtse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zjgssfzftybtseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public double zjgztscjybmybtse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zjgztscjybmybtseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public double zjgjwsddmhynse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zjgjwsddmhynseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public double zjgbnybtse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zjgbnybtseSpecified;
}
