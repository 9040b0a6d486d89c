using System;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SBNsrxxJhVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LandTaxDeclarationVO))]
public class TaxpayerInfoBase {
    
    [System.Xml.Serialization.XmlElementAttribute("djxh", IsNullable=true, Order=0)]
    public string RegistrationNo;

    [System.Xml.Serialization.XmlElementAttribute("skssqq", IsNullable=true, Order=1)]
    public string TaxPeriodStart;

    [System.Xml.Serialization.XmlElementAttribute("skssqz", IsNullable=true, Order=2)]
    public string TaxPeriodEnd;

    [System.Xml.Serialization.XmlElementAttribute("sbsxDm1", Order=3)]
    public string DeclarationItemCode;

    [System.Xml.Serialization.XmlElementAttribute("yzpzzlDm", Order=4)]
    public string VoucherTypeCode;

    [System.Xml.Serialization.XmlElementAttribute("pzxh", Order=5)]
    public string VoucherNo;

    [System.Xml.Serialization.XmlElementAttribute("sbuuid", Order=6)]
    public string DeclarationUuid;
}
