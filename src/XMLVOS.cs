using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class AssetAcquisitionFormData {
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string sbqymc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string zczrfnssbh;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string zczrfmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public string zczrfsszgswjgqc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double qbzcgyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qbzcgyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double szrzcgyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool szrzcgyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double szrzczqbzcbl;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool szrzczqbzcblSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public string zcsrfnssbh;

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public string zcsrfsszgswjgqc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public double qgzfjezjyzfzedbl;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qgzfjezjyzfzedblSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public string zcsrfmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public double zcsgjyzfze;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zcsgjyzfzeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public double gqzfe;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gqzfeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public double fgqzfe;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fgqzfeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public double hjgyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hjgyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public double hjzmjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hjzmjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public double hjyjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hjyjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    public double hjzczrsdhss;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hjzczrsdhssSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
    public double fgqzfegyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fgqzfegyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
    public double fgqzfezmjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fgqzfezmjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
    public double fgqzfeyjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fgqzfeyjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
    public double fgqzfezczrsdhss;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fgqzfezczrsdhssSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
    public double gqzfegyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gqzfegyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
    public double gqzfezmjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gqzfezmjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
    public double gqzfeyjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gqzfeyjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
    public double gqzfezczrsdhss;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gqzfezczrsdhssSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
    public double bqygqgyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bqygqgyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
    public double bqygqzmjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bqygqzmjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
    public double bqygqyjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bqygqyjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
    public double bqygqzczrsdhss;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bqygqzczrsdhssSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
    public double qkgqygqgyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qkgqygqgyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
    public double qkgqygqzmjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qkgqygqzmjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
    public double qkgqyyjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qkgqyyjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
    public double qkgqyzczrsdhss;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qkgqyzczrsdhssSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 34)]
    public string sfczyhjc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 35)]
    public long yhyzxnx;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yhyzxnxSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 36)]
    public long yhsynx;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yhsynxSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class zcsgzrfVO {

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string xmmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public double gyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double zmjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zmjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double yjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double zczrsdhss;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zczrsdhssSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class zcsgMxxxVO {
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string xmmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public double gyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double yjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yjsjcSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class zcsgsrfVO {
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string xmmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public double gyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double yjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double zmjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zmjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double zczrsdhss;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zczrsdhssSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class zcsrfqdgqzcMxVO {
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string xmmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public double gyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double jsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jsjcSpecified;
}

///
/// 下面的为股权合并的XMLVO
///
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class qyhbbdVO : taxDoc {
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public qyhbFormVO qyhbForm;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public qyhbbdVOBhbqyxxGrid bhbqyxxGrid;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public qyhbbdVOBhbqygdxxGrid bhbqygdxxGrid;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public qyhbbdVOBhbqyxxzcqkGrid bhbqyxxzcqkGrid;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class qyhbFormVO {
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string sbqymc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string hbqynssbh;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string hbqysszgswjgqc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public string hbqymc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double hbjydzfze;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hbjydzfzeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double gqzfezjyzedbl;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gqzfezjyzedblSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double gqzfegyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gqzfegyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public double gqzfeyjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gqzfeyjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public string sftykzbxyzwdjdhb;

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public double fgqzfdydzczrsdhss;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fgqzfdydzczrsdhssSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public double fgqzfeyjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fgqzfeyjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public double fgqzfegyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fgqzfegyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public double bhbqysqswmbdkse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bhbqysqswmbdkseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public double bhbqyjzcgyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bhbqyjzcgyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public double zcqxgzll;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zcqxgzllSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public double bhbqyksxe;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bhbqyksxeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public double bhbqyfzdyjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bhbqyfzdyjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    public double hbqyjsbhbqyfzdjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hbqyjsbhbqyfzdjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
    public double bhbqyzcdyjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bhbqyzcdyjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
    public double hbqyjsbhbqyzcdjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hbqyjsbhbqyzcdjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
    public double wqrdzcss;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool wqrdzcssSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
    public double fqqrdsr;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fqqrdsrSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
    public long ksnx;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ksnxSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
    public long jsnx;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jsnxSpecified;
}


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class bhbqyxxmxVO {
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string nsrsbh;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string nsrmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string swjgmc;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class bhbqygdxxmxVO {
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string nsrsbh;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string nsrmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double cgbl;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cgblSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public string swjgmc;
}


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class bhbqyxxzcqkmxVO {
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string gdmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string xmmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double gyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double jsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jsjcSpecified;
}


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
///下面是股权分立的XMLVO
public class qyflbdVO : taxDoc {
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public qyflFormVO qyflForm;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public qyflbdVOBflqygdxxGrid bflqygdxxGrid;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public qyflbdVOFlqyxxGrid flqyxxGrid;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
public qyflbdVOBflqyxxzcqkGrid bflqyxxzcqkGrid;
}

    /// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class qyflFormVO {
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string sbqymc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string bflqynssbh;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string bflqysszgswjgqc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public string bflqymc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double jsjczc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jsjczcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public double jsjcfz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jsjcfzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public double jsjcjzc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool jsjcjzcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public double gyjzzc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzzcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public double gyjzfz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzfzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public double gyjzjzc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzjzcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public double fljydzfze;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fljydzfzeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public double gqzfezjyzedbl;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gqzfezjyzedblSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public double gqzfegyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gqzfegyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public double gqzfeyjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gqzfeyjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public double fgqzfegyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fgqzfegyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public double fgqzfeyjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fgqzfeyjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public double zczrsdhss;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zczrsdhssSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    public double bflqyflzcgyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bflqyflzcgyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
    public double bflqyqbzcgyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bflqyqbzcgyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
    public double bflqywcgfdmbqxdkse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bflqywcgfdmbqxdkseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
    public double flqykmbdbflqyswmbdkse;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool flqykmbdbflqyswmbdkseSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
    public double wqrdzcss;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool wqrdzcssSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
    public double fqqrdsr;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fqqrdsrSpecified;
}



/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
public class bflqygdxxmxVO {
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string nsrsbh;

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string nsrmc;

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public double cgbl;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cgblSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public double gyjz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gyjzSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public double yjsjc;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yjsjcSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public string swjgmc;
}
