/*
 * User-facing message texts, price-type choices with Description captions, and a query-condition
 * choice.
 */
using System.ComponentModel;

namespace Barcode_Printer
{
    public static class MessagesVariable
    {
        public const string FailedConnectingToMySqlDatabase = "Failed to connect to the MySql database.";
        public const string FailedFetchingData = "Failed in fetching data.";
        public const string FailedExecutingQuery = "Failed in executing query.";
        public const string FailedExecutingTransaction = "Failed in executing transaction queries.";
        public const string FailedLoadingSettings = "Failed in loading settings file.";
        public const string FailedPrintingSticker = "Failed in printing sticker.";
        public const string FailedPingNetwork = "Failed to ping the network.";
        public const string ConfirmRemoveItem = "Are you sure you want remove the selected item?";
        public const string ConfirmRemoveAllItems = "Are you sure you want remove all items?";
    }

    /// <summary>
    /// Numbering starts at 1, so default(PriceType), which is 0, matches no named member. The
    /// members run from 1 to 4.
    /// </summary>
    public enum PriceType
    {
        [Description("Selling Price")]
        SellingPrice = 1,
        [Description("Wholesale Price")]
        WholePrice,
        [Description("Purchase Price")]
        PurchasePrice,

        [Description("Wholesale & Retail Price")]
        WholesaleRetailPrice
    }
    public enum QueryCondition
    {
        AND,
        OR
    }
}
