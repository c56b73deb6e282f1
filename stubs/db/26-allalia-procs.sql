-- Stand-in procedures for 007's bill posting (PassVchBill, PassVchCheck over 005 PassVchDAL).
-- A draft is a dlyndx row (draft 1) with its bakdly lines; posting moves the lines to dly (a sale's also
-- to DlySale), stock (GoodsStocks) out for a sale (11) and in for a purchase (34), and the sale's total to
-- receivables.
-- The last OUT returnValue is the procedure's return value (see 01-core-procs.sql).

DELIMITER //

-- The n-th (1-based) value of a column packed by PassVchDAL.SaveBakdly ("ǎǒǜv1ǎǒǜv2..."), or the
-- value itself when it is not packed.
DROP FUNCTION IF EXISTS f_packed //
CREATE FUNCTION f_packed(s TEXT, n INT) RETURNS TEXT DETERMINISTIC
BEGIN
    IF s IS NULL OR LEFT(s, 3) <> 'ǎǒǜ' THEN RETURN s; END IF;
    RETURN SUBSTRING_INDEX(SUBSTRING_INDEX(s, 'ǎǒǜ', n + 1), 'ǎǒǜ', -1);
END //

-- Saves a bill index (BillIndexProc); returns the new bill's vchcode, -1 without a bill type.
DROP PROCEDURE IF EXISTS Z_Insertdlyndx //
CREATE PROCEDURE Z_Insertdlyndx(IN `Date` VARCHAR(10), IN `Number` VARCHAR(50), IN VchType INT,
    IN Summary VARCHAR(250), IN `Comment` VARCHAR(250), IN btypeid VARCHAR(50), IN zctypeid TEXT, IN etypeid VARCHAR(50),
    IN ktypeid VARCHAR(50), IN Atypeid VARCHAR(50), IN inputno TEXT, IN szPostNo TEXT, IN draft TEXT,
    IN szGatheringDate TEXT, IN guid TEXT, IN nTotal DECIMAL(18,4), OUT returnValue INT)
BEGIN
    IF VchType IS NULL OR VchType = 0 THEN
        SET returnValue = -1;
    ELSE
        INSERT INTO dlyndx (date, number, vchtype, summary, comment, btypeid, etypeid, ktypeid, atypeid, total, draft)
        VALUES (IFNULL(`Date`, ''), IFNULL(`Number`, ''), VchType, IFNULL(Summary, ''), IFNULL(`Comment`, ''),
                IFNULL(btypeid, ''), IFNULL(etypeid, ''), IFNULL(ktypeid, ''), IFNULL(Atypeid, ''), IFNULL(nTotal, 0), 1);
        SET returnValue = LAST_INSERT_ID();
    END IF;
END //

-- Saves draft lines, one value per line in each packed column (InsertBillDetailProc, which names every
-- parameter below; the stand-in keeps goods, warehouse, quantity, price, total and comment);
-- returns the saved lines and 0, or -1 when the bill is not a draft.
DROP PROCEDURE IF EXISTS Z_InsertBakdly //
CREATE PROCEDURE Z_InsertBakdly(
    IN `szRowId` TEXT, IN `vchcode` VARCHAR(20), IN `ColRowNo` TEXT, IN `atypeid` TEXT, IN `btypeid` TEXT,
    IN `etypeid` TEXT, IN `ktypeid` TEXT, IN `ktypeid2` TEXT, IN `kwtypeid` TEXT, IN `PtypeId` TEXT,
    IN `Qty` TEXT, IN `discount` TEXT, IN `DiscountPrice` TEXT, IN `CostTotal` TEXT, IN `CostPrice` TEXT,
    IN `Blockno` TEXT, IN `goodsno` TEXT, IN `Price` TEXT, IN `total` TEXT, IN `Prodate` TEXT,
    IN `UsefulEndDate` TEXT, IN `TaxPrice` TEXT, IN `TaxTotal` TEXT, IN `Comment` TEXT, IN `date` TEXT,
    IN `usedtype` TEXT, IN `period` TEXT, IN `Tax_total` TEXT, IN `tax` TEXT, IN `discounttotal` TEXT,
    IN `dAssQty` TEXT, IN `dAssPrice` TEXT, IN `dAssDiscountPrice` TEXT, IN `dAssTaxPrice` TEXT,
    IN `dUnitRate` TEXT, IN `vchtype` VARCHAR(20), IN `nCostMode` TEXT, IN `unit` TEXT, IN `nOrderCode` TEXT,
    IN `nOrderDlyCode` TEXT, IN `nOrderVchtype` TEXT, IN `dInvoceTotal` TEXT, IN `szProjectid` TEXT,
    IN `RetailPrice` TEXT, IN `nHandInputZero` TEXT, IN `nPstatus` TEXT, IN `nVipCardID` TEXT,
    IN `nPromoVchCode` TEXT, IN `dFeeTotal` TEXT, IN `dInPrice` TEXT, IN `dstuffTotal` TEXT,
    IN `dMenTotal` TEXT, IN `dProdureTotal` TEXT, IN `dInTotal` TEXT, IN `SideQty` TEXT, IN `pgManCode` TEXT,
    IN `SnManCode` TEXT, IN `pgholqty` TEXT, IN `dpgholInqty` TEXT, IN `ndlyorder` TEXT,
    IN `OrderuniqueID` TEXT, IN `GoodsBatchID` TEXT, IN `upNumber` TEXT, IN `szUbarcode` TEXT,
    IN `AcceptQty` TEXT, IN `AcceptPgHolQty` TEXT, IN `AcceptPhHolInQty` TEXT, IN `AcceptSideQty` TEXT,
    IN `uniqueID` TEXT, IN `AssAcceptQty` TEXT, IN `sltypeid` TEXT, IN `sltypeid2` TEXT, OUT returnValue INT)
