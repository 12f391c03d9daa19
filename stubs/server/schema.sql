-- Stand-in for the ccsPcService back end: the tables that are read before a call writes them, and the seeded rows.
CREATE TABLE suser ("recId" INTEGER PRIMARY KEY AUTOINCREMENT, suserId TEXT, password TEXT, companyId TEXT, parentId TEXT, userType TEXT);
INSERT INTO suser (suserId, password, companyId, parentId, userType) VALUES ('demo', 'demo123', '1', '', '1');

CREATE TABLE company ("recId" INTEGER PRIMARY KEY AUTOINCREMENT, company_id TEXT, company_code TEXT, company_name TEXT);
INSERT INTO company (company_id, company_code, company_name) VALUES ('1', 'C001', 'Demo company');

CREATE TABLE FilterPara ("recId" INTEGER PRIMARY KEY AUTOINCREMENT, ShowIndex INT, Title TEXT, Type TEXT, ChooseBoxName TEXT,
  FilterIndex INT, DefaultValue TEXT, ClearIndex INT, FormNameEn TEXT, FormNameChs TEXT, EnabledIndex INT, DefaultEnabled INT,
  GridTitle TEXT, ChooseValueIndex INT, ChooseTextIndex INT);

CREATE TABLE SeekForm ("recId" INTEGER PRIMARY KEY AUTOINCREMENT, FormName TEXT, FieldName TEXT, Title TEXT, ShowIndex INT, IfTotal INT);

CREATE TABLE FunctionList ("recId" INTEGER PRIMARY KEY AUTOINCREMENT, FunNameChs TEXT, FunCode TEXT, ParentCode TEXT, FunClass TEXT,
  MenuNameEn TEXT, OpenControl TEXT, IcoFile TEXT, Enable INT, Visible INT, showIndex INT);
INSERT INTO FunctionList (FunNameChs, FunCode, ParentCode, FunClass, MenuNameEn, OpenControl, IcoFile, Enable, Visible, showIndex) VALUES
  ('基本资料', '01', '', 'menu', 'BaseData', '', '', 1, 1, 1),
  ('客户资料', '0101', '01', 'form', 'Customers', 'frmCustomer', '', 1, 1, 1),
  ('订货单', '0201', '01', 'form', 'Orders', 'frmOrder', '', 1, 1, 2);

CREATE TABLE UserRights ("recId" INTEGER PRIMARY KEY AUTOINCREMENT, UserCode TEXT, FunCode TEXT);

CREATE TABLE acode ("recId" INTEGER PRIMARY KEY AUTOINCREMENT, acode TEXT, prize TEXT, mobile TEXT);
