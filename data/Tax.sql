-- Database of the program: schema and the rows it needs to work.


-- Report items and their classes
CREATE TABLE TaxItem (
  ID INTEGER PRIMARY KEY,
  XMCode TEXT COLLATE NOCASE,
  XMName TEXT COLLATE NOCASE,
  Xsflag TEXT COLLATE NOCASE,
  OrderCode TEXT COLLATE NOCASE,
  SmClassCode TEXT COLLATE NOCASE,
  ClassCode TEXT COLLATE NOCASE,
  FormCode TEXT COLLATE NOCASE,
  Gjgx TEXT COLLATE NOCASE,
  Nd TEXT COLLATE NOCASE,
  ValueItem CURRENCY,
  ValueReport TEXT COLLATE NOCASE,
  Tzflag TEXT COLLATE NOCASE,
  Jsflag TEXT COLLATE NOCASE,
  flag TEXT COLLATE NOCASE,
  Slflag TEXT COLLATE NOCASE,
  Note TEXT COLLATE NOCASE,
  Freedom1 TEXT COLLATE NOCASE,
  Freedom2 TEXT COLLATE NOCASE,
  Freedom3 TEXT COLLATE NOCASE,
  Freedom4 TEXT COLLATE NOCASE,
  Freedom5 TEXT COLLATE NOCASE
);
CREATE TABLE TaxItemhd (
  ID INTEGER PRIMARY KEY,
  XMCode TEXT COLLATE NOCASE,
  XMName TEXT COLLATE NOCASE,
  Xsflag TEXT COLLATE NOCASE,
  OrderCode TEXT COLLATE NOCASE,
  SmClassCode TEXT COLLATE NOCASE,
  ClassCode TEXT COLLATE NOCASE,
  FormCode TEXT COLLATE NOCASE,
  Gjgx TEXT COLLATE NOCASE,
  Nd TEXT COLLATE NOCASE,
  ValueItem CURRENCY,
  ValueReport TEXT COLLATE NOCASE,
  Tzflag TEXT COLLATE NOCASE,
  Jsflag TEXT COLLATE NOCASE,
  flag TEXT COLLATE NOCASE,
  Slflag TEXT COLLATE NOCASE,
  Note TEXT COLLATE NOCASE,
  Freedom1 TEXT COLLATE NOCASE,
  Freedom2 TEXT COLLATE NOCASE,
  Freedom3 TEXT COLLATE NOCASE,
  Freedom4 TEXT COLLATE NOCASE,
  Freedom5 TEXT COLLATE NOCASE
);
CREATE TABLE TaxItemYj (
  id INTEGER PRIMARY KEY,
  XMCode TEXT COLLATE NOCASE,
  XMName TEXT COLLATE NOCASE,
  SorTable TEXT COLLATE NOCASE,
  ColumNname TEXT COLLATE NOCASE,
  Xsflag TEXT COLLATE NOCASE,
  OrderCode INT,
  lrze TEXT COLLATE NOCASE,
  SmClassCode TEXT COLLATE NOCASE,
  ClassCode TEXT COLLATE NOCASE,
  FormCode TEXT COLLATE NOCASE,
  Gjgx TEXT COLLATE NOCASE,
  ValueItem CURRENCY,
  flag TEXT COLLATE NOCASE,
  Freedom1 TEXT COLLATE NOCASE,
  Freedom2 TEXT COLLATE NOCASE,
  Freedom3 TEXT COLLATE NOCASE,
  Freedom4 TEXT COLLATE NOCASE,
  Freedom5 TEXT COLLATE NOCASE
);
CREATE TABLE CodeClass (
  Id INTEGER PRIMARY KEY,
  OrderCode TEXT COLLATE NOCASE,
  Code TEXT COLLATE NOCASE,
  Name TEXT COLLATE NOCASE,
  Level TEXT COLLATE NOCASE,
  Parent TEXT COLLATE NOCASE,
  Scope TEXT COLLATE NOCASE,
  Xsflag INT
);
CREATE TABLE CodeClasshd (
  Id INTEGER PRIMARY KEY,
  OrderCode TEXT COLLATE NOCASE,
  Code TEXT COLLATE NOCASE,
  Name TEXT COLLATE NOCASE,
  Level TEXT COLLATE NOCASE,
  Parent TEXT COLLATE NOCASE,
  Scope TEXT COLLATE NOCASE
);
CREATE TABLE CodeSubClass (
  Id INTEGER PRIMARY KEY,
  OrderCode TEXT COLLATE NOCASE,
  Code TEXT COLLATE NOCASE,
  Name TEXT COLLATE NOCASE,
  exports TEXT COLLATE NOCASE,
  Level TEXT COLLATE NOCASE,
  Parent TEXT COLLATE NOCASE,
  Scope TEXT COLLATE NOCASE
);
CREATE TABLE ysgxb (
  id INTEGER PRIMARY KEY,
  ssb TEXT COLLATE NOCASE,
  zdmc TEXT COLLATE NOCASE,
  zbxmh TEXT COLLATE NOCASE,
  flag TEXT COLLATE NOCASE,
  bz TEXT COLLATE NOCASE
);
CREATE TABLE hdzs (
  id INTEGER PRIMARY KEY,
  XMCode INT,
  XMName TEXT COLLATE NOCASE,
  ValueItem CURRENCY,
  Gjgx TEXT COLLATE NOCASE,
  visual TEXT COLLATE NOCASE,
  flag TEXT COLLATE NOCASE
);
CREATE TABLE lrsm (
  id INTEGER PRIMARY KEY,
  xmcode TEXT COLLATE NOCASE,
  xmname TEXT COLLATE NOCASE,
  sjkm TEXT COLLATE NOCASE,
  tbsm TEXT COLLATE NOCASE,
  cjwt TEXT COLLATE NOCASE,
  flzl TEXT COLLATE NOCASE,
  zysx TEXT COLLATE NOCASE
);
CREATE TABLE lrsmhd (
  id INTEGER PRIMARY KEY,
  xmcode TEXT COLLATE NOCASE,
  xmname TEXT COLLATE NOCASE,
  sjkm TEXT COLLATE NOCASE,
  tbsm TEXT COLLATE NOCASE
);
CREATE TABLE FormShuoming (
  id INTEGER PRIMARY KEY,
  Formname TEXT COLLATE NOCASE,
  shuoming TEXT COLLATE NOCASE
);
CREATE TABLE Bjyj (
  ID INTEGER PRIMARY KEY,
  ClassCode TEXT COLLATE NOCASE,
  TSXM TEXT COLLATE NOCASE,
  TS TEXT COLLATE NOCASE,
  VALUE1 TEXT COLLATE NOCASE,
  VALUE2 TEXT COLLATE NOCASE,
  GX TEXT COLLATE NOCASE
);

-- Returns, business types and filling state
CREATE TABLE Ndnssbb (
  BbCode TEXT COLLATE NOCASE,
  HBCOL TEXT COLLATE NOCASE,
  bdbh TEXT COLLATE NOCASE,
  bdmc TEXT COLLATE NOCASE,
  tb INT,
  btb INT,
  v1 INT,
  v2 INT,
  v3 INT,
  v4 INT,
  v5 INT
);
CREATE TABLE Yjsbb (
  BbCode TEXT COLLATE NOCASE,
  HBCOL TEXT COLLATE NOCASE,
  bdbh TEXT COLLATE NOCASE,
  bdmc TEXT COLLATE NOCASE,
  tb INT,
  btb INT
);
CREATE TABLE zd_bdbh_code (
  code TEXT COLLATE NOCASE,
  bdbh TEXT COLLATE NOCASE
);
CREATE TABLE zd_YeWuXuanTianLeiXing (
  code TEXT COLLATE NOCASE,
  QiYeLeiXing TEXT COLLATE NOCASE
);
CREATE TABLE YeWuXuanTianJieGuo (
  code TEXT COLLATE NOCASE,
  isold BIT
);
CREATE TABLE TianXieZhuangTai (
  id INTEGER PRIMARY KEY,
  itemtype TEXT COLLATE NOCASE,
  itemname TEXT COLLATE NOCASE,
  isTianXie BIT,
  menuname TEXT COLLATE NOCASE,
  para TEXT COLLATE NOCASE,
  disporder SMALLINT
);
CREATE TABLE BBYH (
  WTCode TEXT COLLATE NOCASE,
  WtContent TEXT COLLATE NOCASE,
  IsHave TEXT COLLATE NOCASE,
  IsCurrent TEXT COLLATE NOCASE
);

-- Company, users and resets
CREATE TABLE CompanyInformation (
  id INTEGER PRIMARY KEY,
  CompanyBeginTime DATETIME,
  CompanyEndTime DATETIME,
  v101 TEXT COLLATE NOCASE,
  v102 CURRENCY,
  v103 TEXT COLLATE NOCASE,
  v104 INT,
  v105 CURRENCY,
  v106 INT,
  v107 TEXT COLLATE NOCASE,
  v108 TEXT COLLATE NOCASE,
  v109 TEXT COLLATE NOCASE,
  v201 CURRENCY,
  v202 TEXT COLLATE NOCASE,
  v203 TEXT COLLATE NOCASE,
  v204 TEXT COLLATE NOCASE,
  v205 TEXT COLLATE NOCASE,
  v206 TEXT COLLATE NOCASE,
  v207 TEXT COLLATE NOCASE,
  v208 TEXT COLLATE NOCASE,
  v209 TEXT COLLATE NOCASE,
  v30110 TEXT COLLATE NOCASE,
  v30111 TEXT COLLATE NOCASE,
  v30112 TEXT COLLATE NOCASE,
  v30113 TEXT COLLATE NOCASE,
  v30114 DECIMAL(18,6),
  v30115 TEXT COLLATE NOCASE,
  v30120 TEXT COLLATE NOCASE,
  v30121 TEXT COLLATE NOCASE,
  v30122 TEXT COLLATE NOCASE,
  v30123 TEXT COLLATE NOCASE,
  v30124 DECIMAL(18,6),
  v30125 TEXT COLLATE NOCASE,
  v30130 TEXT COLLATE NOCASE,
  v30131 TEXT COLLATE NOCASE,
  v30132 TEXT COLLATE NOCASE,
  v30133 TEXT COLLATE NOCASE,
  v30134 DECIMAL(18,6),
  v30135 TEXT COLLATE NOCASE,
  v30140 TEXT COLLATE NOCASE,
  v30141 TEXT COLLATE NOCASE,
  v30142 TEXT COLLATE NOCASE,
  v30143 TEXT COLLATE NOCASE,
  v30144 DECIMAL(18,6),
  v30145 TEXT COLLATE NOCASE,
  v30150 TEXT COLLATE NOCASE,
  v30151 TEXT COLLATE NOCASE,
  v30152 TEXT COLLATE NOCASE,
  v30153 TEXT COLLATE NOCASE,
  v30154 DECIMAL(18,6),
  v30155 TEXT COLLATE NOCASE,
  v30211 TEXT COLLATE NOCASE,
  v30212 TEXT COLLATE NOCASE,
  v30213 TEXT COLLATE NOCASE,
  v30214 CURRENCY,
  v30215 CURRENCY,
  v30216 TEXT COLLATE NOCASE,
  v30221 TEXT COLLATE NOCASE,
  v30222 TEXT COLLATE NOCASE,
  v30223 TEXT COLLATE NOCASE,
  v30224 CURRENCY,
  v30225 CURRENCY,
  v30226 TEXT COLLATE NOCASE,
  v30231 TEXT COLLATE NOCASE,
  v30232 TEXT COLLATE NOCASE,
  v30233 TEXT COLLATE NOCASE,
  v30234 CURRENCY,
  v30235 CURRENCY,
  v30236 TEXT COLLATE NOCASE,
  v30241 TEXT COLLATE NOCASE,
  v30242 TEXT COLLATE NOCASE,
  v30243 TEXT COLLATE NOCASE,
  v30244 CURRENCY,
  v30245 CURRENCY,
  v30246 TEXT COLLATE NOCASE,
  v30251 TEXT COLLATE NOCASE,
  v30252 TEXT COLLATE NOCASE,
  v30253 TEXT COLLATE NOCASE,
  v30254 CURRENCY,
  v30255 CURRENCY,
  v30256 TEXT COLLATE NOCASE,
  v401 TEXT COLLATE NOCASE,
  v402 TEXT COLLATE NOCASE,
  v403 TEXT COLLATE NOCASE,
  v404 TEXT COLLATE NOCASE,
  v405 TEXT COLLATE NOCASE,
  Kjzg TEXT COLLATE NOCASE,
  Isdlsb TEXT COLLATE NOCASE,
  Jbr TEXT COLLATE NOCASE,
  Jbrzyzjhm TEXT COLLATE NOCASE,
  Sbfs TEXT COLLATE NOCASE,
  IsCurrentPeriodInto TEXT COLLATE NOCASE,
  MergerRate TEXT COLLATE NOCASE,
  IsHighTechnology TEXT COLLATE NOCASE,
  IsHighTechnologyTQ TEXT COLLATE NOCASE,
  IsSmallProfit TEXT COLLATE NOCASE,
  BeforeRemainMoney CURRENCY,
  PrepaidIncomeTax CURRENCY,
  UnpaidThisYear CURRENCY,
  OffshoreIncomeType INT,
  Hytype INT,
  VA107050R7 CURRENCY,
  VA107050R8 CURRENCY,
  VA107050R9 CURRENCY,
  VA107050R10 CURRENCY,
  VA107050R11 CURRENCY,
  hdfs TEXT COLLATE NOCASE,
  Clsj DATETIME,
  Jsjbm TEXT COLLATE NOCASE,
  Rjjcdl TEXT COLLATE NOCASE,
  czkssj DATETIME,
  czwcsj DATETIME,
  TaxRate TEXT COLLATE NOCASE
);
CREATE TABLE userpower (
  UserID INTEGER PRIMARY KEY,
  UserBh TEXT COLLATE NOCASE,
  UserName TEXT COLLATE NOCASE,
  UserPassword TEXT COLLATE NOCASE,
  Power TEXT COLLATE NOCASE
);
CREATE TABLE csh (
  id INTEGER PRIMARY KEY,
  bm TEXT COLLATE NOCASE,
  zd TEXT COLLATE NOCASE,
  sx TEXT COLLATE NOCASE,
  zhi TEXT COLLATE NOCASE
);

-- Code tables
CREATE TABLE ComboxData (
  id INTEGER PRIMARY KEY,
  Name TEXT COLLATE NOCASE,
  Code TEXT COLLATE NOCASE,
  Tag TEXT COLLATE NOCASE,
  SelectIndex TEXT COLLATE NOCASE
);
CREATE TABLE CompanyRegionList (
  ID INTEGER PRIMARY KEY,
  Pid INT,
  Code TEXT COLLATE NOCASE,
  Name TEXT COLLATE NOCASE,
  RentTax TEXT COLLATE NOCASE,
  NationalTax TEXT COLLATE NOCASE,
  [desc] TEXT COLLATE NOCASE
);
CREATE TABLE CompanyTrade (
  ID INTEGER PRIMARY KEY,
  Code TEXT COLLATE NOCASE,
  Name TEXT COLLATE NOCASE,
  MLBZ TEXT COLLATE NOCASE,
  DLBZ TEXT COLLATE NOCASE,
  XLBZ TEXT COLLATE NOCASE,
  ZLBZ TEXT COLLATE NOCASE,
  XYBZ TEXT COLLATE NOCASE,
  Pid TEXT COLLATE NOCASE
);
CREATE TABLE CompanyType (
  ID INTEGER PRIMARY KEY,
  Code TEXT COLLATE NOCASE,
  Name TEXT COLLATE NOCASE
);
CREATE TABLE CountryRegion (
  ID INTEGER PRIMARY KEY,
  BeginLetter TEXT COLLATE NOCASE,
  ChineseName TEXT COLLATE NOCASE,
  code TEXT COLLATE NOCASE,
  simpleName TEXT COLLATE NOCASE,
  EnglishName TEXT COLLATE NOCASE
);
CREATE TABLE DM_DJ_DJZCLX (
  DJZCLX_DM TEXT COLLATE NOCASE,
  DJZCLXMC TEXT COLLATE NOCASE,
  DLBZ TEXT COLLATE NOCASE,
  ZLBZ TEXT COLLATE NOCASE,
  XLBZ TEXT COLLATE NOCASE,
  SJDJZCLX_DM TEXT COLLATE NOCASE,
  XYBZ TEXT COLLATE NOCASE,
  YXBZ TEXT COLLATE NOCASE
);
CREATE TABLE dm_gy_gxjsqylx (
  id INTEGER PRIMARY KEY,
  GXJSQYLX_DM TEXT COLLATE NOCASE,
  GXJSQYLXMC TEXT COLLATE NOCASE,
  GXJSQYDL_DM TEXT COLLATE NOCASE,
  XYBZ TEXT COLLATE NOCASE,
  YXBZ TEXT COLLATE NOCASE,
  SJGXJSQYLX_DM TEXT COLLATE NOCASE
);
CREATE TABLE equclass (
  id INTEGER PRIMARY KEY,
  EquClCode TEXT COLLATE NOCASE,
  EquClName TEXT COLLATE NOCASE
);
CREATE TABLE GdzcJszjCode (
  id INTEGER PRIMARY KEY,
  EquClCode TEXT COLLATE NOCASE,
  EquClName TEXT COLLATE NOCASE
);
CREATE TABLE ZcssNatzmxbCode (
  id INTEGER PRIMARY KEY,
  EquClCode TEXT COLLATE NOCASE,
  EquClName TEXT COLLATE NOCASE
);
CREATE TABLE LbTab (
  ID INTEGER PRIMARY KEY,
  lbmc TEXT COLLATE NOCASE,
  lbdm TEXT COLLATE NOCASE
);
CREATE TABLE SfzzlTable (
  ID INTEGER PRIMARY KEY,
  SfzDm TEXT COLLATE NOCASE,
  SfzMc TEXT COLLATE NOCASE,
  Yybz TEXT COLLATE NOCASE,
  Yxbz TEXT COLLATE NOCASE,
  SfzPid TEXT COLLATE NOCASE
);
CREATE TABLE SortClass (
  id INTEGER PRIMARY KEY,
  SortCode TEXT COLLATE NOCASE,
  SortName TEXT COLLATE NOCASE
);
CREATE TABLE zd_zlzjzl (
  ID INTEGER PRIMARY KEY,
  Code TEXT COLLATE NOCASE,
  Name TEXT COLLATE NOCASE,
  Pid TEXT COLLATE NOCASE,
  OrderCode TEXT COLLATE NOCASE,
  type TEXT COLLATE NOCASE
);
CREATE TABLE zd_zlzjzl_old (
  ID INTEGER PRIMARY KEY,
  Code TEXT COLLATE NOCASE,
  Name TEXT COLLATE NOCASE,
  Pid TEXT COLLATE NOCASE,
  OrderCode TEXT COLLATE NOCASE,
  type TEXT COLLATE NOCASE
);
CREATE TABLE zd_rjjc (
  ID INTEGER PRIMARY KEY,
  code TEXT COLLATE NOCASE,
  xmmc TEXT COLLATE NOCASE,
  pcode TEXT COLLATE NOCASE,
  type1 TEXT COLLATE NOCASE
);
CREATE TABLE zd_rjjc_yh_2018 (
  code TEXT COLLATE NOCASE,
  name TEXT COLLATE NOCASE
);
CREATE TABLE zd_rjjc_jc_2018 (
  code TEXT COLLATE NOCASE,
  pcode TEXT COLLATE NOCASE
);
CREATE TABLE SSYH (
  XmCode TEXT COLLATE NOCASE,
  SSXM TEXT COLLATE NOCASE
);
CREATE TABLE XWQY (
  CLSJ TEXT COLLATE NOCASE,
  Yhl CURRENCY,
  Qzjb CURRENCY
);

