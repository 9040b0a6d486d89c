using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class DwtzGridlbVO {
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string mxuuid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string btznsrmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string nsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string djxh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string jjxz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double tzbl;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tzblSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double tzze;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tzzeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string zcdz;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class QyzygdGridlbVO {
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string mxuuid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string gdmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string sfzjzlDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string zjhm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string jjxz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public double tzbl;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tzblSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string gjdqDm;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class SBQysdsczzsndsb2014NsrjbxxVO {
    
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string sbrq1;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string tbrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string hznsqy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public double zczb;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zczbSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string jwzzkgjmqy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public string sshyDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public string csgjfxzhjzhy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public string cyrs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public string czjwgljy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public double zcze;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zczeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public string ssgs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public string qykjzz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public string xqykjzz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public string qykjzd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public string sydwkjzz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public string mjfylzzkjzd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public string cjtjjzzkjzd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public string nmzyhzscwkjzd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public string kjzdqt;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public string kjdacfd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public string kjhsrjmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public string kjjzbb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public string kjzchgjsffsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=29)]
    public string gdzczjff;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=30)]
    public string chcbjjff;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=31)]
    public string hzsshsff;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=32)]
    public string sdsjsff;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=33)]
    public string yxbz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public string qysdsndsbtbb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=35)]
    public string dljbrxm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=36)]
    public string dljbrzjhm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=37)]
    public string dlsbrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=38)]
    public string slrxm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=39)]
    public string slrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=40)]
    public string slswjgDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=41)]
    public string sbsxDm1;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=42)]
    public string zxbztzsuuid;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class HXZGSB00856Request {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public SBQysdsczzsndsb2014NsrjbxxVO sbQysdsczzsndsb2014NsrjbxxVO;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public HXZGSB00856RequestQyzygdGrid qyzygdGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public HXZGSB00856RequestDwtzGrid dwtzGrid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string djxh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string skssqq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string skssqz;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class HXZGSB00856RequestQyzygdGrid {
    
    [System.Xml.Serialization.XmlElementAttribute("qyzygdGridlb", Order=0)]
    public QyzygdGridlbVO[] qyzygdGridlb;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class HXZGSB00856RequestDwtzGrid {
    
    [System.Xml.Serialization.XmlElementAttribute("dwtzGridlb", Order=0)]
    public DwtzGridlbVO[] dwtzGridlb;
}