BEGIN
    DECLARE n INT DEFAULT 1;
    DECLARE nlines INT DEFAULT IF(LEFT(IFNULL(szRowId, ''), 3) = 'ǎǒǜ', (CHAR_LENGTH(szRowId) - CHAR_LENGTH(REPLACE(szRowId, 'ǎǒǜ', ''))) / 3, 1);
    IF NOT EXISTS (SELECT 1 FROM dlyndx d WHERE d.vchcode = vchcode AND d.draft = 1) THEN
        SET returnValue = -1;
    ELSE
        WHILE n <= nlines DO
            INSERT INTO bakdly (vchcode, vchtype, rowid, ptypeid, ktypeid, btypeid, etypeid, atypeid, qty, price, total, comment)
            VALUES (vchcode, IFNULL(vchtype, 0), IFNULL(NULLIF(f_packed(szRowId, n), ''), n), IFNULL(f_packed(PtypeId, n), ''),
                    IFNULL(f_packed(ktypeid, n), ''), IFNULL(f_packed(btypeid, n), ''), IFNULL(f_packed(etypeid, n), ''),
                    IFNULL(f_packed(atypeid, n), ''), IFNULL(NULLIF(f_packed(Qty, n), ''), 0), IFNULL(NULLIF(f_packed(Price, n), ''), 0),
                    IFNULL(NULLIF(f_packed(total, n), ''), 0), IFNULL(f_packed(`Comment`, n), ''));
            SET n = n + 1;
        END WHILE;
        SELECT * FROM bakdly b WHERE b.vchcode = vchcode ORDER BY rowid;
        SET returnValue = 0;
    END IF;
END //

-- Pre-posting check of a draft (CheckMutuBakDlyProc). Mode 509 (negative stock): the sale lines that
-- take more than the warehouse holds, returning 509 when there are any. The stand-in checks no other mode.
DROP PROCEDURE IF EXISTS p_hh_CheckMutuBakDly //
CREATE PROCEDURE p_hh_CheckMutuBakDly(IN modiDly INT, IN CheckMode INT, IN OldVCHCODE INT, IN VCHCODE INT,
    IN VCHTYPE INT, OUT returnValue INT)
BEGIN
    SET returnValue = 0;
    IF CheckMode = 509 THEN
        SELECT b.ptypeid, b.ktypeid, SUM(b.qty) AS qty, IFNULL(g.qty, 0) AS stockqty
        FROM bakdly b LEFT JOIN GoodsStocks g ON g.ptypeid = b.ptypeid AND g.ktypeid = b.ktypeid
        WHERE b.vchcode = VCHCODE AND VCHTYPE = 11
        GROUP BY b.ptypeid, b.ktypeid, g.qty HAVING SUM(b.qty) > IFNULL(g.qty, 0);
        IF FOUND_ROWS() > 0 THEN SET returnValue = 509; END IF;
    ELSE
        SELECT b.ptypeid, b.ktypeid, b.qty FROM bakdly b WHERE 1 = 0;
    END IF;
END //

