/*
 * Searches products through the repository and keeps two caches: productList, which every search
 * or refresh replaces and which is read back by Id, and Products, which gathers everything passed
 * to Add. Search results are flattened into a DataTable of ProductSearchModel rows.
 */
using Barcode_Printer.Enums;
using Barcode_Printer.Helpers;
using Barcode_Printer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace Barcode_Printer
{
    public static class ProductsController
    {
        private static ProductsRepository repo = new ProductsRepository();
        private static Dictionary<long, Product> productList;

        public static Dictionary<long, Product> Products;

        /// <summary>
        /// Returns an empty list until a search has filled productList. Otherwise it fetches the
        /// given product again by Id and blocks the caller until the repository answers.
        /// </summary>
        public static List<Product> GetUpdatedData(Product product)
        {
            var newProducts = new List<Product>();

            if (productList == null)
            {
                return newProducts;
            }

            var resultList = productList.ToList().Select(i => i.Value).ToList();
            if (resultList.Count > 0)
            {
                Task.Run(async () =>
                {
                    var i = await repo.GetProductById(product.Id.ToString());

                    if (i != null)
                    {
                        newProducts.Add(i);
                    }
                }).Wait();
                // Replaces the search cache with just the refreshed product, so GetProductInfo
                // then finds only that Id.
                setProductDictionary(newProducts);
                foreach (var i in newProducts)
                {
                    Add(i);
                }
            }
            return newProducts;
        }

        public static async Task<DataTable> SearchProducts(string value, SearchEnumcs searchBy)
        {
            repo = new ProductsRepository();


            // Null or empty text returns an empty table without calling the repository, and a null
            // repository result is passed on as null.
            if (string.IsNullOrEmpty(value))
            {
                return new DataTable();
            }

            var resultList = await repo.GetProducts(value, searchBy, 0);

            if (resultList == null)
            {
                return null;
            }

            setProductDictionary(resultList);

            return DataConverter.ToDataTable(resultList.Select(pl =>
                 new ProductSearchModel
                 {
                     Wid = pl.Id,
                     StockNo = pl.StockNumber,
                     Barcode = pl.CurrentBarcode,
                     ClientBarcode = pl.ClientBarcode,
                     Product = pl.Name,
                     Description = pl.Description,
                     ChineseName = pl.ChineseName,
                     Cost = pl.CurrentWholesalePrice,
                     SellingPrice = pl.CurrentSellingPrice
                 }).ToList());
        }

        /// <summary>
        /// The database mode's search: the shown products whose searched column holds the text,
        /// with the current branch's prices, as the same ProductSearchModel columns as the web
        /// search. Empty text gives an empty table and a failed query gives null.
        /// </summary>
        public static DataTable SearchDatabaseProducts(string value, SearchEnumcs searchBy)
        {
            if (string.IsNullOrEmpty(value))
            {
                return new DataTable();
            }

            var columns = new Dictionary<SearchEnumcs, string>
            {
                { SearchEnumcs.ProductName, "product" },
                { SearchEnumcs.Barcode, "barcode" },
                { SearchEnumcs.StockNo, "stockno" },
                { SearchEnumcs.Description, "description" },
                { SearchEnumcs.ChineseName, "chinesename" },
                { SearchEnumcs.ClientBarcode, "clientbarcode" }
            };
            var parameters = new SqlParameters
            {
                new SqlParameter("branchid", GlobalVariable.Branch.Id),
                new SqlParameter("search", "%" + value + "%")
            };

            DataTable dt = MySqlFunction.GetDataTable(
@"SELECT
                    P.`wid`, P.`stockno`, P.`barcode`, P.`clientbarcode`, P.`product`,
                    P.`description`, P.`chinesename`,
                    TRUNCATE(COALESCE(BP.`wholesaleprice`, 0), 2) AS 'cost',
                    TRUNCATE(COALESCE(BP.`sellingprice`, 0), 2) AS 'sellingprice'
                FROM
                    `product` AS P
                LEFT JOIN `branchprice` AS BP ON BP.`productid` = P.`wid` AND BP.`branchid` = @branchid
                WHERE
                    P.`show` = 1
                    AND P.`status` = 1
                    AND P.`" + columns[searchBy] + @"` LIKE @search
                ORDER BY
                    P.`product`", parameters);
            if (dt == null) { return null; }

            return DataConverter.ToDataTable(dt.Rows.Cast<DataRow>().Select(row =>
                new ProductSearchModel
                {
                    Wid = Convert.ToInt64(row["wid"]),
                    StockNo = row["stockno"].ToString(),
                    Barcode = row["barcode"].ToString(),
                    ClientBarcode = row["clientbarcode"].ToString(),
                    Product = row["product"].ToString(),
                    Description = row["description"].ToString(),
                    ChineseName = row["chinesename"].ToString(),
                    Cost = Convert.ToDecimal(row["cost"]),
                    SellingPrice = Convert.ToDecimal(row["sellingprice"])
                }).ToList());
        }

        /// <summary>
        /// Dictionary.Add throws if the list holds the same Id twice.
        /// </summary>
        public static void setProductDictionary(List<Product> pList)
        {
            productList = new Dictionary<long, Product>();

            foreach (var pl in pList)
            {
                productList.Add(pl.Id, pl);
            }
        }

        public static Product GetProductInfo(long Wid)
        {
            // Throws KeyNotFoundException for an Id not in the last search results, and
            // NullReferenceException before any search has run.
            return productList[Wid];
        }

        public static void Add(Product productInfo)
        {
            if (Products == null)
            {
                Products = new Dictionary<long, Product>();
            }

            // Known Ids are overwritten instead of making Add throw. The indexer also inserts a
            // new Id, so a product from another branch is stored either way.
            if (Products.ContainsKey(productInfo.Id) || productInfo.BranchCode != GlobalVariable.Branch.Code)
            {
                Products[productInfo.Id] = productInfo;
                return;
            }
            Products.Add(productInfo.Id, productInfo);
        }
    }
}
