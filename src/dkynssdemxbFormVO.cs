using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class dkynssdemxbFormVO {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public double bnxzfhtjgqtze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double ssgddklje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public double bnxzkdkgqtze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double yqndjzswdkgqtzje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public double bnkdkgqtze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double bnkyydkynssde;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double bnsjdkynssde;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public double jzyhnddkgqtzye;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public double bncyxhhctqysdse;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public double bnxzdkdktze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public double yqndjzdkdktzeye;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public double bnkdktze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public double bnsjdkyfdynssde;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public double jzyhnddkdtzrye;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public double hj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public double bnxzfhtjgqtze2;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public double ssgddklje2;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public double bnxzkdkgqtze2;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public double bnsjdkynssde2;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public double bncyxhhctqysdse2;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public double bnxzdkdktze2;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public double bnsjdkyfdynssde2;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public double hj2;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public double bnxzfhtjgqtze3;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public double ssgddklje3;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public double bnxzkdkgqtze3;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public double bnsjdkynssde3;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public double bncyxhhctqysdse3;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public double bnxzdkdktze3;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=29)]
    public double bnsjdkyfdynssde3;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=30)]
    public double hj3;
}
