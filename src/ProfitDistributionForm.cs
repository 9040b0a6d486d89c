using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="gxhlfpForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ProfitDistributionForm {
    [System.Xml.Serialization.XmlElementAttribute("gxhlje", Order=0)]
    public double ProfitAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("jwglfgd", Order=1)]
    public double ForeignRelatedDividend;
    
    [System.Xml.Serialization.XmlElementAttribute("jwfglfgd", Order=2)]
    public double ForeignNonRelatedDividend;
    
    [System.Xml.Serialization.XmlElementAttribute("jnglfgd", Order=3)]
    public double DomesticRelatedDividend;
    
    [System.Xml.Serialization.XmlElementAttribute("jnfglfgd", Order=4)]
    public double DomesticNonRelatedDividend;
}
