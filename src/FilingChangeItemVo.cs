#pragma warning disable 1591

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyczbdxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class FilingChangeItemVo {
    
    [System.Xml.Serialization.XmlElementAttribute("qyczsdstsxswcbbgb", Order=0)]
    public EnterpriseIncomeTaxReliefReport ReliefReport;
    
    [System.Xml.Serialization.XmlElementAttribute("zwcz", Order=1)]
    public DebtRestructuringSchedule DebtRestructuring;
    
    [System.Xml.Serialization.XmlElementAttribute("gqsg", Order=2)]
    public EquityAcquisitionSchedule EquityAcquisition;
    
    [System.Xml.Serialization.XmlElementAttribute("zcsg", Order=3)]
    public AssetAcquisitionSchedule AssetAcquisition;
    
    [System.Xml.Serialization.XmlElementAttribute("qyhb", Order=4)]
    public qyhbbdVO EnterpriseMerger;
    
    [System.Xml.Serialization.XmlElementAttribute("qyfl", Order=5)]
    public qyflbdVO EnterpriseDivision;
}

#pragma warning restore 1591
