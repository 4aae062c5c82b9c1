/*
 * The main window: picks the branch, searches products by the chosen field, gathers the products
 * to print into the label list (print count and, when ChangePrice is on, price editable there),
 * imports transaction sheets into that list, previews and prints it, opens the settings, and shows
 * the sample sticker drawn with the current design.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Barcode_Printer.Enums;

namespace Barcode_Printer
{
    public partial class MainForm : Form
    {
        public List<Product> BarcodeList = new List<Product>();
        private bool loadingBranches;

        #region METHOD
        #region LOAD FORM

        private async Task LoadForm()
        {
            ThemeFunction.SetLogo(this);

            bsLabels.DataSource = BarcodeList;
            await LoadBranches();
            SetControlSetting();
            UpdateAllPanels();
        }

        #endregion

        #region BRANCH

        private async Task LoadBranches()
        {
            bool useWebApi = GlobalVariable.Settings.DesignSettings.UseWebApi;
            List<Branch> branches = useWebApi
                ? await BranchesController.GetBranches()
                : BranchesController.GetData()?.ToList();
            // A failed query or request was shown already; the window stays without branches.
            if (branches == null)
                return;

            long currentId = useWebApi ? GlobalVariable.SyncBranch_ID : GlobalVariable.Branch.Id;
            Branch current = branches.FirstOrDefault(b => b.Id == currentId) ?? branches.FirstOrDefault();

            loadingBranches = true;
            cbBranch.DisplayMember = "Name";
            cbBranch.DataSource = branches;
            cbBranch.SelectedItem = current;
            loadingBranches = false;

            if (current != null)
                await SelectBranch(current);
        }

        /// <summary>
        /// Ends by searching again, so the found products show the chosen branch's prices.
        /// </summary>
        private async Task SelectBranch(Branch branch)
        {
            GlobalVariable.Branch = branch;
            if (GlobalVariable.Settings.DesignSettings.UseWebApi)
            {
                GlobalVariable.SyncBranch_ID = branch.Id;

                // The web service gives the prices of the chosen branch, so the listed products
                // are fetched again, keeping their print counts.
                for (int i = 0; i < BarcodeList.Count; i++)
                {
                    List<Product> updated = ProductsController.GetUpdatedData(BarcodeList[i]);
                    if (updated.Count > 0)
                    {
                        updated[0].PrintCount = BarcodeList[i].PrintCount;
                        BarcodeList[i] = updated[0];
                    }
                }
                SetMissingBranchCodes();
                RefreshLabelList();
            }
            // In web mode the refresh left the last refreshed product alone in the search cache;
            // the search fills it again with the found ones, so that they can still be added.
            await SearchProducts();
        }

        #endregion

        #region SEARCH

        private async Task SearchProducts()
        {
            string text = txtSearch.Text.Trim();
            SearchEnumcs searchBy = (SearchEnumcs)cbSearchBy.SelectedIndex;

            DataTable result = GlobalVariable.Settings.DesignSettings.UseWebApi
                ? await ProductsController.SearchProducts(text, searchBy)
                : ProductsController.SearchDatabaseProducts(text, searchBy);
            // A failure was shown already and leaves the last result in the grid.
            if (result == null)
                return;

            dgvSearch.DataSource = result;
            if (dgvSearch.Rows.Count > 0)
                dgvSearch.Focus();
        }

        #endregion

        #region LABEL LIST

        /// <summary>
        /// Adds the product of the selected search row with one print, or one more print when the
        /// list holds it already.
        /// </summary>
        private async Task AddSelectedProduct()
        {
            if (dgvSearch.CurrentRow == null)
                return;

            long wid = Convert.ToInt64(dgvSearch.CurrentRow.Cells[dgvcWid.Name].Value);
            Product listed = BarcodeList.FirstOrDefault(p => p.Id == wid);
            if (listed != null)
            {
                listed.PrintCount++;
            }
            else
            {
                Product product;
                if (GlobalVariable.Settings.DesignSettings.UseWebApi)
                {
                    product = ProductsController.GetProductInfo(wid);
                    ProductsController.Add(product);
                }
                else
                {
                    product = await ProductController.GetData(wid);
                }

                product.PrintCount = 1;
                BarcodeList.Add(product);
            }

            SetMissingBranchCodes();
            RefreshLabelList();
        }

        /// <summary>
        /// The database paths and the web refresh after a branch change leave BranchCode empty; the
        /// label prints the current branch's code.
        /// </summary>
        private void SetMissingBranchCodes()
        {
            foreach (Product product in BarcodeList.Where(p => string.IsNullOrEmpty(p.BranchCode)))
                product.BranchCode = GlobalVariable.Branch.Code;
        }

        private void RefreshLabelList()
        {
            bsLabels.ResetBindings(false);
        }

        private void RemoveSelectedProduct()
        {
            if (dgvLabels.CurrentRow == null)
                return;

            if (MessageBox.Show(MessagesVariable.ConfirmRemoveItem, GlobalVariable.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            BarcodeList.RemoveAt(dgvLabels.CurrentRow.Index);
            RefreshLabelList();
        }

        private void RemoveAllProducts()
        {
            if (BarcodeList.Count == 0)
                return;

            if (MessageBox.Show(MessagesVariable.ConfirmRemoveAllItems, GlobalVariable.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            BarcodeList.Clear();
            RefreshLabelList();
        }

        /// <summary>
        /// Ends by searching again: a web import leaves only the sheet's products in the search
        /// cache, and the search fills it again with the found ones, so that they can be added.
        /// </summary>
        private async Task Import()
        {
            using (ImportForm importForm = new ImportForm())
            {
                importForm.BarcodeList = BarcodeList;
                importForm.ShowDialog();
            }

            SetMissingBranchCodes();
            RefreshLabelList();
            await SearchProducts();
        }

        /// <summary>
        /// Runs Print or Preview on the label list; an empty list does nothing.
        /// </summary>
        private void PrintLabels(Action<List<Product>> print)
        {
            dgvLabels.EndEdit();
            if (BarcodeList.Count == 0)
                return;

            try
            {
                print(BarcodeList);
            }
            catch (Exception e)
            {
                MessageBoxHelper.ShowExceptionMessageWithPrintLogs(MessagesVariable.FailedPrintingSticker, e.ToString());
            }
        }

        #endregion

        #region SETTINGS AND PANELS

        public void SetControlSetting()
        {
            DesignSettings designSetting = GlobalVariable.Settings.DesignSettings;

            cbSearchBy.SelectedIndex = Convert.ToInt32(designSetting.InitialSearchBy);
            dgvcDescription.Visible = !designSetting.HideSecondarySearchColumns;
            dgvcChineseName.Visible = !designSetting.HideSecondarySearchColumns;
            dgvcClientBarcode.Visible = !designSetting.HideSecondarySearchColumns;
            dgvcCost.Visible = designSetting.DisplayPriceReference;
            dgvcLabelPrice.ReadOnly = !designSetting.ChangePrice;
            cbBranch.Enabled = !designSetting.LockBranchSelection;
        }

        public void UpdateAllPanels()
        {
            RefreshLabelList();
            dgvLabels.Invalidate();

            ppcSticker.Document = PrintFunction.BarcodePrintDocument(new List<Product> { ProductController.GetDefaultData() });
            ppcSticker.InvalidatePreview();
        }

        #endregion
        #endregion

        public MainForm()
        {
            InitializeComponent();
        }

        private async void MainForm_Load(object sender, EventArgs e)
        {
            await LoadForm();
        }

        private async void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadingBranches || !(cbBranch.SelectedItem is Branch branch))
                return;

            await SelectBranch(branch);
            // The sample sticker prints the branch code.
            UpdateAllPanels();
        }

        private async void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;

            e.SuppressKeyPress = true;
            await SearchProducts();
        }

        private async void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            await AddSelectedProduct();
        }

        /// <summary>
        /// Enter on a found product adds it; taken here because the grid itself would move to the
        /// next row.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && dgvSearch.Focused)
            {
                AddProductOnEnter();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private async void AddProductOnEnter()
        {
            await AddSelectedProduct();
        }

        private async void btnImport_Click(object sender, EventArgs e)
        {
            await Import();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            new SettingsForm(this).ShowDialog();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            RemoveSelectedProduct();
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            RemoveAllProducts();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            PrintLabels(PrintFunction.Preview);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintLabels(PrintFunction.Print);
        }
    }
}
