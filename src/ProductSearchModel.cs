/*
 * One row of the product search grid: the product's id, codes, names and the two prices shown.
 */
using System.ComponentModel;

namespace Barcode_Printer
{
    public class ProductSearchModel
    {
        public long Wid { get; set; }

        [DisplayName("Stock No.")]
        public string StockNo { get; set; }

        public string Barcode { get; set; }

        [DisplayName("Client Barcode")]
        public string ClientBarcode { get; set; }

        public string Product { get; set; }

        public string Description { get; set; }

        [DisplayName("Chinese Name")]
        public string ChineseName { get; set; }

        public decimal Cost { get; set; }

        [DisplayName("Selling Price")]
        public decimal SellingPrice { get; set; }
    }
}