-- Deletes a draft, index and lines (DeleteSaveDraftProc); a posted bill stays.
DROP PROCEDURE IF EXISTS p_hh_DeleteSaveDraftDly //
CREATE PROCEDURE p_hh_DeleteSaveDraftDly(IN PRODUCT_TRADE INT, IN nModi INT, IN vchtype INT, IN NewVCHCODE INT,
    IN oldVchcode INT, OUT returnValue INT)
BEGIN
    DELETE b FROM bakdly b JOIN dlyndx d ON d.vchcode = b.vchcode WHERE d.vchcode = NewVCHCODE AND d.draft = 1;
    DELETE FROM dlyndx WHERE dlyndx.vchcode = NewVCHCODE AND draft = 1;
    SET returnValue = 0;
END //

-- Checks a draft before posting (CreateDraftDlyProc): -2 when it is no draft, -3 for a line without
-- quantity, -1 when a sale takes more than the stock (the goods and warehouse come back in the
-- output parameters); else 0.
DROP PROCEDURE IF EXISTS Z_createDraftDly //
CREATE PROCEDURE Z_createDraftDly(IN modiDly INT, IN nAdraft INT, IN oldVchcode INT, INOUT newvchcode INT,
    INOUT szBTypeID VARCHAR(50), INOUT szKTypeID VARCHAR(50), INOUT szETypeID VARCHAR(50),
    INOUT SzPtypeid VARCHAR(50), INOUT szAtypeid VARCHAR(50), OUT returnValue INT)
BEGIN
    DECLARE t INT;
    SET t = (SELECT vchtype FROM dlyndx WHERE vchcode = newvchcode AND draft = 1);
    SET returnValue = 0;
    IF t IS NULL THEN
        SET returnValue = -2;
    ELSEIF EXISTS (SELECT 1 FROM bakdly WHERE vchcode = newvchcode AND qty = 0) THEN
        SELECT ptypeid INTO SzPtypeid FROM bakdly WHERE vchcode = newvchcode AND qty = 0 LIMIT 1;
        SET returnValue = -3;
    ELSEIF t = 11 THEN
        SELECT b.ptypeid, b.ktypeid INTO SzPtypeid, szKTypeID
        FROM bakdly b LEFT JOIN GoodsStocks g ON g.ptypeid = b.ptypeid AND g.ktypeid = b.ktypeid
        WHERE b.vchcode = newvchcode GROUP BY b.ptypeid, b.ktypeid, g.qty HAVING SUM(b.qty) > IFNULL(g.qty, 0) LIMIT 1;
        IF FOUND_ROWS() > 0 THEN SET returnValue = -1; END IF;
    END IF;
END //

-- Posts a draft (CreateDlyProc): lines to dly, a sale's lines also to DlySale (the bill's date, salesman and
-- customer, the cost at the stock's average price), stock out for a sale and in for a purchase, a sale's
-- total to the customer's receivables, the index no longer a draft. -2 when it is no draft.
DROP PROCEDURE IF EXISTS Z_CreateDly //
CREATE PROCEDURE Z_CreateDly(IN nvchcode INT, IN noldVchcode INT, INOUT szPTypeIDo VARCHAR(50),
    INOUT szBTypeIDo VARCHAR(50), INOUT szATypeIDo VARCHAR(50), INOUT szKTypeIDo VARCHAR(50),
    INOUT szKWTypeIDo VARCHAR(50), INOUT nUnito INT, IN nSwitch INT, IN nHightAuditStatus INT,
    INOUT szSlTypeIDo VARCHAR(50), OUT returnValue INT)
