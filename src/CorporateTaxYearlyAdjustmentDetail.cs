using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("xsd", "2.0.50727.42"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType("SBQysdsczzsndsbmbkstzxxVO")]
public class CorporateTaxYearlyAdjustmentDetail
{
    public CorporateTaxYearlyAdjustmentDetail()
    {
    }

    [XmlElement("nd1", Order=0)]
    public string Year1;
    [XmlElement("ylehkse1", Order=1)]
    public double Payable1;
    [XmlIgnore]
    public bool Payable1Specified;
    [XmlElement("hbflqyzrkmbkse1", Order=2)]
    public double AllocatedAmount1;
    [XmlIgnore]
    public bool AllocatedAmount1Specified;
    [XmlElement("dnkmbdsde1", Order=3)]
    public double CurrentYearTargetAmount1;
    [XmlIgnore]
    public bool CurrentYearTargetAmount1Specified;
    [XmlElement("yqndksmbeqsnd", Order=4)]
    public double OverdueYearAmount;
    [XmlIgnore]
    public bool OverdueYearAmountSpecified;
    [XmlElement("yqndksmbeqsannd1", Order=5)]
    public double OverdueYearAmountBeforePrevious1;
    [XmlIgnore]
    public bool OverdueYearAmountBeforePrevious1Specified;
    [XmlElement("yqndksmbeqernd1", Order=6)]
    public double OverdueYearAmountPrevious1;
    [XmlIgnore]
    public bool OverdueYearAmountPrevious1Specified;
    [XmlElement("yqndksmbeqyind1", Order=7)]
    public double OverdueYearAmountCurrent1;
    [XmlIgnore]
    public bool OverdueYearAmountCurrent1Specified;
    [XmlElement("hj1", Order=8)]
    public double Subtotal1;
    [XmlIgnore]
    public bool Subtotal1Specified;
    [XmlElement("nd2", Order=9)]
    public string Year2;
    [XmlElement("ylehkse2", Order=10)]
    public double Payable2;
    [XmlIgnore]
    public bool Payable2Specified;
    [XmlElement("hbflqyzrkmbkse2", Order=11)]
    public double AllocatedAmount2;
    [XmlIgnore]
    public bool AllocatedAmount2Specified;
    [XmlElement("dnkmbdsde2", Order=12)]
    public double CurrentYearTargetAmount2;
    [XmlIgnore]
    public bool CurrentYearTargetAmount2Specified;
    [XmlElement("yqndksmbeqsannd2", Order=13)]
    public double OverdueYearAmountBeforePrevious2;
    [XmlIgnore]
    public bool OverdueYearAmountBeforePrevious2Specified;
    [XmlElement("yqndksmbeqernd2", Order=14)]
    public double OverdueYearAmountPrevious2;
    [XmlIgnore]
    public bool OverdueYearAmountPrevious2Specified;
    [XmlElement("yqndksmbeqyind2", Order=15)]
    public double OverdueYearAmountCurrent2;
    [XmlIgnore]
    public bool OverdueYearAmountCurrent2Specified;
    [XmlElement("hj2", Order=16)]
    public double Subtotal2;
    [XmlIgnore]
    public bool Subtotal2Specified;
    [XmlElement("kjzyhndmbdkse2", Order=0x11)]
    public double CarryForwardTargetAmount2;
    [XmlIgnore]
    public bool CarryForwardTargetAmount2Specified;
    [XmlElement("nd3", Order=0x12)]
    public string Year3;
    [XmlElement("ylehkse3", Order=0x13)]
    public double Payable3;
    [XmlIgnore]
    public bool Payable3Specified;
    [XmlElement("hbflqyzrkmbkse3", Order=20)]
    public double AllocatedAmount3;
    [XmlIgnore]
    public bool AllocatedAmount3Specified;
    [XmlElement("dnkmbdsde3", Order=0x15)]
    public double CurrentYearTargetAmount3;
    [XmlIgnore]
    public bool CurrentYearTargetAmount3Specified;
    [XmlElement("yqndksmbeqernd3", Order=0x16)]
    public double OverdueYearAmountPrevious3;
    [XmlIgnore]
    public bool OverdueYearAmountPrevious3Specified;
    [XmlElement("yqndksmbeqyind3", Order=0x17)]
    public double OverdueYearAmountCurrent3;
    [XmlIgnore]
    public bool OverdueYearAmountCurrent3Specified;
    [XmlElement("hj3", Order=0x18)]
    public double Subtotal3;
    [XmlIgnore]
    public bool Subtotal3Specified;
    [XmlElement("kjzyhndmbdkse3", Order=0x19)]
    public double CarryForwardTargetAmount3;
    [XmlIgnore]
    public bool CarryForwardTargetAmount3Specified;
    [XmlElement("nd4", Order=0x1a)]
    public string Year4;
    [XmlElement("ylehkse4", Order=0x1b)]
    public double Payable4;
    [XmlIgnore]
    public bool Payable4Specified;
    [XmlElement("hbflqyzrkmbkse4", Order=0x1c)]
    public double AllocatedAmount4;
    [XmlIgnore]
    public bool AllocatedAmount4Specified;
    [XmlElement("dnkmbdsde4", Order=0x1d)]
    public double CurrentYearTargetAmount4;
    [XmlIgnore]
    public bool CurrentYearTargetAmount4Specified;
    [XmlElement("yqndksmbeqyind4", Order=30)]
    public double OverdueYearAmountCurrent4;
    [XmlIgnore]
    public bool OverdueYearAmountCurrent4Specified;
    [XmlElement("hj4", Order=0x1f)]
    public double Subtotal4;
    [XmlIgnore]
    public bool Subtotal4Specified;
    [XmlElement("kjzyhndmbdkse4", Order=0x20)]
    public double CarryForwardTargetAmount4;
    [XmlIgnore]
    public bool CarryForwardTargetAmount4Specified;
    [XmlElement("nd5", Order=0x21)]
    public string Year5;
    [XmlElement("ylehkse5", Order=0x22)]
    public double Payable5;
    [XmlIgnore]
    public bool Payable5Specified;
    [XmlElement("hbflqyzrkmbkse5", Order=0x23)]
    public double AllocatedAmount5;
    [XmlIgnore]
    public bool AllocatedAmount5Specified;
    [XmlElement("dnkmbdsde5", Order=0x24)]
    public double CurrentYearTargetAmount5;
    [XmlIgnore]
    public bool CurrentYearTargetAmount5Specified;
    [XmlElement("kjzyhndmbdkse5", Order=0x25)]
    public double CarryForwardTargetAmount5;
    [XmlIgnore]
    public bool CarryForwardTargetAmount5Specified;
    [XmlElement("nd6", Order=0x26)]
    public string Year6;
    [XmlElement("xn_kjzyhndmbdkse_nd1", Order=0x27)]
    public string CarryForwardTargetYearLabel1;
    [XmlElement("xn_kjzyhndmbdkse_nd2", Order=40)]
    public string CarryForwardTargetYearLabel2;
    [XmlElement("xn_kjzyhndmbdkse_nd3", Order=0x29)]
    public string CarryForwardTargetYearLabel3;
    [XmlElement("xn_kjzyhndmbdkse_nd4", Order=0x2a)]
    public string CarryForwardTargetYearLabel4;
    [XmlElement("xn_kjzyhndmbdkse_nd5", Order=0x2b)]
    public string CarryForwardTargetYearLabel5;
    [XmlElement("kjzyhndmbdksehj", Order=0x2c)]
    public string CarryForwardTargetTotal;
    [XmlElement("kjzyhndmbdksehjSBDR_hxzg", Order=0x2d)]
    public string CarryForwardTargetTotalReviewed;
    [XmlElement(Order=0x2e)]
    public string initMbkstzLen;
    [XmlElement(Order=0x2f)]
    public string ndStr;
    [XmlElement("bndsjmbdyqndkse1", Order=0x30)]
    public double CurrentYearOverdueTarget1;
    [XmlElement("bndsjmbdyqndkse2", Order=0x31)]
    public double CurrentYearOverdueTarget2;
    [XmlElement("bndsjmbdyqndkse3", Order=50)]
    public double CurrentYearOverdueTarget3;
    [XmlElement("bndsjmbdyqndkse4", Order=0x33)]
    public double CurrentYearOverdueTarget4;
    [XmlElement("bndsjmbdyqndkse5", Order=0x34)]
    public double CurrentYearOverdueTarget5;
    [XmlElement("ylehkse6", Order=0x35)]
    public double Payable6;
    [XmlElement("hbflqyzrkmbkse6", Order=0x36)]
    public double AllocatedAmount6;
    [XmlElement("dnkmbdsde6", Order=0x37)]
    public double CurrentYearTargetAmount6;
    [XmlElement("bndsjmbdyqndkse6", Order=0x38)]
    public double CurrentYearOverdueTarget6;
    [XmlElement("kjzyhndmbdkse6", Order=0x39)]
    public double CarryForwardTargetAmount6;
}
