using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qwwgdqkGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ShareholderRow {
    [System.Xml.Serialization.XmlElementAttribute("gdmc", Order=0)]
    public string ShareholderName;
    
    [System.Xml.Serialization.XmlElementAttribute("gdglflxDm", Order=1)]
    public string ShareholderRelationTypeCode;
    
    [System.Xml.Serialization.XmlElementAttribute("gjhdqszDm", Order=2)]
    public string CountryOrRegionCode;
    
    [System.Xml.Serialization.XmlElementAttribute("gxhlje", Order=3)]
    public double ProfitAmount;
}
