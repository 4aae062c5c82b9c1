/*
 * Looks up purchase and stock delivery transactions, either by querying MySQL directly or, when
 * UseWebApi is set, through ImportRepository, and adds their products with print counts to
 * BarcodeList. Typing in the search box restarts keyDownTimer, whose 400 ms tick starts
 * backgroundWorker1. DoWork then either runs showImportDataGrid on the UI thread or waits on
 * RequestTransactionInfo. Enter, or a double click on a row, calls SelectImportItem, which fills
 * BarcodeList and closes the form. The source index in selectedSrc, the text in searchtxt and the
 * products in TransactionProducts are shared between the UI thread and the worker. BarcodeList is
 * never created in this class, so the caller must assign it before a selection is made.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Barcode_Printer.Helpers;
using Barcode_Printer.Repositories;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;

namespace Barcode_Printer
{
    public partial class ImportForm : Form
    {
        public List<Product> BarcodeList;
        /// <summary>
        /// Holds the product fetched last on the database path; each detail row overwrites it.
        /// </summary>
        public Product Product;
        /// <summary>
        /// Maps each product to its quantity for the web API path; it is filled by
        /// RequestTransactionInfo, read by GetTransactionProducts, and stays null until a search
        /// succeeds.
        /// </summary>
        private Dictionary<Product, decimal> TransactionProducts;
        /// <summary>
        /// When set, RequestTransactionInfo sends grid updates through it; when null, it calls
        /// UpdateUI directly.
        /// </summary>
        private SynchronizationContext context;
        private ImportRepository repo;
        /// <summary>
        /// A copy of the search text taken on TextChanged, so the worker thread reads a string
        /// instead of the control.
        /// </summary>
        private String searchtxt;
        /// <summary>
        /// The combo box index, 0 to 2, or 0 to 3 with the web API; the worker and setDatasource
        /// branch on it.
        /// </summary>
        private int selectedSrc;

        #region METHOD
        #region LOAD FORM

        /// <summary>
        /// The order of the Items.Add calls fixes the indices that every source switch in this form
        /// relies on.
        /// </summary>
        private void LoadForm()
        {
            ThemeFunction.SetLogo(this);

            cbImportSource.Items.Add("Purchase Order");     // index 0
            cbImportSource.Items.Add("Purchase Receive");   // index 1
            cbImportSource.Items.Add("Stock Delivery Inbound");    // index 2
            // The database has no outbound sheets, so only the web service offers them.
            if (GlobalVariable.Settings.DesignSettings.UseWebApi)
                cbImportSource.Items.Add("Stock Delivery Outbound");   // index 3

            // Keeps the designer columns, which bind to the query aliases through
            // DataPropertyName, such as "InvoiceNo" or "Row Number".
            dgvImport.AutoGenerateColumns = false;
            // Fires cbImportSource_SelectedIndexChanged, which stores 0 in selectedSrc, so this
            // has to run after the items are added.
            cbImportSource.SelectedIndex = 0;
        }

        #endregion

        /// <summary>
        /// Reads and writes controls, so it has to run on the UI thread; DoWork reaches it through
        /// Invoke.
        /// </summary>
        private void showImportDataGrid(int _importSource)
        {
            try
            {
                string selectedBy = "";
                string from = "";
                string orderBy = "";

                // PO
                if (_importSource == 0)
                {
                    selectedBy = "H." + "`" + "invoiceno" + "`" + " AS 'InvoiceNo', H." + "`" + "orderdate" + "`" + " AS 'OrderDate'";
                    from = "`" + "purchasehead" + "`" + " AS H";
                    // This column is used only in the LIKE filter below; rows are sorted by wid.
                    orderBy = "H." + "`" + "invoiceno" + "`";
                }
                // PR
                else if (_importSource == 1)
                {
                    // The alias 'DrNo.' keeps its trailing dot to match dgvcDrNo's
                    // DataPropertyName.
                    selectedBy = "H." + "`" + "drno" + "`" + " AS 'DrNo.', H." + "`" + "datecreated" + "`" + " AS 'DateCreated'";
                    from = "`" + "purchasereceivehead" + "`" + " AS H";
                    orderBy = "H." + "`" + "drno" + "`";
                }
                else if (_importSource == 2)
                {
                    selectedBy = "H." + "`" + "invoiceno" + "`" + " AS 'InvoiceNo', H." + "`" + "datecreated" + "`" + " AS 'DateCreated'";
                    from = "`" + "stockdeliveryhead" + "`" + " AS H";
                    orderBy = "H." + "`" + "invoiceno" + "`";
                }

                // Hides the columns this source's query does not return, so only its two columns
                // show.
                dgvImportColumnHandler(_importSource);

                string searchText = MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtImportSearch.Text.Trim());
                // Digit-only input longer than 12 characters is cut to its first 12, so
                // "1234567890123456" becomes "123456789012". Writing the text back raises
                // TextChanged, which schedules another search in database mode.
                Regex numericPattern = new Regex("^\\d+$");
                if (numericPattern.IsMatch(searchText) && searchText.Length > 12)
                {
                    searchText = searchText.Substring(0, 12);
                    txtImportSearch.Text = searchText;
                    txtImportSearch.SelectAll();
                }

                // Only headers with show = 1 and status = 1 are listed; wid comes back as
                // ImportWid for the hidden dgvcImportWid column.
                DataTable dt = MySqlFunction.GetDataTable("SELECT\r\n" +
                    "                        " + selectedBy + ",\r\n" +
                    "                        H." + "`" + "wid" + "`" + " AS 'ImportWid'\r\n" +
                    "                    FROM\r\n" +
                    "                        " + from + "\r\n" +
                    "                    WHERE\r\n" +
                    "                        H.`show` = 1\r\n" +
                    "                        AND H.`status` = 1\r\n" +
                    "                        AND " + orderBy + " LIKE '%" + searchText + "%'\r\n" +
                    "                    ORDER BY\r\n" +
                    "                        H." + "`" + "wid" + "`");

                // Numbers the rows from 1 in wid order; the values bind to dgvcRowNumber.
                dt.Columns.Add("Row Number");
                for (int i = 0; i < dt.Rows.Count; i++)
                    dt.Rows[i]["Row Number"] = i + 1;

                if (dt != null)
                {
                    dgvImport.DataSource = dt;
                    // Highlights the current row after binding, so Enter or a double click has a
                    // row to act on.
                    if (dt.Rows.Count > 0) { dgvImport.CurrentRow.Selected = true; }
                }
            }
            catch (Exception exception) { MessageBoxHelper.ShowExceptionMessageWithPrintLogs("Failed selecting item.", exception.ToString()); }
        }

        private void showOtherControls()
        {
            dgvImport.Visible = true;
            txtImportSearch.Visible = true;
            lblImportSearch.Visible = true;
        }

        /// <summary>
        /// Declared async void, so callers do not wait for it; Close runs only after every product
        /// fetch has finished.
        /// </summary>
        private async void SelectImportItem()
        {
            // If no selected, exit the code
            if (dgvImport.SelectedRows.Count < 0)
                return;


            if (GlobalVariable.Settings.DesignSettings.UseWebApi)
            {
                // A false result, for no products or an exception, leaves the form open.
                if (GetTransactionProducts())
                    Close();

                return;
            }

            string sql = "", from = "", selectedId = " ";

            // The hidden column holds the header's wid.
            if (dgvImport.SelectedRows.Count > 0)
                selectedId = dgvImport.SelectedRows[0].Cells["dgvcImportWid"].Value.ToString();
            else if (dgvImport.SelectedRows.Count == 0)
                selectedId = txtImportSearch.Text;

            // Input that is not numeric returns without closing the form.
            if (!long.TryParse(selectedId.Trim(), out long headId))
                return;

            // PO
            if (cbImportSource.SelectedIndex == 0)
                from = "`" + "purchasehead" + "`" + " AS H, `" + "purchasedetail" + "`" + " AS D";
            // PR
            else if (cbImportSource.SelectedIndex == 1)
                from = "`" + "purchasereceivehead" + "`" + " AS H, `" + "purchasereceivedetail" + "`" + " AS D";
            // Stock Delivery Inbound
            else if (cbImportSource.SelectedIndex == 2)
                from = "`" + "stockdeliveryhead" + "`" + " AS H, `" + "stockdeliverydetail" + "`" + " AS D";

            // Joins the detail rows to the chosen header with the same show and status filter;
            // each total is quantity times bigquantity, so 3 × 12 gives 36 labels.
            sql = "SELECT D.`productid`, D.`quantity` * D.`bigquantity` AS 'tquantity'\r\n" +
                                     "FROM " + from + "\r\n" +
                                     "WHERE H." + "`wid` = D.`headid` AND H.`wid` = " + headId + " AND H.`status` = 1 AND H.`show` = 1\r\n" +
                                     "ORDER BY D." + "`wid`";

            DataTable dtGetSelectedItem = MySqlFunction.GetDataTable(sql);
            for (int i = 0; i < dtGetSelectedItem.Rows.Count; i++)
            {
                int quantity = Convert.ToInt32(dtGetSelectedItem.Rows[i]["tquantity"]);
                long.TryParse(dtGetSelectedItem.Rows[i]["productid"].ToString(), out long productId);

                // Each detail row adds its own entry, even when the same product is already in
                // BarcodeList.
                Product = await ProductController.GetData(productId);
                Product.PrintCount = quantity;

                BarcodeList.Add(Product);
            }

            Close();
        }

        #endregion

        public ImportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is true, so the form sees keys before the focused control. Up and Down move
        /// the grid's row only while focus is elsewhere, such as in the search box.
        /// </summary>
        private void ImportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Select the item and Add to label list grid
            if (e.KeyCode == Keys.Return)
            {
                if (backgroundWorker1.IsBusy) return;
                backgroundWorker1.RunWorkerAsync();
                // BackgroundWorker raises RunWorkerCompleted on the UI thread, which is busy in
                // this handler, so subscribing after RunWorkerAsync still catches this run.
                System.ComponentModel.RunWorkerCompletedEventHandler selectOnce = null;
                backgroundWorker1.RunWorkerCompleted += selectOnce = (s, x) =>
                {
                    // Unsubscribing first makes the selection happen once, so later timer-driven
                    // searches do not select.
                    backgroundWorker1.RunWorkerCompleted -= selectOnce;
                    SelectImportItem();
                };
            }
            // Close the form
            else if (e.KeyCode == Keys.F3)
            {
                this.Close();
            }
            // If Import Data Grid is focused, exit the code
            else if (dgvImport.Focused)
            {
                return;
            }
            // Press Keys Up to focus on the Import Data Grid items
            else if (e.KeyCode == Keys.Up && dgvImport.CurrentRow != null && dgvImport.CurrentRow.Index > 0)
            {
                // Moving CurrentCell also selects the whole row, because SelectionMode is
                // FullRowSelect.
                dgvImport.CurrentCell = dgvImport.Rows[dgvImport.CurrentRow.Index - 1].Cells["dgvcRowNumber"];
            }
            // Press Keys Down to focus on the Import Data Grid items
            else if (e.KeyCode == Keys.Down && dgvImport.CurrentRow != null && dgvImport.CurrentRow.Index < dgvImport.Rows.Count - 1)
            {
                dgvImport.CurrentCell = dgvImport.Rows[dgvImport.CurrentRow.Index + 1].Cells["dgvcRowNumber"];
            }
        }

        private void ImportForm_Load(object sender, EventArgs e)
        {
            LoadForm();
            showOtherControls();
        }

        /// <summary>
        /// Enter restarts the 400 ms timer; in web API mode this is the only way a search gets
        /// scheduled, because TextChanged returns early.
        /// </summary>
        private void txtImportSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.keyDownTimer.Stop();
                this.keyDownTimer.Start();
            }
        }

        /// <summary>
        /// In database mode each keystroke restarts the timer, so typing "ABC" quickly runs one
        /// search 400 ms after the last key.
        /// </summary>
        private void txtImportSearch_TextChanged(object sender, EventArgs e)
        {
            this.searchtxt = txtImportSearch.Text;
            if (GlobalVariable.Settings.DesignSettings.UseWebApi)
                return;

            keyDownTimer.Stop();
            keyDownTimer.Start();
        }


        /// <summary>
        /// Switching the source does not search again; the next search uses the new index.
        /// </summary>
        private void cbImportSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtImportSearch.Focus();
            selectedSrc = cbImportSource.SelectedIndex;
        }

        private void dgvImport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was clicked.
            if (e.RowIndex == -1) return;
            SelectImportItem();
        }

        #region METHOD
        /// <summary>
        /// This dgv column handler will change the column per show depends on the selected import source.
        /// </summary>

        private void dgvImportColumnHandler(int importSource)
        {
            // Purchase Order - PO
            if (importSource == 0)
            {
                dgvcInvoiceNo.Visible = true;
                dgvcOrderDate.Visible = true;
                dgvcDrNo.Visible = false;
                dgvcDateCreated.Visible = false;
            }
            // Purchase Receive - PR
            else if (importSource == 1)
            {
                dgvcDrNo.Visible = true;
                dgvcDateCreated.Visible = true;
                dgvcInvoiceNo.Visible = false;
                dgvcOrderDate.Visible = false;
            }

            else if (importSource == 2)
            {
                // Stock delivery inbound shows its invoice number with its creation date, matching
                // the aliases chosen in showImportDataGrid.
                dgvcInvoiceNo.Visible = true;
                dgvcDateCreated.Visible = true;
                dgvcOrderDate.Visible = false;
                dgvcDrNo.Visible = false;
            }
        }

        #region WEBAPI PRICE STICKER
        /// <summary>
        /// Casts the combo box index to ImportTransactionType, so the item order in LoadForm must
        /// match that enum. Runs on the worker thread, where DoWork blocks on it, and returns false
        /// when no transaction is found.
        /// </summary>
        private async Task<bool> RequestTransactionInfo(int selectedSource)
        {
            List<IModel> transactions = new List<IModel>();
            repo = new ImportRepository((ImportRepository.ImportTransactionType)selectedSource);

            try
            {
                var data = await repo.GetTransaction(searchtxt);
                if (data != null)
                {
                    TransactionProducts = await repo.GetPurchaseInboundProducts(data);

                    // Registers the fetched products with ProductsController;
                    // GetTransactionProducts registers them again before merging.
                    ProductsController.setProductDictionary(TransactionProducts.Keys.ToList());
                    string dateCreated = "";
                    string sheetNo = data["values"]["sheet_number"].ToString();
                    // Stays empty for every source except purchase receipts.
                    string drNo = "";

                    switch (selectedSource)
                    {
                        case 0: // Purchase Order
                            dateCreated = data["values"]["created_at"].ToString();
                            transactions.Add(new PurchaseOrderModel
                            {
                                SheetNo = sheetNo,
                                DRNo = drNo,
                                DateCreated = dateCreated
                            });
                            break;
                        case 1: // Purchase Receipt
                            drNo = data["values"]["dr_no"].ToString();
                            // For purchase receipts, created_at is read through a nested "date"
                            // member.
                            dateCreated = data["values"]["created_at"]["date"].ToString();
                            transactions.Add(new PurchaseReceiptModel
                            {
                                SheetNo = sheetNo,
                                DRNo = drNo,
                                DateCreated = dateCreated
                            });
                            break;
                        case 2: // Stock Delivery Inbound
                        case 3: // Stock Delivery Outbound
                            dateCreated = data["values"]["created_at"].ToString();
                            transactions.Add(new StockDeliveryModel
                            {
                                SheetNo = sheetNo,
                                DRNo = drNo,
                                DateCreated = dateCreated
                            });
                            break;
                    }
                    // Without a context, UpdateUI runs on the worker thread, notices
                    // InvokeRequired and marshals itself.
                    if (context == null)
                        UpdateUI(transactions);
                    else
                        context.Send(UpdateUI, transactions);

                    return true;
                }
            } catch (Exception)
            {
                // Because DoWork calls Wait, the exception reaches its catch wrapped in an
                // AggregateException.
                throw;
            }

            return false;
        }

        private void UpdateUI(object data)
        {
            if (dgvImport.InvokeRequired)
            {
                // BeginInvoke queues the grid rebuild on the UI thread and returns at once.
                BeginInvoke(new Action(()=> {
                    // Clearing the designer columns and turning AutoGenerateColumns on lets the
                    // model's properties decide which columns appear.
                    dgvImport.Columns.Clear();
                    dgvImport.DataSource = null;
                    dgvImport.AutoGenerateColumns = true;
                    setDatasource((List<IModel>)data);
                }));
                return;
            }

            dgvImport.Columns.Clear();
            dgvImport.DataSource = null;
            dgvImport.AutoGenerateColumns = true;
            dgvImport.DataSource = (List<PurchaseReceiptModel>)data;
        }

        /// <summary>
        /// Every case converts the list with DataConverter.ToDataTable; a selectedSrc outside 0 to
        /// 3 leaves DataSource null, as UpdateUI set it.
        /// </summary>
        private void setDatasource(List<IModel> data)
        {
            switch (selectedSrc)
            {
                case 0: // Purchase Order
                    dgvImport.DataSource = DataConverter.ToDataTable(data);
                    break;
                case 1: // Purchase Receipt
                    dgvImport.DataSource = DataConverter.ToDataTable(data);
                    break;
                case 2:
                case 3:
                    dgvImport.DataSource = DataConverter.ToDataTable(data);
                    break;
            }
        }

        /// <summary>
        /// Merges the web API products into BarcodeList by Id: if product 7 already has PrintCount
        /// 5 and the transaction gives 3, the count becomes 8. Unknown products are appended with
        /// the transaction's count. Returns false on a null or empty dictionary or on any
        /// exception.
        /// </summary>
        private bool GetTransactionProducts()
        {
            try
            {
                if (TransactionProducts == null || TransactionProducts.Count <= 0)
                    return false;

                ProductsController.setProductDictionary(TransactionProducts.Keys.ToList());

                foreach (KeyValuePair<Product, decimal> product in TransactionProducts)
                {
                    // Convert.ToInt32 rounds a decimal to the nearest whole number, with ties
                    // going to the even one, so 2.5 becomes 2.
                    int printCount = Convert.ToInt32(product.Value);
                    long productId = product.Key.Id;

                    //find product if exists in the list
                    Product searchProduct = BarcodeList.FirstOrDefault(x => x.Id == productId);
                    // When no product matches, FirstOrDefault returns null and IndexOf then gives
                    // -1, unless the list holds null entries.
                    int searchIndex = BarcodeList.IndexOf(searchProduct);

                    //update print count if product exists
                    if (searchIndex >= 0)
                    {
                        BarcodeList[searchIndex].PrintCount = BarcodeList[searchIndex].PrintCount + printCount;
                    }
                    else
                    {
                        //add not existing product in the list
                        product.Key.PrintCount = printCount;
                        BarcodeList.Add(product.Key);

                    }
                }

                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
        #endregion

        private void keyDownTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each debounce fire only once.
            keyDownTimer.Stop();
            if (txtImportSearch.Text.Trim().Length == 0)
            {
                // Rows are removed from the last index down, so each RemoveAt index still exists.
                for (int i = dgvImport.Rows.Count - 1; i >= 0; i--)
                {
                    this.dgvImport.Rows.RemoveAt(i);
                }
            }
            else
            {
                // A tick that comes while the worker is running drops that search.
                if (!backgroundWorker1.IsBusy)
                {
                    picLoading.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread; Invoke blocks it until showImportDataGrid has finished on the
        /// UI thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                e.Result = false;
                if (GlobalVariable.Settings.DesignSettings.UseWebApi)
                {
                    RequestTransactionInfo(selectedSrc).Wait();
                }
                else
                {
                    this.Invoke(new Action(() => {
                        showImportDataGrid(selectedSrc);
                    }));
                }
                
            }
            catch (Exception exception)
            {
                // This message box is shown from the worker thread.
                MessageBoxHelper.ShowExceptionMessageWithPrintLogs(MessagesVariable.FailedFetchingData, exception.ToString());
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Also runs after Enter-key searches, where the spinner was never shown.
            picLoading.Visible = false;
        }
    }
}
