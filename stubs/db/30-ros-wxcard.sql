-- Stand-in for the WeChat member-card tables of the program's SQL Server database (not shipped), for
-- 013 ValroVik.Manager.WxPublicCardManager (bind, create, activate, unbind) and 019 DbProxy.
-- Master (WxPublicDB, hhsysdata) and account tables share the one database named by HH_DB.

-- WeChat public accounts served: the account's user name, its AppID/AppSecret and AES key.
CREATE TABLE IF NOT EXISTS WxPublicDB (
    username        VARCHAR(50)  NOT NULL PRIMARY KEY,
    appid           VARCHAR(64)  NOT NULL DEFAULT '',
    appsecret       VARCHAR(64)  NOT NULL DEFAULT '',
    encodingaeskey  VARCHAR(64)  NOT NULL DEFAULT ''
);

-- Master settings by name (SubName 'Ip': the server address).
CREATE TABLE IF NOT EXISTS hhsysdata (
    SubName   VARCHAR(50)   NOT NULL PRIMARY KEY,
    SubValue  VARCHAR(255)  NULL
);

-- Member card types.
CREATE TABLE IF NOT EXISTS VIPCardTypes (
    CardTypeID    INT          NOT NULL PRIMARY KEY,
    CardTypeName  VARCHAR(66)  NOT NULL DEFAULT ''
);

-- Member cards; wxopenid/wxcardid/wxcardcode link a card to a WeChat user and WeChat member card.
CREATE TABLE IF NOT EXISTS VIPCards (
    CardID       INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CardNo       VARCHAR(50)  NOT NULL,
    CardTypeID   INT          NOT NULL DEFAULT 0,
    HolderName   VARCHAR(66)  NOT NULL DEFAULT '',
    HolderTel    VARCHAR(50)  NOT NULL DEFAULT '',
    HandOutDate  VARCHAR(30)  NOT NULL DEFAULT '',
    ValidDate    VARCHAR(30)  NOT NULL DEFAULT '',
    wxopenid     VARCHAR(64)  NOT NULL DEFAULT '',
    wxcardid     VARCHAR(64)  NOT NULL DEFAULT '',
    wxcardcode   VARCHAR(64)  NOT NULL DEFAULT ''
);

-- WeChat member cards (by WeChat card id) and their approval: Passed 1 approved, 2 refused.
CREATE TABLE IF NOT EXISTS WxPublicCardType (
    CardTypeID  VARCHAR(64)  NOT NULL PRIMARY KEY,
    Passed      INT          NOT NULL DEFAULT 0
);

-- Which member card type a WeChat member card (CardID) stands for.
CREATE TABLE IF NOT EXISTS WxPublicCardBind (
    CardID      VARCHAR(64)  NOT NULL PRIMARY KEY,
    CardTypeID  INT          NOT NULL
);

DELIMITER //

-- New member card for a WeChat user (LanmeLor.CreateVipCard). The card type is the one bound to
-- wxCardID (any bound type when wxCardID is empty); CardNo, when empty, is numbered "WX" + 6 digits.
-- Returns -2 without a bound card type and -1 when CardNo is taken; VipCardid answers the new CardID.
DROP PROCEDURE IF EXISTS P_hh_CreateVipCard //
CREATE PROCEDURE P_hh_CreateVipCard(
    IN OpenID VARCHAR(64), IN wxCardID VARCHAR(64), IN Name VARCHAR(66), IN Mobile VARCHAR(50),
    IN HandOutDate VARCHAR(30), IN ValidDate VARCHAR(30), INOUT VipCardid INT, INOUT CardNo VARCHAR(50),
    OUT returnValue INT)
BEGIN
    DECLARE typeId INT;
    SET typeId = (SELECT b.CardTypeID FROM WxPublicCardBind b
                  WHERE b.CardID = IFNULL(wxCardID, '') OR IFNULL(wxCardID, '') = '' ORDER BY b.CardTypeID LIMIT 1);
    IF typeId IS NULL THEN
        SET returnValue = -2;
    ELSEIF IFNULL(CardNo, '') <> '' AND EXISTS (SELECT 1 FROM VIPCards v WHERE v.CardNo = CardNo) THEN
        SET returnValue = -1;
    ELSE
        IF IFNULL(CardNo, '') = '' THEN
            SET CardNo = CONCAT('WX', LPAD(IFNULL((SELECT MAX(v.CardID) FROM VIPCards v), 0) + 1, 6, '0'));
        END IF;
        INSERT INTO VIPCards (CardNo, CardTypeID, HolderName, HolderTel, HandOutDate, ValidDate, wxopenid)
            VALUES (CardNo, typeId, IFNULL(Name, ''), IFNULL(Mobile, ''), IFNULL(HandOutDate, ''), IFNULL(ValidDate, ''), IFNULL(OpenID, ''));
        SET VipCardid = LAST_INSERT_ID();
        SET returnValue = 0;
    END IF;
END //

DELIMITER ;
