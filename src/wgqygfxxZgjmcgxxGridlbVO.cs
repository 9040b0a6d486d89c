using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class wgqygfxxZgjmcgxxGridlbVO {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string cyskwgqyzgjmgdgdmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double cyskwgqyzgjmgdcgsl;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cyskwgqyzgjmgdcgslSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public double cyskwgqyzgjmgdcgbl;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cyskwgqyzgjmgdcgblSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double cyskwgqyzgjmgdzjcgsl;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cyskwgqyzgjmgdzjcgslSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public double cyskwgqyzgjmgdzjcgbl;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cyskwgqyzgjmgdzjcgblSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string cyskwgqyzgjmgdzjqssj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string cyskwgqyzgjmgdzjzzsj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public double cyskwgqyzgjmgdxxjjcgsl;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cyskwgqyzgjmgdxxjjcgslSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public double cyskwgqyzgjmgdjjcgbl;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cyskwgqyzgjmgdjjcgblSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string cyskwgqyzgjmgdjjqssj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string cyskwgqyzgjmgdjjzzsj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public string zbuuid;
}
