/*
 * The sheets that ImportForm lists in web mode: a purchase order, a purchase receipt or a stock
 * delivery, each with its creation date, sheet number and delivery receipt number.
 */
using System.ComponentModel;

namespace Barcode_Printer
{
    public abstract class SheetModel : IModel
    {
        [DisplayName("Date Created")]
        public string DateCreated { get; set; }

        [DisplayName("Sheet No.")]
        public string SheetNo { get; set; }

        [DisplayName("DR No.")]
        public string DRNo { get; set; }
    }

    public class PurchaseOrderModel : SheetModel { }

    public class PurchaseReceiptModel : SheetModel { }

    public class StockDeliveryModel : SheetModel { }
}
