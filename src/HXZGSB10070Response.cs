using System;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class HXZGSB10070Response : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute("sbxxGrid", Order=0)]
    public HXZGSB10070ResponseSbxxGrid DeclarationInfoGrid;

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public HXZGSB10070ResponseJmxxGrid jmxxGrid;

    [System.Xml.Serialization.XmlElementAttribute("yjxxGrid", Order=2)]
    public HXZGSB10070ResponseYjxxGrid PrepaymentInfoGrid;

    [System.Xml.Serialization.XmlElementAttribute("zjgxx", Order=3)]
    public CorporateTaxHeadOfficeInfo HeadOfficeInfo;

    [System.Xml.Serialization.XmlElementAttribute("fzjgxxGrid", Order=4)]
    public HXZGSB10070ResponseFzjgxxGrid BranchInfoGrid;

    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public HXZGSB10070ResponseKstlfpGrid kstlfpGrid;

    [System.Xml.Serialization.XmlElementAttribute("mbkstzxx", Order=6)]
    public CorporateTaxYearlyAdjustmentDetail TargetAllocationInfo;

    [System.Xml.Serialization.XmlElementAttribute("sedmyhxx", Order=7)]
    public SedmyhmxbForm PreferentialUserInfo;

    [System.Xml.Serialization.XmlElementAttribute("nsrqtxxVO", Order=8)]
    public AnnualTaxpayerOtherInfoVO AnnualTaxpayerOtherInfo;

    [System.Xml.Serialization.XmlElementAttribute("kdqssfpblGrid", Order=9)]
    public ExtendedAllocationRatioGridItem ExtendedAllocationRatioGrid;

    [System.Xml.Serialization.XmlElementAttribute("fhbxtzbd", Order=10)]
    public DeferredTaxDetailPackage AssetDisposalInvestmentInfo;
}
