/*
 * Holds one set of annual return base data as a mutable, binary-serializable record. Each public
 * property reads or writes exactly one private field, with no check, conversion or side effect. No
 * property derives its value from another, so totals, flags and dates stay as callers set them,
 * and the code that fills the object must keep them consistent. On a new instance, text reads
 * null, decimal and int values read 0, the five nullable amounts also start at 0 rather than null,
 * and dates start at DateTime.MinValue. Because [Serializable] runtime serialization records
 * private fields by name, renaming a field changes the stored shape while renaming a property does
 * not.
 */
using System;

namespace Entity
{
    /// <summary>
    /// 企业所得税年度纳税申报基础信息表
    /// </summary>
    [Serializable]
    public class CompanyInformation
    {
        /// <summary>
        /// The constructor does no work, so a new instance carries only defaults and initializers.
        /// A caller that reads before setting gets null for text or 0 for numbers, never an
        /// exception from this class.
        /// </summary>
        public CompanyInformation()
        {
        }

        #region 私有变量

        /// <summary>
        /// _id backs ID. As a plain int it reads 0 on a new instance, so 0 cannot tell a record
        /// whose ID was never set from one set to 0.
        /// </summary>
        private int _id;
        /// <summary>
        /// Nothing here requires a begin time to precede its matching end time. A begin time later
        /// than its end time is stored and returned without complaint, so any ordering rule must be
        /// checked by the caller.
        /// </summary>
        private DateTime _companybegintime;
        private DateTime _companyendtime;
        private DateTime _capitalstarttime;
        private DateTime _capitalendtime;
        /// <summary>
        /// _reportitem101 backs v101, and each v-prefixed property maps to the field whose name
        /// ends in the same digits, for example v30214 to _reportitem30214. Keep that pairing when
        /// adding an item.
        /// </summary>
        private string _reportitem101;

