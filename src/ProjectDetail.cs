#pragma warning disable 1591

using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(TypeName="xmmxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ProjectDetail {
    
    [System.Xml.Serialization.XmlElementAttribute("nsrsbh", Order=0)]
    public string TaxpayerId;
    
    [System.Xml.Serialization.XmlElementAttribute("xmmc", Order=1)]
    public string ProjectName;
    
    [System.Xml.Serialization.XmlElementAttribute("gyjz", Order=2)]
    public double FairValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FairValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("zmjz", Order=3)]
    public double FaceValue;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FaceValueSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("yjsjc", Order=4)]
    public double AccruedTaxBasis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AccruedTaxBasisSpecified;
}

#pragma warning restore 1591