-- Detail schedules
CREATE TABLE Accrual (
  id INTEGER PRIMARY KEY,
  BiaoMing TEXT COLLATE NOCASE,
  bj CURRENCY,
  ts INT,
  sjnlv DECIMAL(18,6),
  yhnlv DECIMAL(18,6),
  sjlxzc CURRENCY,
  lxzcxe CURRENCY,
  LxzcTze CURRENCY,
  jkdw TEXT COLLATE NOCASE,
  gqje CURRENCY,
  zqje CURRENCY
);
CREATE TABLE Accrualgl (
  ID INTEGER PRIMARY KEY,
  Months TEXT COLLATE NOCASE,
  JqBegin CURRENCY,
  JqEnd CURRENCY,
  JqAverage CURRENCY,
  qyBegin CURRENCY,
  qyEnd CURRENCY,
  qyAverage CURRENCY
);
CREATE TABLE OthProce (
  id INTEGER PRIMARY KEY,
  ProCode TEXT COLLATE NOCASE,
  ProName TEXT COLLATE NOCASE,
  ProClass TEXT COLLATE NOCASE,
  ProAccVal CURRENCY,
  ProTaxVal CURRENCY,
  ProAdd CURRENCY,
  ProDec CURRENCY
);
CREATE TABLE EquBook (
  id INTEGER PRIMARY KEY,
  xh TEXT COLLATE NOCASE,
  EquName TEXT COLLATE NOCASE,
  EquClCode TEXT COLLATE NOCASE,
  EquClName TEXT COLLATE NOCASE,
  ZzjeZczzje CURRENCY,
  ZzjeBnzjtxe CURRENCY,
  ZzjeLjzjtxe CURRENCY,
  SsjeZcjsjc CURRENCY,
  SsjeAssybgd CURRENCY,
  SsjeBnjszje CURRENCY,
  SsjeQz CURRENCY,
  SsjeLjzjtxe CURRENCY,
  Nstzje CURRENCY,
  ewbhgjz TEXT COLLATE NOCASE,
  EquZz CURRENCY,
  EquJs CURRENCY,
  EquBNJs INT,
  EquAcN INT,
  EquTaN INT,
  EquJcz DECIMAL(18,6),
  EquNzjl DECIMAL(18,6),
  EquAcM CURRENCY,
  EquTaM CURRENCY,
  EquTz CURRENCY
);
CREATE TABLE GdzcJszj (
  id INTEGER PRIMARY KEY,
  Orders INT,
  EquName TEXT COLLATE NOCASE,
  EquClCode TEXT COLLATE NOCASE,
  hy TEXT COLLATE NOCASE,
  FwjzYz CURRENCY,
  FwjzBqzj CURRENCY,
  FwjzLjzj CURRENCY,
  FjhcYz CURRENCY,
  FjhcBqzj CURRENCY,
  FjhcLjzj CURRENCY,
  YscjYz CURRENCY,
  YscjBqzj CURRENCY,
  YscjLjzj CURRENCY,
  YwYz CURRENCY,
  YwBqzj CURRENCY,
  YwLjzj CURRENCY,
  DzsbYz CURRENCY,
  DzsbBqzj CURRENCY,
  DzsbLjzj CURRENCY,
  Qtyz11 CURRENCY,
  Qtsszj12 CURRENCY,
  Hjyz CURRENCY,
  Kjzje14 CURRENCY,
  Hjbqzjzczj CURRENCY,
  Sszje16 CURRENCY,
  Nsjse17 CURRENCY,
  Jszjyhtje18 CURRENCY,
  Hjbqzjjszj CURRENCY,
  Hjljzjzczj CURRENCY,
  Hjljzjjszj CURRENCY
);
CREATE TABLE Gjbqt (
  Id INTEGER PRIMARY KEY,
  hc TEXT COLLATE NOCASE,
  xm TEXT COLLATE NOCASE,
  fse CURRENCY
);
CREATE TABLE GxjsqyYhmxb (
  ID INTEGER PRIMARY KEY,
  hc DOUBLE,
  xname TEXT COLLATE NOCASE,
  xvalue TEXT COLLATE NOCASE,
  ClassCode TEXT COLLATE NOCASE,
  XsFlag INT,
  bnd CURRENCY,
  qynd CURRENCY,
  qend CURRENCY,
  ewbhgjz TEXT COLLATE NOCASE
);
CREATE TABLE RjjcdlYhmxb (
  ID INTEGER PRIMARY KEY,
  hc INT,
  xname TEXT COLLATE NOCASE,
  xvalue TEXT COLLATE NOCASE,
  ClassCode TEXT COLLATE NOCASE,
  XsFlag INT
);
CREATE TABLE Rjjcdlqyyhmxb (
  ID INTEGER PRIMARY KEY,
  hc INT,
  bz TEXT COLLATE NOCASE,
  xm TEXT COLLATE NOCASE,
  xmlx TEXT COLLATE NOCASE,
  xvalue TEXT COLLATE NOCASE,
  xvalues TEXT COLLATE NOCASE,
  xsflag TEXT COLLATE NOCASE,
  ClassCode TEXT COLLATE NOCASE
);
CREATE TABLE Rjjcdlqyyhmxb_2 (
  ID INTEGER PRIMARY KEY,
  hc INT,
  bz TEXT COLLATE NOCASE,
  xm TEXT COLLATE NOCASE,
  xmlx TEXT COLLATE NOCASE,
  xvalue TEXT COLLATE NOCASE,
  xvalues TEXT COLLATE NOCASE,
  xsflag TEXT COLLATE NOCASE,
  ClassCode TEXT COLLATE NOCASE
);
CREATE TABLE Hzfzjgsdsfpb (
  id INTEGER PRIMARY KEY,
  Fzjgnsrsbh TEXT COLLATE NOCASE,
  Fzjgmc TEXT COLLATE NOCASE,
  Yysr CURRENCY,
  Zgxc CURRENCY,
  Zcze CURRENCY,
  Fpbl DECIMAL(18,6),
  Fpsdse CURRENCY
);
CREATE TABLE Hzfzjgsdsfpb_Yj (
  id INTEGER PRIMARY KEY,
  Fzjgnsrsbh TEXT COLLATE NOCASE,
  Fzjgmc TEXT COLLATE NOCASE,
  Yysr CURRENCY,
  Zgxc CURRENCY,
  Zcze CURRENCY,
  Fpbl DECIMAL(18,6),
  Fpsdse CURRENCY
);
CREATE TABLE JrbxYhmxb (
  ID INTEGER PRIMARY KEY,
  hc TEXT COLLATE NOCASE,
  xm TEXT COLLATE NOCASE,
  je CURRENCY,
  ClassCode TEXT COLLATE NOCASE
);
CREATE TABLE JWSDDLDK (
  ID INTEGER PRIMARY KEY,
  Dmfs TEXT COLLATE NOCASE,
  Contury TEXT COLLATE NOCASE,
  Jwsd CURRENCY,
  Jwyjndsdsse CURRENCY,
  Jwsdhswhssd CURRENCY,
  Mbyqndks CURRENCY,
  Mssd CURRENCY,
  Mbkqjwsd CURRENCY,
  Kmbjnks CURRENCY,
  Jwynssde CURRENCY,
  Zgfdsl CURRENCY,
  Jwsdynse CURRENCY,
  Dldkl DOUBLE,
  Dldke CURRENCY,
  ND TEXT COLLATE NOCASE,
  ZXMCode TEXT COLLATE NOCASE
);
CREATE TABLE JWSDFDLDK (
  ID INTEGER PRIMARY KEY,
  Dmfs TEXT COLLATE NOCASE,
  Contury TEXT COLLATE NOCASE,
  Jwsd CURRENCY,
  Jwyjndsdsse CURRENCY,
  Jwsdhswhssd CURRENCY,
  Mbyqndks CURRENCY,
  Mssd CURRENCY,
  Mbkqjwsd CURRENCY,
  Kmbjnks CURRENCY,
  Jwynssde CURRENCY,
  Zgfdsl CURRENCY,
  Jwsdynse CURRENCY,
  Jwsdkdmse CURRENCY,
  Jwsdskcxe CURRENCY,
  Bnjwsddmse CURRENCY,
  WCgjwsdskcxeye CURRENCY,
  Cgjwsdskcxeye CURRENCY,
  Bnkdkyqndsdse CURRENCY,
  Yqndjwsdwdme CURRENCY,
  Qwnjwsdyjskwdkye CURRENCY,
  Dldke CURRENCY,
  ND TEXT COLLATE NOCASE,
  ZXMCode TEXT COLLATE NOCASE
);
CREATE TABLE jwsd (
  ID INTEGER PRIMARY KEY,
  gj1 TEXT COLLATE NOCASE,
  fzjg2 CURRENCY,
  gxhl3 CURRENCY,
  lxsd4 CURRENCY,
  zjsd5 CURRENCY,
  txqs6 CURRENCY,
  cczr7 CURRENCY,
  ttsd8 CURRENCY,
  xj9 CURRENCY,
  zjjndsdse10 CURRENCY,
  jjfd11 CURRENCY,
  xsss12 CURRENCY,
  xj13 CURRENCY,
  jwsqsd14 CURRENCY,
  jwfz15 CURRENCY,
  jwfz16 CURRENCY,
  jwsd17 CURRENCY,
  jwsd18 CURRENCY,
  jwsz2 CURRENCY,
  jwsz3 CURRENCY,
  jwsz4 CURRENCY,
  jwsz5 CURRENCY,
  jwsz6 CURRENCY,
  jwsz7 CURRENCY,
  jwsz8 CURRENCY,
  jwsz9 CURRENCY,
  jwsz10 CURRENCY,
  jwsz11 CURRENCY,
  jwsz12 CURRENCY,
  jwsz13 CURRENCY,
  jwsz14 CURRENCY,
  jwsz15 CURRENCY,
  jwsz16 CURRENCY,
  jwsz17 CURRENCY,
  jwsz18 CURRENCY,
  jwsz19 CURRENCY,
  kndj2 CURRENCY,
  kndj3 CURRENCY,
  kndj4 CURRENCY,
  kndj5 CURRENCY,
  kndj6 CURRENCY,
  kndj7 CURRENCY,
  kndj8 CURRENCY,
  kndj9 CURRENCY,
  kndj10 CURRENCY,
  kndj11 CURRENCY,
  kndj12 CURRENCY,
  kndj13 CURRENCY,
  kndj14 CURRENCY,
  kndj15 CURRENCY,
  kndj16 CURRENCY,
  kndj17 CURRENCY,
  kndj18 CURRENCY,
  kndj19 CURRENCY,
  jwsddmmx2 CURRENCY,
  jwsddmmx3 CURRENCY,
  jwsddmmx4 CURRENCY,
  jwsddmmx5 CURRENCY,
  jwsddmmx6 CURRENCY,
  jwsddmmx7 CURRENCY,
  jwsddmmx8 CURRENCY,
  jwsddmmx9 CURRENCY,
  jwsddmmx10 CURRENCY,
  jwsddmmx11 CURRENCY,
  jwsddmmx12 CURRENCY,
  jwsddmmx13 CURRENCY,
  jwsddmmx14 CURRENCY,
  jwsddmmx19 CURRENCY,
  ady15 CURRENCY,
  a125j16 CURRENCY,
  a25j17 CURRENCY,
  axj18 CURRENCY
);
CREATE TABLE JzzcNstzmxb (
  ID INTEGER PRIMARY KEY,
  hc INT,
  xm TEXT COLLATE NOCASE,
  zzje CURRENCY,
  yqndjzkkcdjze CURRENCY,
  assgdjsdkcxe CURRENCY,
  ssje CURRENCY,
  nstzje CURRENCY,
  nstjje CURRENCY,
  kjzyhndkcdjze CURRENCY,
  ClassCode TEXT COLLATE NOCASE,
  ewbhgjz TEXT COLLATE NOCASE
);
CREATE TABLE KuiSun (
  kyear INT,
  type INT,
  kvalue CURRENCY,
  jg CURRENCY,
  jg1 CURRENCY,
  jg2 CURRENCY,
  jg3 CURRENCY,
  jg4 CURRENCY,
  jg5 CURRENCY,
  jg6 CURRENCY,
  jg7 CURRENCY,
  jg8 CURRENCY,
  jg9 CURRENCY,
  jg10 CURRENCY,
  Name TEXT COLLATE NOCASE,
  Code TEXT COLLATE NOCASE
);
CREATE TABLE KuiSunHBFL (
  EquClCode TEXT COLLATE NOCASE,
  kyear INT,
  JE2 CURRENCY,
  JE3 CURRENCY,
  JE4 CURRENCY,
  JE5 CURRENCY,
  JE6 CURRENCY,
  JE7 CURRENCY,
  JE8 CURRENCY,
  JE9 CURRENCY,
  JE10 CURRENCY,
  JE11 CURRENCY,
  NSTZHSD6 CURRENCY,
  HBFLZRK7 CURRENCY,
  HBZRKS8 CURRENCY,
  NX15 INT,
  XE11 CURRENCY,
  DNYXXE12 CURRENCY,
  FLZCKSE13 CURRENCY,
  SZZCBL14 DECIMAL(18,6)
);
CREATE TABLE KuiSunjg (
  EquClCode TEXT COLLATE NOCASE,
  kyear INT,
  JE2 CURRENCY,
  JE3 CURRENCY,
  JE4 CURRENCY,
  JE5 CURRENCY,
  JE6 TEXT COLLATE NOCASE,
  JE7 CURRENCY,
  JE8 CURRENCY,
  JE9 CURRENCY,
  JE10 CURRENCY,
  JE11 CURRENCY
);
CREATE TABLE QyczNstzmxb (
  ID INTEGER PRIMARY KEY,
  hc INT,
  xm TEXT COLLATE NOCASE,
  ybZzje CURRENCY,
  ybSsje CURRENCY,
  ybNstzje CURRENCY,
  tsZzje CURRENCY,
  tsSsje CURRENCY,
  tsNstzje CURRENCY,
  nstzje CURRENCY,
  ClassCode TEXT COLLATE NOCASE,
  XsFlag INT
);
CREATE TABLE qysdsyjdyjsbbA200000 (
  id INTEGER PRIMARY KEY,
  ssqq TEXT COLLATE NOCASE,
  ssqz TEXT COLLATE NOCASE,
  yysr CURRENCY,
  yycb CURRENCY,
  lrze CURRENCY,
  tdywjsdynssde CURRENCY,
  bzssr CURRENCY,
  mssr CURRENCY,
  gdzcjszj CURRENCY,
  mbyqndks CURRENCY,
  sjlre CURRENCY,
  sl DECIMAL(18,6),
  ynsdse CURRENCY,
  jmsdse CURRENCY,
  sjyjnsdse CURRENCY,
  tdywyjsdse CURRENCY,
  zjgbqftybsdse CURRENCY,
  bqybtsdse CURRENCY,
  fzjgbqftybtsdse CURRENCY,
  fzjgbqftbl DECIMAL(18,6),
  zjgjyztscjyznbmsdse CURRENCY,
  czjzfpybtsdse CURRENCY,
  zjgftybtsdse CURRENCY
);
CREATE TABLE qysdsyjdyjsbbA201010 (
  id INTEGER PRIMARY KEY,
  ssqq TEXT COLLATE NOCASE,
  ssqz TEXT COLLATE NOCASE,
  mssr CURRENCY,
  gzlxsrmzqysds CURRENCY,
  fhtjdjmqygxhl CURRENCY,
  qzndjmhgt CURRENCY,
  qzndjmsgt CURRENCY,
  fhtjfylmzsds CURRENCY,
  fhtjfylkjxmzsds CURRENCY,
  fhtjfyldxmzsds CURRENCY,
  zgqjfzjzjjmzsds CURRENCY,
  tzzczqmzsds CURRENCY,
  qdddfzfzqlxmzsds CURRENCY,
  zgbqbzmzsds CURRENCY,
  zgawhmzsds CURRENCY,
  zgcahmzsds CURRENCY,
  qtmzsds CURRENCY,
  jjsr CURRENCY,
  zhlyzyjjsr CURRENCY,
  jrbxsnlxjjsr CURRENCY,
  jrjgjjsr CURRENCY,
  bxjgjjsr CURRENCY,
  xedkjjsr CURRENCY,
  qdtlzqlxjbzsjjsr CURRENCY,
  qtjjsr CURRENCY,
  jjkc CURRENCY,
  kfxjsjjkc CURRENCY,
  kjxzxqyjjkc CURRENCY,
  qywhdcxxjjkc CURRENCY,
  azcjrjjkc CURRENCY,
  sdjm CURRENCY,
  csnlmysdjm CURRENCY,
  msxmsdjm CURRENCY,
  jbzsxmsdjm CURRENCY,
  csgjzdfcsdjm CURRENCY,
  csfhtjhjbhsdjm CURRENCY,
  fhtjjszrsdjm CURRENCY,
  ssqjfzsdjm CURRENCY,
  fhtjjnfwdqjmqysds CURRENCY,
  xkxysdjmqysds CURRENCY,
  xkxytzecgjmqysds CURRENCY,
  qqsdjm CURRENCY,
  hj CURRENCY
);
CREATE TABLE Sdjmyhmxb (
  id INTEGER PRIMARY KEY,
  EquName TEXT COLLATE NOCASE,
  Xmmc TEXT COLLATE NOCASE,
  EquClCode TEXT COLLATE NOCASE,
  EquClName TEXT COLLATE NOCASE,
  Yhsxmc TEXT COLLATE NOCASE,
  Yhfs TEXT COLLATE NOCASE,
  xmse CURRENCY,
  xmcb CURRENCY,
  xgsf CURRENCY,
  yftqjfy CURRENCY,
  nstze CURRENCY,
  xmsdemsxm CURRENCY,
  xmsdejbxm CURRENCY,
  jmsde CURRENCY
);
CREATE TABLE Sedmyhmxb (
  kyear INT,
  BndYnse2 CURRENCY,
  BnyxTze3 CURRENCY,
  BnyxTze4 CURRENCY,
  jg5 CURRENCY,
  jg6 CURRENCY,
  jg7 CURRENCY,
  jg8 CURRENCY,
  jg9 CURRENCY,
  jg10 CURRENCY,
  Bnse11 CURRENCY,
  Kjzse12 CURRENCY
);
CREATE TABLE StxsFdcNstzmxb (
  ID INTEGER PRIMARY KEY,
  hc INT,
  xm TEXT COLLATE NOCASE,
  ssje CURRENCY,
  nstzje CURRENCY,
  ClassCode TEXT COLLATE NOCASE,
  XsFlag INT
);
CREATE TABLE TshyzbjNstzmxb (
  ID INTEGER PRIMARY KEY,
  hc INT,
  xm TEXT COLLATE NOCASE,
  zzje CURRENCY,
  ssje CURRENCY,
  nstzje CURRENCY,
  ClassCode TEXT COLLATE NOCASE,
  XsFlag INT
);
CREATE TABLE TzsyNstzmxb (
  ID INTEGER PRIMARY KEY,
  hc INT,
  xm TEXT COLLATE NOCASE,
  cyZzje CURRENCY,
  cySsje CURRENCY,
  cyNstzje CURRENCY,
  czKjcrCzsr CURRENCY,
  czSsjsCzsr CURRENCY,
  czZmjz CURRENCY,
  czJsjc CURRENCY,
  czKjcrCzsd CURRENCY,
  czSsjsCzsd CURRENCY,
  czNstzje CURRENCY,
  nstzje CURRENCY,
  ClassCode TEXT COLLATE NOCASE,
  XsFlag INT
);
CREATE TABLE Waqzfszqrsr (
  ID INTEGER PRIMARY KEY,
  hc INT,
  xm TEXT COLLATE NOCASE,
  htje CURRENCY,
  zzjeBn CURRENCY,
  zzjeLj CURRENCY,
  ssjeBn CURRENCY,
  ssjeLj CURRENCY,
  nstzje CURRENCY,
  ClassCode TEXT COLLATE NOCASE,
  XsFlag INT
);
CREATE TABLE Yjjsxfzc (
  ID INTEGER PRIMARY KEY,
  xh INT,
  zclb TEXT COLLATE NOCASE,
  zcje CURRENCY,
  srje CURRENCY,
  ssxe CURRENCY,
  tze CURRENCY
);
CREATE TABLE Yjjsxfzc1 (
  ID INTEGER PRIMARY KEY,
  xh INT,
  zclb TEXT COLLATE NOCASE,
  zcje CURRENCY,
  srje CURRENCY,
  ssxe CURRENCY,
  tze CURRENCY
);
CREATE TABLE YffyjjkcYhmxb (
  ID INTEGER PRIMARY KEY,
  ID1 INT,
  Key TEXT COLLATE NOCASE,
  [values] TEXT COLLATE NOCASE,
  xmcode TEXT COLLATE NOCASE,
  ewhgjz TEXT COLLATE NOCASE,
  ewhxh TEXT COLLATE NOCASE
);
CREATE TABLE ZcssNatzmxb (
  id INTEGER PRIMARY KEY,
  xm TEXT COLLATE NOCASE,
  EquClCode TEXT COLLATE NOCASE,
  EquClName TEXT COLLATE NOCASE,
  zzje CURRENCY,
  czsr CURRENCY,
  pcsr CURRENCY,
  jsjc CURRENCY,
  ssje CURRENCY,
  nstzje CURRENCY
);
CREATE TABLE ZcsssqkcNstzmxb (
  ID INTEGER PRIMARY KEY,
  hc INT,
  xm TEXT COLLATE NOCASE,
  zzje CURRENCY,
  zcczsr CURRENCY,
  pcsr CURRENCY,
  zcsjjc CURRENCY,
  ssje CURRENCY,
  nstzje CURRENCY,
  ClassCode TEXT COLLATE NOCASE,
  ewbhgjz TEXT COLLATE NOCASE
);
CREATE TABLE ZgxcNstzmxb (
  ID INTEGER PRIMARY KEY,
  hc INT,
  xm TEXT COLLATE NOCASE,
  zzje CURRENCY,
  sjfse CURRENCY,
  ssgdkcl DECIMAL(18,6),
  ycndLjkce CURRENCY,
  ssje CURRENCY,
  nstzje CURRENCY,
  yhndLjkce CURRENCY,
  ClassCode TEXT COLLATE NOCASE,
  XsFlag INT
);
CREATE TABLE ZhlyzrYhmxb (
  ID INTEGER PRIMARY KEY,
  hc INT,
  cpmc TEXT COLLATE NOCASE,
  rdzsQdsj TEXT COLLATE NOCASE,
  rdzsYxq TEXT COLLATE NOCASE,
  rdzsBh TEXT COLLATE NOCASE,
  yhmlLb TEXT COLLATE NOCASE,
  zhlyzy TEXT COLLATE NOCASE,
  zhlyBl DECIMAL(18,6),
  yhmlBz TEXT COLLATE NOCASE,
  zhlySrze CURRENCY,
  zhlyJjsr CURRENCY
);
CREATE TABLE Zxytczxzj (
  ID INTEGER PRIMARY KEY,
  hc INT,
  xm TEXT COLLATE NOCASE,
  qdnd INT,
  czxzj CURRENCY,
  bzssrJe CURRENCY,
  jrbnsyJe CURRENCY,
  ndzcJe1 CURRENCY,
  ndzcJe2 CURRENCY,
  ndzcJe3 CURRENCY,
  ndzcJe4 CURRENCY,
  ndzcJe5 CURRENCY,
  zcje CURRENCY,
  fyhzcje CURRENCY,
  jyje CURRENCY,
  sjczje CURRENCY,
  yjrje CURRENCY,
  ClassCode TEXT COLLATE NOCASE
);
CREATE TABLE FHGxhlmxb (
  id INTEGER PRIMARY KEY,
  Btzqy1 TEXT COLLATE NOCASE,
  Btznsrshb TEXT COLLATE NOCASE,
  Tzxz2 TEXT COLLATE NOCASE,
  Tzcb3 CURRENCY,
  Tzbl4 DECIMAL(18,6),
  Btz5 TEXT COLLATE NOCASE,
  Btz6 CURRENCY,
  Btq7 CURRENCY,
  Btq8 CURRENCY,
  Btq9 CURRENCY,
  bqszh CURRENCY,
  btzqygjzh CURRENCY,
  Ch10 CURRENCY,
  Ch11 CURRENCY,
  Ch12 CURRENCY,
  Ch13 CURRENCY,
  Ch14 CURRENCY,
  Ch15 CURRENCY,
  Ch16 CURRENCY
);
CREATE TABLE fx_daoru (
  id INTEGER PRIMARY KEY, -- 编号
  DJXH TEXT COLLATE NOCASE, -- 登记序号
  ND TEXT COLLATE NOCASE, -- 年度
  YYSR TEXT COLLATE NOCASE, -- 营业收入
  YYCB TEXT COLLATE NOCASE, -- 营业成本
  YYSJJFJ TEXT COLLATE NOCASE, -- 税金及附加
  XSFY TEXT COLLATE NOCASE, -- 销售费用
  GLFY TEXT COLLATE NOCASE, -- 管理费用
  CWFY TEXT COLLATE NOCASE, -- 财务费用
  ZCJZSS TEXT COLLATE NOCASE, -- 资产减值损失
  GYJZBDSY TEXT COLLATE NOCASE, -- 公允价值变动收益
  TZSY TEXT COLLATE NOCASE, -- 投资收益
  YYWSR TEXT COLLATE NOCASE, -- 营业外收入
  YYWZC TEXT COLLATE NOCASE, -- 营业外支出
  LRZE TEXT COLLATE NOCASE, -- 利润总额
  GDZCQMYE TEXT COLLATE NOCASE, -- 固定资产期末余额
  GDZCQCYE TEXT COLLATE NOCASE, -- 固定资产期初余额
  YSZKQCYE TEXT COLLATE NOCASE, -- 应收账款期初余额
  YSZKQMYE TEXT COLLATE NOCASE, -- 应收账款期末余额
  WXZCQMYE TEXT COLLATE NOCASE, -- 无形资产期末余额
  LJZJQMYE TEXT COLLATE NOCASE, -- 累计折旧期末余额
  LJZJQCYE TEXT COLLATE NOCASE -- 累计折旧期初余额
);
CREATE TABLE Wjset (
  id INTEGER PRIMARY KEY,
  gsname TEXT COLLATE NOCASE,
  gscontent TEXT COLLATE NOCASE,
  gsdisplay TEXT COLLATE NOCASE
);