        /// <summary>
        /// _kjzg through _sbfs hold text with no length or format limit. Unset, they read null
        /// rather than an empty string, so a caller writing them out must handle null.
        /// </summary>
        private string _kjzg;
        private string _isdlsb;
        private string _jbr;
        private string _jbrzyzjhm;
        private string _sbfs;
        /// <summary>
        /// A decimal amount is stored exactly as given, with no rounding to fixed places. Setting
        /// 1234.567 reads back 1234.567, and scale is kept, so 1.50 reads back as 1.50 rather than
        /// 1.5.
        /// </summary>
        private decimal _reportitem102 = 0;
        private string _reportitem103;
        private int _reportitem104 = 0;
        private decimal _reportitem105 = 0;
        private int _reportitem106;
        private string _reportitem107;
        private string _reportitem108;
        private string _reportitem109;
        private decimal _reportitem201;
        private string _reportitem202;
        private string _reportitem203;
        private string _reportitem204;
        private string _reportitem205;
        private string _reportitem206;
        private string _reportitem207;
        private string _reportitem208;
        private string _reportitem209;
        /// <summary>
        /// The fields _reportitem30110 to _reportitem30155 form five groups of six, with the tens
        /// digit running from 1 to 5. In each group, positions 0 to 3 are strings, position 4 is a
        /// decimal and position 5 is a string. _iscurrentperiodinto sits inside the first group but
        /// is not part of its numbering.
        /// </summary>
        private string _reportitem30110;
        private string _reportitem30111;
        /// <summary>
        /// _iscurrentperiodinto is a string, so any text is accepted and null means it was never
        /// set. Code that tests it must compare text, not a bool.
        /// </summary>
        private string _iscurrentperiodinto;
        private string _reportitem30112;
        private string _reportitem30113;
        private decimal _reportitem30114 = 0;
        private string _reportitem30115;
        private string _reportitem30120;
        private string _reportitem30121;
        private string _reportitem30122;
        private string _reportitem30123;
        private decimal _reportitem30124 = 0;
        private string _reportitem30125;
        private string _reportitem30130;
        private string _reportitem30131;
        private string _reportitem30132;
        private string _reportitem30133;
        private decimal _reportitem30134 = 0;
        private string _reportitem30135;
        private string _reportitem30140;
        private string _reportitem30141;
        private string _reportitem30142;
        private string _reportitem30143;
        private decimal _reportitem30144 = 0;
        private string _reportitem30145;
        private string _reportitem30150;
        private string _reportitem30151;
        private string _reportitem30152;
        private string _reportitem30153;
        private decimal _reportitem30154 = 0;
        private string _reportitem30155;
        /// <summary>
        /// The fields _reportitem30211 to _reportitem30256 form another five groups, with the tens
        /// digit running from 1 to 5. In each group, positions 1 to 3 are strings, positions 4 and
        /// 5 are decimals and position 6 is a string. A new group in either block needs a field and
        /// a property following the same pattern.
        /// </summary>
        private string _reportitem30211;
        private string _reportitem30212;
        private string _reportitem30213;
        private decimal _reportitem30214 = 0;
        private decimal _reportitem30215 = 0;
        private string _reportitem30216;
        private string _reportitem30221;
        private string _reportitem30222;
        private string _reportitem30223;
        private decimal _reportitem30224 = 0;
        private decimal _reportitem30225 = 0;
        private string _reportitem30226;
        private string _reportitem30231;
        private string _reportitem30232;
        private string _reportitem30233;
        private decimal _reportitem30234 = 0;
        private decimal _reportitem30235 = 0;
        private string _reportitem30236;
        private string _reportitem30241;
        private string _reportitem30242;
        private string _reportitem30243;
        private decimal _reportitem30244 = 0;
        private decimal _reportitem30245 = 0;
        private string _reportitem30246;
        private string _reportitem30251;
        private string _reportitem30252;
        private string _reportitem30253;
        private decimal _reportitem30254 = 0;
        private decimal _reportitem30255 = 0;
        private string _reportitem30256;
        private string _reportitem401;
        private string _reportitem402;
        private string _reportitem403;
        private string _reportitem404;
        private string _reportitem405;
        /// <summary>
        /// These three amounts are independent. Setting PrepaidIncomeTax to 100 leaves
        /// UnpaidThisYear at whatever it was (0 on a new instance), because no property computes
        /// one from another.
        /// </summary>
        private decimal _beforeremainmoney = 0;
        private decimal _prepaidincometax = 0;
        private decimal _unpaidthisyear = 0;
        /// <summary>
        /// _mergerrate and _taxrate hold rates as strings. A caller doing arithmetic must parse
        /// them first, and an unset value is null rather than 0.
        /// </summary>
        private string _mergerrate;
        /// <summary>
        /// _ishightechnology, _ishightechnologytq and _issmallprofit are strings rather than bools.
        /// The set of values they hold is whatever callers write and compare, and this class does
        /// not restrict it.
        /// </summary>
        private string _ishightechnology;
        private string _ishightechnologytq;
        private string _issmallprofit;

        /// <summary>
        /// The five nullable amounts start at 0, not null, so HasValue is true on a new instance. A
        /// caller that needs to tell an empty cell from a zero must set null itself.
        /// </summary>
        private decimal? _reportcellr7 = 0;
        private decimal? _reportcellr8 = 0;
        private decimal? _reportcellr9 = 0;
        private decimal? _reportcellr10 = 0;
        private decimal? _reportcellr11 = 0;
        /// <summary>
        /// Clsj reads as DateTime.MinValue until set, like the other dates.
        /// </summary>
        private DateTime _foundingdate;
        /// <summary>
        /// _softwarecategory backs Rjjcdl, _assessmentmethod backs hdfs and _taxbasecode backs
        /// Jsjbm. Like czkssj, czwcsj and Clsj, these properties do not share their field's name,
        /// so trace a value by the field it reads.
        /// </summary>
        private string _softwarecategory;
        private string _assessmentmethod;
        private string _taxbasecode;
        /// <summary>
        /// _offshoreincometype and _hytype are ints with no range check. Any int, negative ones
        /// included, is kept, and 0 is both the start value and a value a caller may set.
        /// </summary>
        private int _offshoreincometype;
        private int _hytype;

        private string _taxrate;
        #endregion
        #region 公共属性

