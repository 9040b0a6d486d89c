using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="qyjcxxbForm1")]
public class EnterpriseBasicInfoForm2 {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string nsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string nsrmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string skssqq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string skssqz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string fddbr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string kjzgmc;
    
    [System.Xml.Serialization.XmlElementAttribute("sbrq1", Order=6)]
    public string DeclarationDate;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string tbrq;
    
    [System.Xml.Serialization.XmlElementAttribute("SbsxDm1", Order=8)]
    public string DeclarationTypeCode;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string hznsqy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string sshyDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public double zcze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public long cyrs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public string csgjfxzhjzhy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public string sffylzz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public string czjwgljy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public string ssgs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public string zmcsgqtzyw;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public string qykjzz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public string xqykjzz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public string qykjzd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public string sydwkjzz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public string mjfylzzkjzd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public string cjtjjzzkjzd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public string nmzyhzscwkjzd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public string kjzdqt;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public string fszcgqhztsxswclsx;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public string fsfhbxzctzdynssx;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public string fsjsrgdynssx;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=29)]
    public string fsqyczsx;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=30)]
    public string czkssj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=31)]
    public string czwcsj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=32)]
    public string flxsgb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=33)]
    public string zwcz_zwr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public string zwcz_zqr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=35)]
    public string zwcz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=36)]
    public string gqsg_bsgqy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=37)]
    public string gqsg_zrf;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=38)]
    public string gqsg_sgf;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=39)]
    public string gqsg;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=40)]
    public string zcsg_zrf;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=41)]
    public string zcsg_sgf;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=42)]
    public string zcsg;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=43)]
    public string hb_bhbqygd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=44)]
    public string hb_bhbqy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=45)]
    public string hb_hbqy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=46)]
    public string hb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=47)]
    public string fenl_bflqygd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=48)]
    public string fenl_bflqy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=49)]
    public string fenl_flqy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=50)]
    public string fenl;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=51)]
    public string qysdsndsbtbb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=52)]
    public string dljbr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=53)]
    public string dljbrzyzjhm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=54)]
    public string dlsbrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=55)]
    public string slrxm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=56)]
    public string slswjgDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=57)]
    public string slrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=58)]
    public string tbbdqk;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=59)]
    public double jdyjbl;
}
