-- Stand-in for the ccsPcService back end: the tables that are read before a call writes them, and the seeded rows.
CREATE TABLE suser ("recId" INTEGER PRIMARY KEY AUTOINCREMENT, suserId TEXT, password TEXT, companyId TEXT, parentId TEXT, userType TEXT);
INSERT INTO suser (suserId, password, companyId, parentId, userType) VALUES ('demo', 'demo123', '1', '', '1');

CREATE TABLE company ("recId" INTEGER PRIMARY KEY AUTOINCREMENT, company_id TEXT, company_code TEXT, company_name TEXT);
INSERT INTO company (company_id, company_code, company_name) VALUES ('1', 'C001', 'Demo company');
