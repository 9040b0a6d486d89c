using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class DJTdzzsxmxxVO : taxDoc {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string tdzzsxmuuid;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string djxh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string tdzzsxmbh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string tdzzsxmmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string jdxzDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string xxdz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string khyh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string yhzh;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string xmjsqssj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string xmjszzsj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public double zyscb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public double dwyscb;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public double kftdzmj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public double kfjzzmj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public string fdczrhtmc;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public string bz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public string xmszddfswjgDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public string zgswskfjDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public string tdzzsxmztDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public string lrrDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public string lrrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public string xgrDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public string xgrq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public string yxbz;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public string sjgsdq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public string sjtbSj;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public string xzqhszDm;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public string qsssqq;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public string qsssqz;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class HXZGDJ00074Request {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string djxh;
}
