-- TaxZhuShou's local database (XiaoXi.dat beside TaxZhuShou.exe): the messages fetched from the message server.
-- Columns as baseDAL<TuiSongXiaoXi> maps them (one per property of Entity/TuiSongXiaoXi); isRead is a Jet Yes/No.
CREATE TABLE TuiSongXiaoXi (
  id TEXT PRIMARY KEY,
  m_type TEXT,
  m_fenlei TEXT,
  m_title TEXT,
  m_content TEXT,
  m_info TEXT,
  m_pic TEXT,
  m_fanwei TEXT,
  isRead BIT DEFAULT 0,
  addtime DATETIME,
  m_level TEXT,
  m_endtime DATETIME,
  m_url TEXT,
  m_fields TEXT
);
