#pragma warning disable 1591

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="zwczbdVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class DebtRestructuringSchedule : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute("zwczForm", Order=0)]
    public DebtRestructuringFormData RestructuringForm;
    
    [System.Xml.Serialization.XmlElementAttribute("zwrxxGrid", Order=1)]
    public DebtorInfoGrid DebtorGrid;
    
    [System.Xml.Serialization.XmlElementAttribute("zqrxxGrid", Order=2)]
    public CreditorInfoGrid CreditorGrid;
}

#pragma warning restore 1591
