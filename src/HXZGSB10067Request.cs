/*
 * Request XML type that does not derive from taxDoc, carrying an A000000 element followed by a
 * nsrxxJhVO element, in the sequence their Order values set.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class HXZGSB10067Request {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public A000000Ywbd A000000;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public TaxpayerInfoBase nsrxxJhVO;
}
