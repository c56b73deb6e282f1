-- Stand-in for the program's SQL Server database, which is not shipped: the tables that the
-- core data-layer jobs touch, in MariaDB. Loaded first into the database named by HH_DB
-- (see README); later scripts add the tables of other parts.

-- Employees (operators); '00000' is the system administrator the code treats apart.
CREATE TABLE IF NOT EXISTS employee (
    etypeid   VARCHAR(25)  NOT NULL PRIMARY KEY,
    usercode  VARCHAR(26)  NOT NULL DEFAULT '',
    fullname  VARCHAR(66)  NOT NULL DEFAULT '',
    deleted   INT          NOT NULL DEFAULT 0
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