        /// <summary>
        /// The setter accepts any int, including negatives and a value another record already uses.
        /// Uniqueness, where needed, is not enforced here.
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public DateTime CompanyBeginTime
        {
            get { return _companybegintime; }
            set { _companybegintime = value; }
        }
        public DateTime CompanyEndTime
        {
            get { return _companyendtime; }
            set { _companyendtime = value; }
        }
        /// <summary>
        /// czkssj and czwcsj read and write _capitalstarttime and _capitalendtime. Serialized data
        /// carries the field names, not these property names.
        /// </summary>
        public DateTime czkssj
        {
            get { return _capitalstarttime; }
            set { _capitalstarttime = value; }
        }
        public DateTime czwcsj
        {
            get { return _capitalendtime; }
            set { _capitalendtime = value; }
        }
        public string v101
        {
            get { return this._reportitem101; }
            set { this._reportitem101 = value; }
        }
        /// <summary>
        /// "会计主管签章"
        /// </summary>
        public string Kjzg
        {
            get { return this._kjzg; }
            set { this._kjzg = value; }
        }
        /// <summary>
        /// Isdlsb is text, so code that branches on it compares strings. It must expect null on a
        /// record where the value was never set.
        /// </summary>
        public string Isdlsb
        {
            get { return this._isdlsb; }
            set { this._isdlsb = value; }
        }
        /// <summary>
        /// 经办人
        /// </summary>
        public string Jbr
        {
            get { return this._jbr; }
            set { this._jbr = value; }
        }
        /// <summary>
        /// 经办人执业证件号码
        /// </summary>
        public string Jbrzyzjhm
        {
            get { return this._jbrzyzjhm; }
            set { this._jbrzyzjhm = value; }
        }
        /// <summary>
        /// 申报表类型
        /// </summary>

        public string Sbfs
        {
            get { return this._sbfs; }
            set { this._sbfs = value; }
        }
        /// <summary>
        /// v102 and v105 are decimal, while v104 and v106 are
        /// int. The int items hold whole numbers only. Assigning a decimal to them needs an
        /// explicit cast, which truncates toward zero: 2.9 becomes 2 and -2.9 becomes -2.
        /// </summary>
        public decimal v102
        {
            get { return this._reportitem102; }
            set { this._reportitem102 = value; }
        }
        public string v103
        {
            get { return this._reportitem103; }
            set { this._reportitem103 = value; }
        }
        public int v104
        {
            get { return this._reportitem104; }
            set { this._reportitem104 = value; }
        }
        public decimal v105
        {
            get { return this._reportitem105; }
            set { this._reportitem105 = value; }
        }
        public int v106
        {
            get { return this._reportitem106; }
            set { this._reportitem106 = value; }
        }
        public string v107
        {
            get { return this._reportitem107; }
            set { this._reportitem107 = value; }
        }
        public string v108
        {
            get { return this._reportitem108; }
            set { this._reportitem108 = value; }
        }
        public string v109
        {
            get { return this._reportitem109; }
            set { this._reportitem109 = value; }
        }
        /// <summary>
        /// v201 is a non-nullable decimal, so an unfilled amount reads as 0 rather than
        /// null.
        /// </summary>
        public decimal v201
        {
            get { return this._reportitem201; }
            set { this._reportitem201 = value; }
        }
        public string v202
        {
            get { return this._reportitem202; }
            set { this._reportitem202 = value; }
        }
        public string v203
        {
            get { return this._reportitem203; }
            set { this._reportitem203 = value; }
        }
        public string v204
        {
            get { return this._reportitem204; }
            set { this._reportitem204 = value; }
        }
        public string v205
        {
            get { return this._reportitem205; }
            set { this._reportitem205 = value; }
        }
        public string v206
        {
            get { return this._reportitem206; }
            set { this._reportitem206 = value; }
        }
        public string v207
        {
            get { return this._reportitem207; }
            set { this._reportitem207 = value; }
        }
        public string v208
        {
            get { return this._reportitem208; }
            set { this._reportitem208 = value; }
        }
        public string v209
        {
            get { return this._reportitem209; }
            set { this._reportitem209 = value; }
        }
        public string v30110
        {
            get { return this._reportitem30110; }
            set { this._reportitem30110 = value; }
        }
        public string v30111
        {
            get { return this._reportitem30111; }
            set { this._reportitem30111 = value; }
        }

