-- BaseMent.mdb: the program's local database (settings, SMS templates and queue, address book,
-- categories, cheque books, calendar, report layouts). The build makes the file from this script
-- with sqlite3; the program opens it through OLE DB (Jet). Dates are kept as 'yyyy-MM-dd HH:mm:ss'.
CREATE TABLE SETTING (ID INTEGER PRIMARY KEY AUTOINCREMENT, SettingName TEXT, SettingValue TEXT);
CREATE TABLE SMSSENDCAT (ID INTEGER PRIMARY KEY AUTOINCREMENT, SystemName TEXT, Category TEXT, Description TEXT, SystemType TEXT, Active TEXT, SMSString TEXT, CATCode INTEGER);
CREATE TABLE SMSHistory (ID INTEGER PRIMARY KEY AUTOINCREMENT, CatCode INTEGER, SMSGenerateDate DATETIME, SMSString TEXT, SMSto TEXT, SMSSendDate DATETIME, SMSSentDate DATETIME, SentYN TEXT DEFAULT 'NO', RecGUID TEXT, Rno TEXT);
CREATE TABLE CATAMAST (ID INTEGER PRIMARY KEY AUTOINCREMENT, CODE INTEGER, CATANAME TEXT, M_Type TEXT, SYSTEMCATA TEXT DEFAULT 'N', SYSTEMNAME TEXT, SQLQUERY TEXT);
CREATE TABLE ADDRESSMASTER (CODE INTEGER PRIMARY KEY, CNAME TEXT, PNAME TEXT, MOBILE TEXT, CITY TEXT, TALUKA TEXT, DISTRICT TEXT, STATE TEXT, SELYN BOOLEAN DEFAULT 0);
CREATE TABLE ADDRESSCATA (CODE INTEGER, CATACODE INTEGER);
CREATE TABLE BANKMAST (ID INTEGER PRIMARY KEY, NAME TEXT);
CREATE TABLE CHQBOOKMAST (ID INTEGER PRIMARY KEY, BANKID INTEGER, BOOKNO INTEGER, BOOKDATE DATETIME, FROMNO TEXT, UPTONO TEXT);
CREATE TABLE CHQBOOKTRAN (ID INTEGER PRIMARY KEY, CHQBOOKMASTID INTEGER, CHQNO TEXT, PAIDID INTEGER DEFAULT 0);
CREATE TABLE CHQTRAN (ID INTEGER PRIMARY KEY, CHQDATE DATETIME, BANKID INTEGER, CHQNO TEXT, PAIDTO TEXT, CHQTYPE TEXT, CR_AMT DOUBLE DEFAULT 0, DR_AMT DOUBLE DEFAULT 0, DETAIL TEXT);
CREATE TABLE Appointments (UniqueID INTEGER PRIMARY KEY AUTOINCREMENT, Type INTEGER, StartDate DATETIME, EndDate DATETIME, AllDay BOOLEAN, Subject TEXT, Location TEXT, Description TEXT, Status INTEGER, Label INTEGER, ResourceID INTEGER, ReminderInfo TEXT, RecurrenceInfo TEXT, CustomField1 TEXT);
CREATE TABLE Resources (ResourceID INTEGER PRIMARY KEY, ResourceName TEXT, Color INTEGER, Image BLOB);
CREATE TABLE ReportLayout (CODE INTEGER PRIMARY KEY, REPORTNAME TEXT, DESCRIPTION TEXT, REPORTLAYOUT TEXT);

INSERT INTO CATAMAST (CODE, CATANAME, M_Type, SYSTEMCATA, SYSTEMNAME) VALUES
 (1, 'DAILY DEPOSIT', 'SYSTEM', 'Y', 'DAILY DEPOSIT'),
 (2, 'MONTHLY DEPOSIT', 'SYSTEM', 'Y', 'MONTHLY DEPOSIT'),
 (3, 'MEMBER', 'SYSTEM', 'Y', 'MEMBER'),
 (4, 'LOANS', 'SYSTEM', 'Y', 'LOANS'),
 (5, 'COMPULSORY SAVING', 'SYSTEM', 'Y', 'COMPULSORY SAVING'),
 (6, 'SAVINGS', 'SYSTEM', 'Y', 'SAVINGS'),
 (7, 'FIX DEPOSIT', 'SYSTEM', 'Y', 'FIX DEPOSIT'),
 (8, 'SPECIAL SAVING', 'SYSTEM', 'Y', 'SPECIAL SAVING'),
 (9, 'DIVIDEND SAVING', 'SYSTEM', 'Y', 'DIVIDEND SAVING');

INSERT INTO ReportLayout (CODE, REPORTNAME, DESCRIPTION, REPORTLAYOUT) VALUES
 (1, 'rptSmallEnvelop.repx', 'Small Envelop', '<XtraReportsLayoutSerializer Name="rptSmallEnvelop" />'),
 (2, 'rptLargeEnvelop.repx', 'Large Envelop', '<XtraReportsLayoutSerializer Name="rptLargeEnvelop" />'),
 (3, 'rptLabel12.repx', 'Label 12', '<XtraReportsLayoutSerializer Name="rptLabel12" />'),
 (4, 'rptLabel14.repx', 'Label 14', '<XtraReportsLayoutSerializer Name="rptLabel14" />'),
 (5, 'rptLabel16.repx', 'Label 16', '<XtraReportsLayoutSerializer Name="rptLabel16" />'),
 (6, 'rptLabel18.repx', 'Label 18', '<XtraReportsLayoutSerializer Name="rptLabel18" />'),
 (7, 'rptLabel21.repx', 'Label 21', '<XtraReportsLayoutSerializer Name="rptLabel21" />'),
 (8, 'rptLabel24.repx', 'Label 24', '<XtraReportsLayoutSerializer Name="rptLabel24" />');
