using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyndglywwlbg2016_G107000", Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class RelatedFinancingReportG107000 {
    [System.Xml.Serialization.XmlElementAttribute("glrrzjGrid", Order=0)]
    public RelatedBorrowingGrid RelatedBorrowing;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public glrczjGrid glrczjGrid;
}