        /// <summary>
        /// Setting IsCurrentPeriodInto has no effect on v30111 or v30112 next to it. The three are
        /// stored apart.
        /// </summary>
        public string IsCurrentPeriodInto
        {
            get { return this._iscurrentperiodinto; }
            set { this._iscurrentperiodinto = value; }
        }

        public string v30112
        {
            get { return this._reportitem30112; }
            set { this._reportitem30112 = value; }
        }
        public string v30113
        {
            get { return this._reportitem30113; }
            set { this._reportitem30113 = value; }
        }
        /// <summary>
        /// v30114 and its counterparts v30124, v30134, v30144 and v30154 are the only non-string
        /// members of the v301 block, so each of its five groups carries exactly one amount.
        /// </summary>
        public decimal v30114
        {
            get { return this._reportitem30114; }
            set { this._reportitem30114 = value; }
        }
        public string v30115
        {
            get { return this._reportitem30115; }
            set { this._reportitem30115 = value; }
        }
        public string v30120
        {
            get { return this._reportitem30120; }
            set { this._reportitem30120 = value; }
        }
        public string v30121
        {
            get { return this._reportitem30121; }
            set { this._reportitem30121 = value; }
        }
        public string v30122
        {
            get { return this._reportitem30122; }
            set { this._reportitem30122 = value; }
        }
        public string v30123
        {
            get { return this._reportitem30123; }
            set { this._reportitem30123 = value; }
        }
        public decimal v30124
        {
            get { return this._reportitem30124; }
            set { this._reportitem30124 = value; }
        }
        public string v30125
        {
            get { return this._reportitem30125; }
            set { this._reportitem30125 = value; }
        }
        public string v30130
        {
            get { return this._reportitem30130; }
            set { this._reportitem30130 = value; }
        }
        public string v30131
        {
            get { return this._reportitem30131; }
            set { this._reportitem30131 = value; }
        }
        public string v30132
        {
            get { return this._reportitem30132; }
            set { this._reportitem30132 = value; }
        }
        public string v30133
        {
            get { return this._reportitem30133; }
            set { this._reportitem30133 = value; }
        }
        public decimal v30134
        {
            get { return this._reportitem30134; }
            set { this._reportitem30134 = value; }
        }
        public string v30135
        {
            get { return this._reportitem30135; }
            set { this._reportitem30135 = value; }
        }
        public string v30140
        {
            get { return this._reportitem30140; }
            set { this._reportitem30140 = value; }
        }
        public string v30141
        {
            get { return this._reportitem30141; }
            set { this._reportitem30141 = value; }
        }
        public string v30142
        {
            get { return this._reportitem30142; }
            set { this._reportitem30142 = value; }
        }
        public string v30143
        {
            get { return this._reportitem30143; }
            set { this._reportitem30143 = value; }
        }
        public decimal v30144
        {
            get { return this._reportitem30144; }
            set { this._reportitem30144 = value; }
        }
        public string v30145
        {
            get { return this._reportitem30145; }
            set { this._reportitem30145 = value; }
        }
        public string v30150
        {
            get { return this._reportitem30150; }
            set { this._reportitem30150 = value; }
        }
        public string v30151
        {
            get { return this._reportitem30151; }
            set { this._reportitem30151 = value; }
        }
        public string v30152
        {
            get { return this._reportitem30152; }
            set { this._reportitem30152 = value; }
        }
        public string v30153
        {
            get { return this._reportitem30153; }
            set { this._reportitem30153 = value; }
        }
        public decimal v30154
        {
            get { return this._reportitem30154; }
            set { this._reportitem30154 = value; }
        }
        public string v30155
        {
            get { return this._reportitem30155; }
            set { this._reportitem30155 = value; }
        }
        public string v30211
        {
            get { return this._reportitem30211; }
            set { this._reportitem30211 = value; }
        }
        public string v30212
        {
            get { return this._reportitem30212; }
            set { this._reportitem30212 = value; }
        }
        public string v30213
        {
            get { return this._reportitem30213; }
            set { this._reportitem30213 = value; }
        }
        /// <summary>
        /// v30214 and v30215 are both decimals, as is the matching pair in each later group of this
        /// block. Each group therefore carries two amounts, which this class never adds together or
        /// compares.
        /// </summary>
        public decimal v30214
        {
            get { return this._reportitem30214; }
            set { this._reportitem30214 = value; }
        }
        public decimal v30215
        {
            get { return this._reportitem30215; }
            set { this._reportitem30215 = value; }
        }
        public string v30216
        {
            get { return this._reportitem30216; }
            set { this._reportitem30216 = value; }
        }
        public string v30221
        {
            get { return this._reportitem30221; }
            set { this._reportitem30221 = value; }
        }
        public string v30222
        {
            get { return this._reportitem30222; }
            set { this._reportitem30222 = value; }
        }
        public string v30223
        {
            get { return this._reportitem30223; }
            set { this._reportitem30223 = value; }
        }
        public decimal v30224
        {
            get { return this._reportitem30224; }
            set { this._reportitem30224 = value; }
        }
        public decimal v30225
        {
            get { return this._reportitem30225; }
            set { this._reportitem30225 = value; }
        }
        public string v30226
        {
            get { return this._reportitem30226; }
            set { this._reportitem30226 = value; }
        }
        public string v30231
        {
            get { return this._reportitem30231; }
            set { this._reportitem30231 = value; }
        }
        public string v30232
        {
            get { return this._reportitem30232; }
            set { this._reportitem30232 = value; }
        }
        public string v30233
        {
            get { return this._reportitem30233; }
            set { this._reportitem30233 = value; }
        }
        public decimal v30234
        {
            get { return this._reportitem30234; }
            set { this._reportitem30234 = value; }
        }
        public decimal v30235
        {
            get { return this._reportitem30235; }
            set { this._reportitem30235 = value; }
        }
        public string v30236
        {
            get { return this._reportitem30236; }
            set { this._reportitem30236 = value; }
        }
        public string v30241
        {
            get { return this._reportitem30241; }
            set { this._reportitem30241 = value; }
        }
        public string v30242
        {
            get { return this._reportitem30242; }
            set { this._reportitem30242 = value; }
        }
        public string v30243
        {
            get { return this._reportitem30243; }
            set { this._reportitem30243 = value; }
        }
        public decimal v30244
        {
            get { return this._reportitem30244; }
            set { this._reportitem30244 = value; }
        }
        public decimal v30245
        {
            get { return this._reportitem30245; }
            set { this._reportitem30245 = value; }
        }
        public string v30246
        {
            get { return this._reportitem30246; }
            set { this._reportitem30246 = value; }
        }
        public string v30251
        {
            get { return this._reportitem30251; }
            set { this._reportitem30251 = value; }
        }
        public string v30252
        {
            get { return this._reportitem30252; }
            set { this._reportitem30252 = value; }
        }
        public string v30253
        {
            get { return this._reportitem30253; }
            set { this._reportitem30253 = value; }
        }
        public decimal v30254
        {
            get { return this._reportitem30254; }
            set { this._reportitem30254 = value; }
        }
        public decimal v30255
        {
            get { return this._reportitem30255; }
            set { this._reportitem30255 = value; }
        }
        public string v30256
        {
            get { return this._reportitem30256; }
            set { this._reportitem30256 = value; }
        }
        /// <summary>
        /// v401 to v405 are plain text with no amount among them.
        /// </summary>
        public string v401
        {
            get { return this._reportitem401; }
            set { this._reportitem401 = value; }
        }
        public string v402
        {
            get { return this._reportitem402; }
            set { this._reportitem402 = value; }
        }
        public string v403
        {
            get { return this._reportitem403; }
            set { this._reportitem403 = value; }
        }
        public string v404
        {
            get { return this._reportitem404; }
            set { this._reportitem404 = value; }
        }
        public string v405
        {
            get { return this._reportitem405; }
            set { this._reportitem405 = value; }
        }