-- Rows the program needs to work

-- Users (the admin has no password until one is set)
INSERT INTO userpower (UserID,UserBh,UserName,UserPassword,Power) VALUES (1,'admin','系统管理员',NULL,'1');

-- Business types (the columns v1..v5 of Ndnssbb)
INSERT INTO zd_YeWuXuanTianLeiXing (code,QiYeLeiXing) VALUES ('v1','一般企业');
INSERT INTO zd_YeWuXuanTianLeiXing (code,QiYeLeiXing) VALUES ('v2','金融企业');
INSERT INTO zd_YeWuXuanTianLeiXing (code,QiYeLeiXing) VALUES ('v3','事业单位、民间非营利组织');
INSERT INTO zd_YeWuXuanTianLeiXing (code,QiYeLeiXing) VALUES ('v4','房地产开发企业');
INSERT INTO zd_YeWuXuanTianLeiXing (code,QiYeLeiXing) VALUES ('v5','跨地区经营汇总纳税企业');

-- Annual return forms (BbCode: the form file code): tb is the chosen state, v1..v5 the default per business type
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23Q2','','A000000','企业基础信息表',1,1,1,1,1,1,1);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23A0','','A100000','中华人民共和国企业所得税年度纳税申报表（A类）',1,1,1,1,1,1,1);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23Q3','','A101010','一般企业收入明细表',0,0,1,-1,-1,1,1);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23Q4','','A101020','金融企业收入明细表',0,0,-1,1,-1,-1,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23Q5','','A102010','一般企业成本支出明细表',0,0,1,-1,-1,1,1);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23Q6','','A102020','金融企业支出明细表',0,0,-1,1,-1,-1,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23Q7','','A103000','事业单位、民间非营利组织收入、支出明细表',0,0,-1,-1,1,-1,-1);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23Q8','','A104000','期间费用明细表',0,0,1,1,-1,1,1);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23Q9','','A105000','纳税调整项目明细表',0,0,1,1,1,1,1);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QA','','A105010','视同销售和房地产开发企业特定业务纳税调整明细表',0,0,0,0,0,1,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QB','','A105020','未按权责发生制确认收入纳税调整明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QC','','A105030','投资收益纳税调整明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QD','','A105040','专项用途财政性资金纳税调整明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QE','','A105050','职工薪酬支出及纳税调整明细表',0,0,1,1,1,1,1);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QF','','A105060','广告费和业务宣传费跨年度纳税调整明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QG','','A105070','捐赠支出及纳税调整明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QH','','A105080','资产折旧、摊销及纳税调整明细表',0,0,1,1,1,1,1);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QI','','A105081','固定资产加速折旧、扣除明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QJ','','A105090','资产损失税前扣除及纳税调整明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QK','','A105091','资产损失（专项申报）税前扣除及纳税调整明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QL','','A105100','企业重组及递延纳税事项纳税调整明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QM','','A105110','政策性搬迁纳税调整明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QN','','A105120','特殊行业准备金及纳税调整明细表',0,0,-1,0,-1,-1,-1);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QO','','A106000','企业所得税弥补亏损明细表',0,0,1,1,1,1,1);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QP','','A107010','免税、减计收入及加计扣除优惠明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QQ','','A107011','符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QT','','A107012','研发费用加计扣除优惠明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QR','','A107014','综合利用资源生产产品取得的收入优惠明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QU','','A107020','所得减免优惠明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QV','','A107030','抵扣应纳税所得额明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QW','','A107040','减免所得税优惠明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QX','','A107041','高新技术企业优惠情况及明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QY','','A107042','软件、集成电路企业优惠情况及明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23QZ','','A107050','税额抵免优惠明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23YA','','A108000','境外所得税收抵免明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23YB','','A108010','境外所得纳税调整后所得明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23YC','','A108020','境外分支机构弥补亏损明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23YD','','A108030','跨年度结转抵免境外所得税明细表',0,0,0,0,0,0,0);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23YE','','A109000','跨地区经营汇总纳税企业年度分摊企业所得税明细表',0,0,0,0,0,0,1);
INSERT INTO Ndnssbb (BbCode,HBCOL,bdbh,bdmc,tb,btb,v1,v2,v3,v4,v5) VALUES ('23YF','','A109010','企业所得税汇总纳税分支机构所得税分配表',0,0,0,0,0,0,1);

-- Prepayment return forms
INSERT INTO Yjsbb (BbCode,HBCOL,bdbh,bdmc,tb,btb) VALUES ('01','','A200000','中华人民共和国企业所得税月（季）度预缴纳税申报表（A类）',1,1);
INSERT INTO Yjsbb (BbCode,HBCOL,bdbh,bdmc,tb,btb) VALUES ('02','','A201010','免税收入、减计收入、所得减免等优惠明细表',0,0);
INSERT INTO Yjsbb (BbCode,HBCOL,bdbh,bdmc,tb,btb) VALUES ('03','','A201020','固定资产加速折旧（扣除）优惠明细表',0,0);
INSERT INTO Yjsbb (BbCode,HBCOL,bdbh,bdmc,tb,btb) VALUES ('04','','A201030','减免所得税优惠明细表',0,0);
INSERT INTO Yjsbb (BbCode,HBCOL,bdbh,bdmc,tb,btb) VALUES ('05','','A202000','企业所得税汇总纳税分支机构所得税分配表',0,0);

