#pragma warning disable 1591

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="zcsgbdVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class AssetAcquisitionSchedule : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute("zcsgForm", Order=0)]
    public AssetAcquisitionFormData AssetForm;
    
    [System.Xml.Serialization.XmlElementAttribute("zcsgzrfGrid", Order=1)]
    public AssetTransferorGrid TransferorGrid;
    
    [System.Xml.Serialization.XmlElementAttribute("zcsgmxGrid", Order=2)]
    public AssetDetailGrid DetailGrid;
    
    [System.Xml.Serialization.XmlElementAttribute("zcsgsrfGrid", Order=3)]
    public AssetAcquirerGrid AcquirerGrid;
    
    [System.Xml.Serialization.XmlElementAttribute("zcsrfqdgqzcGrid", Order=4)]
    public AssetTransfereeEquityGrid TransfereeEquityGrid;
}

#pragma warning restore 1591
