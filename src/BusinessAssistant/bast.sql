-- Schema of bast.mdb, the program's local database (DataBase.cs). The OleDb stand-in
-- (stubs/OleDb) creates the file from this script when it does not exist yet.

-- Advert slots: FormCSharpWin.loadbanner stores each advert the service sends into the
-- slot with its f_id, when the slot's bdate differs from the advert's date.
CREATE TABLE tb_Ad (bid INTEGER PRIMARY KEY, bcon BLOB, bdate TEXT NOT NULL DEFAULT '');
INSERT INTO tb_Ad (bid) VALUES (1);
INSERT INTO tb_Ad (bid) VALUES (2);
INSERT INTO tb_Ad (bid) VALUES (3);

-- Messages (clsMsg.insert_Dialogue)
CREATE TABLE tb_Dialogue (m_content BLOB, m_date TEXT, m_fid TEXT, m_type TEXT);

-- Counters and malls (clsVip.getMarket)
CREATE TABLE tb_market (tid INTEGER PRIMARY KEY, tname TEXT, ttype INTEGER);

-- Members' trades (clsWorker.getVipBy, setVipBy)
CREATE TABLE data_customer (wk_id TEXT PRIMARY KEY, wk_by TEXT);

-- Areas by six-digit code: province xx0000, city xxyy00, county xxyyzz (clsWorker)
CREATE TABLE tb_area (sz_code TEXT PRIMARY KEY, name TEXT);
CREATE TABLE tb_city (sz_code TEXT PRIMARY KEY, city TEXT);

-- Job titles, staff, companies, goods (clsWorker)
CREATE TABLE tb_workertype (t_id INTEGER PRIMARY KEY, t_title TEXT);
CREATE TABLE tb_worker (w_id INTEGER PRIMARY KEY, w_name TEXT);
CREATE TABLE tb_company (c_id INTEGER PRIMARY KEY, c_name TEXT, c_vip TEXT, c_tel TEXT, c_mob TEXT, c_add TEXT, c_zd TEXT, c_url TEXT);
CREATE TABLE tb_good (gid INTEGER PRIMARY KEY, gname TEXT);