-- Classes of report items (Level 0: data collection groups)
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (1,'1001','收入、成本和费用','0','0','1','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (2,'1002','税收优惠','0','0','2','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (3,'1003','纳税调整','0','0','3','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (4,'1004','弥补亏损','0','0','4','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (5,'1005','境外所得','0','0','5','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (6,'1006','汇总纳税','0','0','6','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (7,'1000001','企业所得税年度纳税申报表','1','1000','1','0',1);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (8,'1001001','一般企业收入','1','1001','1','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (9,'1001002','一般企业成本支出','1','1001','2','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (10,'1001003','金融企业收入','1','1001','3','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (11,'1001004','金融企业支出','1','1001','4','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (12,'1001005','事业单位、民间非营利组织收入支出','1','1001','5','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (13,'1001006','期间费用','1','1001','6','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (14,'1002001','免税、减计收入及加计扣除','1','1002','1','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (15,'1002002','股息、红利等权益性投资收益','1','1002','2','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (16,'1002003','研发费用加计扣除','1','1002','3','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (17,'1002004','所得减免','1','1002','4','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (18,'1002005','抵扣应纳税所得额','1','1002','5','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (19,'1002006','减免所得税','1','1002','6','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (20,'1002007','高新技术企业','1','1002','7','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (21,'1002008','软件、集成电路企业','1','1002','8','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (22,'1002009','税额抵免','1','1002','9','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (23,'1003001','纳税调整项目','1','1003','1','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (24,'1003002','视同销售和房地产开发企业特定业务','1','1003','2','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (25,'1003003','未按权责发生制确认收入','1','1003','3','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (26,'1003004','投资收益','1','1003','4','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (27,'1003005','专项用途财政性资金','1','1003','5','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (28,'1003006','职工薪酬','1','1003','6','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (29,'1003007','广告费和业务宣传费','1','1003','7','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (30,'1003008','捐赠支出','1','1003','8','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (31,'1003009','资产折旧、摊销','1','1003','9','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (32,'1003010','资产损失','1','1003','10','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (33,'1003011','企业重组','1','1003','11','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (34,'1003012','政策性搬迁','1','1003','12','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (35,'1003013','特殊行业准备金','1','1003','13','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (36,'1003019','固定资产加速折旧、扣除','1','1003','19','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (37,'1003020','资产损失（专项申报）','1','1003','20','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (38,'1004001','弥补亏损','1','1004','1','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (39,'1005001','境外所得税收抵免','1','1005','1','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (40,'1005002','境外所得纳税调整后所得','1','1005','2','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (41,'1005003','境外分支机构弥补亏损','1','1005','3','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (42,'1005004','跨年度结转抵免境外所得税','1','1005','4','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (43,'1006001','汇总纳税企业分摊','1','1006','1','0',0);
INSERT INTO CodeClass (Id,Code,Name,Level,Parent,OrderCode,Scope,Xsflag) VALUES (44,'1006002','分支机构所得税分配','1','1006','2','0',0);

-- Which class belongs to which form
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1000001','A100000');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1001001','A101010');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1001003','A101020');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1001002','A102010');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1001004','A102020');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1001005','A103000');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1001006','A104000');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003001','A105000');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003002','A105010');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003003','A105020');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003004','A105030');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003005','A105040');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003006','A105050');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003007','A105060');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003008','A105070');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003009','A105080');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003019','A105081');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003010','A105090');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003020','A105091');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003011','A105100');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003012','A105110');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1003013','A105120');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1004001','A106000');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1002001','A107010');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1002002','A107011');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1002003','A107012');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1002004','A107020');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1002005','A107030');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1002006','A107040');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1002007','A107041');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1002008','A107042');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1002009','A107050');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1005001','A108000');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1005002','A108010');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1005003','A108020');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1005004','A108030');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1006001','A109000');
INSERT INTO zd_bdbh_code (code,bdbh) VALUES ('1006002','A109010');

-- Classes of the assessed-collection items
INSERT INTO CodeClasshd (Id,Code,Name,Level,Parent,OrderCode,Scope) VALUES (1,'2001','核定征收','0','0','1','0');
INSERT INTO CodeClasshd (Id,Code,Name,Level,Parent,OrderCode,Scope) VALUES (2,'2001001','按收入总额核定应纳税所得额','1','2001','1','0');
INSERT INTO CodeClasshd (Id,Code,Name,Level,Parent,OrderCode,Scope) VALUES (3,'2001002','按成本费用核定应纳税所得额','1','2001','2','1');
INSERT INTO CodeClasshd (Id,Code,Name,Level,Parent,OrderCode,Scope) VALUES (4,'2001003','应纳所得税额','1','2001','3','2');

-- Sub-classes
INSERT INTO CodeSubClass (Id,Code,Name,Level,Parent,OrderCode,Scope,exports) VALUES (1,'1003001001','收入类调整项目','2','1003001','1','0','1');
INSERT INTO CodeSubClass (Id,Code,Name,Level,Parent,OrderCode,Scope,exports) VALUES (2,'1003001002','扣除类调整项目','2','1003001','2','0','1');
INSERT INTO CodeSubClass (Id,Code,Name,Level,Parent,OrderCode,Scope,exports) VALUES (3,'1003001003','资产类调整项目','2','1003001','3','0','1');
INSERT INTO CodeSubClass (Id,Code,Name,Level,Parent,OrderCode,Scope,exports) VALUES (4,'1003001004','特殊事项调整项目','2','1003001','4','0','1');

-- Filling state of the screens
INSERT INTO TianXieZhuangTai (id,itemtype,itemname,menuname,para,disporder,isTianXie) VALUES (1,'企业信息','基本经营情况','企业信息','jbjyqk',1,0);
INSERT INTO TianXieZhuangTai (id,itemtype,itemname,menuname,para,disporder,isTianXie) VALUES (2,'企业信息','有关涉税事项情况','企业信息','ygssqk',2,0);
INSERT INTO TianXieZhuangTai (id,itemtype,itemname,menuname,para,disporder,isTianXie) VALUES (3,'企业信息','主要股东及分红情况','企业信息','zygd',3,0);
INSERT INTO TianXieZhuangTai (id,itemtype,itemname,menuname,para,disporder,isTianXie) VALUES (4,'企业信息','业务选填','业务选填','ywxt',4,0);
INSERT INTO TianXieZhuangTai (id,itemtype,itemname,menuname,para,disporder,isTianXie) VALUES (5,'数据采集','收入、成本和费用','数据采集','1001',5,0);
INSERT INTO TianXieZhuangTai (id,itemtype,itemname,menuname,para,disporder,isTianXie) VALUES (6,'数据采集','税收优惠','数据采集','1002',6,0);
INSERT INTO TianXieZhuangTai (id,itemtype,itemname,menuname,para,disporder,isTianXie) VALUES (7,'数据采集','纳税调整','数据采集','1003',7,0);
INSERT INTO TianXieZhuangTai (id,itemtype,itemname,menuname,para,disporder,isTianXie) VALUES (8,'数据采集','弥补亏损','数据采集','1004',8,0);
INSERT INTO TianXieZhuangTai (id,itemtype,itemname,menuname,para,disporder,isTianXie) VALUES (9,'数据采集','境外所得','数据采集','1005',9,0);
INSERT INTO TianXieZhuangTai (id,itemtype,itemname,menuname,para,disporder,isTianXie) VALUES (10,'数据采集','汇总纳税','数据采集','1006',10,0);
INSERT INTO TianXieZhuangTai (id,itemtype,itemname,menuname,para,disporder,isTianXie) VALUES (11,'核定征收','利润总额','数据采集','2001',11,0);

-- Drop-down lists (Tag = the company property they fill)
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (1,'非跨地区经营企业','100','v101','0');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (2,'总机构（跨省）——适用《跨地区经营汇总纳税企业所得税征收管理办法》','210','v101','1');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (3,'总机构（跨省）——不适用《跨地区经营汇总纳税企业所得税征收管理办法》','220','v101','2');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (4,'总机构（省内）','230','v101','3');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (5,'分支机构（须进行完整年度申报并按比例纳税）','311','v101','4');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (6,'分支机构（须进行完整年度申报但不就地缴纳）','312','v101','5');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (28,'请选择','0','v201','0');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (7,'企业会计准则（一般企业）','110','v201','1');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (8,'企业会计准则（银行）','120','v201','2');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (9,'企业会计准则（证券）','130','v201','3');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (10,'企业会计准则（保险）','140','v201','4');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (11,'企业会计准则（担保）','150','v201','5');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (12,'小企业会计准则','200','v201','6');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (13,'企业会计制度','300','v201','7');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (14,'事业单位会计准则（事业单位会计制度）','410','v201','8');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (15,'民间非营利组织会计制度','500','v201','9');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (16,'村集体经济组织会计制度','600','v201','10');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (17,'农民专业合作社财务会计制度（试行）','700','v201','11');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (18,'其他','999','v201','12');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (19,'查账征收','1','hdfs','0');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (20,'核定应税所得率（能核算收入总额的）','2','hdfs','1');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (21,'核定应税所得率（能核算成本费用总额的）','3','hdfs','2');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (22,'网上申报','1','Sbfs','0');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (23,'上门申报','2','Sbfs','1');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (24,'25%','0.25','TaxRate','0');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (25,'20%','0.20','TaxRate','1');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (26,'15%','0.15','TaxRate','2');
INSERT INTO ComboxData (id,Name,Code,Tag,SelectIndex) VALUES (27,'10%','0.10','TaxRate','3');

-- Company type (Code = Freedom2 of the items) by accounting standard (ID = v201)
INSERT INTO CompanyType (ID,Code,Name) VALUES (110,'1','一般企业');
INSERT INTO CompanyType (ID,Code,Name) VALUES (120,'2','金融企业');
INSERT INTO CompanyType (ID,Code,Name) VALUES (130,'2','金融企业');
INSERT INTO CompanyType (ID,Code,Name) VALUES (140,'2','金融企业');
INSERT INTO CompanyType (ID,Code,Name) VALUES (150,'2','金融企业');
INSERT INTO CompanyType (ID,Code,Name) VALUES (200,'1','一般企业');
INSERT INTO CompanyType (ID,Code,Name) VALUES (300,'1','一般企业');
INSERT INTO CompanyType (ID,Code,Name) VALUES (410,'3','事业单位、民间非营利组织');
INSERT INTO CompanyType (ID,Code,Name) VALUES (500,'3','事业单位、民间非营利组织');
INSERT INTO CompanyType (ID,Code,Name) VALUES (600,'1','一般企业');
INSERT INTO CompanyType (ID,Code,Name) VALUES (700,'1','一般企业');
INSERT INTO CompanyType (ID,Code,Name) VALUES (999,'1','一般企业');

-- Industries
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (1,'A','农、林、牧、渔业','Y','N','N','N','Y','');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (2,'01','农业','N','Y','N','N','Y','A');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (3,'011','谷物种植','N','N','N','Y','Y','01');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (4,'0111','稻谷种植','N','N','Y','N','Y','011');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (5,'0112','小麦种植','N','N','Y','N','Y','011');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (6,'C','制造业','Y','N','N','N','Y','');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (7,'13','农副食品加工业','N','Y','N','N','Y','C');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (8,'131','谷物磨制','N','N','N','Y','Y','13');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (9,'1311','稻谷加工','N','N','Y','N','Y','131');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (10,'39','计算机、通信和其他电子设备制造业','N','Y','N','N','Y','C');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (11,'391','计算机制造','N','N','N','Y','Y','39');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (12,'3911','计算机整机制造','N','N','Y','N','Y','391');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (13,'F','批发和零售业','Y','N','N','N','Y','');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (14,'51','批发业','N','Y','N','N','Y','F');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (15,'511','农、林、牧、渔产品批发','N','N','N','Y','Y','51');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (16,'5111','谷物、豆及薯类批发','N','N','Y','N','Y','511');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (17,'52','零售业','N','Y','N','N','Y','F');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (18,'521','综合零售','N','N','N','Y','Y','52');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (19,'5211','百货零售','N','N','Y','N','Y','521');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (20,'I','信息传输、软件和信息技术服务业','Y','N','N','N','Y','');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (21,'65','软件和信息技术服务业','N','Y','N','N','Y','I');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (22,'651','软件开发','N','N','N','Y','Y','65');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (23,'6511','基础软件开发','N','N','Y','N','Y','651');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (24,'6513','应用软件开发','N','N','Y','N','Y','651');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (25,'J','金融业','Y','N','N','N','Y','');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (26,'66','货币金融服务','N','Y','N','N','Y','J');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (27,'662','货币银行服务','N','N','N','Y','Y','66');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (28,'6621','商业银行服务','N','N','Y','N','Y','662');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (29,'K','房地产业','Y','N','N','N','Y','');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (30,'70','房地产业','N','Y','N','N','Y','K');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (31,'701','房地产开发经营','N','N','N','Y','Y','70');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (32,'7010','房地产开发经营','N','N','Y','N','Y','701');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (33,'702','物业管理','N','N','N','Y','Y','70');
INSERT INTO CompanyTrade (ID,Code,Name,MLBZ,DLBZ,XLBZ,ZLBZ,XYBZ,Pid) VALUES (34,'7020','物业管理','N','N','Y','N','Y','702');

-- Regions (Pid 0: provinces)
INSERT INTO CompanyRegionList (ID,Pid,Code,Name,RentTax,NationalTax,[desc]) VALUES (1,0,'110000','北京市','','','');
INSERT INTO CompanyRegionList (ID,Pid,Code,Name,RentTax,NationalTax,[desc]) VALUES (2,1,'110101','东城区','','','');
INSERT INTO CompanyRegionList (ID,Pid,Code,Name,RentTax,NationalTax,[desc]) VALUES (3,1,'110105','朝阳区','','','');
INSERT INTO CompanyRegionList (ID,Pid,Code,Name,RentTax,NationalTax,[desc]) VALUES (4,0,'310000','上海市','','','');
INSERT INTO CompanyRegionList (ID,Pid,Code,Name,RentTax,NationalTax,[desc]) VALUES (5,4,'310101','黄浦区','','','');
INSERT INTO CompanyRegionList (ID,Pid,Code,Name,RentTax,NationalTax,[desc]) VALUES (6,4,'310115','浦东新区','','','');
INSERT INTO CompanyRegionList (ID,Pid,Code,Name,RentTax,NationalTax,[desc]) VALUES (7,0,'440000','广东省','','','');
INSERT INTO CompanyRegionList (ID,Pid,Code,Name,RentTax,NationalTax,[desc]) VALUES (8,7,'440100','广州市','','','');
INSERT INTO CompanyRegionList (ID,Pid,Code,Name,RentTax,NationalTax,[desc]) VALUES (9,7,'440300','深圳市','','','');
INSERT INTO CompanyRegionList (ID,Pid,Code,Name,RentTax,NationalTax,[desc]) VALUES (10,0,'330000','浙江省','','','');
INSERT INTO CompanyRegionList (ID,Pid,Code,Name,RentTax,NationalTax,[desc]) VALUES (11,10,'330100','杭州市','','','');

-- Countries and regions
INSERT INTO CountryRegion (ID,BeginLetter,ChineseName,code,simpleName,EnglishName) VALUES (1,'A','澳大利亚','036','AU','Australia');
INSERT INTO CountryRegion (ID,BeginLetter,ChineseName,code,simpleName,EnglishName) VALUES (2,'D','德国','276','DE','Germany');
INSERT INTO CountryRegion (ID,BeginLetter,ChineseName,code,simpleName,EnglishName) VALUES (3,'F','法国','250','FR','France');
INSERT INTO CountryRegion (ID,BeginLetter,ChineseName,code,simpleName,EnglishName) VALUES (4,'H','韩国','410','KR','Korea, Republic of');
INSERT INTO CountryRegion (ID,BeginLetter,ChineseName,code,simpleName,EnglishName) VALUES (5,'J','加拿大','124','CA','Canada');
INSERT INTO CountryRegion (ID,BeginLetter,ChineseName,code,simpleName,EnglishName) VALUES (6,'M','美国','840','US','United States');
INSERT INTO CountryRegion (ID,BeginLetter,ChineseName,code,simpleName,EnglishName) VALUES (7,'R','日本','392','JP','Japan');
INSERT INTO CountryRegion (ID,BeginLetter,ChineseName,code,simpleName,EnglishName) VALUES (8,'X','新加坡','702','SG','Singapore');
INSERT INTO CountryRegion (ID,BeginLetter,ChineseName,code,simpleName,EnglishName) VALUES (9,'X','香港','344','HK','Hong Kong');
INSERT INTO CountryRegion (ID,BeginLetter,ChineseName,code,simpleName,EnglishName) VALUES (10,'Y','英国','826','GB','United Kingdom');
INSERT INTO CountryRegion (ID,BeginLetter,ChineseName,code,simpleName,EnglishName) VALUES (11,'Z','中国','156','CN','China');

-- Registration types
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('100','内资企业','Y','N','N','','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('110','国有企业','N','Y','N','100','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('120','集体企业','N','Y','N','100','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('130','股份合作企业','N','Y','N','100','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('150','有限责任公司','N','Y','N','100','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('151','国有独资公司','N','N','Y','150','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('159','其他有限责任公司','N','N','Y','150','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('160','股份有限公司','N','Y','N','100','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('170','私营企业','N','Y','N','100','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('171','私营独资企业','N','N','Y','170','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('172','私营合伙企业','N','N','Y','170','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('173','私营有限责任公司','N','N','Y','170','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('174','私营股份有限公司','N','N','Y','170','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('190','其他企业','N','Y','N','100','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('200','港、澳、台商投资企业','Y','N','N','','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('300','外商投资企业','Y','N','N','','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('400','港、澳、台商企业常驻代表机构及其他','Y','N','N','','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('500','外国企业','Y','N','N','','Y','Y');
INSERT INTO DM_DJ_DJZCLX (DJZCLX_DM,DJZCLXMC,DLBZ,ZLBZ,XLBZ,SJDJZCLX_DM,XYBZ,YXBZ) VALUES ('600','非企业单位','Y','N','N','','Y','Y');

-- High-tech fields
INSERT INTO dm_gy_gxjsqylx (id,GXJSQYLX_DM,GXJSQYLXMC,GXJSQYDL_DM,SJGXJSQYLX_DM,XYBZ,YXBZ) VALUES (1,'01','电子信息','','','Y','Y');
INSERT INTO dm_gy_gxjsqylx (id,GXJSQYLX_DM,GXJSQYLXMC,GXJSQYDL_DM,SJGXJSQYLX_DM,XYBZ,YXBZ) VALUES (2,'0101','软件','01','01','Y','Y');
INSERT INTO dm_gy_gxjsqylx (id,GXJSQYLX_DM,GXJSQYLXMC,GXJSQYDL_DM,SJGXJSQYLX_DM,XYBZ,YXBZ) VALUES (3,'0102','微电子技术','01','01','Y','Y');
INSERT INTO dm_gy_gxjsqylx (id,GXJSQYLX_DM,GXJSQYLXMC,GXJSQYDL_DM,SJGXJSQYLX_DM,XYBZ,YXBZ) VALUES (4,'02','生物与新医药','','','Y','Y');
INSERT INTO dm_gy_gxjsqylx (id,GXJSQYLX_DM,GXJSQYLXMC,GXJSQYDL_DM,SJGXJSQYLX_DM,XYBZ,YXBZ) VALUES (5,'0201','医药生物技术','02','02','Y','Y');
INSERT INTO dm_gy_gxjsqylx (id,GXJSQYLX_DM,GXJSQYLXMC,GXJSQYDL_DM,SJGXJSQYLX_DM,XYBZ,YXBZ) VALUES (6,'03','航空航天','','','Y','Y');
INSERT INTO dm_gy_gxjsqylx (id,GXJSQYLX_DM,GXJSQYLXMC,GXJSQYDL_DM,SJGXJSQYLX_DM,XYBZ,YXBZ) VALUES (7,'04','新材料','','','Y','Y');
INSERT INTO dm_gy_gxjsqylx (id,GXJSQYLX_DM,GXJSQYLXMC,GXJSQYDL_DM,SJGXJSQYLX_DM,XYBZ,YXBZ) VALUES (8,'05','高技术服务','','','Y','Y');
INSERT INTO dm_gy_gxjsqylx (id,GXJSQYLX_DM,GXJSQYLXMC,GXJSQYDL_DM,SJGXJSQYLX_DM,XYBZ,YXBZ) VALUES (9,'06','新能源与节能','','','Y','Y');
INSERT INTO dm_gy_gxjsqylx (id,GXJSQYLX_DM,GXJSQYLXMC,GXJSQYDL_DM,SJGXJSQYLX_DM,XYBZ,YXBZ) VALUES (10,'07','资源与环境','','','Y','Y');
INSERT INTO dm_gy_gxjsqylx (id,GXJSQYLX_DM,GXJSQYLXMC,GXJSQYDL_DM,SJGXJSQYLX_DM,XYBZ,YXBZ) VALUES (11,'08','先进制造与自动化','','','Y','Y');

-- Asset classes
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (1,'1','固定资产');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (2,'101','房屋、建筑物');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (3,'102','飞机、火车、轮船、机器、机械和其他生产设备');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (4,'103','与生产经营活动有关的器具、工具、家具等');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (5,'104','飞机、火车、轮船以外的运输工具');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (6,'105','电子设备');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (7,'106','其他');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (8,'2','生产性生物资产');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (9,'201','林木类');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (10,'202','畜类');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (11,'3','无形资产');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (12,'301','专利权');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (13,'302','商标权');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (14,'303','著作权');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (15,'304','土地使用权');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (16,'305','非专利技术');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (17,'306','特许权使用费');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (18,'307','软件');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (19,'308','其他');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (20,'4','长期待摊费用');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (21,'401','已足额提取折旧的固定资产的改建支出');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (22,'402','租入固定资产的改建支出');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (23,'403','固定资产的大修理支出');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (24,'404','开办费');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (25,'405','其他');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (26,'5','油气勘探投资');
INSERT INTO equclass (id,EquClCode,EquClName) VALUES (27,'6','油气开发投资');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (1,'1','固定资产');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (2,'101','房屋、建筑物');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (3,'102','飞机、火车、轮船、机器、机械和其他生产设备');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (4,'103','与生产经营活动有关的器具、工具、家具等');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (5,'104','飞机、火车、轮船以外的运输工具');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (6,'105','电子设备');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (7,'106','其他');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (8,'2','生产性生物资产');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (9,'201','林木类');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (10,'202','畜类');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (11,'3','无形资产');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (12,'301','专利权');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (13,'302','商标权');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (14,'303','著作权');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (15,'304','土地使用权');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (16,'305','非专利技术');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (17,'306','特许权使用费');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (18,'307','软件');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (19,'308','其他');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (20,'4','长期待摊费用');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (21,'401','已足额提取折旧的固定资产的改建支出');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (22,'402','租入固定资产的改建支出');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (23,'403','固定资产的大修理支出');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (24,'404','开办费');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (25,'405','其他');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (26,'5','油气勘探投资');
INSERT INTO ZcssNatzmxbCode (id,EquClCode,EquClName) VALUES (27,'6','油气开发投资');

-- Asset classes of accelerated depreciation
INSERT INTO GdzcJszjCode (id,EquClCode,EquClName) VALUES (1,'101','房屋、建筑物');
INSERT INTO GdzcJszjCode (id,EquClCode,EquClName) VALUES (2,'102','飞机、火车、轮船、机器、机械和其他生产设备');
INSERT INTO GdzcJszjCode (id,EquClCode,EquClName) VALUES (3,'103','与生产经营活动有关的器具、工具、家具等');
INSERT INTO GdzcJszjCode (id,EquClCode,EquClName) VALUES (4,'104','飞机、火车、轮船以外的运输工具');
INSERT INTO GdzcJszjCode (id,EquClCode,EquClName) VALUES (5,'105','电子设备');
INSERT INTO GdzcJszjCode (id,EquClCode,EquClName) VALUES (6,'106','其他');

-- Adjustment categories
INSERT INTO LbTab (ID,lbmc,lbdm) VALUES (1,'收入类','1');
INSERT INTO LbTab (ID,lbmc,lbdm) VALUES (2,'扣除类','2');
INSERT INTO LbTab (ID,lbmc,lbdm) VALUES (3,'资产类','3');
INSERT INTO LbTab (ID,lbmc,lbdm) VALUES (4,'特殊事项','4');
INSERT INTO LbTab (ID,lbmc,lbdm) VALUES (5,'其他','5');

-- Identity document kinds
INSERT INTO SfzzlTable (ID,SfzDm,SfzMc,Yybz,Yxbz,SfzPid) VALUES (1,'201','居民身份证','Y','Y','');
INSERT INTO SfzzlTable (ID,SfzDm,SfzMc,Yybz,Yxbz,SfzPid) VALUES (2,'208','外国护照','Y','Y','');
INSERT INTO SfzzlTable (ID,SfzDm,SfzMc,Yybz,Yxbz,SfzPid) VALUES (3,'210','港澳居民来往内地通行证','Y','Y','');
INSERT INTO SfzzlTable (ID,SfzDm,SfzMc,Yybz,Yxbz,SfzPid) VALUES (4,'213','台湾居民来往大陆通行证','Y','Y','');
INSERT INTO SfzzlTable (ID,SfzDm,SfzMc,Yybz,Yxbz,SfzPid) VALUES (5,'101','组织机构代码证','Y','Y','');
INSERT INTO SfzzlTable (ID,SfzDm,SfzMc,Yybz,Yxbz,SfzPid) VALUES (6,'103','营业执照','Y','Y','');
INSERT INTO SfzzlTable (ID,SfzDm,SfzMc,Yybz,Yxbz,SfzPid) VALUES (7,'199','其他单位证件','Y','Y','');
INSERT INTO SfzzlTable (ID,SfzDm,SfzMc,Yybz,Yxbz,SfzPid) VALUES (8,'299','其他个人证件','Y','Y','');

-- Preference sorts
INSERT INTO SortClass (id,SortCode,SortName) VALUES (1,'1','免税收入');
INSERT INTO SortClass (id,SortCode,SortName) VALUES (2,'2','减计收入');
INSERT INTO SortClass (id,SortCode,SortName) VALUES (3,'3','加计扣除');
INSERT INTO SortClass (id,SortCode,SortName) VALUES (4,'4','所得减免');
INSERT INTO SortClass (id,SortCode,SortName) VALUES (5,'5','减免所得税');
INSERT INTO SortClass (id,SortCode,SortName) VALUES (6,'6','税额抵免');

-- Tax preference items
INSERT INTO SSYH (XmCode,SSXM) VALUES ('27420','符合条件的居民企业之间的股息、红利等权益性投资收益免征企业所得税');
INSERT INTO SSYH (XmCode,SSXM) VALUES ('27997','开发新技术、新产品、新工艺发生的研究开发费用加计扣除');
INSERT INTO SSYH (XmCode,SSXM) VALUES ('31040','符合条件的小型微利企业减免企业所得税');
INSERT INTO SSYH (XmCode,SSXM) VALUES ('31290','其他');

-- Small low-profit enterprise rates by year
INSERT INTO XWQY (CLSJ,Yhl,Qzjb) VALUES ('2017',0.15,500000);
INSERT INTO XWQY (CLSJ,Yhl,Qzjb) VALUES ('2018',0.15,1000000);

-- Report navigation (type: company type, 0 for all)
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (1,'FM','封面','','0','1');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (2,'BD','企业所得税年度纳税申报表填报表单','','0','2');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (3,'A000000','企业基础信息表','','0','3');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (4,'A100000','中华人民共和国企业所得税年度纳税申报表（A类）','','0','4');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (5,'A101010','一般企业收入明细表','A100000','1','5');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (6,'A101020','金融企业收入明细表','A100000','2','6');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (7,'A102010','一般企业成本支出明细表','A100000','1','7');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (8,'A102020','金融企业支出明细表','A100000','2','8');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (9,'A103000','事业单位、民间非营利组织收入、支出明细表','A100000','3','9');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (10,'A104000','期间费用明细表','A100000','0','10');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (11,'A105000','纳税调整项目明细表','A100000','0','11');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (12,'A105050','职工薪酬支出及纳税调整明细表','A105000','0','12');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (13,'A105080','资产折旧、摊销及纳税调整明细表','A105000','0','13');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (14,'A106000','企业所得税弥补亏损明细表','A100000','0','14');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (15,'A107010','免税、减计收入及加计扣除优惠明细表','A100000','0','15');
INSERT INTO zd_zlzjzl (ID,Code,Name,Pid,type,OrderCode) VALUES (16,'A107040','减免所得税优惠明细表','A100000','0','16');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (1,'FM','封面','','0','1');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (2,'BD','企业所得税年度纳税申报表填报表单','','0','2');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (3,'A000000','企业基础信息表','','0','3');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (4,'A100000','中华人民共和国企业所得税年度纳税申报表（A类）','','0','4');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (5,'A101010','一般企业收入明细表','A100000','1','5');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (6,'A101020','金融企业收入明细表','A100000','2','6');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (7,'A102010','一般企业成本支出明细表','A100000','1','7');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (8,'A102020','金融企业支出明细表','A100000','2','8');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (9,'A103000','事业单位、民间非营利组织收入、支出明细表','A100000','3','9');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (10,'A104000','期间费用明细表','A100000','0','10');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (11,'A105000','纳税调整项目明细表','A100000','0','11');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (12,'A105050','职工薪酬支出及纳税调整明细表','A105000','0','12');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (13,'A105080','资产折旧、摊销及纳税调整明细表','A105000','0','13');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (14,'A106000','企业所得税弥补亏损明细表','A100000','0','14');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (15,'A107010','免税、减计收入及加计扣除优惠明细表','A100000','0','15');
INSERT INTO zd_zlzjzl_old (ID,Code,Name,Pid,type,OrderCode) VALUES (16,'A107040','减免所得税优惠明细表','A100000','0','16');

-- Software and IC enterprise kinds
INSERT INTO zd_rjjc (ID,code,xmmc,pcode,type1) VALUES (1,'1','软件企业','','1');
INSERT INTO zd_rjjc (ID,code,xmmc,pcode,type1) VALUES (2,'101','一般软件企业','1','1');
INSERT INTO zd_rjjc (ID,code,xmmc,pcode,type1) VALUES (3,'102','国家规划布局内重点软件企业','1','1');
INSERT INTO zd_rjjc (ID,code,xmmc,pcode,type1) VALUES (4,'2','集成电路生产企业','','1');
INSERT INTO zd_rjjc (ID,code,xmmc,pcode,type1) VALUES (5,'201','线宽小于0.8微米（含）的集成电路生产企业','2','1');
INSERT INTO zd_rjjc (ID,code,xmmc,pcode,type1) VALUES (6,'202','线宽小于0.25微米的集成电路生产企业','2','1');
INSERT INTO zd_rjjc (ID,code,xmmc,pcode,type1) VALUES (7,'3','集成电路设计企业','','1');
INSERT INTO zd_rjjc (ID,code,xmmc,pcode,type1) VALUES (8,'301','一般集成电路设计企业','3','1');

-- Software and IC preferences (2018)
INSERT INTO zd_rjjc_yh_2018 (code,name) VALUES ('0101','软件企业定期减免企业所得税（两免三减半）');
INSERT INTO zd_rjjc_yh_2018 (code,name) VALUES ('0102','国家规划布局内重点软件企业减按10%税率');
INSERT INTO zd_rjjc_yh_2018 (code,name) VALUES ('0201','集成电路生产企业定期减免企业所得税');
INSERT INTO zd_rjjc_yh_2018 (code,name) VALUES ('0301','集成电路设计企业定期减免企业所得税');
INSERT INTO zd_rjjc_jc_2018 (code,pcode) VALUES ('0101','101');
INSERT INTO zd_rjjc_jc_2018 (code,pcode) VALUES ('0102','102');
INSERT INTO zd_rjjc_jc_2018 (code,pcode) VALUES ('0201','201');
INSERT INTO zd_rjjc_jc_2018 (code,pcode) VALUES ('0301','301');

-- Losses by year (type 0: own losses, 1: taken over in mergers)
INSERT INTO KuiSun (kyear,type,kvalue,jg,jg1,jg2,jg3,jg4,jg5,jg6,jg7,jg8,jg9,jg10,Name,Code) VALUES (2013,0,0,0,0,0,0,0,0,0,0,0,0,0,'','');
INSERT INTO KuiSun (kyear,type,kvalue,jg,jg1,jg2,jg3,jg4,jg5,jg6,jg7,jg8,jg9,jg10,Name,Code) VALUES (2014,0,0,0,0,0,0,0,0,0,0,0,0,0,'','');
INSERT INTO KuiSun (kyear,type,kvalue,jg,jg1,jg2,jg3,jg4,jg5,jg6,jg7,jg8,jg9,jg10,Name,Code) VALUES (2015,0,0,0,0,0,0,0,0,0,0,0,0,0,'','');
INSERT INTO KuiSun (kyear,type,kvalue,jg,jg1,jg2,jg3,jg4,jg5,jg6,jg7,jg8,jg9,jg10,Name,Code) VALUES (2016,0,0,0,0,0,0,0,0,0,0,0,0,0,'','');
INSERT INTO KuiSun (kyear,type,kvalue,jg,jg1,jg2,jg3,jg4,jg5,jg6,jg7,jg8,jg9,jg10,Name,Code) VALUES (2017,0,0,0,0,0,0,0,0,0,0,0,0,0,'','');
INSERT INTO KuiSun (kyear,type,kvalue,jg,jg1,jg2,jg3,jg4,jg5,jg6,jg7,jg8,jg9,jg10,Name,Code) VALUES (2018,0,0,0,0,0,0,0,0,0,0,0,0,0,'','');
INSERT INTO KuiSun (kyear,type,kvalue,jg,jg1,jg2,jg3,jg4,jg5,jg6,jg7,jg8,jg9,jg10,Name,Code) VALUES (2013,1,0,0,0,0,0,0,0,0,0,0,0,0,'','');
INSERT INTO KuiSun (kyear,type,kvalue,jg,jg1,jg2,jg3,jg4,jg5,jg6,jg7,jg8,jg9,jg10,Name,Code) VALUES (2014,1,0,0,0,0,0,0,0,0,0,0,0,0,'','');
INSERT INTO KuiSun (kyear,type,kvalue,jg,jg1,jg2,jg3,jg4,jg5,jg6,jg7,jg8,jg9,jg10,Name,Code) VALUES (2015,1,0,0,0,0,0,0,0,0,0,0,0,0,'','');
INSERT INTO KuiSun (kyear,type,kvalue,jg,jg1,jg2,jg3,jg4,jg5,jg6,jg7,jg8,jg9,jg10,Name,Code) VALUES (2016,1,0,0,0,0,0,0,0,0,0,0,0,0,'','');
INSERT INTO KuiSun (kyear,type,kvalue,jg,jg1,jg2,jg3,jg4,jg5,jg6,jg7,jg8,jg9,jg10,Name,Code) VALUES (2017,1,0,0,0,0,0,0,0,0,0,0,0,0,'','');
INSERT INTO KuiSun (kyear,type,kvalue,jg,jg1,jg2,jg3,jg4,jg5,jg6,jg7,jg8,jg9,jg10,Name,Code) VALUES (2018,1,0,0,0,0,0,0,0,0,0,0,0,0,'','');

-- Loss make-up schedule rows
INSERT INTO KuiSunHBFL (EquClCode,kyear,JE2,JE3,JE4,JE5,JE6,JE7,JE8,JE9,JE10,JE11) VALUES ('1',2013,0,0,0,0,0,0,0,0,0,0);
INSERT INTO KuiSunHBFL (EquClCode,kyear,JE2,JE3,JE4,JE5,JE6,JE7,JE8,JE9,JE10,JE11) VALUES ('2',2014,0,0,0,0,0,0,0,0,0,0);
INSERT INTO KuiSunHBFL (EquClCode,kyear,JE2,JE3,JE4,JE5,JE6,JE7,JE8,JE9,JE10,JE11) VALUES ('3',2015,0,0,0,0,0,0,0,0,0,0);
INSERT INTO KuiSunHBFL (EquClCode,kyear,JE2,JE3,JE4,JE5,JE6,JE7,JE8,JE9,JE10,JE11) VALUES ('4',2016,0,0,0,0,0,0,0,0,0,0);
INSERT INTO KuiSunHBFL (EquClCode,kyear,JE2,JE3,JE4,JE5,JE6,JE7,JE8,JE9,JE10,JE11) VALUES ('5',2017,0,0,0,0,0,0,0,0,0,0);
INSERT INTO KuiSunHBFL (EquClCode,kyear,JE2,JE3,JE4,JE5,JE6,JE7,JE8,JE9,JE10,JE11) VALUES ('6',2018,0,0,0,0,0,0,0,0,0,0);
INSERT INTO KuiSunjg (EquClCode,kyear,JE2,JE3,JE4,JE5,JE6,JE7,JE8,JE9,JE10,JE11) VALUES ('1',2013,0,0,0,0,'0',0,0,0,0,0);
INSERT INTO KuiSunjg (EquClCode,kyear,JE2,JE3,JE4,JE5,JE6,JE7,JE8,JE9,JE10,JE11) VALUES ('2',2014,0,0,0,0,'0',0,0,0,0,0);
INSERT INTO KuiSunjg (EquClCode,kyear,JE2,JE3,JE4,JE5,JE6,JE7,JE8,JE9,JE10,JE11) VALUES ('3',2015,0,0,0,0,'0',0,0,0,0,0);
INSERT INTO KuiSunjg (EquClCode,kyear,JE2,JE3,JE4,JE5,JE6,JE7,JE8,JE9,JE10,JE11) VALUES ('4',2016,0,0,0,0,'0',0,0,0,0,0);
INSERT INTO KuiSunjg (EquClCode,kyear,JE2,JE3,JE4,JE5,JE6,JE7,JE8,JE9,JE10,JE11) VALUES ('5',2017,0,0,0,0,'0',0,0,0,0,0);
INSERT INTO KuiSunjg (EquClCode,kyear,JE2,JE3,JE4,JE5,JE6,JE7,JE8,JE9,JE10,JE11) VALUES ('6',2018,0,0,0,0,'0',0,0,0,0,0);

-- Tax credit for special equipment by year
INSERT INTO Sedmyhmxb (kyear,BndYnse2,BnyxTze3,BnyxTze4,jg5,jg6,jg7,jg8,jg9,jg10,Bnse11,Kjzse12) VALUES (2013,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO Sedmyhmxb (kyear,BndYnse2,BnyxTze3,BnyxTze4,jg5,jg6,jg7,jg8,jg9,jg10,Bnse11,Kjzse12) VALUES (2014,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO Sedmyhmxb (kyear,BndYnse2,BnyxTze3,BnyxTze4,jg5,jg6,jg7,jg8,jg9,jg10,Bnse11,Kjzse12) VALUES (2015,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO Sedmyhmxb (kyear,BndYnse2,BnyxTze3,BnyxTze4,jg5,jg6,jg7,jg8,jg9,jg10,Bnse11,Kjzse12) VALUES (2016,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO Sedmyhmxb (kyear,BndYnse2,BnyxTze3,BnyxTze4,jg5,jg6,jg7,jg8,jg9,jg10,Bnse11,Kjzse12) VALUES (2017,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO Sedmyhmxb (kyear,BndYnse2,BnyxTze3,BnyxTze4,jg5,jg6,jg7,jg8,jg9,jg10,Bnse11,Kjzse12) VALUES (2018,0,0,0,0,0,0,0,0,0,0,0);

-- Monthly debt and equity of related parties
INSERT INTO Accrualgl (ID,Months,JqBegin,JqEnd,JqAverage,qyBegin,qyEnd,qyAverage) VALUES (1,'1',0,0,0,0,0,0);
INSERT INTO Accrualgl (ID,Months,JqBegin,JqEnd,JqAverage,qyBegin,qyEnd,qyAverage) VALUES (2,'2',0,0,0,0,0,0);
INSERT INTO Accrualgl (ID,Months,JqBegin,JqEnd,JqAverage,qyBegin,qyEnd,qyAverage) VALUES (3,'3',0,0,0,0,0,0);
INSERT INTO Accrualgl (ID,Months,JqBegin,JqEnd,JqAverage,qyBegin,qyEnd,qyAverage) VALUES (4,'4',0,0,0,0,0,0);
INSERT INTO Accrualgl (ID,Months,JqBegin,JqEnd,JqAverage,qyBegin,qyEnd,qyAverage) VALUES (5,'5',0,0,0,0,0,0);
INSERT INTO Accrualgl (ID,Months,JqBegin,JqEnd,JqAverage,qyBegin,qyEnd,qyAverage) VALUES (6,'6',0,0,0,0,0,0);
INSERT INTO Accrualgl (ID,Months,JqBegin,JqEnd,JqAverage,qyBegin,qyEnd,qyAverage) VALUES (7,'7',0,0,0,0,0,0);
INSERT INTO Accrualgl (ID,Months,JqBegin,JqEnd,JqAverage,qyBegin,qyEnd,qyAverage) VALUES (8,'8',0,0,0,0,0,0);
INSERT INTO Accrualgl (ID,Months,JqBegin,JqEnd,JqAverage,qyBegin,qyEnd,qyAverage) VALUES (9,'9',0,0,0,0,0,0);
INSERT INTO Accrualgl (ID,Months,JqBegin,JqEnd,JqAverage,qyBegin,qyEnd,qyAverage) VALUES (10,'10',0,0,0,0,0,0);
INSERT INTO Accrualgl (ID,Months,JqBegin,JqEnd,JqAverage,qyBegin,qyEnd,qyAverage) VALUES (11,'11',0,0,0,0,0,0);
INSERT INTO Accrualgl (ID,Months,JqBegin,JqEnd,JqAverage,qyBegin,qyEnd,qyAverage) VALUES (12,'12',0,0,0,0,0,0);

-- Questions that pick the preference forms
INSERT INTO BBYH (WTCode,WtContent,IsHave,IsCurrent) VALUES ('01','本年度是否有视同销售或房地产开发特定业务？','0','0');
INSERT INTO BBYH (WTCode,WtContent,IsHave,IsCurrent) VALUES ('02','本年度是否有股息、红利等权益性投资收益？','0','0');
INSERT INTO BBYH (WTCode,WtContent,IsHave,IsCurrent) VALUES ('03','本年度是否有研发费用加计扣除？','0','0');
INSERT INTO BBYH (WTCode,WtContent,IsHave,IsCurrent) VALUES ('04','本年度是否有资产损失？','0','0');
INSERT INTO BBYH (WTCode,WtContent,IsHave,IsCurrent) VALUES ('05','本年度是否有境外所得？','0','0');

-- Research expense deduction: fixed rows
INSERT INTO YffyjjkcYhmxb (ID,ID1,Key,[values],xmcode,ewhgjz,ewhxh) VALUES (1,1,'本年可享受研发费用加计扣除项目数量','0','','xmsl','1');
INSERT INTO YffyjjkcYhmxb (ID,ID1,Key,[values],xmcode,ewhgjz,ewhxh) VALUES (2,2,'研发活动费用合计','0.00','27997','yfhdfyhj','2');
INSERT INTO YffyjjkcYhmxb (ID,ID1,Key,[values],xmcode,ewhgjz,ewhxh) VALUES (3,3,'无形资产本年加计摊销额','0.00','27999','wxzcjjtxe','3');
INSERT INTO YffyjjkcYhmxb (ID,ID1,Key,[values],xmcode,ewhgjz,ewhxh) VALUES (4,4,'本年研发费用加计扣除总额','0.00','28000','jjkcze','4');
INSERT INTO YffyjjkcYhmxb (ID,ID1,Key,[values],xmcode,ewhgjz,ewhxh) VALUES (5,5,'本年研发费用加计扣除额','0.00','28130','jjkce','5');
INSERT INTO YffyjjkcYhmxb (ID,ID1,Key,[values],xmcode,ewhgjz,ewhxh) VALUES (6,6,'核定应纳合计','一般企业','','','6');
INSERT INTO YffyjjkcYhmxb (ID,ID1,Key,[values],xmcode,ewhgjz,ewhxh) VALUES (7,7,'核定依据','','','','7');
INSERT INTO YffyjjkcYhmxb (ID,ID1,Key,[values],xmcode,ewhgjz,ewhxh) VALUES (8,8,'核定方式','0','','','8');

-- Form notes
INSERT INTO FormShuoming (id,Formname,shuoming) VALUES (1,'A100000','本表为企业所得税年度纳税申报表主表，各行由附表汇总计算。');
INSERT INTO FormShuoming (id,Formname,shuoming) VALUES (2,'A105000','本表填报企业财务、会计处理办法与税收规定不一致需纳税调整的项目和金额。');
INSERT INTO FormShuoming (id,Formname,shuoming) VALUES (3,'A106000','本表填报纳税人以前年度发生的亏损需在本年度结转弥补的金额。');

-- Related-party debt figures
INSERT INTO Gjbqt (Id,hc,xm,fse) VALUES (1,'1','关联债权投资',0);
INSERT INTO Gjbqt (Id,hc,xm,fse) VALUES (2,'2','权益性投资',0);
INSERT INTO Gjbqt (Id,hc,xm,fse) VALUES (3,'3','债资比例',0);

-- Software and IC enterprise details: fixed rows
INSERT INTO Rjjcdlqyyhmxb (ID,hc,bz,xm,xmlx,xvalue,xvalues,xsflag,ClassCode) VALUES (1,1,'','企业成立日期','日期','','0','0','1002008');
INSERT INTO Rjjcdlqyyhmxb (ID,hc,bz,xm,xmlx,xvalue,xvalues,xsflag,ClassCode) VALUES (2,2,'','软件企业证书取得日期','日期','','0','0','1002008');
INSERT INTO Rjjcdlqyyhmxb (ID,hc,bz,xm,xmlx,xvalue,xvalues,xsflag,ClassCode) VALUES (3,3,'','软件企业认定证书编号','文本','','0','0','1002008');
INSERT INTO Rjjcdlqyyhmxb (ID,hc,bz,xm,xmlx,xvalue,xvalues,xsflag,ClassCode) VALUES (4,4,'','企业本年月平均职工总人数','数值','','0','0','1002008');
INSERT INTO Rjjcdlqyyhmxb (ID,hc,bz,xm,xmlx,xvalue,xvalues,xsflag,ClassCode) VALUES (5,5,'','其中：签订劳动合同关系且具有大学专科以上学历的职工人数','数值','','0','0','1002008');
INSERT INTO Rjjcdlqyyhmxb (ID,hc,bz,xm,xmlx,xvalue,xvalues,xsflag,ClassCode) VALUES (6,6,'','研究开发人员人数','数值','','0','0','1002008');
INSERT INTO Rjjcdlqyyhmxb (ID,hc,bz,xm,xmlx,xvalue,xvalues,xsflag,ClassCode) VALUES (7,7,'','企业收入总额','数值','','0','0','1002008');
INSERT INTO Rjjcdlqyyhmxb (ID,hc,bz,xm,xmlx,xvalue,xvalues,xsflag,ClassCode) VALUES (8,8,'','其中：软件产品开发销售（营业）收入','数值','','0','0','1002008');
INSERT INTO Rjjcdlqyyhmxb (ID,hc,bz,xm,xmlx,xvalue,xvalues,xsflag,ClassCode) VALUES (9,9,'','研究开发费用总额','数值','','0','0','1002008');
INSERT INTO Rjjcdlqyyhmxb (ID,hc,bz,xm,xmlx,xvalue,xvalues,xsflag,ClassCode) VALUES (10,10,'','其中：境内研究开发费用总额','数值','','0','0','1002008');
INSERT INTO Rjjcdlqyyhmxb (ID,hc,bz,xm,xmlx,xvalue,xvalues,xsflag,ClassCode) VALUES (11,11,'','减免税额','数值','','0','0','1002008');

-- High-tech enterprise details: fixed rows
INSERT INTO GxjsqyYhmxb (ID,hc,xname,xvalue,ClassCode,XsFlag,bnd,qynd,qend,ewbhgjz) VALUES (1,1.0,'高新技术企业证书编号','0.00','1002007',0,0,0,0,'zsbh');
INSERT INTO GxjsqyYhmxb (ID,hc,xname,xvalue,ClassCode,XsFlag,bnd,qynd,qend,ewbhgjz) VALUES (2,2.0,'高新技术企业证书取得时间','0.00','1002007',0,0,0,0,'zsqdsj');
INSERT INTO GxjsqyYhmxb (ID,hc,xname,xvalue,ClassCode,XsFlag,bnd,qynd,qend,ewbhgjz) VALUES (3,3.0,'产品（服务）属于《国家重点支持的高新技术领域》规定的范围','0.00','1002007',0,0,0,0,'ly');
INSERT INTO GxjsqyYhmxb (ID,hc,xname,xvalue,ClassCode,XsFlag,bnd,qynd,qend,ewbhgjz) VALUES (4,4.0,'本年高新技术产品（服务）收入','0.00','1002007',0,0,0,0,'gxsr');
INSERT INTO GxjsqyYhmxb (ID,hc,xname,xvalue,ClassCode,XsFlag,bnd,qynd,qend,ewbhgjz) VALUES (5,5.0,'本年企业总收入','0.00','1002007',0,0,0,0,'xssrje');
INSERT INTO GxjsqyYhmxb (ID,hc,xname,xvalue,ClassCode,XsFlag,bnd,qynd,qend,ewbhgjz) VALUES (6,6.0,'本年研发费用总额','0.00','1002007',0,0,0,0,'yffy');
INSERT INTO GxjsqyYhmxb (ID,hc,xname,xvalue,ClassCode,XsFlag,bnd,qynd,qend,ewbhgjz) VALUES (7,7.0,'减免税额','0.00','1002007',0,0,0,0,'jmse');

-- Asset depreciation schedule: fixed rows
INSERT INTO EquBook (id,xh,EquName,EquClCode,EquClName,ewbhgjz,ZzjeZczzje,ZzjeBnzjtxe,ZzjeLjzjtxe,SsjeZcjsjc,SsjeAssybgd,SsjeBnjszje,SsjeQz,SsjeLjzjtxe,Nstzje,EquZz,EquJs,EquBNJs,EquAcN,EquTaN,EquJcz,EquNzjl,EquAcM,EquTaM,EquTz) VALUES (1,'1','一、固定资产','1','一、固定资产','gdzc',0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO EquBook (id,xh,EquName,EquClCode,EquClName,ewbhgjz,ZzjeZczzje,ZzjeBnzjtxe,ZzjeLjzjtxe,SsjeZcjsjc,SsjeAssybgd,SsjeBnjszje,SsjeQz,SsjeLjzjtxe,Nstzje,EquZz,EquJs,EquBNJs,EquAcN,EquTaN,EquJcz,EquNzjl,EquAcM,EquTaM,EquTz) VALUES (2,'2','房屋、建筑物','101','房屋、建筑物','fwjzw',0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO EquBook (id,xh,EquName,EquClCode,EquClName,ewbhgjz,ZzjeZczzje,ZzjeBnzjtxe,ZzjeLjzjtxe,SsjeZcjsjc,SsjeAssybgd,SsjeBnjszje,SsjeQz,SsjeLjzjtxe,Nstzje,EquZz,EquJs,EquBNJs,EquAcN,EquTaN,EquJcz,EquNzjl,EquAcM,EquTaM,EquTz) VALUES (3,'3','飞机、火车、轮船、机器、机械和其他生产设备','102','飞机、火车、轮船、机器、机械和其他生产设备','jqsb',0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO EquBook (id,xh,EquName,EquClCode,EquClName,ewbhgjz,ZzjeZczzje,ZzjeBnzjtxe,ZzjeLjzjtxe,SsjeZcjsjc,SsjeAssybgd,SsjeBnjszje,SsjeQz,SsjeLjzjtxe,Nstzje,EquZz,EquJs,EquBNJs,EquAcN,EquTaN,EquJcz,EquNzjl,EquAcM,EquTaM,EquTz) VALUES (4,'4','与生产经营活动有关的器具、工具、家具等','103','与生产经营活动有关的器具、工具、家具等','qjgj',0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO EquBook (id,xh,EquName,EquClCode,EquClName,ewbhgjz,ZzjeZczzje,ZzjeBnzjtxe,ZzjeLjzjtxe,SsjeZcjsjc,SsjeAssybgd,SsjeBnjszje,SsjeQz,SsjeLjzjtxe,Nstzje,EquZz,EquJs,EquBNJs,EquAcN,EquTaN,EquJcz,EquNzjl,EquAcM,EquTaM,EquTz) VALUES (5,'5','飞机、火车、轮船以外的运输工具','104','飞机、火车、轮船以外的运输工具','ysgj',0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO EquBook (id,xh,EquName,EquClCode,EquClName,ewbhgjz,ZzjeZczzje,ZzjeBnzjtxe,ZzjeLjzjtxe,SsjeZcjsjc,SsjeAssybgd,SsjeBnjszje,SsjeQz,SsjeLjzjtxe,Nstzje,EquZz,EquJs,EquBNJs,EquAcN,EquTaN,EquJcz,EquNzjl,EquAcM,EquTaM,EquTz) VALUES (6,'6','电子设备','105','电子设备','dzsb',0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO EquBook (id,xh,EquName,EquClCode,EquClName,ewbhgjz,ZzjeZczzje,ZzjeBnzjtxe,ZzjeLjzjtxe,SsjeZcjsjc,SsjeAssybgd,SsjeBnjszje,SsjeQz,SsjeLjzjtxe,Nstzje,EquZz,EquJs,EquBNJs,EquAcN,EquTaN,EquJcz,EquNzjl,EquAcM,EquTaM,EquTz) VALUES (7,'7','其他','106','其他','qtgdzc',0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO EquBook (id,xh,EquName,EquClCode,EquClName,ewbhgjz,ZzjeZczzje,ZzjeBnzjtxe,ZzjeLjzjtxe,SsjeZcjsjc,SsjeAssybgd,SsjeBnjszje,SsjeQz,SsjeLjzjtxe,Nstzje,EquZz,EquJs,EquBNJs,EquAcN,EquTaN,EquJcz,EquNzjl,EquAcM,EquTaM,EquTz) VALUES (8,'8','二、生产性生物资产','2','二、生产性生物资产','scxswzc',0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO EquBook (id,xh,EquName,EquClCode,EquClName,ewbhgjz,ZzjeZczzje,ZzjeBnzjtxe,ZzjeLjzjtxe,SsjeZcjsjc,SsjeAssybgd,SsjeBnjszje,SsjeQz,SsjeLjzjtxe,Nstzje,EquZz,EquJs,EquBNJs,EquAcN,EquTaN,EquJcz,EquNzjl,EquAcM,EquTaM,EquTz) VALUES (9,'9','三、无形资产','3','三、无形资产','wxzc',0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO EquBook (id,xh,EquName,EquClCode,EquClName,ewbhgjz,ZzjeZczzje,ZzjeBnzjtxe,ZzjeLjzjtxe,SsjeZcjsjc,SsjeAssybgd,SsjeBnjszje,SsjeQz,SsjeLjzjtxe,Nstzje,EquZz,EquJs,EquBNJs,EquAcN,EquTaN,EquJcz,EquNzjl,EquAcM,EquTaM,EquTz) VALUES (10,'10','四、长期待摊费用','4','四、长期待摊费用','cqdtfy',0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO EquBook (id,xh,EquName,EquClCode,EquClName,ewbhgjz,ZzjeZczzje,ZzjeBnzjtxe,ZzjeLjzjtxe,SsjeZcjsjc,SsjeAssybgd,SsjeBnjszje,SsjeQz,SsjeLjzjtxe,Nstzje,EquZz,EquJs,EquBNJs,EquAcN,EquTaN,EquJcz,EquNzjl,EquAcM,EquTaM,EquTz) VALUES (11,'11','五、油气勘探投资','5','五、油气勘探投资','yqktzc',0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0);
INSERT INTO EquBook (id,xh,EquName,EquClCode,EquClName,ewbhgjz,ZzjeZczzje,ZzjeBnzjtxe,ZzjeLjzjtxe,SsjeZcjsjc,SsjeAssybgd,SsjeBnjszje,SsjeQz,SsjeLjzjtxe,Nstzje,EquZz,EquJs,EquBNJs,EquAcN,EquTaN,EquJcz,EquNzjl,EquAcM,EquTaM,EquTz) VALUES (12,'12','六、油气开发投资','6','六、油气开发投资','yqkfzc',0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0);

-- Asset tax adjustments: fixed rows
INSERT INTO JzzcNstzmxb (ID,hc,xm,ClassCode,ewbhgjz,zzje,yqndjzkkcdjze,assgdjsdkcxe,ssje,nstzje,nstjje,kjzyhndkcdjze) VALUES (1,1,'无形资产','1001','wxzc',0,0,0,0,0,0,0);
INSERT INTO JzzcNstzmxb (ID,hc,xm,ClassCode,ewbhgjz,zzje,yqndjzkkcdjze,assgdjsdkcxe,ssje,nstzje,nstjje,kjzyhndkcdjze) VALUES (2,2,'存货','1001','ch',0,0,0,0,0,0,0);
INSERT INTO JzzcNstzmxb (ID,hc,xm,ClassCode,ewbhgjz,zzje,yqndjzkkcdjze,assgdjsdkcxe,ssje,nstzje,nstjje,kjzyhndkcdjze) VALUES (3,3,'投资资产','1001','tzzc',0,0,0,0,0,0,0);
INSERT INTO JzzcNstzmxb (ID,hc,xm,ClassCode,ewbhgjz,zzje,yqndjzkkcdjze,assgdjsdkcxe,ssje,nstzje,nstjje,kjzyhndkcdjze) VALUES (4,4,'固定资产','1001','gdzc',0,0,0,0,0,0,0);
INSERT INTO JzzcNstzmxb (ID,hc,xm,ClassCode,ewbhgjz,zzje,yqndjzkkcdjze,assgdjsdkcxe,ssje,nstzje,nstjje,kjzyhndkcdjze) VALUES (5,5,'准备金','1001','zbj',0,0,0,0,0,0,0);

-- Asset losses: fixed rows
INSERT INTO ZcsssqkcNstzmxb (ID,hc,xm,ClassCode,ewbhgjz,zzje,zcczsr,pcsr,zcsjjc,ssje,nstzje) VALUES (1,1,'一、清单申报资产损失','1003010','qdsb',0,0,0,0,0,0);
INSERT INTO ZcsssqkcNstzmxb (ID,hc,xm,ClassCode,ewbhgjz,zzje,zcczsr,pcsr,zcsjjc,ssje,nstzje) VALUES (2,2,'二、专项申报资产损失','1003010','zxsb',0,0,0,0,0,0);
INSERT INTO ZcsssqkcNstzmxb (ID,hc,xm,ClassCode,ewbhgjz,zzje,zcczsr,pcsr,zcsjjc,ssje,nstzje) VALUES (3,3,'（一）货币资产损失','1003010','hbzc',0,0,0,0,0,0);
INSERT INTO ZcsssqkcNstzmxb (ID,hc,xm,ClassCode,ewbhgjz,zzje,zcczsr,pcsr,zcsjjc,ssje,nstzje) VALUES (4,4,'（二）非货币资产损失','1003010','fhbzc',0,0,0,0,0,0);
INSERT INTO ZcsssqkcNstzmxb (ID,hc,xm,ClassCode,ewbhgjz,zzje,zcczsr,pcsr,zcsjjc,ssje,nstzje) VALUES (5,5,'（三）投资损失','1003010','tzss',0,0,0,0,0,0);
INSERT INTO ZcsssqkcNstzmxb (ID,hc,xm,ClassCode,ewbhgjz,zzje,zcczsr,pcsr,zcsjjc,ssje,nstzje) VALUES (6,6,'（四）其他','1003010','qt',0,0,0,0,0,0);

-- Reset rules (bm: table, zd: column or * to empty the table, sx 0: text value, 1: number)
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (1,'TaxItem','ValueItem','1','0');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (2,'OthProce','*','0','');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (3,'Sdjmyhmxb','*','0','');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (4,'FHGxhlmxb','*','0','');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (5,'Hzfzjgsdsfpb','*','0','');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (6,'JWSDDLDK','*','0','');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (7,'JWSDFDLDK','*','0','');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (8,'jwsd','*','0','');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (9,'Zxytczxzj','*','0','');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (10,'KuiSun','kvalue','0','0');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (11,'YffyjjkcYhmxb','[values]','0','0');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (12,'Rjjcdlqyyhmxb','xvalues','0','0');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (13,'GxjsqyYhmxb','xvalue','0','0.00');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (14,'KuiSunHBFL','JE2','1','0');
INSERT INTO csh (id,bm,zd,sx,zhi) VALUES (15,'Accrualgl','JqBegin','1','0');

-- Warnings between forms
INSERT INTO Bjyj (ID,ClassCode,TSXM,TS,VALUE1,VALUE2,GX) VALUES (1,'1001','营业收入','营业收入与营业成本的比例异常','10020','10010','>');
INSERT INTO Bjyj (ID,ClassCode,TSXM,TS,VALUE1,VALUE2,GX) VALUES (2,'1001','期间费用','期间费用大于营业收入','10040+10050+10060','10010','>');
INSERT INTO Bjyj (ID,ClassCode,TSXM,TS,VALUE1,VALUE2,GX) VALUES (3,'1003','纳税调整','纳税调整增加额大于利润总额','10150','10130','>');

-- Report items: the main return and the lines the program reads by code (Gjgx: formula over item codes)
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (1,'01757','所属年度','0','00001','1000001','1000001','A000000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (2,'10010','营业收入','0','00002','1000001','1000001','A100000','10390+60390','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (3,'10020','减：营业成本','0','00003','1000001','1000001','A100000','10650','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (4,'10030','减：税金及附加','0','00004','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (5,'10040','减：销售费用','0','00005','1000001','1000001','A100000','12350','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (6,'10050','减：管理费用','0','00006','1000001','1000001','A100000','12370','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (7,'10060','减：财务费用','0','00007','1000001','1000001','A100000','12390','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (8,'10070','减：资产减值损失','0','00008','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (9,'10080','加：公允价值变动收益','0','00009','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (10,'10090','加：投资收益','0','00010','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (11,'10100','二、营业利润（1-2-3-4-5-6-7+8+9）','0','00011','1000001','1000001','A100000','10010-10020-10030-10040-10050-10060-10070+10080+10090','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (12,'10110','加：营业外收入','0','00012','1000001','1000001','A100000','10540','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (13,'10120','减：营业外支出','0','00013','1000001','1000001','A100000','10800','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (14,'10130','三、利润总额（10+11-12）','0','00014','1000001','1000001','A100000','10100+10110-10120','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (15,'10140','减：境外所得','0','00015','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (16,'10150','加：纳税调整增加额','0','00016','1000001','1000001','A100000','14230','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (17,'10160','减：纳税调整减少额','0','00017','1000001','1000001','A100000','14240','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (18,'10170','减：免税、减计收入及加计扣除','0','00018','1000001','1000001','A100000','27660','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (19,'10180','加：境外应税所得抵减境内亏损','0','00019','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (20,'10190','四、纳税调整后所得（13-14+15-16-17+18）','0','00020','1000001','1000001','A100000','10130-10140+10150-10160-10170+10180','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (21,'10200','减：所得减免','0','00021','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (22,'10210','减：弥补以前年度亏损','0','00022','1000001','1000001','A100000','27380','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (23,'10220','减：抵扣应纳税所得额','0','00023','1000001','1000001','A100000','31000','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (24,'10230','五、应纳税所得额（19-20-21-22）','0','00024','1000001','1000001','A100000','IIF(10190-10200-10210-10220>0,10190-10200-10210-10220,0)','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (25,'10240','税率（25%）','0','00025','1000001','1000001','A100000','0.25','2018',0.25,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (26,'10250','六、应纳所得税额（23×24）','0','00026','1000001','1000001','A100000','10230*10240','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (27,'10260','减：减免所得税额','0','00027','1000001','1000001','A100000','31310','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (28,'10270','减：抵免所得税额','0','00028','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (29,'10280','七、应纳税额（25-26-27）','0','00029','1000001','1000001','A100000','10250-10260-10270','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (30,'10290','加：境外所得应纳所得税额','0','00030','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (31,'10300','减：境外所得抵免所得税额','0','00031','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (32,'10310','八、实际应纳所得税额（28+29-30）','0','00032','1000001','1000001','A100000','10280+10290-10300','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (33,'10320','减：本年累计实际已缴纳的所得税额','0','00033','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (34,'10330','九、本年应补（退）所得税额（31-32）','0','00034','1000001','1000001','A100000','10310-10320','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (35,'10340','其中：总机构分摊本年应补（退）所得税额','0','00035','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (36,'10350','财政集中分配本年应补（退）所得税额','0','00036','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (37,'10360','总机构主体生产经营部门分摊本年应补（退）所得税额','0','00037','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (38,'10370','减：民族自治地区企业所得税地方分享部分','0','00038','1000001','1000001','A100000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (39,'10390','一、营业收入（2+9）','0','00039','1001001','1001001','A101010','10400+10470','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (40,'10400','（一）主营业务收入（3+5+6+7+8）','0','00040','1001001','1001001','A101010','10410+10430+10440+10450+10460','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (41,'10410','1.销售商品收入','0','00041','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (42,'10420','其中：非货币性资产交换收入','0','00042','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (43,'10430','2.提供劳务收入','0','00043','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (44,'10440','3.建造合同收入','0','00044','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (45,'10450','4.让渡资产使用权收入','0','00045','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (46,'10460','5.其他','0','00046','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (47,'10470','（二）其他业务收入（10+12+13+14+15）','0','00047','1001001','1001001','A101010','10480+10500+10510+10520+10530','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (48,'10480','1.销售材料收入','0','00048','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (49,'10490','其中：非货币性资产交换收入','0','00049','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (50,'10500','2.出租固定资产收入','0','00050','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (51,'10510','3.出租无形资产收入','0','00051','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (52,'10520','4.出租包装物和商品收入','0','00052','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (53,'10530','5.其他','0','00053','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (54,'10531','其中：其他业务收入中的其他','0','00054','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (55,'10540','二、营业外收入（17+18+…+26）','0','00055','1001001','1001001','A101010','10550+10560+10570+10580+10590+10600+10610+10620+10630+10640','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (56,'10541','其中：营业外收入中的其他','0','00056','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (57,'10550','（一）非流动资产处置利得','0','00057','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (58,'10560','（二）非货币性资产交换利得','0','00058','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (59,'10570','（三）债务重组利得','0','00059','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (60,'10580','（四）政府补助利得','0','00060','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (61,'10590','（五）盘盈利得','0','00061','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (62,'10600','（六）捐赠利得','0','00062','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (63,'10610','（七）罚没利得','0','00063','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (64,'10620','（八）确实无法偿付的应付款项','0','00064','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (65,'10630','（九）汇兑收益','0','00065','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (66,'10640','（十）其他','0','00066','1001001','1001001','A101010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (67,'10650','一、营业成本（2+9）','0','00067','1001002','1001002','A102010','10660+10730','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (68,'10660','（一）主营业务成本（3+5+6+7+8）','0','00068','1001002','1001002','A102010','10670+10690+10700+10710+10720','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (69,'10670','1.销售商品成本','0','00069','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (70,'10680','其中：非货币性资产交换成本','0','00070','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (71,'10690','2.提供劳务成本','0','00071','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (72,'10700','3.建造合同成本','0','00072','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (73,'10710','4.让渡资产使用权成本','0','00073','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (74,'10720','5.其他','0','00074','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (75,'10730','（二）其他业务成本（10+12+13+14+15）','0','00075','1001002','1001002','A102010','10740+10760+10770+10780+10790','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (76,'10740','1.销售材料成本','0','00076','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (77,'10750','其中：非货币性资产交换成本','0','00077','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (78,'10760','2.出租固定资产成本','0','00078','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (79,'10770','3.出租无形资产成本','0','00079','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (80,'10780','4.包装物出租成本','0','00080','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (81,'10790','5.其他','0','00081','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (82,'10800','二、营业外支出（17+18+…+26）','0','00082','1001002','1001002','A102010','10810+10820+10830+10840+10850+10860+10870+10880+10890+10900','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (83,'10810','（一）非流动资产处置损失','0','00083','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (84,'10820','（二）非货币性资产交换损失','0','00084','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (85,'10830','（三）债务重组损失','0','00085','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (86,'10840','（四）非常损失','0','00086','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (87,'10850','（五）捐赠支出','0','00087','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (88,'10860','（六）赞助支出','0','00088','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (89,'10870','（七）罚没支出','0','00089','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (90,'10880','（八）坏账损失','0','00090','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (91,'10890','（九）无法收回的债券股权投资损失','0','00091','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (92,'10900','（十）其他','0','00092','1001002','1001002','A102010','','2018',0,'','','','1');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (93,'10910','1.职工薪酬（销售费用）','0','00093','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (94,'10920','1.职工薪酬（其中：境外支付）','0','00094','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (95,'10930','1.职工薪酬（管理费用）','0','00095','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (96,'10940','1.职工薪酬（其中：境外支付）','0','00096','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (97,'10950','1.职工薪酬（财务费用）','0','00097','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (98,'10960','1.职工薪酬（其中：境外支付）','0','00098','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (99,'10970','2.劳务费（销售费用）','0','00099','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (100,'10980','2.劳务费（其中：境外支付）','0','00100','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (101,'10990','2.劳务费（管理费用）','0','00101','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (102,'11000','2.劳务费（其中：境外支付）','0','00102','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (103,'11010','2.劳务费（财务费用）','0','00103','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (104,'11020','2.劳务费（其中：境外支付）','0','00104','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (105,'11030','3.咨询顾问费（销售费用）','0','00105','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (106,'11040','3.咨询顾问费（其中：境外支付）','0','00106','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (107,'11050','3.咨询顾问费（管理费用）','0','00107','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (108,'11060','3.咨询顾问费（其中：境外支付）','0','00108','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (109,'11070','3.咨询顾问费（财务费用）','0','00109','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (110,'11080','3.咨询顾问费（其中：境外支付）','0','00110','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (111,'11090','4.业务招待费（销售费用）','0','00111','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (112,'11100','4.业务招待费（其中：境外支付）','0','00112','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (113,'11110','4.业务招待费（管理费用）','0','00113','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (114,'11120','4.业务招待费（其中：境外支付）','0','00114','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (115,'11130','4.业务招待费（财务费用）','0','00115','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (116,'11140','4.业务招待费（其中：境外支付）','0','00116','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (117,'11150','5.广告费和业务宣传费（销售费用）','0','00117','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (118,'11160','5.广告费和业务宣传费（其中：境外支付）','0','00118','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (119,'11170','5.广告费和业务宣传费（管理费用）','0','00119','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (120,'11180','5.广告费和业务宣传费（其中：境外支付）','0','00120','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (121,'11190','5.广告费和业务宣传费（财务费用）','0','00121','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (122,'11200','5.广告费和业务宣传费（其中：境外支付）','0','00122','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (123,'11210','6.佣金和手续费（销售费用）','0','00123','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (124,'11220','6.佣金和手续费（其中：境外支付）','0','00124','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (125,'11230','6.佣金和手续费（管理费用）','0','00125','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (126,'11240','6.佣金和手续费（其中：境外支付）','0','00126','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (127,'11250','6.佣金和手续费（财务费用）','0','00127','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (128,'11260','6.佣金和手续费（其中：境外支付）','0','00128','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (129,'11270','7.资产折旧摊销费（销售费用）','0','00129','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (130,'11280','7.资产折旧摊销费（其中：境外支付）','0','00130','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (131,'11290','7.资产折旧摊销费（管理费用）','0','00131','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (132,'11300','7.资产折旧摊销费（其中：境外支付）','0','00132','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (133,'11310','7.资产折旧摊销费（财务费用）','0','00133','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (134,'11320','7.资产折旧摊销费（其中：境外支付）','0','00134','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (135,'11330','8.财产损耗、盘亏及毁损损失（销售费用）','0','00135','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (136,'11340','8.财产损耗、盘亏及毁损损失（其中：境外支付）','0','00136','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (137,'11350','8.财产损耗、盘亏及毁损损失（管理费用）','0','00137','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (138,'11360','8.财产损耗、盘亏及毁损损失（其中：境外支付）','0','00138','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (139,'11370','8.财产损耗、盘亏及毁损损失（财务费用）','0','00139','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (140,'11380','8.财产损耗、盘亏及毁损损失（其中：境外支付）','0','00140','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (141,'11390','9.办公费（销售费用）','0','00141','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (142,'11400','9.办公费（其中：境外支付）','0','00142','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (143,'11410','9.办公费（管理费用）','0','00143','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (144,'11420','9.办公费（其中：境外支付）','0','00144','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (145,'11430','9.办公费（财务费用）','0','00145','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (146,'11440','9.办公费（其中：境外支付）','0','00146','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (147,'11450','10.董事会费（销售费用）','0','00147','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (148,'11460','10.董事会费（其中：境外支付）','0','00148','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (149,'11470','10.董事会费（管理费用）','0','00149','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (150,'11480','10.董事会费（其中：境外支付）','0','00150','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (151,'11490','10.董事会费（财务费用）','0','00151','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (152,'11500','10.董事会费（其中：境外支付）','0','00152','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (153,'11510','11.租赁费（销售费用）','0','00153','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (154,'11520','11.租赁费（其中：境外支付）','0','00154','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (155,'11530','11.租赁费（管理费用）','0','00155','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (156,'11540','11.租赁费（其中：境外支付）','0','00156','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (157,'11550','11.租赁费（财务费用）','0','00157','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (158,'11560','11.租赁费（其中：境外支付）','0','00158','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (159,'11570','12.诉讼费（销售费用）','0','00159','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (160,'11580','12.诉讼费（其中：境外支付）','0','00160','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (161,'11590','12.诉讼费（管理费用）','0','00161','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (162,'11600','12.诉讼费（其中：境外支付）','0','00162','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (163,'11610','12.诉讼费（财务费用）','0','00163','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (164,'11620','12.诉讼费（其中：境外支付）','0','00164','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (165,'11630','13.差旅费（销售费用）','0','00165','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (166,'11640','13.差旅费（其中：境外支付）','0','00166','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (167,'11650','13.差旅费（管理费用）','0','00167','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (168,'11660','13.差旅费（其中：境外支付）','0','00168','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (169,'11670','13.差旅费（财务费用）','0','00169','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (170,'11680','13.差旅费（其中：境外支付）','0','00170','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (171,'11690','14.保险费（销售费用）','0','00171','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (172,'11700','14.保险费（其中：境外支付）','0','00172','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (173,'11710','14.保险费（管理费用）','0','00173','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (174,'11720','14.保险费（其中：境外支付）','0','00174','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (175,'11730','14.保险费（财务费用）','0','00175','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (176,'11740','14.保险费（其中：境外支付）','0','00176','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (177,'11750','15.运输、仓储费（销售费用）','0','00177','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (178,'11760','15.运输、仓储费（其中：境外支付）','0','00178','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (179,'11770','15.运输、仓储费（管理费用）','0','00179','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (180,'11780','15.运输、仓储费（其中：境外支付）','0','00180','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (181,'11790','15.运输、仓储费（财务费用）','0','00181','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (182,'11800','15.运输、仓储费（其中：境外支付）','0','00182','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (183,'11810','16.修理费（销售费用）','0','00183','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (184,'11820','16.修理费（其中：境外支付）','0','00184','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (185,'11830','16.修理费（管理费用）','0','00185','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (186,'11840','16.修理费（其中：境外支付）','0','00186','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (187,'11850','16.修理费（财务费用）','0','00187','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (188,'11860','16.修理费（其中：境外支付）','0','00188','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (189,'11870','17.包装费（销售费用）','0','00189','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (190,'11880','17.包装费（其中：境外支付）','0','00190','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (191,'11890','17.包装费（管理费用）','0','00191','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (192,'11900','17.包装费（其中：境外支付）','0','00192','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (193,'11910','17.包装费（财务费用）','0','00193','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (194,'11920','17.包装费（其中：境外支付）','0','00194','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (195,'11930','18.技术转让费（销售费用）','0','00195','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (196,'11940','18.技术转让费（其中：境外支付）','0','00196','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (197,'11950','18.技术转让费（管理费用）','0','00197','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (198,'11960','18.技术转让费（其中：境外支付）','0','00198','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (199,'11970','18.技术转让费（财务费用）','0','00199','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (200,'11980','18.技术转让费（其中：境外支付）','0','00200','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (201,'11990','19.研究费用（销售费用）','0','00201','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (202,'12000','19.研究费用（其中：境外支付）','0','00202','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (203,'12010','19.研究费用（管理费用）','0','00203','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (204,'12020','19.研究费用（其中：境外支付）','0','00204','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (205,'12030','19.研究费用（财务费用）','0','00205','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (206,'12040','19.研究费用（其中：境外支付）','0','00206','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (207,'12050','20.各项税费（销售费用）','0','00207','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (208,'12060','20.各项税费（其中：境外支付）','0','00208','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (209,'12070','20.各项税费（管理费用）','0','00209','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (210,'12080','20.各项税费（其中：境外支付）','0','00210','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (211,'12090','20.各项税费（财务费用）','0','00211','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (212,'12100','20.各项税费（其中：境外支付）','0','00212','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (213,'12110','21.利息收支（销售费用）','0','00213','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (214,'12120','21.利息收支（其中：境外支付）','0','00214','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (215,'12130','21.利息收支（管理费用）','0','00215','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (216,'12140','21.利息收支（其中：境外支付）','0','00216','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (217,'12150','21.利息收支（财务费用）','0','00217','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (218,'12160','21.利息收支（其中：境外支付）','0','00218','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (219,'12170','22.汇兑差额（销售费用）','0','00219','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (220,'12180','22.汇兑差额（其中：境外支付）','0','00220','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (221,'12190','22.汇兑差额（管理费用）','0','00221','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (222,'12200','22.汇兑差额（其中：境外支付）','0','00222','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (223,'12210','22.汇兑差额（财务费用）','0','00223','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (224,'12220','22.汇兑差额（其中：境外支付）','0','00224','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (225,'12230','23.现金折扣（销售费用）','0','00225','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (226,'12240','23.现金折扣（其中：境外支付）','0','00226','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (227,'12250','23.现金折扣（管理费用）','0','00227','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (228,'12260','23.现金折扣（其中：境外支付）','0','00228','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (229,'12270','23.现金折扣（财务费用）','0','00229','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (230,'12280','23.现金折扣（其中：境外支付）','0','00230','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (231,'12290','24.其他（销售费用）','0','00231','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (232,'12300','24.其他（其中：境外支付）','0','00232','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (233,'12310','24.其他（管理费用）','0','00233','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (234,'12320','24.其他（其中：境外支付）','0','00234','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (235,'12330','24.其他（财务费用）','0','00235','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (236,'12340','24.其他（其中：境外支付）','0','00236','1001006','1001006','A104000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (237,'12350','25.合计（1+2+3+…24）（销售费用）','0','00237','1001006','1001006','A104000','10910+10970+11030+11090+11150+11210+11270+11330+11390+11450+11510+11570+11630+11690+11750+11810+11870+11930+11990+12050+12110+12170+12230+12290','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (238,'12360','25.合计（1+2+3+…24）（其中：境外支付）','0','00238','1001006','1001006','A104000','10920+10980+11040+11100+11160+11220+11280+11340+11400+11460+11520+11580+11640+11700+11760+11820+11880+11940+12000+12060+12120+12180+12240+12300','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (239,'12370','25.合计（1+2+3+…24）（管理费用）','0','00239','1001006','1001006','A104000','10930+10990+11050+11110+11170+11230+11290+11350+11410+11470+11530+11590+11650+11710+11770+11830+11890+11950+12010+12070+12130+12190+12250+12310','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (240,'12380','25.合计（1+2+3+…24）（其中：境外支付）','0','00240','1001006','1001006','A104000','10940+11000+11060+11120+11180+11240+11300+11360+11420+11480+11540+11600+11660+11720+11780+11840+11900+11960+12020+12080+12140+12200+12260+12320','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (241,'12390','25.合计（1+2+3+…24）（财务费用）','0','00241','1001006','1001006','A104000','10950+11010+11070+11130+11190+11250+11310+11370+11430+11490+11550+11610+11670+11730+11790+11850+11910+11970+12030+12090+12150+12210+12270+12330','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (242,'12400','25.合计（1+2+3+…24）（其中：境外支付）','0','00242','1001006','1001006','A104000','10960+11020+11080+11140+11200+11260+11320+11380+11440+11500+11560+11620+11680+11740+11800+11860+11920+11980+12040+12100+12160+12220+12280+12340','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (243,'12410','1.一、收入类调整项目（2+3+…8+10+11）（账载金额）','0','00243','1003001','1003001','A105000','12450+12490+12530+12570+12610+12650+12690+12770+12810','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (244,'12420','1.一、收入类调整项目（2+3+…8+10+11）（税收金额）','0','00244','1003001','1003001','A105000','12460+12500+12540+12580+12620+12660+12700+12780+12820','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (245,'12430','1.一、收入类调整项目（2+3+…8+10+11）（调增金额）','0','00245','1003001','1003001','A105000','12470+12510+12550+12590+12630+12670+12710+12790+12830','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (246,'12440','1.一、收入类调整项目（2+3+…8+10+11）（调减金额）','0','00246','1003001','1003001','A105000','12480+12520+12560+12600+12640+12680+12720+12800+12840','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (247,'12450','2.（一）视同销售收入（账载金额）','0','00247','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (248,'12460','2.（一）视同销售收入（税收金额）','0','00248','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (249,'12470','2.（一）视同销售收入（调增金额）','0','00249','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (250,'12480','2.（一）视同销售收入（调减金额）','0','00250','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (251,'12490','3.（二）未按权责发生制原则确认的收入（账载金额）','0','00251','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (252,'12500','3.（二）未按权责发生制原则确认的收入（税收金额）','0','00252','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (253,'12510','3.（二）未按权责发生制原则确认的收入（调增金额）','0','00253','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (254,'12520','3.（二）未按权责发生制原则确认的收入（调减金额）','0','00254','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (255,'12530','4.（三）投资收益（账载金额）','0','00255','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (256,'12540','4.（三）投资收益（税收金额）','0','00256','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (257,'12550','4.（三）投资收益（调增金额）','0','00257','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (258,'12560','4.（三）投资收益（调减金额）','0','00258','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (259,'12570','5.（四）按权益法核算长期股权投资对初始投资成本调整确认收益（账载金额）','0','00259','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (260,'12580','5.（四）按权益法核算长期股权投资对初始投资成本调整确认收益（税收金额）','0','00260','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (261,'12590','5.（四）按权益法核算长期股权投资对初始投资成本调整确认收益（调增金额）','0','00261','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (262,'12600','5.（四）按权益法核算长期股权投资对初始投资成本调整确认收益（调减金额）','0','00262','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (263,'12610','6.（五）交易性金融资产初始投资调整（账载金额）','0','00263','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (264,'12620','6.（五）交易性金融资产初始投资调整（税收金额）','0','00264','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (265,'12630','6.（五）交易性金融资产初始投资调整（调增金额）','0','00265','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (266,'12640','6.（五）交易性金融资产初始投资调整（调减金额）','0','00266','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (267,'12650','7.（六）公允价值变动净损益（账载金额）','0','00267','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (268,'12660','7.（六）公允价值变动净损益（税收金额）','0','00268','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (269,'12670','7.（六）公允价值变动净损益（调增金额）','0','00269','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (270,'12680','7.（六）公允价值变动净损益（调减金额）','0','00270','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (271,'12690','8.（七）不征税收入（账载金额）','0','00271','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (272,'12700','8.（七）不征税收入（税收金额）','0','00272','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (273,'12710','8.（七）不征税收入（调增金额）','0','00273','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (274,'12720','8.（七）不征税收入（调减金额）','0','00274','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (275,'12730','9.其中：专项用途财政性资金（账载金额）','0','00275','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (276,'12740','9.其中：专项用途财政性资金（税收金额）','0','00276','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (277,'12750','9.其中：专项用途财政性资金（调增金额）','0','00277','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (278,'12760','9.其中：专项用途财政性资金（调减金额）','0','00278','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (279,'12770','10.（八）销售折扣、折让和退回（账载金额）','0','00279','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (280,'12780','10.（八）销售折扣、折让和退回（税收金额）','0','00280','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (281,'12790','10.（八）销售折扣、折让和退回（调增金额）','0','00281','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (282,'12800','10.（八）销售折扣、折让和退回（调减金额）','0','00282','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (283,'12810','11.（九）其他（账载金额）','0','00283','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (284,'12820','11.（九）其他（税收金额）','0','00284','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (285,'12830','11.（九）其他（调增金额）','0','00285','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (286,'12840','11.（九）其他（调减金额）','0','00286','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (287,'12850','12.二、扣除类调整项目（13+14+…24+26+27+28+29+30）（账载金额）','0','00287','1003001','1003001','A105000','12890+12930+12970+13010+13050+13090+13130+13170+13210+13250+13290+13330+13410+13450+13490+13530+13570','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (288,'12860','12.二、扣除类调整项目（13+14+…24+26+27+28+29+30）（税收金额）','0','00288','1003001','1003001','A105000','12900+12940+12980+13020+13060+13100+13140+13180+13220+13260+13300+13340+13420+13460+13500+13540+13580','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (289,'12870','12.二、扣除类调整项目（13+14+…24+26+27+28+29+30）（调增金额）','0','00289','1003001','1003001','A105000','12910+12950+12990+13030+13070+13110+13150+13190+13230+13270+13310+13350+13430+13470+13510+13550+13590','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (290,'12880','12.二、扣除类调整项目（13+14+…24+26+27+28+29+30）（调减金额）','0','00290','1003001','1003001','A105000','12920+12960+13000+13040+13080+13120+13160+13200+13240+13280+13320+13360+13440+13480+13520+13560+13600','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (291,'12890','13.（一）视同销售成本（账载金额）','0','00291','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (292,'12900','13.（一）视同销售成本（税收金额）','0','00292','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (293,'12910','13.（一）视同销售成本（调增金额）','0','00293','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (294,'12920','13.（一）视同销售成本（调减金额）','0','00294','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (295,'12930','14.（二）职工薪酬（账载金额）','0','00295','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (296,'12940','14.（二）职工薪酬（税收金额）','0','00296','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (297,'12950','14.（二）职工薪酬（调增金额）','0','00297','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (298,'12960','14.（二）职工薪酬（调减金额）','0','00298','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (299,'12970','15.（三）业务招待费支出（账载金额）','0','00299','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (300,'12980','15.（三）业务招待费支出（税收金额）','0','00300','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (301,'12990','15.（三）业务招待费支出（调增金额）','0','00301','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (302,'13000','15.（三）业务招待费支出（调减金额）','0','00302','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (303,'13010','16.（四）广告费和业务宣传费支出（账载金额）','0','00303','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (304,'13020','16.（四）广告费和业务宣传费支出（税收金额）','0','00304','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (305,'13030','16.（四）广告费和业务宣传费支出（调增金额）','0','00305','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (306,'13040','16.（四）广告费和业务宣传费支出（调减金额）','0','00306','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (307,'13050','17.（五）捐赠支出（账载金额）','0','00307','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (308,'13060','17.（五）捐赠支出（税收金额）','0','00308','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (309,'13070','17.（五）捐赠支出（调增金额）','0','00309','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (310,'13080','17.（五）捐赠支出（调减金额）','0','00310','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (311,'13090','18.（六）利息支出（账载金额）','0','00311','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (312,'13100','18.（六）利息支出（税收金额）','0','00312','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (313,'13101','纳税调整：捐赠支出税收金额','0','00313','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (314,'13110','18.（六）利息支出（调增金额）','0','00314','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (315,'13120','18.（六）利息支出（调减金额）','0','00315','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (316,'13130','19.（七）罚金、罚款和被没收财物的损失（账载金额）','0','00316','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (317,'13140','19.（七）罚金、罚款和被没收财物的损失（税收金额）','0','00317','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (318,'13150','19.（七）罚金、罚款和被没收财物的损失（调增金额）','0','00318','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (319,'13160','19.（七）罚金、罚款和被没收财物的损失（调减金额）','0','00319','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (320,'13170','20.（八）税收滞纳金、加收利息（账载金额）','0','00320','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (321,'13180','20.（八）税收滞纳金、加收利息（税收金额）','0','00321','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (322,'13190','20.（八）税收滞纳金、加收利息（调增金额）','0','00322','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (323,'13200','20.（八）税收滞纳金、加收利息（调减金额）','0','00323','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (324,'13210','21.（九）赞助支出（账载金额）','0','00324','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (325,'13220','21.（九）赞助支出（税收金额）','0','00325','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (326,'13221','纳税调整：赞助支出调增金额','0','00326','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (327,'13230','21.（九）赞助支出（调增金额）','0','00327','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (328,'13240','21.（九）赞助支出（调减金额）','0','00328','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (329,'13250','22.（十）与未实现融资收益相关在当期确认的财务费用（账载金额）','0','00329','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (330,'13260','22.（十）与未实现融资收益相关在当期确认的财务费用（税收金额）','0','00330','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (331,'13270','22.（十）与未实现融资收益相关在当期确认的财务费用（调增金额）','0','00331','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (332,'13280','22.（十）与未实现融资收益相关在当期确认的财务费用（调减金额）','0','00332','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (333,'13290','23.（十一）佣金和手续费支出（账载金额）','0','00333','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (334,'13300','23.（十一）佣金和手续费支出（税收金额）','0','00334','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (335,'13310','23.（十一）佣金和手续费支出（调增金额）','0','00335','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (336,'13320','23.（十一）佣金和手续费支出（调减金额）','0','00336','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (337,'13330','24.（十二）不征税收入用于支出所形成的费用（账载金额）','0','00337','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (338,'13340','24.（十二）不征税收入用于支出所形成的费用（税收金额）','0','00338','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (339,'13350','24.（十二）不征税收入用于支出所形成的费用（调增金额）','0','00339','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (340,'13360','24.（十二）不征税收入用于支出所形成的费用（调减金额）','0','00340','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (341,'13370','25.其中：专项用途财政性资金用于支出所形成的费用（账载金额）','0','00341','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (342,'13380','25.其中：专项用途财政性资金用于支出所形成的费用（税收金额）','0','00342','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (343,'13390','25.其中：专项用途财政性资金用于支出所形成的费用（调增金额）','0','00343','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (344,'13400','25.其中：专项用途财政性资金用于支出所形成的费用（调减金额）','0','00344','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (345,'13410','26.（十三）跨期扣除项目（账载金额）','0','00345','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (346,'13420','26.（十三）跨期扣除项目（税收金额）','0','00346','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (347,'13430','26.（十三）跨期扣除项目（调增金额）','0','00347','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (348,'13440','26.（十三）跨期扣除项目（调减金额）','0','00348','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (349,'13450','27.（十四）与取得收入无关的支出（账载金额）','0','00349','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (350,'13460','27.（十四）与取得收入无关的支出（税收金额）','0','00350','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (351,'13470','27.（十四）与取得收入无关的支出（调增金额）','0','00351','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (352,'13480','27.（十四）与取得收入无关的支出（调减金额）','0','00352','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (353,'13490','28.（十五）境外所得分摊的共同支出（账载金额）','0','00353','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (354,'13500','28.（十五）境外所得分摊的共同支出（税收金额）','0','00354','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (355,'13510','28.（十五）境外所得分摊的共同支出（调增金额）','0','00355','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (356,'13520','28.（十五）境外所得分摊的共同支出（调减金额）','0','00356','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (357,'13530','29.（十六）党组织工作经费（账载金额）','0','00357','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (358,'13540','29.（十六）党组织工作经费（税收金额）','0','00358','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (359,'13550','29.（十六）党组织工作经费（调增金额）','0','00359','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (360,'13560','29.（十六）党组织工作经费（调减金额）','0','00360','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (361,'13570','30.（十七）其他（账载金额）','0','00361','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (362,'13580','30.（十七）其他（税收金额）','0','00362','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (363,'13590','30.（十七）其他（调增金额）','0','00363','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (364,'13600','30.（十七）其他（调减金额）','0','00364','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (365,'13610','31.三、资产类调整项目（32+33+34+35）（账载金额）','0','00365','1003001','1003001','A105000','13650+13690+13730+13770','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (366,'13620','31.三、资产类调整项目（32+33+34+35）（税收金额）','0','00366','1003001','1003001','A105000','13660+13700+13740+13780','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (367,'13630','31.三、资产类调整项目（32+33+34+35）（调增金额）','0','00367','1003001','1003001','A105000','13670+13710+13750+13790','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (368,'13640','31.三、资产类调整项目（32+33+34+35）（调减金额）','0','00368','1003001','1003001','A105000','13680+13720+13760+13800','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (369,'13650','32.（一）资产折旧、摊销（账载金额）','0','00369','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (370,'13660','32.（一）资产折旧、摊销（税收金额）','0','00370','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (371,'13670','32.（一）资产折旧、摊销（调增金额）','0','00371','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (372,'13680','32.（一）资产折旧、摊销（调减金额）','0','00372','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (373,'13690','33.（二）资产减值准备金（账载金额）','0','00373','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (374,'13700','33.（二）资产减值准备金（税收金额）','0','00374','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (375,'13710','33.（二）资产减值准备金（调增金额）','0','00375','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (376,'13720','33.（二）资产减值准备金（调减金额）','0','00376','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (377,'13730','34.（三）资产损失（账载金额）','0','00377','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (378,'13740','34.（三）资产损失（税收金额）','0','00378','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (379,'13750','34.（三）资产损失（调增金额）','0','00379','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (380,'13760','34.（三）资产损失（调减金额）','0','00380','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (381,'13770','35.（四）其他（账载金额）','0','00381','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (382,'13780','35.（四）其他（税收金额）','0','00382','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (383,'13790','35.（四）其他（调增金额）','0','00383','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (384,'13800','35.（四）其他（调减金额）','0','00384','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (385,'13810','36.四、特殊事项调整项目（37+38+…+42）（账载金额）','0','00385','1003001','1003001','A105000','13850+13890+13930+13970+14010+14050+14090','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (386,'13820','36.四、特殊事项调整项目（37+38+…+42）（税收金额）','0','00386','1003001','1003001','A105000','13860+13900+13940+13980+14020+14060+14100','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (387,'13830','36.四、特殊事项调整项目（37+38+…+42）（调增金额）','0','00387','1003001','1003001','A105000','13870+13910+13950+13990+14030+14070+14110','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (388,'13840','36.四、特殊事项调整项目（37+38+…+42）（调减金额）','0','00388','1003001','1003001','A105000','13880+13920+13960+14000+14040+14080+14120','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (389,'13850','37.（一）企业重组及递延纳税事项（账载金额）','0','00389','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (390,'13860','37.（一）企业重组及递延纳税事项（税收金额）','0','00390','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (391,'13870','37.（一）企业重组及递延纳税事项（调增金额）','0','00391','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (392,'13880','37.（一）企业重组及递延纳税事项（调减金额）','0','00392','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (393,'13890','38.（二）政策性搬迁（账载金额）','0','00393','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (394,'13900','38.（二）政策性搬迁（税收金额）','0','00394','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (395,'13910','38.（二）政策性搬迁（调增金额）','0','00395','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (396,'13920','38.（二）政策性搬迁（调减金额）','0','00396','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (397,'13930','39.（三）特殊行业准备金（账载金额）','0','00397','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (398,'13940','39.（三）特殊行业准备金（税收金额）','0','00398','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (399,'13950','39.（三）特殊行业准备金（调增金额）','0','00399','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (400,'13960','39.（三）特殊行业准备金（调减金额）','0','00400','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (401,'13970','40.（四）房地产开发企业特定业务计算的纳税调整额（账载金额）','0','00401','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (402,'13980','40.（四）房地产开发企业特定业务计算的纳税调整额（税收金额）','0','00402','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (403,'13990','40.（四）房地产开发企业特定业务计算的纳税调整额（调增金额）','0','00403','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (404,'14000','40.（四）房地产开发企业特定业务计算的纳税调整额（调减金额）','0','00404','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (405,'14010','41.（五）合伙企业法人合伙人应分得的应纳税所得额（账载金额）','0','00405','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (406,'14020','41.（五）合伙企业法人合伙人应分得的应纳税所得额（税收金额）','0','00406','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (407,'14030','41.（五）合伙企业法人合伙人应分得的应纳税所得额（调增金额）','0','00407','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (408,'14040','41.（五）合伙企业法人合伙人应分得的应纳税所得额（调减金额）','0','00408','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (409,'14050','42.（六）发行永续债利息支出（账载金额）','0','00409','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (410,'14060','42.（六）发行永续债利息支出（税收金额）','0','00410','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (411,'14070','42.（六）发行永续债利息支出（调增金额）','0','00411','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (412,'14080','42.（六）发行永续债利息支出（调减金额）','0','00412','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (413,'14090','43.（七）其他（账载金额）','0','00413','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (414,'14100','43.（七）其他（税收金额）','0','00414','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (415,'14110','43.（七）其他（调增金额）','0','00415','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (416,'14120','43.（七）其他（调减金额）','0','00416','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (417,'14130','44.五、特别纳税调整应税所得（账载金额）','0','00417','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (418,'14140','44.五、特别纳税调整应税所得（税收金额）','0','00418','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (419,'14150','44.五、特别纳税调整应税所得（调增金额）','0','00419','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (420,'14160','44.五、特别纳税调整应税所得（调减金额）','0','00420','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (421,'14170','45.六、其他（账载金额）','0','00421','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (422,'14180','45.六、其他（税收金额）','0','00422','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (423,'14190','45.六、其他（调增金额）','0','00423','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (424,'14200','45.六、其他（调减金额）','0','00424','1003001','1003001','A105000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (425,'14210','46.合计（1+12+31+36+44+45）（账载金额）','0','00425','1003001','1003001','A105000','12410+12850+13610+13810+14130+14170','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (426,'14220','46.合计（1+12+31+36+44+45）（税收金额）','0','00426','1003001','1003001','A105000','12420+12860+13620+13820+14140+14180','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (427,'14230','46.合计（1+12+31+36+44+45）（调增金额）','0','00427','1003001','1003001','A105000','12430+12870+13630+13830+14150+14190','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (428,'14240','46.合计（1+12+31+36+44+45）（调减金额）','0','00428','1003001','1003001','A105000','12440+12880+13640+13840+14160+14200','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (429,'14570','销售未完工产品的收入','0','00429','1003002','1003002','A105010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (430,'14610','销售未完工产品预计毛利额','0','00430','1003002','1003002','A105010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (431,'15200','政府补助递延收入本年账载金额','0','00431','1003003','1003003','A105020','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (432,'16650','投资收益纳税调整金额合计','0','00432','1003004','1003004','A105030','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (433,'16790','专项用途财政性资金本年支出','0','00433','1003005','1003005','A105040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (434,'16930','专项用途财政性资金结余','0','00434','1003005','1003005','A105040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (435,'17070','专项用途财政性资金应计入本年应税收入金额','0','00435','1003005','1003005','A105040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (436,'17210','专项用途财政性资金纳税调整金额','0','00436','1003005','1003005','A105040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (437,'17350','职工薪酬：工资薪金支出账载金额','0','00437','1003006','1003006','A105050','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (438,'17520','专项用途财政性资金计入本年损益的金额','0','00438','1003005','1003005','A105040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (439,'17630','职工薪酬：按照合同或协议要求填报的金额','0','00439','1003006','1003006','A105050','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (440,'17890','职工教育经费累计结转以后年度扣除额','0','00440','1003006','1003006','A105050','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (441,'17920','职工薪酬：工会经费支出账载金额','0','00441','1003006','1003006','A105050','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (442,'18050','职工薪酬：纳税调整金额','0','00442','1003006','1003006','A105050','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (443,'18350','职工薪酬账载金额合计','0','00443','1003006','1003006','A105050','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (444,'18410','广告费和业务宣传费：税收规定扣除率','0','00444','1003007','1003007','A105060','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (445,'18430','广告费和业务宣传费：不允许扣除的支出','0','00445','1003007','1003007','A105060','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (446,'18450','税收规定扣除率','0','00446','1003007','1003007','A105060','','2018',0.15,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (447,'18480','广告费和业务宣传费累计结转以后年度扣除额','0','00447','1003007','1003007','A105060','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (448,'18530','捐赠支出账载金额合计','0','00448','1003008','1003008','A105070','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (449,'18540','限额扣除的公益性捐赠账载金额','0','00449','1003008','1003008','A105070','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (450,'18550','限额扣除的公益性捐赠以前年度结转可扣除的捐赠额','0','00450','1003008','1003008','A105070','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (451,'18560','限额扣除的公益性捐赠按税收规定计算的扣除限额','0','00451','1003008','1003008','A105070','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (452,'18570','限额扣除的公益性捐赠税收金额','0','00452','1003008','1003008','A105070','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (453,'18580','限额扣除的公益性捐赠纳税调增金额','0','00453','1003008','1003008','A105070','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (454,'18590','限额扣除的公益性捐赠纳税调减金额','0','00454','1003008','1003008','A105070','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (455,'18600','固定资产：资产原值（账载金额）','0','00455','1003009','1003009','A105080','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (456,'18610','固定资产：本年折旧、摊销额（账载金额）','0','00456','1003009','1003009','A105080','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (457,'19207','固定资产加速折旧：房屋、建筑物','0','00457','1003009','1003009','A105080','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (458,'19217','固定资产加速折旧：机器设备','0','00458','1003009','1003009','A105080','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (459,'19227','固定资产加速折旧：其他','0','00459','1003009','1003009','A105080','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (460,'21200','资产折旧、摊销：纳税调整金额合计','0','00460','1003009','1003009','A105080','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (461,'21210','资产折旧、摊销：账载金额合计','0','00461','1003009','1003009','A105080','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (462,'25840','资产损失税前扣除及纳税调整合计','0','00462','1003010','1003010','A105090','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (463,'26740','前五年度（年度）','0','00463','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (464,'26750','前五年度（当年境内所得额）','0','00464','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (465,'26760','前五年度（分立转出的亏损额）','0','00465','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (466,'26770','前五年度（合并、分立转入的亏损额）','0','00466','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (467,'26780','前五年度（弥补亏损企业类型）','0','00467','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (468,'26790','前五年度（当年亏损额）','0','00468','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (469,'26800','前五年度（当年待弥补的亏损额）','0','00469','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (470,'26810','前五年度（用本年度所得额弥补的以前年度亏损额（使用境内所得弥补））','0','00470','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (471,'26820','前五年度（用本年度所得额弥补的以前年度亏损额（使用境外所得弥补））','0','00471','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (472,'26830','前五年度（本年度实际弥补的以前年度亏损额）','0','00472','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (473,'26840','前五年度（当年可结转以后年度弥补的亏损额）','0','00473','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (474,'26850','前四年度（年度）','0','00474','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (475,'26860','前四年度（当年境内所得额）','0','00475','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (476,'26870','前四年度（分立转出的亏损额）','0','00476','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (477,'26880','前四年度（合并、分立转入的亏损额）','0','00477','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (478,'26890','前四年度（弥补亏损企业类型）','0','00478','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (479,'26900','前四年度（当年亏损额）','0','00479','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (480,'26910','前四年度（当年待弥补的亏损额）','0','00480','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (481,'26920','前四年度（用本年度所得额弥补的以前年度亏损额（使用境内所得弥补））','0','00481','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (482,'26930','前四年度（用本年度所得额弥补的以前年度亏损额（使用境外所得弥补））','0','00482','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (483,'26940','前四年度（本年度实际弥补的以前年度亏损额）','0','00483','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (484,'26950','前四年度（当年可结转以后年度弥补的亏损额）','0','00484','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (485,'26960','前三年度（年度）','0','00485','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (486,'26970','前三年度（当年境内所得额）','0','00486','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (487,'26980','前三年度（分立转出的亏损额）','0','00487','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (488,'26990','前三年度（合并、分立转入的亏损额）','0','00488','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (489,'27000','前三年度（弥补亏损企业类型）','0','00489','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (490,'27010','前三年度（当年亏损额）','0','00490','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (491,'27020','前三年度（当年待弥补的亏损额）','0','00491','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (492,'27030','前三年度（用本年度所得额弥补的以前年度亏损额（使用境内所得弥补））','0','00492','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (493,'27040','前三年度（用本年度所得额弥补的以前年度亏损额（使用境外所得弥补））','0','00493','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (494,'27050','前三年度（本年度实际弥补的以前年度亏损额）','0','00494','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (495,'27060','前三年度（当年可结转以后年度弥补的亏损额）','0','00495','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (496,'27070','前二年度（年度）','0','00496','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (497,'27080','前二年度（当年境内所得额）','0','00497','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (498,'27090','前二年度（分立转出的亏损额）','0','00498','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (499,'27100','前二年度（合并、分立转入的亏损额）','0','00499','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (500,'27110','前二年度（弥补亏损企业类型）','0','00500','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (501,'27120','前二年度（当年亏损额）','0','00501','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (502,'27130','前二年度（当年待弥补的亏损额）','0','00502','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (503,'27140','前二年度（用本年度所得额弥补的以前年度亏损额（使用境内所得弥补））','0','00503','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (504,'27150','前二年度（用本年度所得额弥补的以前年度亏损额（使用境外所得弥补））','0','00504','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (505,'27160','前二年度（本年度实际弥补的以前年度亏损额）','0','00505','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (506,'27170','前二年度（当年可结转以后年度弥补的亏损额）','0','00506','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (507,'27180','前一年度（年度）','0','00507','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (508,'27190','前一年度（当年境内所得额）','0','00508','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (509,'27200','前一年度（分立转出的亏损额）','0','00509','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (510,'27210','前一年度（合并、分立转入的亏损额）','0','00510','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (511,'27220','前一年度（弥补亏损企业类型）','0','00511','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (512,'27230','前一年度（当年亏损额）','0','00512','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (513,'27240','前一年度（当年待弥补的亏损额）','0','00513','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (514,'27250','前一年度（用本年度所得额弥补的以前年度亏损额（使用境内所得弥补））','0','00514','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (515,'27260','前一年度（用本年度所得额弥补的以前年度亏损额（使用境外所得弥补））','0','00515','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (516,'27270','前一年度（本年度实际弥补的以前年度亏损额）','0','00516','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (517,'27280','前一年度（当年可结转以后年度弥补的亏损额）','0','00517','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (518,'27290','本年度（年度）','0','00518','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (519,'27300','本年度（当年境内所得额）','0','00519','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (520,'27310','本年度（分立转出的亏损额）','0','00520','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (521,'27320','本年度（合并、分立转入的亏损额）','0','00521','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (522,'27330','本年度（弥补亏损企业类型）','0','00522','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (523,'27340','本年度（当年亏损额）','0','00523','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (524,'27350','本年度（当年待弥补的亏损额）','0','00524','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (525,'27360','本年度（用本年度所得额弥补的以前年度亏损额（使用境内所得弥补））','0','00525','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (526,'27370','本年度（用本年度所得额弥补的以前年度亏损额（使用境外所得弥补））','0','00526','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (527,'27380','本年度（本年度实际弥补的以前年度亏损额）','0','00527','1004001','1004001','A106000','26830+26940+27050+27160+27270','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (528,'27390','本年度（当年可结转以后年度弥补的亏损额）','0','00528','1004001','1004001','A106000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (529,'27400','一、免税收入','0','00529','1002001','1002001','A107010','27410+27420+27460+27480+27500+27530+27540','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (530,'27410','（一）国债利息收入免征企业所得税','0','00530','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (531,'27420','（二）符合条件的居民企业之间的股息、红利等权益性投资收益免征企业所得税','0','00531','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (532,'27430','其中：内地居民企业通过沪港通投资且连续持有H股满12个月取得的股息红利所得','0','00532','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (533,'27440','内地居民企业通过深港通投资且连续持有H股满12个月取得的股息红利所得','0','00533','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (534,'27441','居民企业持有创新企业CDR取得的股息红利所得','0','00534','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (535,'27442','符合条件的居民企业之间属于股息、红利性质的永续债利息收入','0','00535','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (536,'27460','（三）符合条件的非营利组织的收入免征企业所得税','0','00536','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (537,'27480','（四）中国清洁发展机制基金取得的收入免征企业所得税','0','00537','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (538,'27500','（五）投资者从证券投资基金分配中取得的收入免征企业所得税','0','00538','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (539,'27530','（六）取得的地方政府债券利息收入免征企业所得税','0','00539','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (540,'27531','其中：地方政府一般债券利息收入','0','00540','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (541,'27532','地方政府专项债券利息收入','0','00541','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (542,'27533','其他地方政府债券利息收入','0','00542','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (543,'27540','（七）其他','0','00543','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (544,'27560','二、减计收入','0','00544','1002001','1002001','A107010','27580+27590+27600','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (545,'27580','（一）综合利用资源生产产品取得的收入在计算应纳税所得额时减计收入','0','00545','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (546,'27581','其中：金融机构取得的涉农贷款利息收入','0','00546','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (547,'27582','保险机构取得的涉农保费收入','0','00547','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (548,'27583','小额贷款公司取得的农户小额贷款利息收入','0','00548','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (549,'27590','（二）取得铁路债券利息收入减半征收企业所得税','0','00549','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (550,'27600','（三）其他','0','00550','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (551,'27610','三、加计扣除','0','00551','1002001','1002001','A107010','27620+27621+27622+27640','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (552,'27620','（一）开发新技术、新产品、新工艺发生的研究开发费用加计扣除','0','00552','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (553,'27621','（二）科技型中小企业开发新技术、新产品、新工艺发生的研究开发费用加计扣除','0','00553','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (554,'27622','（三）企业为获得创新性、创意性、突破性的产品进行创意设计活动而发生的相关费用加计扣除','0','00554','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (555,'27640','（四）安置残疾人员所支付的工资加计扣除','0','00555','1002001','1002001','A107010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (556,'27660','合计','0','00556','1002001','1002001','A107010','27400+27560+27610','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (557,'27997','研发活动费用合计（计入本期损益的金额）','0','00557','1002003','1002003','A107012','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (558,'27999','无形资产本年加计摊销额','0','00558','1002003','1002003','A107012','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (559,'28000','本年研发费用加计扣除总额','0','00559','1002003','1002003','A107012','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (560,'28130','本年研发费用加计扣除额','0','00560','1002003','1002003','A107012','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (561,'30950','一、创业投资企业直接投资按投资额一定比例抵扣应纳税所得额','0','00561','1002005','1002005','A107030','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (562,'30986','二、通过有限合伙制创业投资企业投资按一定比例抵扣分得的应纳税所得额','0','00562','1002005','1002005','A107030','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (563,'30990','三、抵扣应纳税所得额合计','0','00563','1002005','1002005','A107030','30950+30986','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (564,'31000','本年实际抵扣应纳税所得额','0','00564','1002005','1002005','A107030','30990','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (565,'31020','一、符合条件的小型微利企业减免企业所得税','0','00565','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (566,'31021','其中：第1行明细1','0','00566','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (567,'31030','二、国家需要重点扶持的高新技术企业减按15%的税率征收企业所得税','0','00567','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (568,'31033','其中：第2行明细3','0','00568','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (569,'31040','三、经济特区和上海浦东新区新设立的高新技术企业在区内取得的所得定期减免企业所得税','0','00569','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (570,'31050','四、受灾地区农村信用社免征企业所得税','0','00570','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (571,'31060','五、动漫企业自主开发、生产动漫产品定期减免企业所得税','0','00571','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (572,'31070','六、线宽小于0.8微米（含）的集成电路生产企业减免企业所得税','0','00572','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (573,'31080','七、线宽小于0.25微米的集成电路生产企业减按15%税率征收企业所得税','0','00573','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (574,'31090','八、投资额超过80亿元的集成电路生产企业减按15%税率征收企业所得税','0','00574','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (575,'31091','其中：第8行明细1','0','00575','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (576,'31092','其中：第8行明细2','0','00576','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (577,'31093','其中：第8行明细3','0','00577','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (578,'31100','九、线宽小于0.25微米的集成电路生产企业减免企业所得税','0','00578','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (579,'31101','其中：第9行明细1','0','00579','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (580,'31102','其中：第9行明细2','0','00580','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (581,'31103','其中：第9行明细3','0','00581','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (582,'31110','十、投资额超过80亿元的集成电路生产企业减免企业所得税','0','00582','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (583,'31111','其中：第10行明细1','0','00583','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (584,'31112','其中：第10行明细2','0','00584','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (585,'31113','其中：第10行明细3','0','00585','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (586,'31120','十一、新办集成电路设计企业减免企业所得税','0','00586','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (587,'31121','其中：第11行明细1','0','00587','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (588,'31130','十二、国家规划布局内集成电路设计企业可减按10%的税率征收企业所得税','0','00588','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (589,'31140','十三、符合条件的软件企业减免企业所得税','0','00589','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (590,'31150','十四、国家规划布局内重点软件企业可减按10%的税率征收企业所得税','0','00590','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (591,'31151','其中：第14行明细1','0','00591','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (592,'31152','其中：第14行明细2','0','00592','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (593,'31153','其中：第14行明细3','0','00593','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (594,'31160','十五、符合条件的集成电路封装、测试企业定期减免企业所得税','0','00594','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (595,'31170','十六、符合条件的集成电路关键专用材料生产企业、集成电路专用设备生产企业定期减免企业所得税','0','00595','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (596,'31171','其中：第16行明细1','0','00596','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (597,'31172','其中：第16行明细2','0','00597','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (598,'31180','十七、经营性文化事业单位转制为企业的免征企业所得税','0','00598','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (599,'31181','其中：第17行明细1','0','00599','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (600,'31182','其中：第17行明细2','0','00600','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (601,'31190','十八、符合条件的生产和装配伤残人员专门用品企业免征企业所得税','0','00601','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (602,'31200','十九、技术先进型服务企业减按15%的税率征收企业所得税','0','00602','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (603,'31201','其中：第19行明细1','0','00603','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (604,'31202','其中：第19行明细2','0','00604','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (605,'31210','二十、服务贸易类技术先进型服务企业减按15%的税率征收企业所得税','0','00605','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (606,'31220','二十一、设在西部地区的鼓励类产业企业减按15%的税率征收企业所得税','0','00606','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (607,'31230','二十二、新疆困难地区新办企业定期减免企业所得税','0','00607','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (608,'31240','二十三、新疆喀什、霍尔果斯特殊经济开发区新办企业定期免征企业所得税','0','00608','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (609,'31250','二十四、广东横琴、福建平潭、深圳前海等地区的鼓励类产业企业减按15%税率征收企业所得税','0','00609','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (610,'31260','二十五、北京冬奥组委、北京冬奥会测试赛赛事组委会免征企业所得税','0','00610','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (611,'31261','其中：第25行明细1','0','00611','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (612,'31262','其中：第25行明细2','0','00612','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (613,'31270','二十六、享受过渡期税收优惠定期减免企业所得税','0','00613','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (614,'31271','其中：第26行明细1','0','00614','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (615,'31280','二十七、民族自治地方的自治机关对本民族自治地方的企业应缴纳的企业所得税中属于地方分享的部分减征或免征','0','00615','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (616,'31281','其中：第27行明细1','0','00616','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (617,'31282','其中：第27行明细2','0','00617','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (618,'31290','二十八、其他','0','00618','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (619,'31300','二十九、减：项目所得额按法定税率减半征收企业所得税叠加享受减免税优惠','0','00619','1002006','1002006','A107040','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (620,'31310','合计（1+2+…+28-29）','0','00620','1002006','1002006','A107040','[31020+31030+31040+31050+31060+31070+31080+31090+31100+31110+31120+31130+31140+31150+31160+31170+31180+31190+31200+31210+31220+31230+31240+31250+31260+31270+31280+31290]-31300','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (621,'31350','高新技术产品（服务）收入','0','00621','1002007','1002007','A107041','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (622,'31390','研究开发费用总额','0','00622','1002007','1002007','A107041','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (623,'31404','本年企业收入总额（销售收入）','0','00623','1002007','1002007','A107041','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (624,'31540','软件、集成电路企业：收入总额','0','00624','1002008','1002008','A107042','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (625,'31550','软件、集成电路企业：减免税额','0','00625','1002008','1002008','A107042','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (626,'31560','软件、集成电路企业：减免比例','0','00626','1002008','1002008','A107042','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (627,'31800','境外所得：境外税前所得合计','0','00627','1005001','1005001','A108000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (628,'31910','境外所得：第1个国家（地区）','0','00628','1005001','1005001','A108000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (629,'32030','境外所得：第2个国家（地区）','0','00629','1005001','1005001','A108000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (630,'32150','境外所得：第3个国家（地区）','0','00630','1005001','1005001','A108000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (631,'32270','境外所得：第4个国家（地区）','0','00631','1005001','1005001','A108000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (632,'32390','境外所得：第5个国家（地区）','0','00632','1005001','1005001','A108000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (633,'32510','境外所得：第6个国家（地区）','0','00633','1005001','1005001','A108000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (634,'32630','境外所得抵免所得税额合计','0','00634','1005001','1005001','A108000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (635,'32740','境外所得应纳所得税额合计','0','00635','1005001','1005001','A108000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (636,'33020','境外所得纳税调整后所得合计','0','00636','1005002','1005002','A108010','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (637,'33490','跨地区经营汇总纳税企业：应纳所得税额','0','00637','1006001','1006001','A109000','','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (638,'60390','一、营业收入','0','00638','1001003','1001003','A101020','','2018',0,'','','','2');

-- Items of the assessed-collection return (Nd: its line number)
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (1,'1311','收入总额','0','00001','2001001','2001','B100000','','1',0,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (2,'1312','减：不征税收入','0','00002','2001001','2001','B100000','','2',0,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (3,'1313','减：免税收入','0','00003','2001001','2001','B100000','','3',0,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (4,'1314','应税收入额（1-2-3）','0','00004','2001001','2001','B100000','1311-1312-1313','9',0,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (5,'1315','税务机关核定的应税所得率','0','00005','2001001','2001','B100000','','10',0,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (6,'1317','应纳税所得额（9×10）','0','00006','2001001','2001','B100000','1314*1315','11',0,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (7,'1318','成本费用总额','0','00007','2001002','2001','B100000','','12',0,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (8,'1319','税务机关核定的应税所得率','0','00008','2001002','2001','B100000','','13',0,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (9,'1320','应纳税所得额[12÷(1-13)×13]','0','00009','2001002','2001','B100000','[1318/(1-1319)]*1319','14',0,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (10,'1321','税率（25%）','0','00010','2001003','2001','B100000','0.25','15',0.25,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (11,'1322','应纳所得税额（11×15或14×15）','0','00011','2001003','2001','B100000','[1317+1320]*1321','16',0,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (12,'13221','减：符合条件的小型微利企业减免企业所得税','0','00012','2001003','2001','B100000','','17',0,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (13,'1323','减：实际已预缴所得税额','0','00013','2001003','2001','B100000','','18',0,'','0');
INSERT INTO TaxItemhd (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Freedom2) VALUES (14,'1324','本期应补（退）所得税额（16-17-18）','0','00014','2001003','2001','B100000','1322-13221-1323','19',0,'','0');

-- Assessed collection figures
INSERT INTO hdzs (id,XMCode,XMName,ValueItem,Gjgx,visual,flag) VALUES (1,10,'核定应税所得率（能核算收入总额的）',0,'','1','2');
INSERT INTO hdzs (id,XMCode,XMName,ValueItem,Gjgx,visual,flag) VALUES (2,20,'核定应税所得率（能核算成本费用总额的）',0,'','1','3');
INSERT INTO hdzs (id,XMCode,XMName,ValueItem,Gjgx,visual,flag) VALUES (3,30,'收入总额',0,'','1','2');
INSERT INTO hdzs (id,XMCode,XMName,ValueItem,Gjgx,visual,flag) VALUES (4,40,'成本费用总额',0,'','1','3');
INSERT INTO hdzs (id,XMCode,XMName,ValueItem,Gjgx,visual,flag) VALUES (5,50,'应纳税所得额',0,'','1','0');
INSERT INTO hdzs (id,XMCode,XMName,ValueItem,Gjgx,visual,flag) VALUES (6,60,'应纳所得税额',0,'','1','0');

-- Filling notes of the items
INSERT INTO lrsm (id,xmcode,xmname,sjkm,tbsm,cjwt,flzl,zysx) VALUES (1,'10010','营业收入','主营业务收入、其他业务收入','填报纳税人主要经营业务和其他经营业务取得的收入总额。','','','');
INSERT INTO lrsm (id,xmcode,xmname,sjkm,tbsm,cjwt,flzl,zysx) VALUES (2,'10020','营业成本','主营业务成本、其他业务成本','填报纳税人主要经营业务和其他经营业务发生的成本总额。','','','');
INSERT INTO lrsm (id,xmcode,xmname,sjkm,tbsm,cjwt,flzl,zysx) VALUES (3,'10130','利润总额','本年利润','填报纳税人当期的利润总额。','','','');
INSERT INTO lrsm (id,xmcode,xmname,sjkm,tbsm,cjwt,flzl,zysx) VALUES (4,'10230','应纳税所得额','','金额等于本表第19-20-21-22行计算结果。','','','');

-- Filling notes of the assessed-collection items
INSERT INTO lrsmhd (id,xmcode,xmname,sjkm,tbsm) VALUES (1,'20010','收入总额','','填报纳税人各项收入的合计金额。');
INSERT INTO lrsmhd (id,xmcode,xmname,sjkm,tbsm) VALUES (2,'20070','成本费用总额','','填报纳税人各项成本费用的合计金额。');

-- Rules filling report items from the schedules
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (1,'CompanyInformation','BeforeRemainMoney','10320','CompanyInformation','本年累计实际已缴纳的所得税额');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (2,'KuiSunHBFL','JE10','26830','1','前五年度本年度实际弥补的以前年度亏损额');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (3,'KuiSunHBFL','JE10','26940','2','前四年度本年度实际弥补的以前年度亏损额');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (4,'KuiSunHBFL','JE10','27050','3','前三年度本年度实际弥补的以前年度亏损额');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (5,'KuiSunHBFL','JE10','27160','4','前二年度本年度实际弥补的以前年度亏损额');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (6,'KuiSunHBFL','JE10','27270','5','前一年度本年度实际弥补的以前年度亏损额');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (7,'KuiSunHBFL','JE2','27300','6','本年度当年境内所得额');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (8,'YffyjjkcYhmxb','[values]','27997','2','研发活动费用合计');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (9,'YffyjjkcYhmxb','[values]','27999','3','无形资产本年加计摊销额');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (10,'YffyjjkcYhmxb','[values]','28000','4','本年研发费用加计扣除总额');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (11,'YffyjjkcYhmxb','[values]','28130','5','本年研发费用加计扣除额');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (12,'EquBook','ZzjeZczzje','18600','gdzc','固定资产原值');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (13,'EquBook','ZzjeBnzjtxe','18610','gdzc','固定资产本年折旧额');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (14,'EquBook','ZzjeBnzjtxe','21210','%','资产折旧、摊销账载金额合计');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (15,'EquBook','Nstzje','21200','%','资产折旧、摊销纳税调整金额合计');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (16,'Sdjmyhmxb','jmsde','10200','%','所得减免合计');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (17,'JzzcNstzmxb','nstzje','13790','1001','资产类其他纳税调整');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (18,'ZcsssqkcNstzmxb','nstzje','13750','1003010','资产损失纳税调整');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (19,'jwsd','jwsd18','10140','%','境外所得');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (20,'jwsd','jwsddmmx14','10300','%','境外所得抵免所得税额');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (21,'Rjjcdlqyyhmxb','xvalues','31140','11','软件企业减免税额');

-- 数据采集: A105081 固定资产加速折旧、扣除明细表 — its report items (class 1003019), the detail rows that
-- FixedAssetAccelDepreciationForm edits (fixed lines: Orders 1-14 the first list, 15-27 the second; EquClCode = the line),
-- and the rules (ysgxb) by which BLL.GdzcJszj.TaxItemUpdate writes the two lists' totals into the items.
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (1,1,'一、重要行业固定资产加速折旧（2+3）','1','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (2,2,'（一）重要行业固定资产','2','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (3,3,'（二）重要行业小型微利企业研发和生产经营共用的仪器、设备','3','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (4,4,'二、其他行业研发设备加速折旧（5+6）','4','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (5,5,'（一）其他行业研发设备','5','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (6,6,'（二）其他行业小型微利企业研发和生产经营共用的仪器、设备','6','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (7,7,'三、固定资产一次性扣除（8+11）','7','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (8,8,'（一）单位价值不超过100万元的研发仪器、设备（9+10）','8','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (9,9,'1.重要行业','9','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (10,10,'2.其他行业','10','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (11,11,'（二）单位价值不超过5000元的固定资产（12+13）','11','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (12,12,'1.重要行业','12','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (13,13,'2.其他行业','13','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (14,14,'合计（1+4+7）','14','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (15,15,'一、技术进步、产品更新换代较快的固定资产（2+3）','15','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (16,16,'（一）加速折旧','16','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (17,17,'（二）缩短折旧年限','17','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (18,18,'二、常年处于强震动、高腐蚀状态的固定资产（5+6）','18','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (19,19,'（一）加速折旧','19','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (20,20,'（二）缩短折旧年限','20','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (21,21,'三、集成电路生产企业的生产设备（8+9）','21','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (22,22,'（一）加速折旧','22','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (23,23,'（二）缩短折旧年限','23','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (24,24,'四、外购的软件（11+12）','24','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (25,25,'（一）加速折旧','25','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (26,26,'（二）缩短折旧年限','26','');
INSERT INTO GdzcJszj (id,Orders,EquName,EquClCode,hy) VALUES (27,27,'合计（1+4+7+10）','27','');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (639,'21800','重要行业及一次性扣除：资产原值','0','00639','1003019','1003019','A105081','','2018',0,'','','','0');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (22,'GdzcJszj','Hjyz','21800','14','重要行业及一次性扣除：资产原值');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (640,'21810','重要行业及一次性扣除：税收折旧（扣除）额','0','00640','1003019','1003019','A105081','','2018',0,'','','','0');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (23,'GdzcJszj','Sszje16','21810','14','重要行业及一次性扣除：税收折旧（扣除）额');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (641,'21820','重要行业及一次性扣除：纳税调减额','0','00641','1003019','1003019','A105081','','2018',0,'','','','0');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (24,'GdzcJszj','Nsjse17','21820','14','重要行业及一次性扣除：纳税调减额');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (642,'21830','重要行业及一次性扣除：加速折旧优惠统计额','0','00642','1003019','1003019','A105081','','2018',0,'','','','0');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (25,'GdzcJszj','Jszjyhtje18','21830','14','重要行业及一次性扣除：加速折旧优惠统计额');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (643,'21840','其他固定资产：资产原值','0','00643','1003019','1003019','A105081','','2018',0,'','','','0');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (26,'GdzcJszj','Hjyz','21840','27','其他固定资产：资产原值');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (644,'21850','其他固定资产：税收折旧（扣除）额','0','00644','1003019','1003019','A105081','','2018',0,'','','','0');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (27,'GdzcJszj','Sszje16','21850','27','其他固定资产：税收折旧（扣除）额');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (645,'21860','其他固定资产：纳税调减额','0','00645','1003019','1003019','A105081','','2018',0,'','','','0');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (28,'GdzcJszj','Nsjse17','21860','27','其他固定资产：纳税调减额');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (646,'21870','其他固定资产：加速折旧优惠统计额','0','00646','1003019','1003019','A105081','','2018',0,'','','','0');
INSERT INTO ysgxb (id,ssb,zdmc,zbxmh,flag,bz) VALUES (29,'GdzcJszj','Jszjyhtje18','21870','27','其他固定资产：加速折旧优惠统计额');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (647,'21880','合计：纳税调减额','0','00647','1003019','1003019','A105081','21820+21860','2018',0,'','','','0');
INSERT INTO TaxItem (ID,XMCode,XMName,Xsflag,OrderCode,SmClassCode,ClassCode,FormCode,Gjgx,Nd,ValueItem,flag,Jsflag,Tzflag,Freedom2) VALUES (648,'21890','合计：加速折旧优惠统计额','0','00648','1003019','1003019','A105081','21830+21870','2018',0,'','','','0');
