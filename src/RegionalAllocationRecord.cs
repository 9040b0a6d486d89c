using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("xsd", "2.0.50727.42"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType("SBKdqsssrfpblqkbVO")]
public class RegionalAllocationRecord
{
    public RegionalAllocationRecord()
    {
    }

    [XmlElement("uuid", Order=0)]
    public string Uuid;
    [XmlElement("djxh", Order=1)]
    public string RegistrationId;
    [XmlElement("zsxmDm", Order=2)]
    public string TaxItemCode;
    [XmlElement("zspmDm", Order=3)]
    public string TaxProductCode;
    [XmlElement("xzqhszDm", Order=4)]
    public string AdminRegionCode;
    [XmlElement("yxqq", Order=5)]
    public string ValidFrom;
    [XmlElement("yxqz", Order=6)]
    public string ValidTo;
    [XmlElement("sfzcdbz", Order=7)]
    public string IsHeadOfficeFlag;
    [XmlElement("fpbl", Order=8)]
    public double AllocationRatio;
    [XmlElement("jzjtfpbl", Order=9)]
    public double GroupAllocationRatio;
    [XmlIgnore]
    public bool GroupAllocationRatioSpecified;
    [XmlElement("skssswjgDm", Order=10)]
    public string TaxAuthorityCode;
    [XmlElement("sjtbbz", Order=11)]
    public string DataReportedFlag;
    [XmlElement("bz", Order=12)]
    public string Remark;
    [XmlElement("lrrDm", Order=13)]
    public string EnteredByCode;
    [XmlElement("lrrq", Order=14)]
    public string EntryDate;
    [XmlElement("xgrDm", Order=15)]
    public string ModifiedByCode;
    [XmlElement("xgrq", Order=0x10)]
    public string ModifiedDate;
    [XmlElement("sjgsdq", Order=0x11)]
    public string DataRegion;
    [XmlElement("yxbz", Order=0x12)]
    public string ValidFlag;
    [XmlElement("sjswjgDm", Order=0x13)]
    public string DataTaxAuthorityCode;
    [XmlElement("kshztlbz", Order=20)]
    public string ClearingTypeFlag;
    [XmlElement("swjgmc", Order=0x15)]
    public string TaxAuthorityName;
}
