using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class OtherRelationInfoForm {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public double glzqtzje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double qytzje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public double zzbl;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string sfqdcbftxy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public double sjftcbje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double bnjrzfje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double bntcbcje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string gljyndtqzllxDm;
}
