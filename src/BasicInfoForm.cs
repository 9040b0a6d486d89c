using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class BasicInfoForm {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string nsrmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string zcdgj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string zcdsf;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string zcddjs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string nsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string jydgj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string jydsf;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string jyddjs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string jyfw;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string zggsjg;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string zczbbz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public double zczb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public string djzclxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public string zgdsjg;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public string tzzebz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public double tzze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public string hyDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public string sfdlfr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public string fddbr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public string sfdlhs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public string qykjzz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public string xqykjzz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public string qykjzd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public string sydwkjzz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public string mjfylzzkjzd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public string cjtjjzzkjzd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public string nmzyhzscwkjzd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public string kjzdqt;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public string sfyss;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=29)]
    public string ssgpdm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=30)]
    public string ssjysmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=31)]
    public string jzbwb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=32)]
    public string sfqyjtzzkgqy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=33)]
    public string qyjtzzkgqymc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public string zzkgqyszgj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=35)]
    public string sfgbbsqy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=36)]
    public string gljyndtqzllxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=37)]
    public string sfyydj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=38)]
    public string sfqdcbftxy;
}
