-- Stand-in for the program's SQL Server database, which is not shipped: the tables that the
-- core data-layer jobs touch, in MariaDB, and the base information (operators, products, units,
-- warehouses, stock, account sets) that the later scripts' jobs share. Loaded first into the
-- database named by HH_DB (see README); later scripts add the tables of other parts.

-- Employees (operators); '00000' is the system administrator the code treats apart. parid,
-- leveal and esonnum place them in the employee tree.
CREATE TABLE IF NOT EXISTS employee (
    etypeid    VARCHAR(25)   NOT NULL PRIMARY KEY,
    usercode   VARCHAR(26)   NOT NULL DEFAULT '',
    fullname   VARCHAR(66)   NOT NULL DEFAULT '',
    deleted    INT           NOT NULL DEFAULT 0,
    eUserCode  VARCHAR(50)   NOT NULL DEFAULT '',
    eFullName  VARCHAR(200)  NOT NULL DEFAULT '',
    parid      VARCHAR(50)   NOT NULL DEFAULT '',
    leveal     INT           NOT NULL DEFAULT 0,
    esonnum    INT           NOT NULL DEFAULT 0
);

-- Operators that may log in, with the desktop (sysflag) and POS (posflag) switches.
CREATE TABLE IF NOT EXISTS loginuser (
    etypeid   VARCHAR(25)  NOT NULL PRIMARY KEY,
    sysflag   INT          NOT NULL DEFAULT 0,
    posflag   INT          NOT NULL DEFAULT 0,
    password  VARCHAR(50)  NOT NULL DEFAULT ''
);

-- Last bill number taken per bill type and bill date.
CREATE TABLE IF NOT EXISTS vchnumber (
    vchtype   INT          NOT NULL,
    billdate  VARCHAR(10)  NOT NULL,
    number    INT          NOT NULL DEFAULT 0,
    PRIMARY KEY (vchtype, billdate)
);

-- Products (a tree: parid, leveal, psonnum); updatetag versions a row for the base-information cache. unit1 is the
-- base unit, unit2 and unit3 the secondary ones, holding uassrate1 and uassrate2 base units. snmancode 1: the
-- product is kept by serial number; costmode: how its cost is taken.
CREATE TABLE IF NOT EXISTS ptype (
    ptypeid    VARCHAR(50)   NOT NULL PRIMARY KEY,
    pfullname  VARCHAR(200)  NOT NULL DEFAULT '',
    pusercode  VARCHAR(50)   NOT NULL DEFAULT '',
    unit1      VARCHAR(20)   NOT NULL DEFAULT '',
    unit2      VARCHAR(20)   NOT NULL DEFAULT '',
    unit3      VARCHAR(20)   NOT NULL DEFAULT '',
    uassrate1  DECIMAL(18,4) NOT NULL DEFAULT 0,
    uassrate2  DECIMAL(18,4) NOT NULL DEFAULT 0,
    updatetag  INT           NOT NULL DEFAULT 0,
    parid      VARCHAR(50)   NOT NULL DEFAULT '',
    leveal     INT           NOT NULL DEFAULT 0,
    psonnum    INT           NOT NULL DEFAULT 0,
    deleted    INT           NOT NULL DEFAULT 0,
    snmancode  INT           NOT NULL DEFAULT 0,
    costmode   INT           NOT NULL DEFAULT 0
);

-- Serial numbers of the opening stock, per product, warehouse and stock line (goodsorderid).
CREATE TABLE IF NOT EXISTS Sn_IniSerial (
    ptypeid       VARCHAR(50)   NOT NULL,
    ktypeid       VARCHAR(50)   NOT NULL,
    snno          VARCHAR(100)  NOT NULL,
    sndemo        VARCHAR(200)  NOT NULL DEFAULT '',
    sltypeid      VARCHAR(50)   NOT NULL DEFAULT '',
    goodsorderid  INT           NOT NULL DEFAULT 0,
    snorderid     INT           NOT NULL DEFAULT 0
);

-- Customers and suppliers (a tree), with their receivable and payable totals.
CREATE TABLE IF NOT EXISTS btype (
    btypeid    VARCHAR(50)    NOT NULL PRIMARY KEY,
    artotal    DECIMAL(18,4)  NOT NULL DEFAULT 0,
    aptotal    DECIMAL(18,4)  NOT NULL DEFAULT 0,
    yrtotal    DECIMAL(18,4)  NOT NULL DEFAULT 0,
    yptotal    DECIMAL(18,4)  NOT NULL DEFAULT 0,
    bfullname  VARCHAR(200)   NOT NULL DEFAULT '',
    parid      VARCHAR(50)    NOT NULL DEFAULT '',
    leveal     INT            NOT NULL DEFAULT 0,
    bsonnum    INT            NOT NULL DEFAULT 0,
    busercode  VARCHAR(50)    NOT NULL DEFAULT '',
    deleted    INT            NOT NULL DEFAULT 0
);

-- Warehouses, and the stock of each product in each warehouse.
CREATE TABLE IF NOT EXISTS Stock (
    ktypeid    VARCHAR(50)   NOT NULL PRIMARY KEY,
    kfullname  VARCHAR(200)  NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS GoodsStocks (
    ptypeid  VARCHAR(50)    NOT NULL,
    ktypeid  VARCHAR(50)    NOT NULL,
    qty      DECIMAL(18,4)  NOT NULL DEFAULT 0,
    total    DECIMAL(18,4)  NOT NULL DEFAULT 0,
    PRIMARY KEY (ptypeid, ktypeid)
);

-- Account sets (this database is one; SQL Server keeps the list in master).
CREATE TABLE IF NOT EXISTS GraspcwZt (
    dbname          VARCHAR(128)  NOT NULL PRIMARY KEY,
    fullname        VARCHAR(128)  NOT NULL DEFAULT '',
    `order`         INT           NOT NULL DEFAULT 0,
    GraspHHVersion  VARCHAR(50)   NOT NULL DEFAULT '',
    GraspHHType     INT           NOT NULL DEFAULT 1,
    IISName         VARCHAR(128)  NOT NULL DEFAULT '',
    DogNo           VARCHAR(50)   NOT NULL DEFAULT ''
);
