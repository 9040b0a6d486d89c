using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class HXZGSB00857Response : taxDoc {
    
    private HXZGSB00857ResponseSbxxGrid filingInfoField;
    
    private HXZGSB00857ResponseJmxxGrid jmxxGridField;
    
    private HXZGSB00857ResponseYjxxGrid prepaymentInfoField;
    
    private CorporateTaxHeadOfficeInfo taxAuthorityField;
    
    private HXZGSB00857ResponseFzjgxxGrid branchInfoField;
    
    private AllocationInfoGrid allocationInfoField;
    
    private CorporateTaxYearlyAdjustmentDetail allocationTargetField;
    
    private SedmyhmxbForm taxCreditDetailField;
    
    private CorporateTaxpayerInfo2014 taxpayerOtherInfoField;
    
    private HXZGSB00857ResponseSbKssssrfpblGrid sbKssssrfpblGridField;
    
    private string registrationDateField;
    
    private string cancellationDateField;
    
    [System.Xml.Serialization.XmlElementAttribute("sbxxGrid", Order=0)]
    public HXZGSB00857ResponseSbxxGrid FilingInfo {
        get {
            return this.filingInfoField;
        }
        set {
            this.filingInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public HXZGSB00857ResponseJmxxGrid jmxxGrid {
        get {
            return this.jmxxGridField;
        }
        set {
            this.jmxxGridField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yjxxGrid", Order=2)]
    public HXZGSB00857ResponseYjxxGrid PrepaymentInfo {
        get {
            return this.prepaymentInfoField;
        }
        set {
            this.prepaymentInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sbQysdszjgxxVO", Order=3)]
    public CorporateTaxHeadOfficeInfo TaxAuthority {
        get {
            return this.taxAuthorityField;
        }
        set {
            this.taxAuthorityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fzjgxxGrid", Order=4)]
    public HXZGSB00857ResponseFzjgxxGrid BranchInfo {
        get {
            return this.branchInfoField;
        }
        set {
            this.branchInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sbQysdsczzsndsbKstlfpGrid", Order=5)]
    public AllocationInfoGrid AllocationInfo {
        get {
            return this.allocationInfoField;
        }
        set {
            this.allocationInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sbQysdsczzsndsbmbkstzxxVO", Order=6)]
    public CorporateTaxYearlyAdjustmentDetail AllocationTarget {
        get {
            return this.allocationTargetField;
        }
        set {
            this.allocationTargetField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sbQysdsczzsndsbsedmyhmxxxVO", Order=7)]
    public SedmyhmxbForm TaxCreditDetail {
        get {
            return this.taxCreditDetailField;
        }
        set {
            this.taxCreditDetailField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sbQysdsczzsndsb2014NsrqtxxVO", Order=8)]
    public CorporateTaxpayerInfo2014 TaxpayerOtherInfo {
        get {
            return this.taxpayerOtherInfoField;
        }
        set {
            this.taxpayerOtherInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public HXZGSB00857ResponseSbKssssrfpblGrid sbKssssrfpblGrid {
        get {
            return this.sbKssssrfpblGridField;
        }
        set {
            this.sbKssssrfpblGridField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("djrq", Order=10)]
    public string RegistrationDate {
        get {
            return this.registrationDateField;
        }
        set {
            this.registrationDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zxrq", Order=11)]
    public string CancellationDate {
        get {
            return this.cancellationDateField;
        }
        set {
            this.cancellationDateField = value;
        }
    }
}
