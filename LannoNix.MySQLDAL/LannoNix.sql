-- LannoNix schema for MariaDB: load into the database named in the ConnectionString setting.

CREATE TABLE adminuser (
    adminid INT AUTO_INCREMENT PRIMARY KEY,
    username VARCHAR(50) NOT NULL UNIQUE,
    password VARCHAR(50) COLLATE utf8mb4_bin NOT NULL,
    adminname VARCHAR(50),
    lastlogintime DATETIME NULL,
    logintimes INT NOT NULL DEFAULT 0,
    isenable TINYINT(1) NOT NULL DEFAULT 0,
    issuper TINYINT(1) NOT NULL DEFAULT 0,
    iscandelete TINYINT(1) NOT NULL DEFAULT 0,
    updater VARCHAR(50),
    addtime DATETIME NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE customers (
    customerid INT AUTO_INCREMENT PRIMARY KEY,
    contactname VARCHAR(50),
    spellname VARCHAR(50),
    mobilephone VARCHAR(20),
    gender VARCHAR(10),
    count INT NOT NULL DEFAULT 0,
    point DOUBLE NOT NULL DEFAULT 0,
    cityid INT NOT NULL DEFAULT 0,
    cityname VARCHAR(50),
    storeid INT NOT NULL DEFAULT 0,
    storename VARCHAR(50),
    lastbuytime DATETIME NULL,
    previousbuytime DATETIME NULL,
    firstbuytime DATETIME NULL,
    updater VARCHAR(50),
    addtimes DATETIME NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE goodspoint (
    pointid INT AUTO_INCREMENT PRIMARY KEY,
    pointname VARCHAR(50),
    beginmoney INT NOT NULL,
    endmoney INT NOT NULL,
    point DOUBLE NOT NULL DEFAULT 0,
    currency VARCHAR(20),
    updater VARCHAR(50),
    addtime DATETIME NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE purchaselog (
    purchaseid INT AUTO_INCREMENT PRIMARY KEY,
    customerid INT NOT NULL,
    customername VARCHAR(50),
    point DOUBLE NOT NULL DEFAULT 0,
    currentmoney DOUBLE NOT NULL DEFAULT 0,
    storyname VARCHAR(50),
    storeid INT NOT NULL DEFAULT 0,
    updater VARCHAR(50),
    addtime DATETIME NULL
) DEFAULT CHARSET = utf8mb4;

INSERT INTO adminuser (username, password, adminname, isenable, issuper, iscandelete, updater, addtime)
VALUES ('admin', 'admin', 'admin', 1, 1, 0, 'admin', NOW());
