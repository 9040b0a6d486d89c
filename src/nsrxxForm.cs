using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class nsrxxForm {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string nsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string nsrmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string skssqq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string skssqz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string fddbr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string kjzgmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string sbrq1;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string tbrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string sbsxDm1;
}
