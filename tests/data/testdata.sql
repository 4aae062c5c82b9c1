-- Test data for the database mode, loaded by .ci/run after db/schema.sql: two branches (10 Manila,
-- 11 Cebu); codes of several lengths for the padding and cutting rules; products 1001 (branch
-- prices, promotion tiers, a discount running today, receipts), 1002 (none of these), 1003
-- (hidden) and 1004 (prices, on the sheets); and purchase order, purchase receive and stock
-- delivery sheets whose lines carry quantity and big quantity.

INSERT INTO `branch` (`wid`, `prefixnumber`, `name`, `code`) VALUES
    (10, 10, 'Manila', 'NT10'),
    (11, 11, 'Cebu', 'NT11');

INSERT INTO `department` (`wid`, `name`, `code`) VALUES
    (1, 'Grocery', '12'),
    (2, 'Household', '123456');

INSERT INTO `category` (`wid`, `name`, `code`) VALUES
    (1, 'Snacks', '7'),
    (2, 'Cleaning', '1234567');

INSERT INTO `supplier` (`wid`, `suppliercode`) VALUES
    (1, '5'),
    (2, 'SUP98765');

INSERT INTO `product` (`wid`, `barcode`, `clientbarcode`, `packbarcode`, `bigqty`, `stockno`, `product`,
        `description`, `chinesename`, `memo`, `departmentid`, `categoryid`, `supplierid`, `show`, `status`) VALUES
    (1001, '4800011112222333344', 'C1001', '9800011112222', 12.3456, 'ST-1001', 'Choco Bar',
        'Chocolate bar 50g', '巧克力', 'Best seller', 1, 1, 1, 1, 1),
    (1002, '4800022223333', 'C1002', '', 1, 'ST-1002', 'Dish Soap',
        'Dish soap 250ml', '洗洁精', '', 2, 2, 2, 1, 1),
    (1003, '4800033334444', 'C1003', '', 1, 'ST-1003', 'Old Candy',
        'Chocolate candy, discontinued', '糖果', '', 1, 1, 1, 0, 1),
    (1004, '4800044445555', 'C1004', '', 1, 'ST-1004', 'Paper Towel',
        'Paper towel 2 ply', '纸巾', '', 2, 2, 2, 1, 1);

INSERT INTO `branchprice` (`productid`, `branchid`, `purchaseprice`, `sellingprice`, `wholesaleprice`,
        `packagepurchaseprice`, `packagesellingprice`, `packagewholesaleprice`, `packageqty`, `ispackage`) VALUES
    (1001, 10, 80.5678, 100.9999, 90.0000, 900.0000, 1150.5000, 1000.0000, 12, 1),
    (1001, 11, 81.0000, 105.0000, 95.0000, 0, 0, 0, 0, 0),
    (1004, 10, 30.0000, 45.5000, 40.0000, 0, 0, 0, 0, 0);

INSERT INTO `promoqty` (`productid`, `forbranchid`, `qty`, `price`, `show`) VALUES
    (1001, 10, 6, 95.0000, 1),
    (1001, 10, 3, 98.5000, 1),
    (1001, 10, 0.5, 1.0000, 1),
    (1001, 10, 2, 99.0000, 0),
    (1001, 11, 2, 99.5000, 1);

INSERT INTO `productdiscount` (`productid`, `tobranchid`, `oprice`, `discount`, `adjust`, `datefrom`, `dateto`, `show`) VALUES
    (1001, 10, 100.9999, 10.0000, 90.9999, CURDATE() - INTERVAL 5 DAY, CURDATE() + INTERVAL 5 DAY, 1),
    (1004, 10, 45.5000, 5.0000, 40.5000, CURDATE() - INTERVAL 30 DAY, CURDATE() - INTERVAL 1 DAY, 1);

INSERT INTO `purchasehead` (`wid`, `invoiceno`, `orderdate`, `show`, `status`) VALUES
    (1, 'PO-2025-0001', '2025-03-01', 1, 1),
    (2, 'PO-2025-0002', '2025-03-02', 1, 0);

INSERT INTO `purchasedetail` (`headid`, `productid`, `quantity`, `bigquantity`) VALUES
    (1, 1001, 2, 12),
    (1, 1004, 3, 1),
    (2, 1002, 7, 1);

INSERT INTO `purchasereceivehead` (`wid`, `drno`, `branchid`, `supplierid`, `receivedate`, `datecreated`, `show`, `status`) VALUES
    (1, 'DR-0001', 10, 1, '2024-01-15', '2024-01-15 09:00:00', 1, 1),
    (2, 'DR-0002', 10, 2, '2025-03-20', '2025-03-20 10:30:00', 1, 1),
    (3, 'DR-0003', 11, 1, '2025-06-01', '2025-06-01 08:00:00', 1, 1);

INSERT INTO `purchasereceivedetail` (`headid`, `productid`, `quantity`, `bigquantity`) VALUES
    (1, 1001, 5, 1),
    (2, 1001, 1, 6),
    (2, 1004, 4, 2),
    (3, 1001, 1, 1);

INSERT INTO `stockdeliveryhead` (`wid`, `invoiceno`, `datecreated`, `show`, `status`) VALUES
    (1, 'SD-2025-0001', '2025-04-02 14:00:00', 1, 1),
    (2, 'SD-2025-0002', '2025-04-03 14:00:00', 0, 1);

INSERT INTO `stockdeliverydetail` (`headid`, `productid`, `quantity`, `bigquantity`) VALUES
    (1, 1004, 2, 5),
    (1, 1002, 1, 1),
    (2, 1001, 9, 1);