        /// <summary>
        /// MergerRate is stored as text: a value such as "0.25" stays the string "0.25" and is
        /// never converted. Any format a caller chooses reaches storage unchanged.
        /// </summary>
        public string MergerRate
        {
            get { return this._mergerrate; }
            set { this._mergerrate = value; }
        }
        /// <summary>
        /// IsHighTechnology and IsHighTechnologyTQ are separate strings with no link between them.
        /// Setting one leaves the other as it was.
        /// </summary>
        public string IsHighTechnology
        {
            get { return this._ishightechnology; }
            set { this._ishightechnology = value; }
        }
        public string IsHighTechnologyTQ
        {
            get { return this._ishightechnologytq; }
            set { this._ishightechnologytq = value; }
        }
        public string IsSmallProfit
        {
            get { return this._issmallprofit; }
            set { _issmallprofit = value; }
        }

        /// <summary>
        /// These three amounts are plain decimals. Unlike the VA107050 cells they cannot hold null,
        /// so an unfilled amount cannot be told apart from 0.
        /// </summary>
        public decimal BeforeRemainMoney
        {
            get { return this._beforeremainmoney; }
            set { this._beforeremainmoney = value; }
        }
        public decimal PrepaidIncomeTax
        {
            get { return this._prepaidincometax; }
            set { this._prepaidincometax = value; }
        }
        public decimal UnpaidThisYear
        {
            get { return this._unpaidthisyear; }
            set { this._unpaidthisyear = value; }
        }

