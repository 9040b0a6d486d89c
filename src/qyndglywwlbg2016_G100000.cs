using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class qyndglywwlbg2016_G100000 {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public OtherRelationInfoForm qtglxxForm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public RelatedTransactionGrid gljyxxGrid;
}
