using System;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SBTdzzscxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class LandTaxDeclarationVO : TaxpayerInfoBase {
    
    [System.Xml.Serialization.XmlElementAttribute("nsrsbh", Order=0)]
    public string TaxpayerId;

    [System.Xml.Serialization.XmlElementAttribute("sybzDm", Order=1)]
    public string ReuseFlagCode;

    [System.Xml.Serialization.XmlElementAttribute("sybh", Order=2)]
    public string ReuseNo;

    [System.Xml.Serialization.XmlElementAttribute("zsxmDm", Order=3)]
    public string TaxItemCode;

    [System.Xml.Serialization.XmlElementAttribute("zspmDm", Order=4)]
    public string TaxCategoryCode;

    [System.Xml.Serialization.XmlElementAttribute("bdcxmbh", Order=5)]
    public string RealEstateProjectNo;

    [System.Xml.Serialization.XmlElementAttribute("sjgsdq", Order=6)]
    public string DataRegion;

    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string ischeck;
}
