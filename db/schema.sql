-- The back office tables that the label printer reads in database mode (MariaDB 10.11), holding
-- only the columns its queries use: branches, products with their branch prices, departments,
-- categories and suppliers, quantity promotions, discounts, and the purchase order, purchase
-- receive and stock delivery sheets with their lines. Loaded by .ci/run before the test data.

CREATE TABLE `branch` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `prefixnumber` INT,
    `name` VARCHAR(100),
    `code` VARCHAR(20)
);

CREATE TABLE `department` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `name` VARCHAR(100),
    `code` VARCHAR(20)
);

CREATE TABLE `category` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `name` VARCHAR(100),
    `code` VARCHAR(20)
);

CREATE TABLE `supplier` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `suppliercode` VARCHAR(20)
);

CREATE TABLE `product` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `barcode` VARCHAR(50),
    `clientbarcode` VARCHAR(50),
    `packbarcode` VARCHAR(50),
    `bigqty` DECIMAL(12,4),
    `stockno` VARCHAR(50),
    `product` VARCHAR(200),
    `description` VARCHAR(200),
    `chinesename` VARCHAR(200),
    `memo` VARCHAR(200),
    `departmentid` INT,
    `categoryid` INT,
    `supplierid` INT,
    `show` TINYINT DEFAULT 1,
    `status` TINYINT DEFAULT 1
);

CREATE TABLE `branchprice` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `productid` INT,
    `branchid` INT,
    `purchaseprice` DECIMAL(12,4),
    `sellingprice` DECIMAL(12,4),
    `wholesaleprice` DECIMAL(12,4),
    `packagepurchaseprice` DECIMAL(12,4),
    `packagesellingprice` DECIMAL(12,4),
    `packagewholesaleprice` DECIMAL(12,4),
    `packageqty` DECIMAL(12,4),
    `ispackage` TINYINT
);

CREATE TABLE `promoqty` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `productid` INT,
    `forbranchid` INT,
    `qty` DECIMAL(12,4),
    `price` DECIMAL(12,4),
    `show` TINYINT DEFAULT 1
);

CREATE TABLE `productdiscount` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `productid` INT,
    `tobranchid` INT,
    `oprice` DECIMAL(12,4),
    `discount` DECIMAL(12,4),
    `adjust` DECIMAL(12,4),
    `datefrom` DATE,
    `dateto` DATE,
    `show` TINYINT DEFAULT 1
);

CREATE TABLE `purchasehead` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `invoiceno` VARCHAR(50),
    `orderdate` DATE,
    `show` TINYINT DEFAULT 1,
    `status` TINYINT DEFAULT 1
);

CREATE TABLE `purchasedetail` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `headid` INT,
    `productid` INT,
    `quantity` DECIMAL(12,4),
    `bigquantity` DECIMAL(12,4)
);

CREATE TABLE `purchasereceivehead` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `drno` VARCHAR(50),
    `branchid` INT,
    `supplierid` INT,
    `receivedate` DATE,
    `datecreated` DATETIME,
    `show` TINYINT DEFAULT 1,
    `status` TINYINT DEFAULT 1
);

CREATE TABLE `purchasereceivedetail` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `headid` INT,
    `productid` INT,
    `quantity` DECIMAL(12,4),
    `bigquantity` DECIMAL(12,4)
);

CREATE TABLE `stockdeliveryhead` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `invoiceno` VARCHAR(50),
    `datecreated` DATETIME,
    `show` TINYINT DEFAULT 1,
    `status` TINYINT DEFAULT 1
);

CREATE TABLE `stockdeliverydetail` (
    `wid` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `headid` INT,
    `productid` INT,
    `quantity` DECIMAL(12,4),
    `bigquantity` DECIMAL(12,4)
);
