using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class skwgqyqtxxForm {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string skwgqysfzgjswzjzddfdslgj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double sjsf;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sjsfSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string skwgqyndlrsfbgy500wyrmb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string skwgqyzyqdjjjyhdsd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public double skwgqykfplrze;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqykfplrzeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double skwgqykdmwgse1;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqykdmwgse1Specified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double skwgqyyqndystfpe;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqyyqndystfpeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public double skwgqykdmwgse2;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqykdmwgse2Specified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public double skwgqybndfpeccyqndystfpe;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqybndfpeccyqndystfpeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public double skwgqykdmwgse3;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqykdmwgse3Specified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public double skwgqywfplre;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqywfplreSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public double skwgqykdmwgse4;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqykdmwgse4Specified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public double skwgqystfpgbgrgx;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqystfpgbgrgxSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public double skwgqykdmwgse5;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqykdmwgse5Specified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public double skwgqystfpgqtzgjmgdgx;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqystfpgqtzgjmgdgxSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public double skwgqykdmwgse6;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool skwgqykdmwgse6Specified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public string bz;

    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    public string bgrqz;

    [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
    public string bgrq;

    [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
    public string slr;

    [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
    public string zgswjgDm;

    [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
    public string lxdh;

    [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
    public string slrq;
}
