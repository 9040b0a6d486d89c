/*
 * Extends taxDoc under XML type name A107020Ywbd with seven grid elements followed by one totals
 * form. The Order values 0 to 7 fix the written sequence, so a new member needs its own Order
 * value, since XmlSerializer rejects a type where some members carry Order and others do not. Null
 * members are left out.
 */
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="A107020Ywbd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class LossCarryForwardBlockA107020 : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public A107020YwbdNlmfyxmGrid nlmfyxmGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public A107020YwbdGjzdfzggjcssxmGrid gjzdfzggjcssxmGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public A107020YwbdHjbhjnjsxmGrid hjbhjnjsxmGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public A107020YwbdJszrxmGrid jszrxmGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public A107020YwbdSsqjjzfzxmGrid ssqjjzfzxmGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public A107020YwbdNyglxmGrid nyglxmGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public A107020YwbdQtGrid qtGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public TaxReliefTotalsForm sdjmyhmxbhjForm;
}