        /// <summary>
        /// Jsjbm is free text, and no format or length check is made.
        /// </summary>
        public string Jsjbm
        {
            get { return this._taxbasecode; }
            set { this._taxbasecode = value; }
        }
        /// <summary>
        /// OffshoreIncomeType returns its int field unchanged. Any mapping from its numbers to
        /// meanings lives in the code that sets and reads it, not here.
        /// </summary>
        public int OffshoreIncomeType
        {

            get { return this._offshoreincometype; }
            set { this._offshoreincometype = value; }
        }
        /// <summary>
        /// 20150217增加行业类型
        /// </summary>
        public int Hytype
        {

            get { return this._hytype; }
            set { this._hytype = value; }
        }

        /// <summary>
        /// 7.5少数民族地区优惠金额
        /// </summary>
        public decimal? VA107050R7
        {

            // Because the property is decimal?, arithmetic with it follows lifted-operator rules.
            // 100 + VA107050R7 gives null once VA107050R7 is set to null, but gives 100 while it
            // still holds its starting 0.
            get { return this._reportcellr7; }
            set { this._reportcellr7 = value; }
        }
        /// <summary>
        /// 7.7自治州、县地方分享减征部分减免税金额
        /// </summary>
        public decimal? VA107050R8
        {

            get { return this._reportcellr8; }
            set { this._reportcellr8 = value; }
        }
        /// <summary>
        /// 7.10小型微利企业减免税金额
        /// </summary>
        public decimal? VA107050R9
        {

            // Setting any one of VA107050R7 to VA107050R11 does not change the others. No total
            // across these cells is kept in this class.
            get { return this._reportcellr9; }
            set { this._reportcellr9 = value; }
        }
        /// <summary>
        /// 7.15鼓励软件产业发展优惠减免税金额
        /// </summary>
        public decimal? VA107050R10
        {

            get { return this._reportcellr10; }
            set { this._reportcellr10 = value; }
        }
        /// <summary>
        /// 7.23技术先进型服务企业优惠减免税金额(服务外包)
        /// </summary>
        public decimal? VA107050R11
        {

            get { return this._reportcellr11; }
            set { this._reportcellr11 = value; }
        }
        /// <summary>
        /// 成立时间
        /// </summary>
        public DateTime Clsj
        {

            // No check ties Clsj to CompanyBeginTime or CompanyEndTime. A Clsj later than either
            // of them is stored as given.
            get { return this._foundingdate; }
            set { this._foundingdate = value; }
        }
        public string Rjjcdl
        {

            // Rjjcdl is free text with no list of allowed values. A new instance reads null here
            // until a caller assigns it.
            get { return this._softwarecategory; }
            set { this._softwarecategory = value; }
        }
        public string hdfs
        {

            // hdfs is free text stored in _assessmentmethod with no check. Code that branches on
            // it must compare strings and handle null.
            get { return this._assessmentmethod; }
            set { this._assessmentmethod = value; }
        }

        /// <summary>
        /// 预缴的税率
        /// </summary>
        public string TaxRate {
            // TaxRate and MergerRate are stored apart as strings. A caller that needs both reads
            // and parses each one, and an unset TaxRate yields null.
            get { return this._taxrate; }
            set { this._taxrate = value; }
        }

        #endregion
    }
}