BEGIN
    DECLARE t INT;
    SET t = (SELECT vchtype FROM dlyndx WHERE vchcode = nvchcode AND draft = 1);
    IF t IS NULL THEN
        SET returnValue = -2;
    ELSE
        INSERT INTO dly (vchcode, vchtype, rowid, ptypeid, ktypeid, btypeid, etypeid, atypeid, qty, price, total, comment)
        SELECT vchcode, vchtype, rowid, ptypeid, ktypeid, btypeid, etypeid, atypeid, qty, price, total, comment
        FROM bakdly WHERE vchcode = nvchcode;
        IF t = 11 THEN
            INSERT INTO dlysale (date, etypeid, btypeid, ptypeid, ktypeid, qty, total, costtotal)
            SELECT d.date, d.etypeid, d.btypeid, b.ptypeid, b.ktypeid, b.qty, b.total, b.qty * IFNULL(g.total / NULLIF(g.qty, 0), 0)
            FROM bakdly b JOIN dlyndx d ON d.vchcode = b.vchcode
            LEFT JOIN GoodsStocks g ON g.ptypeid = b.ptypeid AND g.ktypeid = b.ktypeid
            WHERE b.vchcode = nvchcode;
        END IF;
        IF t IN (11, 34) THEN
            INSERT INTO GoodsStocks (ptypeid, ktypeid, qty, total)
            SELECT ptypeid, ktypeid, IF(t = 11, -1, 1) * SUM(qty), IF(t = 11, -1, 1) * SUM(total)
            FROM bakdly WHERE vchcode = nvchcode GROUP BY ptypeid, ktypeid
            ON DUPLICATE KEY UPDATE qty = GoodsStocks.qty + VALUES(qty), total = GoodsStocks.total + VALUES(total);
            UPDATE btype b JOIN dlyndx d ON d.btypeid = b.btypeid
            SET b.artotal = b.artotal + IF(t = 11, d.total, 0), b.aptotal = b.aptotal + IF(t = 34, d.total, 0)
            WHERE d.vchcode = nvchcode;
        END IF;
        DELETE FROM bakdly WHERE vchcode = nvchcode;
        UPDATE dlyndx SET draft = 0 WHERE vchcode = nvchcode;
        SET returnValue = 0;
    END IF;
END //

-- Deletes a retail bill's draft (DeleteMutuRetailDlyProc): the unfinished retail index and the
-- bak bill's draft.
DROP PROCEDURE IF EXISTS p_hh_DeleteMutuRetailDly //
CREATE PROCEDURE p_hh_DeleteMutuRetailDly(IN PRODUCT_TRADE INT, IN SaveOption INT, IN RetailVCHCODE INT,
    IN BakVCHCODE INT, OUT returnValue INT)
BEGIN
    DELETE FROM dlyndxretail WHERE vchcode = RetailVCHCODE AND draft <> 100;
    DELETE b FROM bakdly b JOIN dlyndx d ON d.vchcode = b.vchcode WHERE d.vchcode = BakVCHCODE AND d.draft = 1;
    DELETE FROM dlyndx WHERE vchcode = BakVCHCODE AND draft = 1;
    SET returnValue = 0;
END //

-- Settles a posted bill with a gathering bill (SaveToGatheringProc): the settlement is kept and the
-- unit's receivable (nType 0) or payable (else) goes down by it; -1 when the bill is not posted.
DROP PROCEDURE IF EXISTS Lcb_SaveToGatheringDly //
CREATE PROCEDURE Lcb_SaveToGatheringDly(IN szBTypeID VARCHAR(50), IN nVchCode INT, IN nGatheringVchCode INT,
    IN dTotal DECIMAL(18,4), IN nType INT, IN lsFee INT, OUT returnValue INT)
BEGIN
    IF NOT EXISTS (SELECT 1 FROM dlyndx WHERE vchcode = nVchCode AND draft = 0) THEN
        SET returnValue = -1;
    ELSE
        INSERT INTO gatheringdly (btypeid, vchcode, gvchcode, total, ntype, isfee)
        VALUES (IFNULL(szBTypeID, ''), nVchCode, IFNULL(nGatheringVchCode, 0), IFNULL(dTotal, 0), IFNULL(nType, 0), IFNULL(lsFee, 0));
        UPDATE btype SET artotal = artotal - IF(IFNULL(nType, 0) = 0, IFNULL(dTotal, 0), 0),
            aptotal = aptotal - IF(IFNULL(nType, 0) = 0, 0, IFNULL(dTotal, 0)) WHERE btypeid = szBTypeID;
        SET returnValue = 0;
    END IF;
END //

-- The same per goods line (SaveToGatheringPtypeProc, balance mode 2).
DROP PROCEDURE IF EXISTS Lcb_SaveToGatheringPtypeDly //
CREATE PROCEDURE Lcb_SaveToGatheringPtypeDly(IN szBTypeID VARCHAR(50), IN nVchCode INT, IN nGatheringVchCode INT,
    IN szPTypeID VARCHAR(50), IN dQty DECIMAL(18,4), IN dTotal DECIMAL(18,4), IN nType INT, IN nDlyorder INT,
    IN lsFee INT, IN dealPreferenFlag INT, OUT returnValue INT)
BEGIN
    CALL Lcb_SaveToGatheringDly(szBTypeID, nVchCode, nGatheringVchCode, dTotal, nType, lsFee, returnValue);
END //

DELIMITER ;
