-- Stand-in for the SQL Server objects that 014 ZenreRo (ClientDAL) reads and writes, on MariaDB:
-- the master tables (one database serves as master and as the account database, see 014's
-- DBHelper), the DingTalk message log and the Web_* query procedures the relay's commands call.
-- A procedure's return value is its last OUT parameter ReturnValue: -1 when the operator has no
-- login (no limit), else 0.

CREATE TABLE IF NOT EXISTS DDMessageRecord (
  ID INT NOT NULL PRIMARY KEY,
  SendMessage VARCHAR(2000),
  SendTime DATETIME,
  SendType VARCHAR(20),
  Sendeusercode VARCHAR(50),
  Sendefullname VARCHAR(100),
  SendSuccess INT NOT NULL DEFAULT 0,
  Comment VARCHAR(500)
);

INSERT IGNORE INTO GraspcwZt (dbname, fullname, `order`, GraspHHVersion, GraspHHType, IISName)
VALUES (DATABASE(), DATABASE(), 1, '1.0', 1, '');

CREATE OR REPLACE VIEW sysdatabases AS SELECT SCHEMA_NAME AS name FROM information_schema.SCHEMATA;

DELIMITER //

-- contacts whose name holds fullname; Qtype 1: with a receivable, 2: with a payable, else all
CREATE OR REPLACE PROCEDURE Web_ContactsQuery(IN OperatorID VARCHAR(50), IN fullname VARCHAR(100), IN Qtype INT, OUT ReturnValue INT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM loginuser l WHERE l.etypeid = OperatorID) THEN
    SET ReturnValue = -1;
  ELSE
    SET ReturnValue = 0;
    SELECT b.btypeid, b.bfullname, b.artotal, b.aptotal FROM btype b
    WHERE b.bfullname LIKE CONCAT('%', fullname, '%')
      AND (Qtype NOT IN (1, 2) OR (Qtype = 1 AND b.artotal <> 0) OR (Qtype = 2 AND b.aptotal <> 0))
    ORDER BY b.btypeid;
  END IF;
END //

-- sales, cost and gross profit of a period; Qtype 0: today, 1: this month, 2: this year
CREATE OR REPLACE PROCEDURE Web_IncomeStatement(IN OperatorID VARCHAR(50), IN Qtype INT, OUT ReturnValue INT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM loginuser l WHERE l.etypeid = OperatorID) THEN
    SET ReturnValue = -1;
  ELSE
    SET ReturnValue = 0;
    SELECT IFNULL(SUM(d.total), 0) AS saletotal, IFNULL(SUM(d.costtotal), 0) AS costtotal,
           IFNULL(SUM(d.total - d.costtotal), 0) AS profit
    FROM dlysale d
    WHERE d.date >= CASE Qtype WHEN 0 THEN CURDATE() WHEN 1 THEN DATE_FORMAT(CURDATE(), '%Y-%m-01')
                               ELSE DATE_FORMAT(CURDATE(), '%Y-01-01') END;
  END IF;
END //

-- the period's sales, cost and profit per goods (detailType 'ptype') or per customer (else)
CREATE OR REPLACE PROCEDURE Web_IncomeStatementDetail(IN OperatorID VARCHAR(50), IN Qtype INT, IN detailType VARCHAR(20), OUT ReturnValue INT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM loginuser l WHERE l.etypeid = OperatorID) THEN
    SET ReturnValue = -1;
  ELSE
    SET ReturnValue = 0;
    SELECT IF(detailType = 'ptype', d.ptypeid, d.btypeid) AS typeid,
           SUM(d.total) AS saletotal, SUM(d.costtotal) AS costtotal, SUM(d.total - d.costtotal) AS profit
    FROM dlysale d
    WHERE d.date >= CASE Qtype WHEN 0 THEN CURDATE() WHEN 1 THEN DATE_FORMAT(CURDATE(), '%Y-%m-01')
                               ELSE DATE_FORMAT(CURDATE(), '%Y-01-01') END
    GROUP BY IF(detailType = 'ptype', d.ptypeid, d.btypeid)
    ORDER BY profit DESC;
  END IF;
END //

-- salesmen ranked by sales since Date, one page
CREATE OR REPLACE PROCEDURE Web_QuerySaleRanking(IN OperatorID VARCHAR(50), IN `Date` VARCHAR(20), IN ParId VARCHAR(50),
  IN PageIndex INT, IN PageSize INT, OUT ReturnValue INT)
BEGIN
  DECLARE skipped INT DEFAULT (PageIndex - 1) * PageSize;
  IF NOT EXISTS (SELECT 1 FROM loginuser l WHERE l.etypeid = OperatorID) THEN
    SET ReturnValue = -1;
  ELSE
    SET ReturnValue = 0;
    SELECT d.etypeid, e.eFullName AS efullname, SUM(d.total) AS saletotal
    FROM dlysale d LEFT JOIN employee e ON e.etypeid = d.etypeid
    WHERE d.date >= `Date` AND (IFNULL(ParId, '') = '' OR d.etypeid LIKE CONCAT(ParId, '%'))
    GROUP BY d.etypeid, e.eFullName
    ORDER BY saletotal DESC
    LIMIT PageSize OFFSET skipped;
  END IF;
END //

-- goods ranked by quantity in stock (in one store, or all when KTypeID is empty), one page
CREATE OR REPLACE PROCEDURE Web_Query_Goods_Stock_Rank(IN PTypeID VARCHAR(50), IN KTypeID VARCHAR(50), IN OperatorID VARCHAR(50),
  IN PageIndex INT, IN PageSize INT, OUT ReturnValue INT)
BEGIN
  DECLARE skipped INT DEFAULT (PageIndex - 1) * PageSize;
  IF NOT EXISTS (SELECT 1 FROM loginuser l WHERE l.etypeid = OperatorID) THEN
    SET ReturnValue = -1;
  ELSE
    SET ReturnValue = 0;
    SELECT g.ptypeid, p.pfullname, SUM(g.qty) AS qty, SUM(g.total) AS total
    FROM GoodsStocks g LEFT JOIN ptype p ON p.ptypeid = g.ptypeid
    WHERE (IFNULL(KTypeID, '') = '' OR g.ktypeid = KTypeID)
      AND (IFNULL(PTypeID, '') = '' OR g.ptypeid LIKE CONCAT(PTypeID, '%'))
    GROUP BY g.ptypeid, p.pfullname
    ORDER BY qty DESC
    LIMIT PageSize OFFSET skipped;
  END IF;
END //

DELIMITER ;
