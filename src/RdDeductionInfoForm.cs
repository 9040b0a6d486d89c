using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "yffyjjkcyhjbxxFormVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class RdDeductionInfoForm
{

    [System.Xml.Serialization.XmlElementAttribute("qylx_1", Order = 0)]
    public string EnterpriseType;

    [System.Xml.Serialization.XmlElementAttribute("kjqyzxqydjbh", Order = 1)]
    public string AccountingEnterpriseRegNo;

    [System.Xml.Serialization.XmlElementAttribute("bnkxsyffyjjkcxmsl", Order = 2)]
    public long CurrentYearRdProjectCount;    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentYearRdProjectCountSpecified;
}
