using System;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SB287SdsNbKstlfpxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class CrossRegionAllocationInfoVO {
    
    [System.Xml.Serialization.XmlElementAttribute("xzqhszDm", Order=0)]
    public string RegionCode;

    [System.Xml.Serialization.XmlElementAttribute("sfzcdbz", Order=1)]
    public string IsMainRegionFlag;

    [System.Xml.Serialization.XmlElementAttribute("fpbl", Order=2)]
    public double AllocationRatio;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AllocationRatioSpecified;

    [System.Xml.Serialization.XmlElementAttribute("zsswjgDm", Order=3)]
    public string TaxCollectionOfficeCode;
}
