/*
 * Relative request paths kept as String.Format templates, so callers fill the placeholders and
 * append the result to the service's base address. Search templates use a field=value|optr=...
 * syntax, with entries joined by ";" and joined by "|cond=or". GetLinksPerPage turns a page
 * template and a Pagination result into one URL per page.
 */
using Barcode_Printer.JsonEntities;
using System;
using System.Collections.Generic;

namespace Barcode_Printer.Helpers
{
    public static class APICmdHelper
    {
        /// <summary>
        /// The two "?" suffixes start a query string on a bare path. The "&amp;" suffix extends a
        /// template that already has one, such as the search paths.
        /// </summary>
        public static string per_page_without_pagination = "?per_page={0}";
        public static string per_page_page_only = "?per_page={0}&page={1}";
        public static string per_page_page = "&per_page={0}&page={1}";
        #region Products

        public static string product = "products/{0}";
        public static string product_list = "products";

        public static string product_list_per_page = "products?per_page={0}";
        /// <summary>
        /// Selects products updated at or after {0}; withTrashed=true asks for deleted rows as
        /// well.
        /// </summary>
        public static string product_update_at = "products?search=updated_at={0}|optr=>=&withTrashed=true";

        /// <summary>
        /// All five placeholders must be filled, normally with the same term, so a barcode, stock
        /// number, name, description or Chinese name each counts as a match.
        /// </summary>
        public static string product_search_all =
            "products?search=barcodes.code={0}|cond=or|optr=like;" +
            "stock_no={1}|cond=or|optr=like;" +
            "name={2}|cond=or|optr=like;" +
            "description={3}|cond=or|optr=like;" +
            "chinese_name={4}|cond=or|optr=like";

        public static string product_search_name = "products?search=name={0}|optr=like";
        public static string product_search_desc = "products?search=description={0}|optr=like";
        public static string product_search_chinesename = "products?search=chinese_name={0}|optr=like";
        public static string product_search_stockno = "products?search=stock_no={0}|optr=like";
        public static string product_search_barcodes = "products?search=barcodes.code={0}|optr=like";
        public static string product_search_selected = "products-set";
        #endregion



        #region
        public static string purchase_inbound = "purchase-inbounds/sheet-number/{0}";
        public static string purchase_order = "purchase-orders/sheet-number/{0}";
        public static string stock_delivery_inbounds = "stock-delivery-inbounds/sheet-number/{0}";
        public static string stock_delivery_outbounds = "stock-delivery-outbounds/sheet-number/{0}";
        #endregion

        #region Misc

        /// <summary>
        /// {0} takes a whole query fragment rather than a single value, and {1} takes the row
        /// limit.
        /// </summary>
        public static string barcode_printer = "barcode-printer/products?{0}&limit={1}";

        #endregion

        #region Branches
        public static string branch_list = "branches";
        #endregion

        #region Suppliers
        public static string supplier = "suppliers/{0}";
        #endregion

        #region Categories

        public static string category = "categories/{0}";
        #endregion
        /// <summary>
        /// Needs a url with {0} for page size and {1} for page number, such as per_page_page_only.
        /// For per_page 10 and total_pages 3 it gives "?per_page=10&amp;page=1", then page=2 and page=3. Zero pages
        /// give an empty list. A null page, or any exception such as a FormatException from a bad
        /// template, gives null.
        /// </summary>
        public static List<string> GetLinksPerPage(Pagination page, string url)
        {
            try
            {
                if (page == null)
                    return null;
                List<string> links = new List<string>();
                int pageSize = page.per_page; //Per Page
                int pageCtr = 1;
                for (var i = 0; i < page.total_pages; i++)
                {
                    links.Add(String.Format(url, pageSize, pageCtr));
                    pageCtr++;
                }
                return links;
            }
            catch (Exception)
            {

            }
            return null;
        }
    }
}
