-- 本地明细库 DataAnsys.db (SQLite): made from this file the first time CLReadDetailDatabase opens it.
-- tbNoticeDetail holds the bank notices (CQLC01) in the order of the code's HEAD in s_interface.ini.
CREATE TABLE tbNoticeDetail (
  TimeStab TEXT PRIMARY KEY,
  CorpNo TEXT,
  NoticeDate TEXT,
  NoticeTitle TEXT,
  NoticeMsg TEXT,
  NoticeFlag TEXT
);
