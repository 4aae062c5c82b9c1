/*
 * Database mode against the test database (db/schema.sql with tests/data/testdata.sql): a product's
 * label data, the branch list with and without a filter, the product search, the import of a sheet
 * through ImportForm, and the messages of a failed connection or query.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Barcode_Printer.Enums;
using Xunit;

namespace Barcode_Printer.Tests
{
    /// <summary>
    /// Every test gets a new instance, so this constructor runs before each test and puts the
    /// static GlobalVariable state back to the same starting point.
    /// </summary>
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            TestEnvironment.Reset();
            // Branch 10 is chosen so that branch-specific prices, receipts, promotions and the
            // search's branch prices resolve against Manila rather than Cebu.
            GlobalVariable.Branch = new Branch(10, 10, "Manila", "NT10");
        }

        [Fact]
        public async Task ProductWithBranchPricesReceiptsPromotionAndDiscount()
        {
            // Product 1001 has rows for both branches in the test data, so the values below show
            // which branch's rows GetData picked.
            var product = await ProductController.GetData(1001);

            Assert.Equal(new[] { "480001111222233334", "Choco Bar", "巧克力", "ST-1001" },
                new[] { product.SystemBarcode, product.Name, product.ChineseName, product.StockNumber });
            Assert.Equal(new[] { 80.56M, 100.99M, 90M, 12.34M, 1150.50M, 12M },
                new[] { product.PurchasePrice, product.SellingPrice, product.WholesalePrice, product.BigQuantity,
                    product.PackageSellingPrice, product.PackageQuantity });
            Assert.True(product.HasPackage);
            // Latest receipt of branch 10 (DR-0002 from supplier SUP98765), not branch 11's later one.
            Assert.Equal(new[] { "03/25", "03-20-25" }, new[] { product.ReceivedDate, product.ReceiveWholeDate });
            Assert.Equal(new[] { "0012", "00007", "0005", "8765" },
                new[] { product.DepartmentCode, product.CategoryCode, product.SupplierCode, product.SupplierModeCode });
            // Smallest shown tier of at least 1 for this branch.
            Assert.Equal(new[] { 98.50M, 3M }, new[] { product.PromotionPrice, product.PromotionQuantity });
            Assert.True(product.OnDiscount);
            Assert.Equal(new[] { 100.99M, 10M, 90.99M },
                new[] { product.OriginalPrice, product.ProductDiscount, product.ProductDiscountAdjust });
            // No message was shown, so no step of the query path failed.
            Assert.Empty(TestEnvironment.TakeMessages());
        }

        [Fact]
        public async Task ProductWithoutPricesReceiptsOrPromotionsKeepsDefaults()
        {
            // Product 1002 has no price, receipt or promotion rows, so those fields keep their
            // defaults: zero prices and the "00/00" received date.
            var product = await ProductController.GetData(1002);

            Assert.Equal("Dish Soap", product.Name);
            Assert.Equal(new[] { 0M, 0M, 0M, 0M, 0M }, new[] { product.PurchasePrice, product.SellingPrice,
                product.WholesalePrice, product.PromotionPrice, product.PromotionQuantity });
            Assert.Equal(new[] { "00/00", "3456", "1234567", "8765", "8765" }, new[] { product.ReceivedDate,
                product.DepartmentCode, product.CategoryCode, product.SupplierCode, product.SupplierModeCode });
            Assert.False(product.HasPackage || product.OnDiscount);
            // A discount that ended yesterday is not running; a hidden product gives only its Id.
            Assert.False((await ProductController.GetData(1004)).OnDiscount);
            // A hidden product is not filled in: only the requested Id is set, and Name stays an
            // empty string.
            var hidden = await ProductController.GetData(1003);
            Assert.Equal(1003, hidden.Id);
            Assert.Equal("", hidden.Name);
        }

        [Fact]
        public void BranchesListAllOrOnlyTheFilteredOne()
        {
            // With no filter, both branches come back in this order, each given here as Id, prefix
            // number, name and code.
            Assert.Equal(new[] { "10 10 Manila NT10", "11 11 Cebu NT11" },
                BranchesController.GetData().Select(b => b.Id + " " + b.PrefixNumber + " " + b.Name + " " + b.Code));

            // The filter maps column names to values, and both must match, so only Cebu is
            // returned.
            var filtered = BranchesController.GetData(new Dictionary<string, object> { { "code", "NT11" }, { "wid", 11 } });

            Assert.Equal(11, Assert.Single(filtered).Id);
            Assert.Empty(TestEnvironment.TakeMessages());
        }

        [Fact]
        public void SearchFindsShownProductsWithTheBranchPrices()
        {
            var table = ProductsController.SearchDatabaseProducts("Chocolate", SearchEnumcs.Description);

            var row = Assert.Single(table.Rows.Cast<DataRow>());
            // Wid is compared as 1001L because the column holds a long, and object equality
            // between an int and a long would fail.
            Assert.Equal(new object[] { 1001L, "C1001", "Choco Bar", 90M, 100.99M },
                new[] { row["Wid"], row["ClientBarcode"], row["Product"], row["Cost"], row["SellingPrice"] });
            // An empty search text gives an empty table, not every product.
            Assert.Equal(0, ProductsController.SearchDatabaseProducts("", SearchEnumcs.Description).Rows.Count);
        }

        [Theory]
        [InlineData(0, "PO-2025", "PO-2025-0001", "Choco Bar x24, Paper Towel x3")]
        [InlineData(1, "0002", "DR-0002", "Choco Bar x6, Paper Towel x8")]
        [InlineData(2, "SD", "SD-2025-0001", "Paper Towel x10, Dish Soap x1")]
        public void ImportAddsTheSheetProductsWithQuantityTimesBigQuantity(int source, string search, string sheet, string expected)
        {
            // The imported products are added to this list, so it starts empty and is read after
            // the import.
            var form = new ImportForm { BarcodeList = new List<Product>() };
            form.Show();
            ((ComboBox)Member(form, "cbImportSource")).SelectedIndex = source;
            ((TextBox)Member(form, "txtImportSearch")).Text = search;

            // The private method is invoked with the source index as its argument, which fills
            // dgvImport with the sheets found for the search text.
            Member(form, "showImportDataGrid", source);
            var rows = ((DataGridView)Member(form, "dgvImport")).Rows;
            // The delivery-receipt source (index 1) names its sheet column dgvcDrNo, and the other
            // sources use dgvcInvoiceNo.
            Assert.Equal(sheet, Assert.Single(rows.Cast<DataGridViewRow>()).Cells[source == 1 ? "dgvcDrNo" : "dgvcInvoiceNo"].Value);
            // With no arguments this imports the only row's sheet and closes the form, which the
            // IsDisposed check below depends on.
            Member(form, "SelectImportItem");

            Assert.Equal(expected, string.Join(", ", form.BarcodeList.Select(p => p.Name + " x" + p.PrintCount)));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ImportFormOffersNoOutboundSheetsAndItsArrowKeysNeedNoRows()
        {
            // The using block disposes the form, because nothing is imported here that would close
            // it.
            using (var form = new ImportForm { BarcodeList = new List<Product>() })
            {
                form.Show();

                Assert.DoesNotContain("Stock Delivery Outbound", ((ComboBox)Member(form, "cbImportSource")).Items.Cast<string>());
                // With an empty grid, the Up and Down keys must not throw; any exception would
                // reach the test wrapped in a TargetInvocationException.
                Member(form, "ImportForm_KeyDown", form, new KeyEventArgs(Keys.Up));
                Member(form, "ImportForm_KeyDown", form, new KeyEventArgs(Keys.Down));
            }
        }

        /// <summary>
        /// A filter on an unknown column makes the query fail, while a wrong password makes the
        /// connection fail; each has its own message.
        /// </summary>
        [Theory]
        [InlineData(false, MessagesVariable.FailedFetchingData)]
        [InlineData(true, MessagesVariable.FailedConnectingToMySqlDatabase)]
        public void FailureIsShownLoggedAndGivesNull(bool wrongPassword, string message)
        {
            // The constructor's Reset restores the password before the next test.
            if (wrongPassword) { GlobalVariable.Settings.ConnectionSettings.Password = "wrong"; }
            var logs = new FileInfo(GlobalVariable.SystemLogsFilePath);
            // The log's length is taken before the call, so only text written by this call is
            // searched; it is 0 when no log exists yet.
            long logged = logs.Exists ? logs.Length : 0;

            // A failure returns null rather than throwing.
            Assert.Null(BranchesController.GetData(new Dictionary<string, object> { { "nocolumn", 1 } }));

            Assert.Equal(new[] { message }, TestEnvironment.TakeMessages());
            Assert.Contains(message, File.ReadAllText(logs.FullName).Substring((int)logged));
        }

        /// <summary>
        /// Member returns a private instance field when one has this name, and otherwise invokes
        /// the private instance method of that name with the arguments; a name matching neither
        /// throws a NullReferenceException.
        /// </summary>
        static object Member(object target, string name, params object[] arguments)
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            var field = target.GetType().GetField(name, flags);
            return field != null ? field.GetValue(target) : target.GetType().GetMethod(name, flags).Invoke(target, arguments);
        }
    }
}
