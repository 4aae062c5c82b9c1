/*
 * Fetches products, categories, suppliers and purchase inbound sheets from a web service and turns
 * the JSON records into Product objects or DataTable rows for barcode labels. Every lookup checks
 * one cancellation token created in the constructor, swallows exceptions and signals failure by
 * returning null or a default array instead of throwing. Each product record goes through the same
 * steps: pick system and client barcodes from the default-barcode field, fetch category and
 * supplier codes with one request each, take prices for the sync branch, and trim 13-character
 * barcodes to 12 under EAN-13. GetProducts with search criteria also fills a barcode-keyed cache
 * of per-branch received dates that GetProductById reads later, so the by-id lookup only finds a
 * received date after such a search.
 */
using Barcode_Printer.Models.Program.Purchase;
using Barcode_Printer.WebService;
using Cobainsoft.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Barcode_Printer.Repositories
{
    /// <summary>
    /// Derives from SyncRepository, which supplies the PullDataAsync, PostDataAsync and
    /// PullSingleDataAsync helpers called below. One instance keeps mutable state (the last search
    /// page, the update count and the received-date cache), so calls on the same instance share and
    /// overwrite these values.
    /// </summary>
    public class ProductsRepository : SyncRepository
    {
        public int ProductCount { get; set; }
        public string LastSuccessSyncDateTime { get; set; }
        /// <summary>
        /// Checked at the start of every lookup and again after each request; it comes from
        /// tknSource, which is created once per repository.
        /// </summary>
        private CancellationToken Ctx;
        private CancellationTokenSource tknSource;
        /// <summary>
        /// Read once in the constructor; its DisplaySupplierCode and DisplayDepartmentCode flags
        /// decide whether GetSupplierTask and GetCategoryTask return real codes or their defaults.
        /// </summary>
        private DesignSettings designSettings;
        /// <summary>
        /// Holds the raw page from the most recent SearchProduct or GetProducts call, and each of
        /// those calls replaces it; GetSelectedProducts works on its own local list instead.
        /// </summary>
        public RootObject<JsonEntities.ProductJson> products { get; set; }

        private int _updateCount;
        /// <summary>
        /// Number of records in the last response received by a search or selection call, set
        /// before the records are converted.
        /// </summary>
        public int UpdateCount { get { return _updateCount; } private set { _updateCount = value; } }
        /// <summary>
        /// Per-branch received dates (branch id to date string) for one product; GetProducts
        /// rebuilds it for every record, and GetProductById reuses the field as the out target of
        /// its cache lookup.
        /// </summary>
        private Dictionary<long, string> _receivedDateDictionary;
        /// <summary>
        /// Cache from the untrimmed system barcode to that product's per-branch received dates.
        /// Only GetProducts with search criteria adds to it, and the first product seen for a
        /// barcode keeps the entry.
        /// </summary>
        private Dictionary<string, Dictionary<long, string>> _branchReceivedDateDictionary;

        /// <summary>
        /// Starts with an empty result page and empty caches, and creates the token source whose
        /// token every request shares.
        /// </summary>
        public ProductsRepository() : base()
        {
            ProductCount = 0;
            products = new RootObject<JsonEntities.ProductJson>();
            tknSource = new CancellationTokenSource();
            Ctx = tknSource.Token;
            // The display flags are taken from this captured object on each helper call rather
            // than looked up through GlobalVariable again.
            designSettings = GlobalVariable.Settings.DesignSettings;
            _receivedDateDictionary = new Dictionary<long, string>();
            _branchReceivedDateDictionary = new Dictionary<string, Dictionary<long, string>>();
        }

        /// <summary>
        /// Runs one paged search and returns grid rows rather than Product objects: the chosen
        /// field becomes a name=value filter placed into the barcode_printer request template
        /// together with the page size.
        /// </summary>
        public async Task<DataTable> SearchProduct(string criteria, Enums.SearchEnumcs searchBy,int barcodeType)
        {
            try
            {
                string query_string = "";
                // Throws OperationCanceledException when the token is cancelled; the matching
                // catch below swallows it, so cancellation reaches callers as a null result.
                Ctx.ThrowIfCancellationRequested();

                // Barcode and ClientBarcode both send a barcode= filter; a search type not listed
                // leaves the query string empty, and the empty string is still sent.
                switch (searchBy)
                {
                    case Enums.SearchEnumcs.ProductName:
                        query_string = String.Format(Helpers.APICmdHelper.barcode_printer, "name=" + criteria, GlobalVariable.ItemsPerPage);
                        break;
                    
                    case Enums.SearchEnumcs.Description:
                        query_string = String.Format(Helpers.APICmdHelper.barcode_printer, "description=" + criteria, GlobalVariable.ItemsPerPage);
                        break;
                    case Enums.SearchEnumcs.ChineseName:
                        query_string = String.Format(Helpers.APICmdHelper.barcode_printer, "chinese_name=" + criteria, GlobalVariable.ItemsPerPage);
                        break;
                    case Enums.SearchEnumcs.StockNo:
                        query_string = String.Format(Helpers.APICmdHelper.barcode_printer, "stock_no=" + criteria, GlobalVariable.ItemsPerPage);
                        break;
                    case Enums.SearchEnumcs.Barcode:
                        query_string = String.Format(Helpers.APICmdHelper.barcode_printer, "barcode=" + criteria, GlobalVariable.ItemsPerPage);
                        break;
                    case Enums.SearchEnumcs.ClientBarcode:
                        query_string = String.Format(Helpers.APICmdHelper.barcode_printer, "barcode=" + criteria, GlobalVariable.ItemsPerPage);
                        break;
                    default:
                        break;
                }
                // Replaces the shared products field with this page.
                products = await PullDataAsync<JsonEntities.ProductJson>(query_string, Ctx);

                // Only a null result or a cancelled request shows the not-found message here.
                if (products == null || Ctx.IsCancellationRequested)
                {
                    MessageBoxHelper.ShowErrorMessage("Product Not Found!.");
                    return null;
                }
                // An unsuccessful response, or one without values, returns null without any
                // message.
                if (products.isSuccessful && products.values != null)
                {
                    UpdateCount = products.values.data.Count;
                    // Rows take the first barcode as system barcode and the second, if any, as
                    // client barcode in list order, without the default-barcode rule the Get
                    // methods apply. Prices come from the price entry of the sync branch; when
                    // none exists the ?. yields null and Convert.ToDecimal turns that into 0.
                    return Helpers.DataConverter.ToDataTable((from pl in products.values.data
                                                              select new
                                                              {
                                                                  ID = pl.Id,
                                                                  Stock_No = pl.Stock_No,
                                                                  System_Barcode = pl.Barcodes.data.FirstOrDefault()?.Code,
                                                                  Client_Barcode = pl.Barcodes.data.ElementAtOrDefault(1)?.Code,
                                                                  Name = pl.Name,
                                                                  Description = pl.Description,
                                                                  Chinese_Name = pl.Chinese_Name,
                                                                  Purchase_Price = Convert.ToDecimal(pl.Prices.data
                                                                                                        .FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                                                                        .Purchase_Price),
                                                                  Selling_Price = Convert.ToDecimal(pl.Prices.data
                                                                                                        .FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                                                                        .selling_price),
                                                              }).ToList());
                }


            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
            // Reached after a cancellation, any exception, or an unsuccessful response.
            return null;
        }

        /// <summary>
        /// Loads one product by id with a raw GET, deserializes the first element of its values
        /// array and builds a Product with the same barcode, price and EAN-13 rules as GetProducts.
        /// Its received date comes from the cache GetProducts fills, so without an earlier search
        /// that returned the same system barcode it is 00/00.
        /// </summary>
        public async Task<Product> GetProductById(string id  )
        {
            try
            {
                Ctx.ThrowIfCancellationRequested();

                // Fetches the JSON as a string so the record can be picked out of the values array
                // by hand.
                string json = await POS_WebService.GetAsyncString(String.Format(Helpers.APICmdHelper.product, id), Ctx);

                if (Ctx.IsCancellationRequested )
                {
                    return null;
                }
                else
                    if (json != null )
                    {
                        string systemBarcode = "";
                        string clientBarcode1 = "";
                        string[] category = { "", "" };
                        string[] supplier = { "" };

                        // An empty values array or a missing values property throws when indexed
                        // below, and the catch turns that into null.
                        JObject result = JObject.Parse(json);

                        JsonEntities.ProductJson ps = (JsonConvert.DeserializeObject<JsonEntities.ProductJson>(result["values"][0].ToString()));

                        // Matches DefaultBarcode against the first three entries: no default or a
                        // match on entry 0 gives system = entry 0 and client = entry 1; a match on
                        // entry 1 gives system = entry 1 and client = entry 0; a match on entry 2
                        // gives system = entry 2 and client = entry 0. For codes A, B, C with
                        // default B, system is B and client is A; a default matching none of the
                        // three leaves both empty.
                        if (ps.Barcodes.data.Count > 0)
                        {
                            if (ps.DefaultBarcode == null || ps.DefaultBarcode == ps.Barcodes.data[0].Code)
                            {
                                systemBarcode = ps.Barcodes.data[0].Code;

                                if (ps.Barcodes.data.Count > 1)
                                {
                                    clientBarcode1 = ps.Barcodes.data[1].Code;
                                }

                                if (ps.Barcodes.data.Count > 2)
                                {
                                    string clientBarcode2 = ps.Barcodes.data[2].Code;
                                }
                            }
                            else if (ps.Barcodes.data.Count > 1 && ps.DefaultBarcode == ps.Barcodes.data[1].Code)
                            {
                                systemBarcode = ps.Barcodes.data[1].Code;

                                if (ps.Barcodes.data.Count > 1)
                                {
                                    clientBarcode1 = ps.Barcodes.data[0].Code;
                                }

                                if (ps.Barcodes.data.Count > 2)
                                {
                                    string clientBarcode2 = ps.Barcodes.data[2].Code;
                                }
                            }
                            else if (ps.Barcodes.data.Count > 2 && ps.DefaultBarcode == ps.Barcodes.data[2].Code)
                            {
                                systemBarcode = ps.Barcodes.data[2].Code;

                                if (ps.Barcodes.data.Count > 1)
                                {
                                    clientBarcode1 = ps.Barcodes.data[0].Code;
                                }

                                if (ps.Barcodes.data.Count > 2)
                                {
                                    string clientBarcode2 = ps.Barcodes.data[1].Code;
                                }
                            }
                        }

                        // The cache key is the untrimmed system barcode, the same key GetProducts
                        // stores.
                        var receivedDate = "";

                        // TryGetValue writes into the shared _receivedDateDictionary field,
                        // replacing whatever GetProducts last left there.
                        if (_branchReceivedDateDictionary.TryGetValue(systemBarcode, out _receivedDateDictionary))
                        {
                            DateTime dateTime;
                            // If the cached dictionary has no entry for the sync branch,
                            // FirstOrDefault yields a pair with a null value, TryParse rejects it
                            // and the date falls back to 00/00; a parsed date prints as two-digit
                            // month and two-digit year.
                            receivedDate = DateTime.TryParse(_receivedDateDictionary.FirstOrDefault(b => b.Key == GlobalVariable.SyncBranch_ID).Value, out dateTime) ? dateTime.Date.ToString("MM/yy") : "00/00";
                        }
                        else
                        {
                            receivedDate = "00/00";
                        }

                        // Two more requests per product. Their results are indexed in the Product
                        // below, so category needs three entries and supplier at least one, which
                        // both helpers return even on failure.
                        category = await GetCategoryTask(ps.Category._id.ToString());
                        supplier = await GetSupplierTask(ps.Supplier._id.ToString());

                        // EAN-13 trimming drops the 13th character, the check digit, so
                        // 1234567890128 becomes 123456789012; only codes of exactly 13 characters
                        // are trimmed, and only when the configured type is EAN13. Package fields
                        // are fixed at zero, HasPackage at false, and OriginalPrice copies the
                        // selling price.
                        var product = new Product()
                        {
                            Id = ps.Id,
                            ChineseName = ps.Chinese_Name,
                            BigQuantity = 0,
                            CategoryCode = category[0],
                            CategoryName = category[1],
                            SystemBarcode = systemBarcode.Length == 13
                                            && GlobalVariable.Settings.GetBarcodeType() == BarcodeType.EAN13 ? systemBarcode.Substring(0, 12) : systemBarcode,
                            ClientBarcode = clientBarcode1.Length == 13
                                            && GlobalVariable.Settings.GetBarcodeType() == BarcodeType.EAN13 ? clientBarcode1.Substring(0, 12) : clientBarcode1,
                            CurrentDate = DateTime.Now.ToString("MM/yy"),
                            Name = ps.Name,
                            Memo = ps.Memo == null ? "" : ps.Memo,
                            StockNumber = ps.Stock_No,
                            PurchasePrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .Purchase_Price),
                            SellingPrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .selling_price),
                            WholesalePrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .Wholesale_Price),
                            PackagePurchasePrice = 0,
                            PackageSellingPrice = 0,
                            PackageWholesalePrice = 0,
                            PackageQuantity = 0,
                            ReceivedDate = receivedDate,
                            DepartmentName = "",
                            DepartmentCode = category[2],
                            SupplierCode = supplier[0],
                            SupplierModeCode = "",
                            HasPackage = false,
                            OriginalPrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .selling_price)
                        };

                        return product;
                    }

                // Reached only when the web service returned null JSON; these checks read the
                // shared products field, and every path here ends in null.
                if (products == null)
                {
                    return null;
                }

                if (Ctx.IsCancellationRequested)
                {
                    return null;
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
            // Null covers cancellation, a null response, malformed JSON and any other exception.
            return null;
        }
       
        /// <summary>
        /// Same kind of search as SearchProduct, but it returns full Product objects built with the
        /// default-barcode rule and stores each product's per-branch received dates in the barcode
        /// cache that GetProductById reads.
        /// </summary>
        public async Task<List<Product>> GetProducts(string criteria, Enums.SearchEnumcs searchBy,int barcodeType)
        {
            try
            {
                string query_string = "";
                Ctx.ThrowIfCancellationRequested();

                switch (searchBy)
                {
                    case Enums.SearchEnumcs.ProductName:
                        query_string = String.Format(Helpers.APICmdHelper.barcode_printer, "name=" + criteria, GlobalVariable.ItemsPerPage);
                        break;

                    case Enums.SearchEnumcs.Description:
                        query_string = String.Format(Helpers.APICmdHelper.barcode_printer, "description=" + criteria, GlobalVariable.ItemsPerPage);
                        break;
                    case Enums.SearchEnumcs.ChineseName:
                        query_string = String.Format(Helpers.APICmdHelper.barcode_printer, "chinese_name=" + criteria, GlobalVariable.ItemsPerPage);
                        break;
                    case Enums.SearchEnumcs.StockNo:
                        query_string = String.Format(Helpers.APICmdHelper.barcode_printer, "stock_no=" + criteria, GlobalVariable.ItemsPerPage);
                        break;
                    case Enums.SearchEnumcs.Barcode:
                        query_string = String.Format(Helpers.APICmdHelper.barcode_printer, "barcode=" + criteria, GlobalVariable.ItemsPerPage);
                        break;
                    // Unlike SearchProduct, a client-barcode search uses the
                    // product_search_barcodes template, filled with the criteria alone and no page
                    // size.
                    case Enums.SearchEnumcs.ClientBarcode:
                        query_string = String.Format(Helpers.APICmdHelper.product_search_barcodes, criteria);

                        break;
                    default:
                        break;
                }
                // Overwrites the shared products field.
                products = await this.PullDataAsync<JsonEntities.ProductJson>(query_string, Ctx);

                if (products == null)
                {
                    return null;
                }
                if (Ctx.IsCancellationRequested)
                {
                    return null;
                }

                // An unsuccessful response or missing values falls through to the null return at
                // the end.
                if (products.isSuccessful && products.values != null)
                {
                    UpdateCount = products.values.data.Count;
                    var response = products.values.data;
                    // These locals are reset for each record inside the loop, and category and
                    // supplier are replaced by the helper results before use.
                    string systemBarcode = "";
                    string clientBarcode1 = "";
                    string[] category = { "", "" };
                    string[] supplier = { "" };
                    var pList = new List<Product>();

                    if (response != null)
                    {
                        foreach (var ps in response)
                        {
                            systemBarcode = "";
                            clientBarcode1 = "";
                            // A fresh dictionary for each product, so cache entries added below
                            // never share one instance.
                            _receivedDateDictionary = new Dictionary<long, string>();
                            foreach (var item in ps.ReceivedDates)
                            {
                                // Takes the first entry for the current item's branch, so a branch
                                // listed twice maps to its first date; the second Add for that
                                // branch then throws, and the outer catch makes the whole call
                                // return null.
                                var receivedDate = ps.ReceivedDates.FirstOrDefault(b => b.Branch == item.Branch).Received_Date;
                                _receivedDateDictionary.Add(item.Branch, receivedDate);
                            }

                            // Same default-barcode rule as in GetProductById.
                            if (ps.Barcodes.data.Count > 0)
                            {
                                if (ps.DefaultBarcode == null || ps.DefaultBarcode == ps.Barcodes.data[0].Code)
                                {
                                    systemBarcode = ps.Barcodes.data[0].Code;

                                    if (ps.Barcodes.data.Count > 1)
                                    {
                                        clientBarcode1 = ps.Barcodes.data[1].Code;
                                    }

                                    if (ps.Barcodes.data.Count > 2)
                                    {
                                        string clientBarcode2 = ps.Barcodes.data[2].Code;
                                    }
                                }
                                else if (ps.Barcodes.data.Count > 1 && ps.DefaultBarcode == ps.Barcodes.data[1].Code)
                                {
                                    systemBarcode = ps.Barcodes.data[1].Code;

                                    if (ps.Barcodes.data.Count > 1)
                                    {
                                        clientBarcode1 = ps.Barcodes.data[0].Code;
                                    }

                                    if (ps.Barcodes.data.Count > 2)
                                    {
                                        string clientBarcode2 = ps.Barcodes.data[2].Code;
                                    }
                                }
                                else if (ps.Barcodes.data.Count > 2 && ps.DefaultBarcode == ps.Barcodes.data[2].Code)
                                {
                                    systemBarcode = ps.Barcodes.data[2].Code;

                                    if (ps.Barcodes.data.Count > 1)
                                    {
                                        clientBarcode1 = ps.Barcodes.data[0].Code;
                                    }

                                    if (ps.Barcodes.data.Count > 2)
                                    {
                                        string clientBarcode2 = ps.Barcodes.data[1].Code;
                                    }
                                }
                            }

                            // Keys on the untrimmed system barcode; the first product with a given
                            // barcode keeps the entry, and every product whose default matched
                            // none of its first three barcodes shares the empty-string key.
                            if (!_branchReceivedDateDictionary.ContainsKey(systemBarcode))
                            {
                                _branchReceivedDateDictionary.Add(systemBarcode, _receivedDateDictionary);
                            }

                            // Category and supplier are fetched one product at a time, so a page
                            // of N products costs 2N extra requests after the search.
                            category = await GetCategoryTask(ps.Category._id.ToString());
                            supplier = await GetSupplierTask(ps.Supplier._id.ToString());

                            // Here the received date is read straight from the record for the sync
                            // branch rather than from the cache; an absent or unparsable date
                            // gives 00/00. Unlike GetProductById, Description is copied.
                            var product = new Product()
                            {
                                Id = ps.Id,
                                ChineseName = ps.Chinese_Name,
                                BigQuantity = 0,
                                CategoryCode = category[0],
                                CategoryName = category[1],
                                SystemBarcode = systemBarcode.Length == 13 && GlobalVariable.Settings.GetBarcodeType() == BarcodeType.EAN13 ? systemBarcode.Substring(0, 12) : systemBarcode,
                                ClientBarcode = clientBarcode1.Length == 13 && GlobalVariable.Settings.GetBarcodeType() == BarcodeType.EAN13 ? clientBarcode1.Substring(0, 12) : clientBarcode1,
                                CurrentDate = DateTime.Now.ToString("MM/yy"),
                                Name = ps.Name,
                                Memo = ps.Memo == null ? "" : ps.Memo,
                                StockNumber = ps.Stock_No,
                                PurchasePrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .Purchase_Price),
                                SellingPrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .selling_price),
                                WholesalePrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .Wholesale_Price),
                                PackagePurchasePrice = 0,
                                PackageSellingPrice = 0,
                                PackageWholesalePrice = 0,
                                PackageQuantity = 0,
                                ReceivedDate = DateTime.TryParse(ps.ReceivedDates.FirstOrDefault(b => b.Branch == GlobalVariable.SyncBranch_ID)?.Received_Date, out DateTime dateTime) ? dateTime.ToString("MM/yy") : "00/00",
                                DepartmentName = "",
                                DepartmentCode = category[2],
                                SupplierCode = supplier[0],
                                SupplierModeCode = "",
                                HasPackage = false,
                                Description = ps.Description,
                                OriginalPrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .selling_price)
                            };
                            pList.Add(product);

                        }

                        // An empty page yields an empty list rather than null.
                        return pList;
                    }
                }


            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
            // Null after cancellation, an unsuccessful response, a null data list or any
            // exception.
            return null;
        }

        /// <summary>
        /// Takes a ready-made query instead of a search type and builds Products with the same
        /// barcode, price and date rules, but leaves the received-date cache untouched.
        /// </summary>
        public async Task<List<Product>> GetProducts(string query_string)
        {
            try
            {
                Ctx.ThrowIfCancellationRequested();

                // The query string is sent unchanged, so its template and filters are entirely up
                // to the caller.
                products = await this.PullDataAsync<JsonEntities.ProductJson>(query_string, Ctx);

                if (products == null)
                {
                    return null;
                }
                if (Ctx.IsCancellationRequested)
                {
                    return null;
                }

                if (products.isSuccessful && products.values != null)
                {
                    UpdateCount = products.values.data.Count;
                    var response = products.values.data;
                    string systemBarcode = "";
                    string clientBarcode1 = "";
                    string[] category = { "", "" };
                    string[] supplier = { "" };
                    var pList = new List<Product>();

                    if (response != null)
                    {
                        foreach (var ps in response)
                        {
                            systemBarcode = "";
                            clientBarcode1 = "";
                            // Same default-barcode selection as the other Get methods.
                            if (ps.Barcodes.data.Count > 0)
                            {
                                if (ps.DefaultBarcode == null || ps.DefaultBarcode == ps.Barcodes.data[0].Code)
                                {
                                    systemBarcode = ps.Barcodes.data[0].Code;

                                    if (ps.Barcodes.data.Count > 1)
                                    {
                                        clientBarcode1 = ps.Barcodes.data[1].Code;
                                    }

                                    if (ps.Barcodes.data.Count > 2)
                                    {
                                        string clientBarcode2 = ps.Barcodes.data[2].Code;
                                    }
                                }
                                else if (ps.Barcodes.data.Count > 1 && ps.DefaultBarcode == ps.Barcodes.data[1].Code)
                                {
                                    systemBarcode = ps.Barcodes.data[1].Code;

                                    if (ps.Barcodes.data.Count > 1)
                                    {
                                        clientBarcode1 = ps.Barcodes.data[0].Code;
                                    }

                                    if (ps.Barcodes.data.Count > 2)
                                    {
                                        string clientBarcode2 = ps.Barcodes.data[2].Code;
                                    }
                                }
                                else if (ps.Barcodes.data.Count > 2 && ps.DefaultBarcode == ps.Barcodes.data[2].Code)
                                {
                                    systemBarcode = ps.Barcodes.data[2].Code;

                                    if (ps.Barcodes.data.Count > 1)
                                    {
                                        clientBarcode1 = ps.Barcodes.data[0].Code;
                                    }

                                    if (ps.Barcodes.data.Count > 2)
                                    {
                                        string clientBarcode2 = ps.Barcodes.data[1].Code;
                                    }
                                }
                            }

                            // Two requests per product, as in the search overload.
                            category = await GetCategoryTask(ps.Category._id.ToString());
                            supplier = await GetSupplierTask(ps.Supplier._id.ToString());

                            // Received date comes from the record's own entry for the sync branch,
                            // formatted MM/yy, or 00/00 when absent or unparsable.
                            var product = new Product()
                            {
                                Id = ps.Id,
                                ChineseName = ps.Chinese_Name,
                                BigQuantity = 0,
                                CategoryCode = category[0],
                                CategoryName = category[1],
                                SystemBarcode = systemBarcode.Length == 13 && GlobalVariable.Settings.GetBarcodeType() == BarcodeType.EAN13 ? systemBarcode.Substring(0, 12) : systemBarcode,
                                ClientBarcode = clientBarcode1.Length == 13 && GlobalVariable.Settings.GetBarcodeType() == BarcodeType.EAN13 ? clientBarcode1.Substring(0, 12) : clientBarcode1,
                                CurrentDate = DateTime.Now.ToString("MM/yy"),
                                Name = ps.Name,
                                Memo = ps.Memo == null ? "" : ps.Memo,
                                StockNumber = ps.Stock_No,
                                PurchasePrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .Purchase_Price),
                                SellingPrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .selling_price),
                                WholesalePrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .Wholesale_Price),
                                PackagePurchasePrice = 0,
                                PackageSellingPrice = 0,
                                PackageWholesalePrice = 0,
                                PackageQuantity = 0,
                                ReceivedDate = DateTime.TryParse(ps.ReceivedDates.FirstOrDefault(b => b.Branch == GlobalVariable.SyncBranch_ID)?.Received_Date, out DateTime dateTime) ? dateTime.ToString("MM/yy") : "00/00",
                                DepartmentName = "",
                                DepartmentCode = category[2],
                                SupplierCode = supplier[0],
                                SupplierModeCode = "",
                                HasPackage = false,
                                Description = ps.Description,
                                OriginalPrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .selling_price)
                            };

                            pList.Add(product);
                        }

                        // An empty page yields an empty list rather than null.
                        return pList;
                    }
                }


            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Posts a list of product ids to the product_search_selected endpoint and converts the
        /// returned records, giving every product the same caller-supplied received date and the
        /// current branch code. Memo, Description and OriginalPrice are not set here.
        /// </summary>
        public async Task<List<Product>> GetSelectedProducts(List<long> productIds, string _receivedDate)
        {
            try
            {
                Ctx.ThrowIfCancellationRequested();

                // This local named products shadows the shared field, so the field keeps its last
                // search page; the id list is sent as an array in the request body.
                var products = await PostDataAsync<List<JsonEntities.ProductJson>>(Helpers.APICmdHelper.product_search_selected, productIds.ToArray(), Ctx);

                if (products == null)
                {
                    return null;
                }
                if (Ctx.IsCancellationRequested)
                {
                    return null;
                }

                // UpdateCount counts the records returned, which can differ from the number of ids
                // sent.
                if (products != null)
                {
                    UpdateCount = products.Count;
                    var response = products;
                    string systemBarcode = "";
                    string clientBarcode1 = "";
                    string[] category = { "", "" };
                    string[] supplier = { "" };
                    var pList = new List<Product>();

                    if (response != null)
                    {
                        foreach (var ps in response)
                        {
                            systemBarcode = "";
                            clientBarcode1 = "";
                            // Same default-barcode selection as the other Get methods.
                            if (ps.Barcodes.data.Count > 0)
                            {
                                if (ps.DefaultBarcode == null || ps.DefaultBarcode == ps.Barcodes.data[0].Code)
                                {
                                    systemBarcode = ps.Barcodes.data[0].Code;

                                    if (ps.Barcodes.data.Count > 1)
                                    {
                                        clientBarcode1 = ps.Barcodes.data[1].Code;
                                    }

                                    if (ps.Barcodes.data.Count > 2)
                                    {
                                        string clientBarcode2 = ps.Barcodes.data[2].Code;
                                    }
                                }
                                else if (ps.Barcodes.data.Count > 1 && ps.DefaultBarcode == ps.Barcodes.data[1].Code)
                                {
                                    systemBarcode = ps.Barcodes.data[1].Code;

                                    if (ps.Barcodes.data.Count > 1)
                                    {
                                        clientBarcode1 = ps.Barcodes.data[0].Code;
                                    }

                                    if (ps.Barcodes.data.Count > 2)
                                    {
                                        string clientBarcode2 = ps.Barcodes.data[2].Code;
                                    }
                                }
                                else if (ps.Barcodes.data.Count > 2 && ps.DefaultBarcode == ps.Barcodes.data[2].Code)
                                {
                                    systemBarcode = ps.Barcodes.data[2].Code;

                                    if (ps.Barcodes.data.Count > 1)
                                    {
                                        clientBarcode1 = ps.Barcodes.data[0].Code;
                                    }

                                    if (ps.Barcodes.data.Count > 2)
                                    {
                                        string clientBarcode2 = ps.Barcodes.data[1].Code;
                                    }
                                }
                            }

                            // Per-product category and supplier requests, as in GetProducts.
                            category = await GetCategoryTask(ps.Category._id.ToString());
                            supplier = await GetSupplierTask(ps.Supplier._id.ToString());

                            // ReceivedDate is the parameter for every product;
                            // GetPurchaseInboundProducts passes 00/00.
                            var product = new Product()
                            {
                                Id = ps.Id,
                                ChineseName = ps.Chinese_Name,
                                BigQuantity = 0,
                                CategoryCode = category[0],
                                CategoryName = category[1],
                                SystemBarcode = systemBarcode.Length == 13 && GlobalVariable.Settings.GetBarcodeType() == BarcodeType.EAN13 ? systemBarcode.Substring(0, 12) : systemBarcode,
                                ClientBarcode = clientBarcode1.Length == 13 && GlobalVariable.Settings.GetBarcodeType() == BarcodeType.EAN13 ? clientBarcode1.Substring(0, 12) : clientBarcode1,
                                CurrentDate = DateTime.Now.ToString("MM/yy"),
                                Name = ps.Name,
                                StockNumber = ps.Stock_No,
                                PurchasePrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .Purchase_Price),
                                SellingPrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .selling_price),
                                WholesalePrice = Convert.ToDecimal(ps.Prices.data.FirstOrDefault(b => b.Branch._id == GlobalVariable.SyncBranch_ID)?
                                                .Wholesale_Price),
                                PackagePurchasePrice = 0,
                                PackageSellingPrice = 0,
                                PackageWholesalePrice = 0,
                                PackageQuantity = 0,
                                ReceivedDate = _receivedDate,
                                DepartmentName = "",
                                DepartmentCode = category[2],
                                SupplierCode = supplier[0],
                                HasPackage = false,
                                BranchCode = GlobalVariable.Branch.Code
                            };
                            pList.Add(product);

                        }

                        return pList;
                    }
                }


            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
            // Null after cancellation or any exception.
            return null;
        }

        /// <summary>
        /// Looks up a supplier by id and returns a one-element array holding its code normalised to
        /// exactly four characters. When no code is produced (cancellation, supplier codes hidden
        /// by the design settings, a missing record or any exception) the element is null, so the
        /// Product's SupplierCode ends up null.
        /// </summary>
        public async Task<string[]> GetSupplierTask(string id)
        {
            try
            {
                Ctx.ThrowIfCancellationRequested();

                // The request is sent before the DisplaySupplierCode flag is checked, so a lookup
                // happens even when the code will not be shown.
                var supResult = await POS_WebService.GetAsyncString(String.Format(Helpers.APICmdHelper.supplier, id), Ctx);
                // Null or unparsable text throws here, and the catch returns the default array.
                JToken sResult = JToken.Parse(supResult);

                if (sResult == null || Ctx.IsCancellationRequested || !designSettings.DisplaySupplierCode)
                {
                    return new string[1];
                }
                else
                {
                    if (sResult.HasValues)
                        if (sResult["values"][0] != null)
                        {
                            // A missing values array, an empty array or an absent code property
                            // throws and falls to the default return.
                            var supId = sResult["values"][0]["code"].ToString();
                            // Codes longer than four characters keep their last four: 123456
                            // becomes 3456. In this branch PadLeft changes nothing and the
                            // conditional always takes Length - 4.
                            if (supId.Length > 4)
                            {
                                supId = supId.PadLeft(4, '0').Substring((supId.Length > 4) ? supId.Length - 4 : supId.Length, 4);
                            }
                            else
                            {
                                // Shorter codes are zero-padded on the left, so 7 becomes 0007; a
                                // code of exactly four characters passes unchanged.
                                supId = supId.PadLeft(4, '0');
                                supId = supId.Substring(supId.Length - 4, 4);
                            }

                            return new string[]{
                            supId
                                               
                        };
                        }
                }
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {

            }
            // Result for every failure path: a single null element.
            return new string[1];
        }

        /// <summary>
        /// Looks up a category by id and returns three strings: the raw code, the name, and the
        /// code normalised to four characters. Callers use them as category code, category name and
        /// department code; when the lookup fails or department codes are hidden the result is 000,
        /// an empty name and 000.
        /// </summary>
        public async Task<string[]> GetCategoryTask(string id)
        {
            try
            {
                Ctx.ThrowIfCancellationRequested();
                // As with suppliers, the request is sent before the display flag is checked.
                var catResult = await POS_WebService.GetAsyncString(String.Format(Helpers.APICmdHelper.category, id), Ctx);
                JToken cResult = JToken.Parse(catResult);


                string p_code = "000";
                string p_name = "";
                string categoryId = "000";

                // With DisplayDepartmentCode off, even a successful lookup returns the defaults,
                // so CategoryCode and CategoryName also become 000 and empty.
                if (cResult == null || Ctx.IsCancellationRequested || !designSettings.DisplayDepartmentCode)
                {
                    return new string[] {
                                                p_code,
                                                p_name,
                                                categoryId
                                        };
                }
                else
                {

                    if (cResult.HasValues)
                        if (cResult["values"][0] != null)
                        {
                            // The raw code goes to CategoryCode unchanged; only the third entry is
                            // normalised.
                            p_code = cResult["values"][0]["code"].ToString();

                            p_name = cResult["values"][0]["name"].ToString();

                            categoryId = cResult["values"][0]["code"].ToString();
                            // Same four-character rule as supplier codes: 123456 becomes 3456 and
                            // 12 becomes 0012.
                            if (categoryId.Length > 4)
                            {
                                categoryId = categoryId.PadLeft(4, '0').Substring((categoryId.Length > 4) ? categoryId.Length - 4 : categoryId.Length, 4);
                            }
                            else
                            {
                                categoryId = categoryId.PadLeft(4, '0');
                                categoryId = categoryId.Substring(categoryId.Length - 4, 4);
                            }

                            return new string[] {
                                                p_code,
                                                p_name,
                                                categoryId
                                        };
                        }
                }
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {

            }
            // Same three-entry shape as the early return, so callers can index 0 to 2 after any
            // exception.
            return new string[] { "000", "", "000" };
        }

        /// <summary>
        /// Turns a purchase inbound sheet into products with quantities: detail lines are grouped
        /// by product id and their quantities summed, the distinct ids are fetched in one
        /// GetSelectedProducts call with received date 00/00, and each returned product is joined
        /// back to its total. Two lines for product 5 with quantities 2 and 3.5 map that product to
        /// 5.5.
        /// </summary>
        public async Task<Dictionary<Product, decimal>> GetPurchaseInboundProducts(PurchaseInboundJson data)
        {
            try
            {
                // Here the token is only tested, not thrown on; a null sheet or a cancelled token
                // gives null.
                if (data == null || Ctx.IsCancellationRequested)
                {
                    return null;
                }
                var details = data.Details.Data;
                var result = (from l in details
                             group l by l.Product._id into g
                             select new
                             {
                                 // A line with a null product id makes the .Value call below
                                 // throw, and a quantity that does not parse as a decimal throws
                                 // here; the catch turns either into null.
                                 ProductId = g.First().Product._id,
                                 Qty = g.Sum(c => decimal.Parse(c.Qty)).ToString()
                             }).ToList();
                // Ids are sorted before being sent; results are matched back by id, so the order
                // only affects the request.
                var collection = result.OrderBy(x => x.ProductId).Select(x => x.ProductId.Value).ToList();
                // If this returns null, the join below throws and the method returns null.
                var products = await GetSelectedProducts(collection, "00/00");

                // Products the service did not return are dropped by the inner join, so the
                // dictionary can have fewer entries than the sheet has products.
                var withqty = (from prod in products
                              join qty in result on prod.Id equals qty.ProductId
                              select new
                              {
                                  Product = prod,
                                  Qty = qty.Qty
                              });

                // The summed quantity was kept as a string in the grouping and is parsed back into
                // a decimal here.
                var r = withqty.ToDictionary(x => x.Product, x => decimal.Parse(x.Qty));
                return r;
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Fetches one purchase inbound sheet by id and accepts it only if it was created by the
        /// sync branch and its ApprovalStatus value is 3; every rejection shows an error message
        /// and returns null.
        /// </summary>
        public async Task<PurchaseInboundJson> GetPurchaseInbound(string PR_Id)
        {
            try
            {
                Ctx.ThrowIfCancellationRequested();

                string _query_string = String.Format(Helpers.APICmdHelper.purchase_inbound, PR_Id);

                var purInboundData = await PullSingleDataAsync<PurchaseInboundJson>(_query_string, Ctx);

                // A missing sheet and a cancelled request show the same branch message, then fall
                // through to the null return.
                if (purInboundData == null || Ctx.IsCancellationRequested)
                {
                    MessageBoxHelper.ShowErrorMessage("Unable to find purchase inbound sheet number for this branch.");
                }
                else
                    if (purInboundData != null)
                    {
                        // The branch check runs first, so a sheet from another branch reports the
                        // branch message even if its status would also fail.
                        if (purInboundData.CreatedFrom._id != GlobalVariable.SyncBranch_ID)
                        {
                            MessageBoxHelper.ShowErrorMessage("Unable to find purchase inbound sheet number for this branch.");
                            return null;
                        }else
                        if (purInboundData.ApprovalStatus.Value!=3)
                        {
                            // Any status value other than 3 is rejected with this message.
                            MessageBoxHelper.ShowErrorMessage("Unable to use Unapproved purchase inbound transaction.");
                            return null;
                        }

                        return purInboundData;
                    }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
                // Any exception ends in null without a message, and cancellation reaches the same
                // null return.
                return null;
            }
            return null;
        }
       
    }

}
