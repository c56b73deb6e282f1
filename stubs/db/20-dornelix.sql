-- Stand-in for the tables and procedures of the program's SQL Server database (not shipped) that 006 DorneLix's
-- caches and base-information profiles read: switches (syscon), system values (SysData), number formats
-- (DitDefFomat), per-user input settings, hidden columns and user-defined fields, and the base-information rows.

CREATE TABLE IF NOT EXISTS syscon (
    `Order`  INT  NOT NULL PRIMARY KEY,
    STATS    INT  NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS SysData (
    SubName   VARCHAR(50)   NOT NULL PRIMARY KEY,
    SubValue  VARCHAR(255)  NULL
);

CREATE TABLE IF NOT EXISTS DitDefFomat (
    DitDefName   VARCHAR(50)  NOT NULL PRIMARY KEY,
    DitDefValue  VARCHAR(50)  NOT NULL DEFAULT ''
);

-- Decimal places of quantities, prices, totals, discounts, tax rates, unit rates and percentages.
INSERT IGNORE INTO DitDefFomat (DitDefName, DitDefValue) VALUES
  ('ditqty', '2'), ('ditprice', '2'), ('dittotal', '2'), ('ditdiscount', '2'), ('dittax', '2'), ('ditunitrate', '2'),
  ('ditcentrate', '2');

-- A product sold by the bottle and by the case of 24.
INSERT IGNORE INTO ptype (ptypeid, pusercode, pfullname, unit1, unit2, uassrate1, updatetag) VALUES
  ('P0001', 'P1', '矿泉水', '瓶', '箱', 24, 1);

-- Input settings of each operator (P_BS_SaveData).
CREATE TABLE IF NOT EXISTS XW_InputSetting (
    ETypeid     VARCHAR(50)  NOT NULL PRIMARY KEY,
    IsCheck     INT          NOT NULL DEFAULT 0,
    BeginDate   VARCHAR(30)  NOT NULL DEFAULT '',
    EndDate     VARCHAR(30)  NOT NULL DEFAULT '',
    IsHandDate  INT          NOT NULL DEFAULT 0,
    isnotauty   INT          NOT NULL DEFAULT 0
);

-- Columns of a base-information group an operator may not see (comma-separated).
CREATE TABLE IF NOT EXISTS XW_UserDisallowFields (
    etypeid    VARCHAR(50)   NOT NULL,
    groupname  VARCHAR(50)   NOT NULL,
    fields     VARCHAR(500)  NOT NULL DEFAULT '',
    PRIMARY KEY (etypeid, groupname)
);

-- User-defined fields of each base-information mode (P goods, B units, E staff, ...).
CREATE TABLE IF NOT EXISTS XW_BS_BsfField (
    Mode       VARCHAR(10)  NOT NULL,
    FieldName  VARCHAR(50)  NOT NULL,
    Caption    VARCHAR(50)  NOT NULL DEFAULT '',
    Visible    INT          NOT NULL DEFAULT 1,
    PRIMARY KEY (Mode, FieldName)
);

DELIMITER //

DROP PROCEDURE IF EXISTS P_BS_SaveData //
CREATE PROCEDURE P_BS_SaveData(IN IsCheck INT, IN ETypeid VARCHAR(50), IN BeginDate VARCHAR(30), IN EndDate VARCHAR(30),
    IN IsHandDate INT, IN isnotauty INT)
BEGIN
    REPLACE INTO XW_InputSetting (ETypeid, IsCheck, BeginDate, EndDate, IsHandDate, isnotauty)
    VALUES (ETypeid, IsCheck, BeginDate, EndDate, IsHandDate, isnotauty);
END //

-- The rows of one base-information mode changed after version nUpdateTag (goods here).
DROP PROCEDURE IF EXISTS xw_BS_GetBasicData //
CREATE PROCEDURE xw_BS_GetBasicData(IN cMode VARCHAR(10), IN nUpdateTag INT, IN EtypeID VARCHAR(50))
BEGIN
    IF cMode = 'P' THEN
        SELECT ptypeid, pusercode, pfullname, unit1, unit2, unit3, uassrate1, uassrate2, updatetag FROM ptype WHERE updatetag > nUpdateTag OR nUpdateTag = 0 ORDER BY ptypeid;
    ELSE
        SELECT NULL AS id FROM DUAL WHERE 1 = 0;
    END IF;
END //

DELIMITER ;
