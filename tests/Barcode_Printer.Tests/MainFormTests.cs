/*
 * The main window in database mode on the CI database, driven through its own private handlers:
 * the branch list, adding a found product and removing it, and the settings' Apply reaching it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Barcode_Printer.Tests
{
    /// <summary>
    /// Each test opens its own MainForm through Open and disposes it with using, so no window state
    /// carries over.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// The branch is set before the form is built, so the branch box starts on Cebu; Show makes
        /// the form load before its controls are read.
        /// </summary>
        static MainForm Open()
        {
            TestEnvironment.Reset();
            GlobalVariable.Branch = new Branch(11, 11, "Cebu", "NT11");
            var form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Get reads a private instance field by name; a wrong name throws a NullReferenceException
        /// when GetValue is called on the null field.
        /// </summary>
        static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Call invokes a private handler; exceptions thrown inside it arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Call(Form form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        [Fact]
        public void BranchesComeFromTheDatabaseTheChoiceSetsTheBranchAndTheLockDisablesIt()
        {
            using (var form = Open())
            {
                var cbBranch = Get<ComboBox>(form, "cbBranch");
                // The items are Branch objects in the order the database gives them.
                Assert.Equal(new[] { "Manila", "Cebu" }, cbBranch.Items.Cast<Branch>().Select(b => b.Name));
                Assert.Equal("Cebu", ((Branch)cbBranch.SelectedItem).Name);

                // Changing the selection writes the chosen branch into GlobalVariable.Branch at
                // once.
                cbBranch.SelectedIndex = 0;
                Assert.Equal(10, GlobalVariable.Branch.Id);
                Assert.Equal("NT10", GlobalVariable.Branch.Code);
                Assert.True(cbBranch.Enabled);

                GlobalVariable.Settings.DesignSettings.LockBranchSelection = true;
                // The lock takes effect only once SetControlSetting reads the settings again.
                form.SetControlSetting();
                Assert.False(cbBranch.Enabled);
            }
        }

        [Fact]
        public void AFoundProductAddedTwicePrintsTwiceAndRemoveAsksFirst()
        {
            using (var form = Open())
            {
                // Branch 10 is picked first, so the product added below carries NT10 as its branch
                // code.
                Get<ComboBox>(form, "cbBranch").SelectedIndex = 0;
                Get<TextBox>(form, "txtSearch").Text = "choco bar";
                // The sender is null, which the handler must not use; Enter runs the search, and
                // the lower-case text still finds product 1001.
                Call(form, "txtSearch_KeyDown", null, new KeyEventArgs(Keys.Enter));
                var found = Get<DataGridView>(form, "dgvSearch").Rows.Cast<DataGridViewRow>();
                Assert.Equal(new object[] { 1001L }, found.Select(r => r.Cells["dgvcWid"].Value));

                // The same cell is double-clicked twice; the second add raises the existing
                // entry's PrintCount instead of adding a second entry.
                Call(form, "dgvSearch_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
                Call(form, "dgvSearch_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));

                var product = Assert.Single(form.BarcodeList);
                Assert.Equal(2, product.PrintCount);
                Assert.Equal("NT10", product.BranchCode);
                var row = Assert.Single(Get<DataGridView>(form, "dgvLabels").Rows.Cast<DataGridViewRow>());
                Assert.Equal(2, row.Cells["dgvcLabelPrintCount"].Value);

                // The watcher closes the Yes/No box, which is no Yes: the product stays.
                Call(form, "btnRemove_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { MessagesVariable.ConfirmRemoveItem }, TestEnvironment.TakeMessages());
                Assert.Single(form.BarcodeList);
            }
        }

        [Fact]
        public void ApplyInTheSettingsReachesTheMainWindowsGrids()
        {
            // The settings form is given the main form so that its Apply can update the main
            // form's grids.
            using (var form = Open())
            using (var settings = new SettingsForm(form))
            {
                Assert.True(Get<DataGridViewColumn>(form, "dgvcLabelPrice").ReadOnly);
                Assert.True(Get<DataGridViewColumn>(form, "dgvcCost").Visible);

                settings.Show();
                Get<RadioButton>(settings, "rbChangePriceYes").Checked = true;
                Get<RadioButton>(settings, "rbDisplaySearchCostPriceNo").Checked = true;
                // Apply alone, without closing the settings form, updates the two columns.
                Call(settings, "btnApply_Click", null, EventArgs.Empty);

                Assert.False(Get<DataGridViewColumn>(form, "dgvcLabelPrice").ReadOnly);
                Assert.False(Get<DataGridViewColumn>(form, "dgvcCost").Visible);
            }
        }
    
        /// <summary>
        /// Ink prints the document into memory, takes its single page (Single throws on any other
        /// count) and counts the pixels with a red value below 128 in the top-left 140 by 120 area,
        /// so the count is at most 16800.
        /// </summary>
        static int Ink(PrintPreviewControl preview)
        {
            var controller = new System.Drawing.Printing.PreviewPrintController();
            // The preview controller keeps the print away from any printer.
            preview.Document.PrintController = controller;
            preview.Document.Print();
            var page = (System.Drawing.Bitmap)controller.GetPreviewPageInfo().Single().Image;
            int ink = 0;
            for (int y = 0; y < 120; y++)
                for (int x = 0; x < 140; x++)
                    if (page.GetPixel(x, y).R < 128) ink++;
            return ink;
        }

        [Fact]
        public void TheStickerPreviewDrawsTheSampleWithTheCurrentDesign()
        {
            using (var form = Open())
            {
                var preview = Get<PrintPreviewControl>(form, "ppcSticker");
                int full = Ink(preview);

                GlobalVariable.Settings.DesignSettings.HidePrice = true;
                GlobalVariable.Settings.DesignSettings.HideProductName = true;
                // UpdateAllPanels redraws the sample with the hidden price and name; with a full
                // count of 900, for example, the new count must fall between 1 and 899.
                form.UpdateAllPanels();

                Assert.InRange(Ink(preview), 1, full - 1);
            }
        }
    }
}
