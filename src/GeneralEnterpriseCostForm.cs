using System;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ybqycbzcmxbForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class GeneralEnterpriseCostForm {
    
    [System.Xml.Serialization.XmlElementAttribute("yycb", Order=0)]
    public double OperatingCost;
    
    [System.Xml.Serialization.XmlElementAttribute("zyywcb", Order=1)]
    public double MainBusinessCost;
    
    [System.Xml.Serialization.XmlElementAttribute("xsspcb", Order=2)]
    public double SalesProductCost;
    
    [System.Xml.Serialization.XmlElementAttribute("zyywcbfhbxzcjhcb", Order=3)]
    public double MainBusinessCompositeCost;
    
    [System.Xml.Serialization.XmlElementAttribute("tglwcb", Order=4)]
    public double ManagementServiceCost;
    
    [System.Xml.Serialization.XmlElementAttribute("jzhtcb", Order=5)]
    public double ContractCost;
    
    [System.Xml.Serialization.XmlElementAttribute("rdzcsyqcb", Order=6)]
    public double IntangibleAssetCost;
    
    [System.Xml.Serialization.XmlElementAttribute("zyywcbqt", Order=7)]
    public double OtherMainBusinessCost;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public double qtywcb;
    
    [System.Xml.Serialization.XmlElementAttribute("clxscb", Order=9)]
    public double MaterialSalesCost;
    
    [System.Xml.Serialization.XmlElementAttribute("qtywcbfhbxzcjhcb", Order=10)]
    public double OtherBusinessCompositeCost;
    
    [System.Xml.Serialization.XmlElementAttribute("czgdzccb", Order=11)]
    public double FixedAssetCost;
    
    [System.Xml.Serialization.XmlElementAttribute("czwxzccb", Order=12)]
    public double IntangibleAssetImpairmentCost;
    
    [System.Xml.Serialization.XmlElementAttribute("bzwczcb", Order=13)]
    public double ReserveAssetCost;
    
    [System.Xml.Serialization.XmlElementAttribute("qtywcbqt", Order=14)]
    public double OtherBusinessOtherCost;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public double yywzc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public double fldzcczss;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public double fhbxzcjhss;
    
    [System.Xml.Serialization.XmlElementAttribute("zwczss", Order=18)]
    public double DebtLossCost;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public double fcss;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public double jzzc;
    
    [System.Xml.Serialization.XmlElementAttribute("zzzc", Order=21)]
    public double ReserveCost;
    
    [System.Xml.Serialization.XmlElementAttribute("fmzc", Order=22)]
    public double MiscAssetCost;
    
    [System.Xml.Serialization.XmlElementAttribute("hzss", Order=23)]
    public double ConversionLoss;
    
    [System.Xml.Serialization.XmlElementAttribute("wfshdzqgqtzss", Order=24)]
    public double UnrealizedEquityLoss;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public double yywzcqt;
}
