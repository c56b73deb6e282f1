-- Stand-in tables for 007 AllaLia's services: bill index and lines (draft and posted), stock and
-- receivables that posting moves, and the Alipay / WeChat Pay trade records.

-- bill index; draft 1 until posted, then 0
CREATE TABLE IF NOT EXISTS dlyndx (
  vchcode INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  date VARCHAR(10) NOT NULL DEFAULT '',
  number VARCHAR(50) NOT NULL DEFAULT '',
  vchtype INT NOT NULL DEFAULT 0,
  summary VARCHAR(250) NOT NULL DEFAULT '',
  comment VARCHAR(250) NOT NULL DEFAULT '',
  btypeid VARCHAR(50) NOT NULL DEFAULT '',
  etypeid VARCHAR(50) NOT NULL DEFAULT '',
  ktypeid VARCHAR(50) NOT NULL DEFAULT '',
  atypeid VARCHAR(50) NOT NULL DEFAULT '',
  total DECIMAL(18,4) NOT NULL DEFAULT 0,
  draft INT NOT NULL DEFAULT 1,
  inputno VARCHAR(50) NOT NULL DEFAULT '',
  inputno2 VARCHAR(50) NOT NULL DEFAULT '',
  inputno3 VARCHAR(50) NOT NULL DEFAULT '',
  inputno4 VARCHAR(50) NOT NULL DEFAULT '',
  inputno5 VARCHAR(50) NOT NULL DEFAULT '',
  defdiscount DECIMAL(18,4) NOT NULL DEFAULT 100,
  lsretail INT NOT NULL DEFAULT 0
);

-- retail bill index (RetailDAL): draft 100 once finished
CREATE TABLE IF NOT EXISTS dlyndxretail (
  vchcode INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bakvchcode INT NOT NULL DEFAULT 0,
  worknum INT NOT NULL DEFAULT 0,
  draft INT NOT NULL DEFAULT 1
);

-- settlements of posted bills by gathering (receipt / payment) bills
CREATE TABLE IF NOT EXISTS gatheringdly (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  btypeid VARCHAR(50) NOT NULL DEFAULT '',
  vchcode INT NOT NULL,
  gvchcode INT NOT NULL DEFAULT 0,
  total DECIMAL(18,4) NOT NULL DEFAULT 0,
  ntype INT NOT NULL DEFAULT 0,
  isfee INT NOT NULL DEFAULT 0
);

-- bill attachments (BillWebDAL.UpdateBillAttachment): MoudleNo is the bill's vchcode
CREATE TABLE IF NOT EXISTS Xw_Accessory (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GUID VARCHAR(40) NOT NULL DEFAULT '',
  MoudleNo INT NOT NULL DEFAULT 0,
  MoudleType INT NOT NULL DEFAULT 0,
  FileName VARCHAR(250) NOT NULL DEFAULT ''
);

-- the draft lines of a bill (bakdly) and the posted ones (dly)
CREATE TABLE IF NOT EXISTS bakdly (
  dlycode INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  vchcode INT NOT NULL,
  vchtype INT NOT NULL DEFAULT 0,
  rowid INT NOT NULL DEFAULT 0,
  ptypeid VARCHAR(50) NOT NULL DEFAULT '',
  ktypeid VARCHAR(50) NOT NULL DEFAULT '',
  btypeid VARCHAR(50) NOT NULL DEFAULT '',
  etypeid VARCHAR(50) NOT NULL DEFAULT '',
  atypeid VARCHAR(50) NOT NULL DEFAULT '',
  qty DECIMAL(18,4) NOT NULL DEFAULT 0,
  price DECIMAL(18,4) NOT NULL DEFAULT 0,
  total DECIMAL(18,4) NOT NULL DEFAULT 0,
  comment VARCHAR(250) NOT NULL DEFAULT ''
);
CREATE TABLE IF NOT EXISTS dly LIKE bakdly;

-- one posted sale line (DlySale, the sales table): date, salesman, customer, goods, amount and its cost
CREATE TABLE IF NOT EXISTS dlysale (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  date DATE NOT NULL,
  etypeid VARCHAR(50),
  btypeid VARCHAR(50),
  ptypeid VARCHAR(50),
  ktypeid VARCHAR(50),
  qty DECIMAL(18,4) NOT NULL DEFAULT 0,
  total DECIMAL(18,4) NOT NULL DEFAULT 0,
  costtotal DECIMAL(18,4) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS InputLevel (
  vchtype INT NOT NULL,
  etypeid VARCHAR(50) NOT NULL,
  InputLevel INT NOT NULL DEFAULT 1,
  PRIMARY KEY (vchtype, etypeid)
);

CREATE TABLE IF NOT EXISTS AliPayInfo (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Vchcode VARCHAR(50) NOT NULL DEFAULT '',
  VchType VARCHAR(10) NOT NULL DEFAULT '',
  TradeId VARCHAR(64) NOT NULL DEFAULT '',
  AliTradeId VARCHAR(64) NOT NULL DEFAULT '',
  RefundTradeId VARCHAR(64) NOT NULL DEFAULT '',
  AliRefundTradeId VARCHAR(64) NOT NULL DEFAULT '',
  PayDate VARCHAR(20) NOT NULL DEFAULT '',
  NDX_uniqueID VARCHAR(64) NOT NULL DEFAULT '',
  IsCancle INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS WxPayInfo (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Vchcode VARCHAR(50) NOT NULL DEFAULT '',
  VchType VARCHAR(10) NOT NULL DEFAULT '',
  TradeId VARCHAR(64) NOT NULL DEFAULT '',
  WxTradeId VARCHAR(64) NOT NULL DEFAULT '',
  WxMchID VARCHAR(64) NOT NULL DEFAULT '',
  RefundTradeId VARCHAR(64) NOT NULL DEFAULT '',
  WxRefundTradeId VARCHAR(64) NOT NULL DEFAULT '',
  PayDate VARCHAR(20) NOT NULL DEFAULT '',
  NDX_uniqueID VARCHAR(64) NOT NULL DEFAULT '',
  IsCancle INT NOT NULL DEFAULT 0
);
