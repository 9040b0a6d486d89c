using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class skwgqyxxbgbVO {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string qymc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string qynsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string skwgqyqymc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string skwgqymcyw;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string skwgqynsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string skwgqyzcdz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string skwgqyzcdzyw;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string skwgqyclsj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string skwgqyfddbr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string skwgqyfddbryw;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string skwgqynsndq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public string skwgqyjzbwhb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public double skwgqydrmbhl;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqydrmbhlSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public string skwgqynsndz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public string zyywfw;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public string skwgqygctj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public string uuid;
}
