using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class qyndglywwlbg2016_G000000 {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public qygdxxGrid qygdxxGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public BasicInfoForm jbxxForm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public qygjglryxxGrid qygjglryxxGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public nsrxxForm nsrxxForm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public qybmxxGrid qybmxxGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public slxxForm slxxForm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string tbbd;
}
