using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class DJNsrfyhyxxVO {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string fyhyuuid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string djxh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public int xh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string hyDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string yxbz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string lrrDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string lrrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string xgrDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string xgrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string sjgsdq;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class DJNsrfyhyGrid {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class DJSwdjbxxVO {
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public DJNsrfyhyGrid nsrfyhyGrid;

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string gdslxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string nsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string nsrmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string fddbrsfzjlxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string kqccsztdjbz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string zgswjDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string zgswjmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string scjydz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string zcdzxzqhszDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string jdxzDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public string gdghlxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public string ssglyDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public string nsrztDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public string hyDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public string xgrDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public string djxh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public string djrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public string zzjgDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public string scjydzxzqhszDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public string djjgDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public string fddbrxm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public string dwlsgxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public string lrrDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public string swdjblbz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public string kzztdjlxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public string djzclxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public string fddbrsfzjhm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public string zcdz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=29)]
    public string xgrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=30)]
    public string sjgsdq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=31)]
    public string zgswskfjDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=32)]
    public string zgswskfjmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=33)]
    public string fjmqybz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public string ssdabh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=35)]
    public string lrrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=36)]
    public long hhrs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=37)]
    public long ggrs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=38)]
    public string swdlrdzxx;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=39)]
    public double gytzbl;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=40)]
    public string bsryddh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=41)]
    public string lsswdjyxqq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=42)]
    public double zczbbzyje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=43)]
    public string yhsjnfsDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=44)]
    public string jyfw;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=45)]
    public double zczbbzsje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=46)]
    public string tzzebzeDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=47)]
    public string zzsjylb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=48)]
    public string gjhdqszDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=49)]
    public string zfjglxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=50)]
    public string cwfzrsfzjzlDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=51)]
    public string lsswdjyxqz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=52)]
    public long wjcyrs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=53)]
    public string wz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=54)]
    public string bzfsDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=55)]
    public string fddbryddh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=56)]
    public string cwfzrxm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=57)]
    public string bsrxm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=58)]
    public string bsrdzxx;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=59)]
    public string zczbbzeDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=60)]
    public string zczbbzsDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=61)]
    public double zczbbzeje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=62)]
    public double tzzebzyje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=63)]
    public string hjszd;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=64)]
    public string zcdlxdh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=65)]
    public string scjydyzbm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=66)]
    public string hsfsDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=67)]
    public long cyrs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=68)]
    public long gdgrs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=69)]
    public string zzjglxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=70)]
    public string fddbrdzxx;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=71)]
    public string cwfzrsfzjhm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=72)]
    public string bsrsfzjzlDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=73)]
    public string bsrsfzjhm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=74)]
    public string bsrgddh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=75)]
    public string zczbbzyDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=76)]
    public double zrrtzbl;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=77)]
    public string gykglxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=78)]
    public string tzzebzsDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=79)]
    public string whsyjsfjfxxdjbz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=80)]
    public string zsxmcxbzDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=81)]
    public string zzsqylxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=82)]
    public string ygznsrlxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=83)]
    public string zcdyzbm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=84)]
    public string kjzdzzDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=85)]
    public string swdlrlxdh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=86)]
    public double zczb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=87)]
    public double tzze;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=88)]
    public string swdlrmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=89)]
    public string tzzebzyDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=90)]
    public string scjydlxdh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=91)]
    public double wztzbl;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=92)]
    public string fddbrgddh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=93)]
    public string cwfzrgddh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=94)]
    public string cwfzryddh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=95)]
    public string cwfzrdzxx;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=96)]
    public string swdlrnsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=97)]
    public double tzzebzeje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=98)]
    public double tzzebzsje;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=99)]
    public string kyslrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=100)]
    public string qyglcjbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=101)]
    public string qyssjtDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=102)]
    public string shxydm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=103)]
    public string drlsuuid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=104)]
    public string ynsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=105)]
    public string pzzmhwjh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=106)]
    public string ybnsrBz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=107)]
    public string jyjsBz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=108)]
    public string wcjyhdssglzmbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=109)]
    public string dfzgswjDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=110)]
    public string dfzgswskfjDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=111)]
    public string dfjgNsrisZxKy;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=112)]
    public string pgjgDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=113)]
    public string pzsljglxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=114)]
    public string pzsljgDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=115)]
    public string pzsljgmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=116)]
    public string zzlxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=117)]
    public string zzhm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=118)]
    public string scjyqxq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=119)]
    public string scjyqxz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=120)]
    public string fddbrzs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=121)]
    public string fddbrzsyzbm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=122)]
    public string zcxs;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=123)]
    public string nsrztlxDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=124)]
    public string sglrbz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=125)]
    public string jdxzmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=126)]
    public string szgjdqnsrsbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=127)]
    public string nsrywmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=128)]
    public string ywzcdz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=129)]
    public string cyrsbystr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=130)]
    public string wjcyrsbystr;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=131)]
    public string ssglymc;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class NsrxxGrid {
    [System.Xml.Serialization.XmlElementAttribute("nsrxxGridlb", Order=0)]
    public DJSwdjbxxVO[] nsrxxGridlb;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class HXZGDJ00004Response : taxDoc {
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public NsrxxGrid nsrxxGrid;
}
