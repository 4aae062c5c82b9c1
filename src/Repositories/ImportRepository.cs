/*
 * Loads an import transaction (purchase order, purchase inbound, or stock delivery inbound or
 * outbound) from the web API and turns purchase-inbound detail lines into products with summed
 * quantities. The constructor fixes the transaction kind, and GetTransaction uses it to choose the
 * endpoint and the label shown in its message boxes. GetTransaction returns a transaction only
 * when it was created from the current sync branch and its approval status is 3, and it reports
 * the other outcomes it handles to the user. GetPurchaseInboundProducts reads the detail lines of
 * a transaction JObject and gets product data from a ProductsRepository. Errors end in a null
 * result.
 */
using Barcode_Printer.Helpers;
using Barcode_Printer.JsonEntities;
using Barcode_Printer.Models.Program.Purchase;
using Barcode_Printer.WebService;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Barcode_Printer.Repositories
{
    public class ImportRepository : SyncRepository
    {
        private CancellationToken Ctx;
        /// <summary>
        /// Created in the constructor; its token is the one both methods check.
        /// </summary>
        private CancellationTokenSource tknSource;
        ProductsRepository repo;

        private ImportTransactionType TransactionType;

        public ImportRepository(ImportTransactionType type)
        {
            tknSource = new CancellationTokenSource();
            Ctx = tknSource.Token;
            TransactionType = type;
            repo = new ProductsRepository();
        }

        /// <summary>
        /// Groups detail lines by product id, sums their quantities, fetches the matching products
        /// and pairs each product with its total. For example, two lines for product 7 with Qty "2"
        /// and "3.5" become one entry worth 5.5. Products the lookup does not return drop out of
        /// the join, and a Qty that is not a decimal makes the whole call return null.
        /// </summary>
        public async Task<Dictionary<Product, decimal>> GetPurchaseInboundProducts(JObject data)
        {
            try
            {
                if (data == null || Ctx.IsCancellationRequested) return null;

                var details = JsonConvert.DeserializeObject<List<ProductInboundDetail>>(data["values"]["details"]["data"].ToString());
                var result = (from l in details
                              group l by l.Product._id into cl
                              select new
                              {
                                  // The sum is kept as a string here and parsed again when the
                                  // dictionary is built.
                                  ProductId = cl.First().Product._id,
                                  Qty = cl.Sum(c => Decimal.Parse(c.Qty)).ToString()
                              }).ToList();

                // Ids are sorted ascending before the lookup; ProductId is nullable, so a line
                // without a product id throws at .Value and the method returns null.
                List<long> ids = result.OrderBy(x => x.ProductId).Select(x => x.ProductId.Value).ToList();

                var products = await repo.GetSelectedProducts(ids, "00/00");
                
                    return (from prod in products
                                                   join qty in result on prod.Id equals qty.ProductId
                                                   select new
                                                   {
                                                       Product = prod,
                                                       Qty = qty.Qty
                                                   }).ToDictionary(x => x.Product, x => Decimal.Parse(x.Qty));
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
        /// Builds the URL for the configured transaction kind, fetches it, and returns the parsed
        /// JSON only when it passes the branch and approval checks; each rejection shows a message
        /// box and returns null.
        /// </summary>
        public async Task<JObject> GetTransaction(string TransactionId)
        {
            try
            {
                string strUrl = "";
                string label = "";

                Ctx.ThrowIfCancellationRequested();
                switch (TransactionType)
                {
                    case ImportTransactionType.PurchaseOrder:
                        strUrl = String.Format(APICmdHelper.purchase_order, TransactionId);
                        label = "Purchase Order";
                        break;
                    case ImportTransactionType.PurchaseInbound:
                        strUrl = String.Format(APICmdHelper.purchase_inbound, TransactionId);
                        label = "Purchase Inbound";
                        break;
                    case ImportTransactionType.StockDeliveryInbound:
                        strUrl = String.Format(APICmdHelper.stock_delivery_inbounds, TransactionId);
                        label = "Stock Delivery Inbound";
                        break;
                    case ImportTransactionType.StockDeliveryOutbound:
                        strUrl = String.Format(APICmdHelper.stock_delivery_outbounds, TransactionId);
                        label = "Stock Delivery Outbound";
                        break;
                }


                var response = await PullSingleDataAsync(strUrl, Ctx);

                JObject result = response == null ? null : JObject.Parse(response);

                // The not-found message is shown both for a null response and for a cancellation
                // that arrives during the request.
                if (response == null || Ctx.IsCancellationRequested)
                {
                    MessageBox.Show("Unable to find " + label + " sheet number for this branch.");
                    return null;
                }

                // Json.NET renders a boolean token as "True", so the check compares against that
                // exact text.
                if (result != null && result["isSuccessful"].ToString() == "True")
                {
                    long created_from = 0;
                    // TryParse leaves 0 when the id is not numeric, and that value then goes into
                    // the branch comparison.
                    long.TryParse(result["values"]["created_from"]["id"].ToString(), out created_from);

                    long approval_status = 0;
                    long.TryParse(result["values"]["approval_status"]["value"].ToString(), out approval_status);

                    // The branch check runs first, so a transaction from another branch reports
                    // not-found even when it is also unapproved.
                    if (created_from != GlobalVariable.SyncBranch_ID)
                    {
                        MessageBox.Show("Unable to find " + label + " sheet number for this branch.");
                    }
                    else if (approval_status != 3)
                    {
                        MessageBox.Show("Unable to use Unapproved " + label + " transaction.");
                    }
                    else
                        return result;
                }
                else
                {
                    // When the service reports a show.failed error, its first message is shown as
                    // sent; otherwise the generic not-found text is used.
                    if ((result["errors"] as JObject)?["show.failed"]?.ToString().Length > 0)
                    {
                        MessageBox.Show(result["errors"]["show.failed"][0].ToString());
                    }
                    else
                    {
                        MessageBox.Show("Unable to find " + label + " sheet number for this branch.");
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
        /// Each member selects one APICmdHelper URL template and display label in GetTransaction.
        /// </summary>
        public enum ImportTransactionType
        {
            PurchaseOrder,
            PurchaseInbound,
            StockDeliveryInbound,
            StockDeliveryOutbound,

        }


    }
}
