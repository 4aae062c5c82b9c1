/*
 * Builds a single Product for label printing, either from the web API repository or by querying
 * MySQL directly for the current branch. The MySQL path reads the product with its branch prices,
 * its latest purchase receipt and its department, category and supplier codes. It then adds the
 * first quantity promotion and any discount running today. GetDefaultData returns a fixed sample
 * product that takes only its branch code from the current branch.
 */
using Barcode_Printer.Repositories;
using System;
using System.Data;
using System.Threading.Tasks;

namespace Barcode_Printer
{
    public static class ProductController
    {
        /// <summary>
        /// Every value is a constant except BranchCode, so GlobalVariable.Branch must be set before
        /// this is called.
        /// </summary>
        public static Product GetDefaultData()
        {
            return new Product()
            {
                Id = 0,
                SystemBarcode = "123456789012",
                ClientBarcode = "223456789012",
                PackageBarcode = "323456789012",
                Name = "PRODUCT NAME",
                ChineseName = "CHINESE NAME",
                Memo = "MEMO",
                StockNumber = "STOCK NUMBER",
                PurchasePrice = 80.00M,
                SellingPrice = 100.00M,
                WholesalePrice = 90.00M,
                BigQuantity = 0.00M,
                PackagePurchasePrice = 30.00M,
                PackageSellingPrice = 50.00M,
                PackageWholesalePrice = 40.00M,
                PackageQuantity = 0.00M,
                PromotionPrice = 10.00M,
                PromotionQuantity = 1.00M,
                PrintCount = 1,
                CurrentDate = "12/15",
                ReceivedDate = "12/12",
                BranchCode = GlobalVariable.Branch.Code,
                CategoryCode = "00000",
                DepartmentName = "Dept Name",
                DepartmentCode = "0001",
                CategoryName = "Cat Name",
                SupplierCode = "0001",
                SupplierModeCode = "0001",
                OtherInformation = "",
                HasPackage = false,
                IsPackageActivated = false
            };
        }

