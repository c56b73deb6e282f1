-- Stand-in for the input page's settings (007 InputBasePageService.SavaData through 005 SavaDataProc;
-- read back by 006 AppUtils): one row per employee.

CREATE TABLE IF NOT EXISTS XW_InputSetting (ETypeid VARCHAR(50) NOT NULL PRIMARY KEY);
ALTER TABLE XW_InputSetting
  ADD COLUMN IF NOT EXISTS IsCheck INT NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS BeginDate VARCHAR(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS EndDate VARCHAR(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS IsHandDate INT NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS isnotauty INT NOT NULL DEFAULT 0;

DELIMITER //

-- Saves the employee's input settings (SavaDataProc).
DROP PROCEDURE IF EXISTS P_BS_SaveData //
CREATE PROCEDURE P_BS_SaveData(IN IsCheck INT, IN ETypeid VARCHAR(50), IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10),
    IN IsHandDate INT, IN isnotauty INT, OUT returnValue INT)
BEGIN
    INSERT INTO XW_InputSetting (ETypeid, IsCheck, BeginDate, EndDate, IsHandDate, isnotauty)
    VALUES (ETypeid, IFNULL(IsCheck, 0), IFNULL(BeginDate, ''), IFNULL(EndDate, ''), IFNULL(IsHandDate, 0), IFNULL(isnotauty, 0))
    ON DUPLICATE KEY UPDATE IsCheck = VALUES(IsCheck), BeginDate = VALUES(BeginDate), EndDate = VALUES(EndDate),
        IsHandDate = VALUES(IsHandDate), isnotauty = VALUES(isnotauty);
    SET returnValue = 0;
END //

DELIMITER ;
