using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("xsd", "2.0.50727.42"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType("SBYjxxJhVO")]
public class TaxPrepaymentInfo
{
    public TaxPrepaymentInfo()
    {
    }

    [XmlElement("yjskuuid", IsNullable=true, Order=0)]
    public string PrepaymentUuid;
    [XmlElement("zsxmDm", IsNullable=true, Order=1)]
    public string TaxItemCode;
    [XmlElement("zspmDm", IsNullable=true, Order=2)]
    public string TaxProductCode;
    [XmlElement("djxh", IsNullable=true, Order=3)]
    public string RegistrationId;
    [XmlElement("skssqq", IsNullable=true, Order=4)]
    public string TaxPeriodStart;
    [XmlElement("skssqz", IsNullable=true, Order=5)]
    public string TaxPeriodEnd;
    [XmlElement("yjze", IsNullable=true, Order=6)]
    public string PrepaymentTotal;
    [XmlElement("yjye", IsNullable=true, Order=7)]
    public string PrepaymentBalance;
    [XmlElement("sksxDm", IsNullable=true, Order=8)]
    public string TaxTypeCode;
    [XmlElement("zgswskfjDm", IsNullable=true, Order=9)]
    public string ManagingTaxOfficeCode;
    [XmlElement("sjgsdq", IsNullable=true, Order=10)]
    public string DataRegion;
    [XmlElement("hyDm", IsNullable=true, Order=11)]
    public string IndustryCode;
}