        /// <summary>
        /// UseWebApi picks the source: the web path passes the id to the repository as text, and
        /// the MySQL path below converts it to a number.
        /// </summary>
        public static async Task<Product> GetData(object id)
        {
            if (GlobalVariable.Settings.DesignSettings.UseWebApi)
            {
                var pr = new ProductsRepository();
                return await pr.GetProductById(id.ToString());
            }
            else {
                var resultObject = new Product();

                // The current branch's Id selects the branch prices, receipts, promotions and
                // discounts in every query below.
                long branchId = GlobalVariable.Branch.Id;
                // Converting to long first means only a number is spliced into the SQL text below,
                // and a non-numeric id throws here.
                resultObject.Id = Convert.ToInt64(id);
                // Prices and quantities are cut to 2 decimals and default to 0 when the branch has
                // no branchprice row; the LEFT JOIN keeps the product with NULL prices instead of
                // dropping it. Barcodes are cut to 18 characters. Department and supplier codes
                // are fitted to 4 characters, so "12" becomes "0012" and "123456" becomes "3456",
                // while category codes are only left-padded to 5. Subqueries O and Z each take
                // this product's latest receipt at this branch, and the supplier mode code uses
                // that receipt's supplier before the product's own supplier.
                DataTable productTable = MySqlFunction.GetDataTable(@"SELECT
                    P.`wid` AS 'Id',
                    SUBSTRING(P.`barcode`,1, 18) AS 'barcode',
                    P.`clientbarcode` AS 'clientbarcode', 
                    SUBSTRING(P.`packbarcode`, 1, 18) AS 'packagebarcode', 
                    TRUNCATE(COALESCE(BP.`purchaseprice`, 0), 2) AS 'purchaseprice',
                    TRUNCATE(COALESCE(BP.`sellingprice`, 0), 2) AS 'sellingprice',
                    TRUNCATE(COALESCE(BP.`wholesaleprice`, 0), 2) AS 'wholesaleprice',
                    TRUNCATE(P.`bigqty`, 2) AS 'bigqty',
                    TRUNCATE(COALESCE(BP.`packagepurchaseprice`, 0), 2) AS 'packagepurchaseprice',
                    TRUNCATE(COALESCE(BP.`packagesellingprice`, 0), 2) AS 'packagesellingprice',
                    TRUNCATE(COALESCE(BP.`packagewholesaleprice`, 0), 2) AS 'packagewholesaleprice',
                    TRUNCATE(COALESCE(BP.`packageqty`, 0), 2) AS 'packageqty',
                    COALESCE(BP.`ispackage`, 0) AS 'ispackage',
                    P.`stockno`,
                    P.`product`,
                    P.`chinesename`,
                    P.`memo`,
                    DATE_FORMAT(NOW(),'%m%y') AS 'currentdate',
                    COALESCE(`lastdate`, '0000') AS 'receiveddate',
                    NOW() AS 'currentwholedate',
                    COALESCE(`lastfulldate`, NOW()) AS 'receivewholedate',
                    DP.`name` AS 'departmentname',
                    IF(LENGTH(DP.`code`) < 4, LPAD(DP.`code`,4,'0'), SUBSTRING(DP.`code`,-4)) AS 'departmentcode',
                    C.`name` AS 'categoryname',
                    IF(LENGTH(C.`code`) < 5, LPAD(C.`code`,5,'0'), C.`code`) AS 'categorycode',
                    IF(LENGTH(S.`suppliercode`) < 4, LPAD(S.`suppliercode`, 4, '0'), SUBSTRING(S.`suppliercode`, -4)) AS 'suppliercode',
                    IF(LENGTH(COALESCE(O.`suppliercode`, S.`suppliercode`)) < 4, LPAD(COALESCE(O.`suppliercode`, S.`suppliercode`), 4, '0'), SUBSTRING(COALESCE(O.`suppliercode`, S.`suppliercode`), -4)) AS 'suppliermodecode'
                FROM
                    `branch` AS B,
                    `product` AS P
                LEFT JOIN `branchprice` AS BP ON BP.`productid` = P.`wid`
                     AND BP.`branchid` = " + branchId.ToString() + @"
                LEFT JOIN
                (
                    SELECT D.`productid`, H.`receivedate` AS 'lastdate',
                        S.`suppliercode`
                    FROM `purchasereceivedetail` AS D, `purchasereceivehead` AS H
                    LEFT JOIN `supplier` AS S ON S.`wid` = H.`supplierid`
                    WHERE H.`wid` = D.`headid` AND H.`show` = 1 AND H.`status` = 1
                        AND H.`branchid` = " + branchId.ToString() + @"
                        AND D.`productid` = " + resultObject.Id.ToString() + @"
                    ORDER BY H.`receivedate` DESC
                    LIMIT 1
                ) AS O ON O.`productid` = P.`wid`
                 LEFT JOIN
                (
                    SELECT D.`productid`, H.`receivedate` AS 'lastfulldate',
                        S.`suppliercode`
                    FROM `purchasereceivedetail` AS D, `purchasereceivehead` AS H
                    LEFT JOIN `supplier` AS S ON S.`wid` = H.`supplierid`
                    WHERE H.`wid` = D.`headid` AND H.`show` = 1 AND H.`status` = 1
                        AND H.`branchid` = " + branchId.ToString() + @"
                        AND D.`productid` = " + resultObject.Id.ToString() + @"
                    ORDER BY H.`receivedate` DESC
                    LIMIT 1
                ) AS Z ON Z.`productid` = P.`wid`
                LEFT JOIN `department` AS DP ON DP.`wid` = P.`departmentid`
                LEFT JOIN `category` AS C ON C.`wid` = P.`categoryid`
                LEFT JOIN `supplier` AS S ON S.`wid` = P.`supplierid`
                WHERE
                    P.`show` = 1
                    AND P.`status` = 1 
                    AND B.`wid` = " + branchId.ToString() + @"
                    AND P.`wid` = " + resultObject.Id.ToString());

                // When no row matches (show or status not 1, or no such product), only Id is set
                // and every other field keeps its default.
                if (productTable.Rows.Count > 0)
                {
                    DataRow row = productTable.Rows[0];
                    // Row values are read by the aliases in the SELECT, and a NULL column becomes
                    // an empty string through ToString.
                    resultObject.SystemBarcode = row["barcode"].ToString();
                    resultObject.ClientBarcode = row["clientbarcode"].ToString();
                    resultObject.PackageBarcode = row["packagebarcode"].ToString();
                    resultObject.Name = row["product"].ToString();
                    resultObject.ChineseName = row["chinesename"].ToString();
                    resultObject.Memo = row["memo"].ToString();
                    resultObject.StockNumber = row["stockno"].ToString();
                    resultObject.PurchasePrice = Convert.ToDecimal(row["purchaseprice"]);
                    resultObject.SellingPrice = Convert.ToDecimal(row["sellingprice"]);
                    resultObject.WholesalePrice = Convert.ToDecimal(row["wholesaleprice"]);
                    resultObject.BigQuantity = Convert.ToDecimal(row["bigqty"]);
                    resultObject.PackagePurchasePrice = Convert.ToDecimal(row["packagepurchaseprice"]);
                    resultObject.PackageSellingPrice = Convert.ToDecimal(row["packagesellingprice"]);
                    resultObject.PackageWholesalePrice = Convert.ToDecimal(row["packagewholesaleprice"]);
                    resultObject.PackageQuantity = Convert.ToDecimal(row["packageqty"]);
                    // Taken from the local clock as MM/yy, not from the currentdate column of the
                    // query.
                    resultObject.CurrentDate = DateTime.Now.ToString("MM/yy");
                    DateTime dt;
                    // The '0000' fallback for a product that was never received does not parse, so
                    // it prints as 00/00, and a parsed date prints as MM/yy.
                    resultObject.ReceivedDate = (DateTime.TryParse(row["receiveddate"].ToString(), out dt) ? dt.ToString("MM/yy") : "00/00");
                    resultObject.DepartmentName = row["departmentname"].ToString();
                    resultObject.DepartmentCode = row["departmentcode"].ToString();
                    resultObject.CategoryName = row["categoryname"].ToString();
                    resultObject.CategoryCode = row["categorycode"].ToString();
                    resultObject.SupplierCode = row["suppliercode"].ToString();
                    resultObject.SupplierModeCode = row["suppliermodecode"].ToString();
                    // Only the text "1" counts as a package, and any other value gives false.
                    resultObject.HasPackage = (row["ispackage"].ToString() == "1");

                    // Both values go through ToString and are parsed back with the current
                    // culture. receivewholedate is never null because the query falls back to
                    // NOW().
                    DateTime currentWholeDate = Convert.ToDateTime(row["currentwholedate"].ToString());
                    DateTime receivedWholeDate = Convert.ToDateTime(row["receivewholedate"].ToString());

                    resultObject.CurrentWholeDate = currentWholeDate.ToString("MM-dd-yy");
                    resultObject.ReceiveWholeDate = receivedWholeDate.ToString("MM-dd-yy");


                    // Among this branch's shown promotions with qty of at least 1, the one with
                    // the smallest qty wins: tiers of 3 and 6 give the 3-unit price.
                    DataTable promotionTable = MySqlFunction.GetDataTable(
                        @"SELECT 
                                        TRUNCATE(`qty`, 2) AS 'qty', 
                                        TRUNCATE(`price`, 2) AS 'price' 
                                    FROM `promoqty`
                                    WHERE `productid` = " + resultObject.Id.ToString() + @"
	                                    AND `forbranchid` = " + branchId.ToString() + @"
	                                    AND `show` = 1
	                                    AND `qty` >= 1
                                    ORDER BY `qty`
                                    LIMIT 1");

                    // Without a promotion row, PromotionPrice and PromotionQuantity keep their
                    // defaults.
                    if (promotionTable.Rows.Count > 0)
                    {
                        resultObject.PromotionPrice = Convert.ToDecimal(promotionTable.Rows[0]["price"]);
                        // Convert.ToInt32 rounds a fractional quantity to the nearest whole
                        // number, with ties going to the even number: 2.50 becomes 2 and 3.50
                        // becomes 4.
                        resultObject.PromotionQuantity = Convert.ToInt32(promotionTable.Rows[0]["qty"]);
                    }

                    // BETWEEN includes both ends, so a discount is active on its datefrom and
                    // dateto days too. With several matching rows, LIMIT 1 without ORDER BY takes
                    // any one of them.
                    DataTable discountTable = MySqlFunction.GetDataTable(
                            @"SELECT 
                                            TRUNCATE(`oprice`, 2) AS 'oprice',
                                            TRUNCATE(`discount`, 2) AS 'discount',
                                            TRUNCATE(`adjust`, 2) AS 'adjust'
                                        FROM
                                            `productdiscount`
                                        WHERE 
                                            `tobranchid` = " + branchId.ToString() + @"
                                            AND `show` = 1 
                                            AND CURDATE() BETWEEN `datefrom` AND `dateto` 
                                            AND `productid` = " + resultObject.Id.ToString() + @"
                                        LIMIT 1");

                    if (discountTable.Rows.Count > 0)
                    {
                        // OnDiscount is only ever set to true here; without a current discount row
                        // it keeps its default.
                        resultObject.OnDiscount = true;
                        resultObject.OriginalPrice = Convert.ToDecimal(discountTable.Rows[0]["oprice"]);
                        resultObject.ProductDiscount = Convert.ToDecimal(discountTable.Rows[0]["discount"]);
                        resultObject.ProductDiscountAdjust = Convert.ToDecimal(discountTable.Rows[0]["adjust"]);
                    }
                }

                // Both the found and the not-found cases return a non-null object, so callers
                // check fields rather than null on this path.
                return resultObject;
            }
        }
    }
}
