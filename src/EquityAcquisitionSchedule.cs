#pragma warning disable 1591

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="gqsgbdVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class EquityAcquisitionSchedule : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute("gqsgForm", Order=0)]
    public EquityAcquisitionFormData AcquisitionForm;
    
    [System.Xml.Serialization.XmlElementAttribute("gqzrfGrid", Order=1)]
    public EquityTransferorGrid TransferorGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public ProjectDetailGrid xmmxGrid;
    
    [System.Xml.Serialization.XmlElementAttribute("gqzrfxxsjqdgqjqtzcGrid", Order=3)]
    public TransferorEquityDetailGrid TransferorDetailGrid;
    
    [System.Xml.Serialization.XmlElementAttribute("sgfmxGrid", Order=4)]
    public AcquisitionDetailGrid AcquirerDetailGrid;
}

#pragma warning restore 1591
