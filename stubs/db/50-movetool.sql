-- Stand-in for the SQL Server objects that 015 MoveTool's service (WebApp/MoveToolService over
-- LanmeLor.Other.MoveToolDAL) touches: account sets (GraspcwZt, CloudIIS), login users, the
-- product / customer / employee trees, D_MoveOneBasicNew and D_BakupData. The loading database
-- plays both the main database and the account set; the account sets, login users and trees are
-- 00-core-tables.sql's.

-- SQL Server's master database as the account-set list reads it (master.dbo.graspcwzt joined with
-- master.dbo.sysdatabases): views onto this database's GraspcwZt and the server's databases.
CREATE DATABASE IF NOT EXISTS master;
EXECUTE IMMEDIATE CONCAT('CREATE OR REPLACE VIEW master.graspcwzt AS SELECT * FROM `', DATABASE(), '`.GraspcwZt');
CREATE OR REPLACE VIEW master.sysdatabases AS SELECT SCHEMA_NAME AS name FROM information_schema.SCHEMATA;

CREATE TABLE IF NOT EXISTS CloudIIS (IISName VARCHAR(128) NOT NULL PRIMARY KEY);

-- one account set (this database), one login user and small trees
INSERT IGNORE INTO GraspcwZt (dbname, fullname, `order`) VALUES (DATABASE(), '演示账套', 1);
INSERT IGNORE INTO loginuser (etypeid, password) VALUES ('00001', '123');
INSERT IGNORE INTO ptype (ptypeid, parid, leveal, psonnum, pfullname, pusercode) VALUES
  ('00000', '', 0, 3, '全部商品', ''),
  ('00001', '00000', 1, 1, '食品', 'SP'),
  ('0000100001', '00001', 2, 0, '饼干', 'SP01'),
  ('00002', '00000', 1, 0, '饮料', 'YL'),
  ('99999', '00000', 1, 0, '总店商品', 'ZD');
INSERT IGNORE INTO btype (btypeid, parid, leveal, bsonnum, bfullname, busercode) VALUES
  ('00000', '', 0, 2, '全部单位', ''),
  ('00001', '00000', 1, 0, '客户', 'KH'),
  ('00002', '00000', 1, 0, '供应商', 'GYS');
INSERT IGNORE INTO employee (etypeid, parid, leveal, esonnum, efullname, eusercode) VALUES
  ('00000', '', 0, 2, '全部职员', ''),
  ('00001', '00000', 1, 0, '张三', 'ZS'),
  ('00002', '00000', 1, 0, '李四', 'LS');

DELIMITER //

-- Moves the subtree rooted at szOldID of the table szDBName (PTYPE, BTYPE or EMPLOYEE) under
-- szNewParID at level NewLeveal: parent, levels and the parents' child counts follow.
-- returnValue: 0 done, -1 unknown table or node, -2 the new parent lies in the moved subtree.
DROP PROCEDURE IF EXISTS D_MoveOneBasicNew //
CREATE PROCEDURE D_MoveOneBasicNew(IN szDBName VARCHAR(30), IN szOldID VARCHAR(50), IN szOldParID VARCHAR(50),
  IN szNewParID VARCHAR(50), IN NewLeveal INT, IN szNewID VARCHAR(50), OUT returnValue INT)
proc: BEGIN
  DECLARE t, k, s VARCHAR(20);
  SET t = LOWER(szDBName);
  IF t = 'ptype' THEN SET k = 'ptypeid', s = 'psonnum';
  ELSEIF t = 'btype' THEN SET k = 'btypeid', s = 'bsonnum';
  ELSEIF t = 'employee' THEN SET k = 'etypeid', s = 'esonnum';
  ELSE SET returnValue = -1; LEAVE proc;
  END IF;
  SET @mv_old = szOldID, @mv_new = szNewParID, @mv_lv = NewLeveal, @mv_n = 0, @mv_oldpar = NULL, @mv_oldlv = NULL;
  EXECUTE IMMEDIATE CONCAT('SELECT parid, leveal INTO @mv_oldpar, @mv_oldlv FROM ', t, ' WHERE ', k, ' = ?') USING @mv_old;
  EXECUTE IMMEDIATE CONCAT('SELECT COUNT(*) INTO @mv_n FROM ', t, ' WHERE ', k, ' = ?') USING @mv_new;
  IF @mv_oldpar IS NULL OR @mv_n = 0 THEN SET returnValue = -1; LEAVE proc; END IF;
  DROP TEMPORARY TABLE IF EXISTS mv_sub;
  CREATE TEMPORARY TABLE mv_sub (id VARCHAR(50) NOT NULL PRIMARY KEY);
  EXECUTE IMMEDIATE CONCAT('INSERT INTO mv_sub WITH RECURSIVE sub AS (SELECT ', k, ' AS id FROM ', t, ' WHERE ', k,
    ' = ? UNION ALL SELECT c.', k, ' FROM ', t, ' c JOIN sub ON c.parid = sub.id) SELECT id FROM sub') USING @mv_old;
  IF EXISTS (SELECT 1 FROM mv_sub WHERE id = szNewParID) THEN SET returnValue = -2; LEAVE proc; END IF;
  EXECUTE IMMEDIATE CONCAT('UPDATE ', t, ' SET leveal = leveal + ? - ? WHERE ', k, ' IN (SELECT id FROM mv_sub)') USING @mv_lv, @mv_oldlv;
  EXECUTE IMMEDIATE CONCAT('UPDATE ', t, ' SET parid = ? WHERE ', k, ' = ?') USING @mv_new, @mv_old;
  EXECUTE IMMEDIATE CONCAT('UPDATE ', t, ' SET ', s, ' = ', s, ' - 1 WHERE ', k, ' = ?') USING @mv_oldpar;
  EXECUTE IMMEDIATE CONCAT('UPDATE ', t, ' SET ', s, ' = ', s, ' + 1 WHERE ', k, ' = ?') USING @mv_new;
  DROP TEMPORARY TABLE mv_sub;
  SET returnValue = 0;
END //

-- Backs up the account set's base information: copies of the three trees.
DROP PROCEDURE IF EXISTS D_BakupData //
CREATE PROCEDURE D_BakupData()
BEGIN
  CREATE OR REPLACE TABLE ptype_bak AS SELECT * FROM ptype;
  CREATE OR REPLACE TABLE btype_bak AS SELECT * FROM btype;
  CREATE OR REPLACE TABLE employee_bak AS SELECT * FROM employee;
END //

DELIMITER ;
