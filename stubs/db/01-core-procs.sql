-- Stand-in stored procedures for the core data-layer jobs (see 00-core-tables.sql).
-- A MariaDB procedure has no return value: one whose SQL Server original returns one declares
-- a last parameter "OUT returnValue INT", which DbHelper reads as the return value.

DELIMITER //

-- Bill numbers (LanmeLor.GetVchNumberProc, BillWebDAL.GetVchNumber).
-- nWork 0: szNumber is the next number of the bill type on szDate, "yyyyMMdd-nnnn", not taken.
-- Any other nWork takes that number and answers szNumber 'yes'. Returns -1 without a bill type.
DROP PROCEDURE IF EXISTS p_hh_GetVchNumber //
CREATE PROCEDURE p_hh_GetVchNumber(
    IN nWork INT, IN nVchtype INT, IN nVchcode INT, IN nVchcodeNew INT, IN szDate VARCHAR(10),
    IN szNumberin VARCHAR(50), OUT szNumber VARCHAR(50), IN szComputer VARCHAR(50), OUT returnValue INT)
BEGIN
    DECLARE n INT;
    IF nVchtype IS NULL THEN
        SET returnValue = -1;
    ELSE
        SET n = IFNULL((SELECT number FROM vchnumber WHERE vchtype = nVchtype AND billdate = szDate), 0) + 1;
        IF IFNULL(nWork, 0) = 0 THEN
            SET szNumber = CONCAT(REPLACE(szDate, '-', ''), '-', LPAD(n, 4, '0'));
        ELSE
            INSERT INTO vchnumber (vchtype, billdate, number) VALUES (nVchtype, szDate, n)
                ON DUPLICATE KEY UPDATE number = n;
            SET szNumber = 'yes';
        END IF;
        SET returnValue = 0;
    END IF;
END //

-- The login user's record (AppDAL.GetUserInfo): the employee with its login switches.
DROP PROCEDURE IF EXISTS p_BS_GetLoginUser //
CREATE PROCEDURE p_BS_GetLoginUser(IN etypeid VARCHAR(25))
BEGIN
    SELECT e.etypeid, e.usercode, e.fullname, IFNULL(l.sysflag, 0) AS sysflag, IFNULL(l.posflag, 0) AS posflag
    FROM employee e LEFT JOIN loginuser l ON l.etypeid = e.etypeid
    WHERE e.etypeid = etypeid AND e.deleted = 0;
END //

DELIMITER ;
