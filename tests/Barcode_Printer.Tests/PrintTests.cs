/*
 * Printing and preview of the label list: the pages BarcodePrintDocument lays out per NumberPerRow
 * and StickerPageSpacing, one page in each print style sent to the default printer (the cups-pdf
 * queue, which writes a PDF into ~/PDF), and the preview dialog showing the document's pages.
 * The products are built as the database, the web search and the web import build them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Barcode_Printer.Tests
{
    public class PrintTests
    {
        static readonly string PdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        /// <summary>
        /// As ProductController.GetData's MySQL path: every text set, maybe empty, never received.
        /// </summary>
        static Product DatabaseProduct(int printCount)
        {
            return new Product
            {
                Id = 1, SystemBarcode = "480000000001", ClientBarcode = "", PackageBarcode = "", Name = "DATABASE PRODUCT",
                ChineseName = "", Memo = "", StockNumber = "", PurchasePrice = 80M, SellingPrice = 1234.5M, WholesalePrice = 90M,
                CurrentDate = DateTime.Now.ToString("MM/yy"), ReceivedDate = "00/00", DepartmentName = "", DepartmentCode = "0001",
                CategoryName = "", CategoryCode = "00001", SupplierCode = "", SupplierModeCode = "", PrintCount = printCount
            };
        }

        /// <summary>
        /// As ProductsRepository.GetProducts: Chinese name, stock number and description as the
        /// service gives them (null), no supplier code while DisplaySupplierCode is off, no branch code.
        /// </summary>
        static Product WebSearchProduct(int printCount)
        {
            return new Product
            {
                Id = 2, ChineseName = null, BigQuantity = 0, CategoryCode = "000", CategoryName = "", SystemBarcode = "480000000002",
                ClientBarcode = "", CurrentDate = DateTime.Now.ToString("MM/yy"), Name = "WEB PRODUCT", Memo = "", StockNumber = null,
                PurchasePrice = 3M, SellingPrice = 5M, WholesalePrice = 4M, ReceivedDate = "00/00", DepartmentName = "",
                DepartmentCode = "000", SupplierCode = null, SupplierModeCode = "", HasPackage = false, Description = null,
                OriginalPrice = 5M, PrintCount = printCount
            };
        }

        /// <summary>
        /// As ProductsRepository.GetSelectedProducts: no memo, no supplier mode code, the branch's code.
        /// </summary>
        static Product WebImportProduct(int printCount)
        {
            return new Product
            {
                Id = 3, ChineseName = null, BigQuantity = 0, CategoryCode = "000", CategoryName = "", SystemBarcode = "480000000003",
                ClientBarcode = "", CurrentDate = DateTime.Now.ToString("MM/yy"), Name = "IMPORTED PRODUCT", StockNumber = null,
                PurchasePrice = 3M, SellingPrice = 99999.99M, WholesalePrice = 4M, ReceivedDate = "00/00", DepartmentName = "",
                DepartmentCode = "000", SupplierCode = null, HasPackage = false, BranchCode = GlobalVariable.Branch.Code, PrintCount = printCount
            };
        }

        static int CountPages(PrintDocument document)
        {
            var controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            return controller.GetPreviewPageInfo().Length;
        }

        // One row of stickers per page; with spacing each product starts a new row and a blank
        // row lies between two products.
        [Theory]
        [InlineData("3", false, new[] { 3 }, 1)]
        [InlineData("3", false, new[] { 4, 3, 1 }, 3)]
        [InlineData("3", true, new[] { 4, 3, 1 }, 6)]
        [InlineData("2", true, new[] { 1, 2 }, 3)]
        [InlineData("1", true, new[] { 2, 1 }, 4)]
        public void PrintDocumentLaysOutOneRowPerPage(string numberPerRow, bool spacing, int[] printCounts, int pages)
        {
            TestEnvironment.Reset();
            GlobalVariable.Settings.DesignSettings.NumberPerRow = numberPerRow;
            GlobalVariable.Settings.DesignSettings.StickerPageSpacing = spacing;
            var products = printCounts.Select(DatabaseProduct).ToList();

            var document = PrintFunction.BarcodePrintDocument(products);
            Assert.Equal(pages, CountPages(document));
            // Printing from the preview prints the same document again.
            Assert.Equal(pages, CountPages(document));
        }

        // The styles that upper-case or cut the display name print the Chinese name, which the
        // web products leave null.
        [Theory]
        [InlineData(0, "0")]
        [InlineData(1, "0")]
        [InlineData(2, "1")]
        [InlineData(3, "0")]
        [InlineData(4, "1")]
        [InlineData(5, "0")]
        [InlineData(6, "1")]
        [InlineData(7, "0")]
        [InlineData(8, "1")]
        public void PrintSendsOnePageToTheDefaultPrinter(int style, string displayName)
        {
            TestEnvironment.Reset();
            GlobalVariable.Settings.DesignSettings.PrintStyle = style;
            GlobalVariable.Settings.DesignSettings.DisplayName = displayName;
            var products = new List<Product> { DatabaseProduct(1), WebSearchProduct(1), WebImportProduct(1) };
            Assert.Equal(1, CountPages(PrintFunction.BarcodePrintDocument(products)));
            var start = DateTime.UtcNow.AddSeconds(-1);

            PrintFunction.Print(products);

            var watch = Stopwatch.StartNew();
            bool printed = false;
            while (!printed && watch.Elapsed.TotalSeconds < 20)
            {
                Thread.Sleep(250);
                printed = Directory.Exists(PdfFolder) && Directory.GetFiles(PdfFolder, "*.pdf")
                    .Any(file => File.GetLastWriteTimeUtc(file) > start && File.ReadAllText(file).TrimEnd().EndsWith("%%EOF"));
            }
            Assert.True(printed, "no PDF came into " + PdfFolder);
        }

        [Fact]
        public void PreviewShowsThePagesOfTheLabelList()
        {
            TestEnvironment.Reset();
            var products = new List<Product> { DatabaseProduct(4), WebSearchProduct(1), WebImportProduct(1) };
            PreviewPageInfo[] shown = null;
            bool secondPageDrawn = false;
            var closer = new Thread(() =>
            {
                var pagesField = typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance);
                var watch = Stopwatch.StartNew();
                bool closed = false;
                while (!closed && watch.Elapsed.TotalSeconds < 60)
                {
                    Thread.Sleep(200);
                    try
                    {
                        foreach (var dialog in Application.OpenForms.OfType<PrintPreviewDialog>().Where(d => d.IsHandleCreated && d.Visible).ToList())
                        {
                            dialog.Invoke(new Action(() =>
                            {
                                // The pages are read before closing, which disposes their images.
                                shown = (PreviewPageInfo[])pagesField.GetValue(dialog.PrintPreviewControl);
                                if (shown != null)
                                {
                                    var page = (Bitmap)shown.Last().Image;
                                    secondPageDrawn = Enumerable.Range(0, 100).Any(y => Enumerable.Range(0, 400).Any(x => page.GetPixel(x, y).R < 128));
                                }
                                if (shown != null || watch.Elapsed.TotalSeconds > 20)
                                {
                                    dialog.Close();
                                    closed = true;
                                }
                            }));
                        }
                    }
                    catch (InvalidOperationException) { }
                }
            }) { IsBackground = true };
            closer.Start();

            PrintFunction.Preview(products);

            Assert.NotNull(shown);
            Assert.Equal(2, shown.Length);
            Assert.True(secondPageDrawn);
        }
    }
}
