using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("xsd", "2.0.50727.42"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType("SbQysdsczzsndsbKstlfpxxVO")]
public class CorporateTaxAllocationInfo
{
    public CorporateTaxAllocationInfo()
    {
    }

    [XmlElement("xzqhszDm", Order=0)]
    public string AdminRegionCode;
    [XmlElement("sfzcdbz", Order=1)]
    public string IsHeadOfficeFlag;
    [XmlElement("fpbl", Order=2)]
    public double AllocationRatio;
    [XmlIgnore]
    public bool AllocationRatioSpecified;
    [XmlElement("zsswjgDm", Order=3)]
    public string CollectingTaxAuthorityCode;
}
