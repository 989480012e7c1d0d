-- 服装数据库(PostgreSQL)：页面与服务读取的表
CREATE TABLE IF NOT EXISTS sale (
    vipno varchar(50) NOT NULL,
    goodsname varchar(100) NOT NULL,
    saledate timestamp NOT NULL,
    qty numeric(18,2) NOT NULL,
    total numeric(18,2) NOT NULL
);
CREATE TABLE IF NOT EXISTS exchange (
    vipno varchar(50) NOT NULL,
    goodsname varchar(100) NOT NULL,
    exchangedate timestamp NOT NULL,
    pqty numeric(18,2) NOT NULL
);
CREATE TABLE IF NOT EXISTS vipcard (
    vipno varchar(50) PRIMARY KEY,
    name varchar(50) NOT NULL,
    phone varchar(20) NOT NULL,
    balance numeric(18,2) NOT NULL DEFAULT 0
);
