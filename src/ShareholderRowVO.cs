using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class ShareholderRowVO {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string gdmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string gdglflxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string gjhdqszDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string djzclxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string sfzjlxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string sfzjhm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string cgqssj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public double cgbl;
}
