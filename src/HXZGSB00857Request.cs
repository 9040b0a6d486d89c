using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LandTaxDeclarationVO))]
public class SBNsrxxJhVO1 {
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
    public string djxh;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
    public string skssqq;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
    public string skssqz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string sbsxDm1;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string yzpzzlDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string pzxh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string sbuuid;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class SBTdzzscxVO1 : SBNsrxxJhVO1 {
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string nsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string sybzDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string sybh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string zsxmDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string zspmDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string bdcxmbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string sjgsdq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string ischeck;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class HXZGSB00857Request : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public TaxpayerInfoBase sbNsrxxJhVO;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string qysdsndsbtbb;
}
