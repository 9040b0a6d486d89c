using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("xsd", "2.0.50727.42"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType("SBJmxxJhVO")]
public class TaxExemptionInfo
{
    public TaxExemptionInfo()
    {
    }

    [XmlElement("yhpzuuid", IsNullable=true, Order=0)]
    public string PreferentialVoucherUuid;
    [XmlElement("djxh", IsNullable=true, Order=1)]
    public string RegistrationId;
    [XmlElement("jmsspsxDm", IsNullable=true, Order=2)]
    public string ReliefApprovalItemCode;
    [XmlElement("zsxmDm", IsNullable=true, Order=3)]
    public string TaxItemCode;
    [XmlElement("zspmDm", IsNullable=true, Order=4)]
    public string TaxProductCode;
    [XmlElement("jmxmdlDm", IsNullable=true, Order=5)]
    public string ReliefCategoryCode;
    [XmlElement("jmxmxlDm", IsNullable=true, Order=6)]
    public string ReliefSubcategoryCode;
    [XmlElement("jmwjDm", IsNullable=true, Order=7)]
    public string ReliefBasisCode;
    [XmlElement("jmlxDm", IsNullable=true, Order=8)]
    public string ReliefTypeCode;
    [XmlElement("jmfsDm", IsNullable=true, Order=9)]
    public string ReliefMethodCode;
    [XmlElement("jmzlxDm", IsNullable=true, Order=10)]
    public string ReliefSubtypeCode;
    [XmlElement("jmqxq", IsNullable=true, Order=11)]
    public string ReliefStartDate;
    [XmlElement("jmqxz", IsNullable=true, Order=12)]
    public string ReliefEndDate;
    [XmlElement("ssjmxzhzDm", IsNullable=true, Order=13)]
    public string ApplicableReliefZoneCode;
    [XmlElement("ssjmxzdlDm", IsNullable=true, Order=14)]
    public string ApplicableReliefCategoryCode;
    [XmlElement("ssjmxzxlDm", IsNullable=true, Order=15)]
    public string ApplicableReliefSubcategoryCode;
    [XmlElement("jzfd", IsNullable=true, Order=0x10)]
    public string ReductionRate;
    [XmlElement("jzsl", IsNullable=true, Order=0x11)]
    public string ReductionTaxRate;
    [XmlElement(IsNullable=true, Order=0x12)]
    public string jzed;
    [XmlElement("sjjzrq", IsNullable=true, Order=0x13)]
    public string ActualReductionDate;
}
