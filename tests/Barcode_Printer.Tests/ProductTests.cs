/*
 * Checks the values a Product derives from the design settings and the shared settings-file and
 * logging helpers. Sample resets the test environment, selects branch 10 and returns
 * ProductController.GetDefaultData's product, then each test changes
 * GlobalVariable.Settings.DesignSettings and reads the product's computed properties.
 * SettingsFileTests drives XmlFunction and MessageBoxHelper and checks the settings XML, the
 * messages collected by TestEnvironment and the system log file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Cobainsoft.Windows.Forms;
using Xunit;

namespace Barcode_Printer.Tests
{
    public class ProductTests
    {
        /// <summary>
        /// This points to the live settings object, so each change lasts until the next
        /// TestEnvironment.Reset.
        /// </summary>
        static DesignSettings Design => GlobalVariable.Settings.DesignSettings;

        static Product Sample()
        {
            TestEnvironment.Reset();
            GlobalVariable.Branch = new Branch(10, 10, "Manila", "NT10");
            return ProductController.GetDefaultData();
        }

        [Fact]
        public void PackageActivationSwitchesBarcodeAndPrices()
        {
            var product = Sample();
            Assert.Equal("123456789012", product.CurrentBarcode);
            Assert.Equal(100.00M, product.CurrentSellingPrice);

            // Activation alone leaves the price unchanged while the product has no package.
            product.IsPackageActivated = true;
            Assert.Equal(100.00M, product.CurrentSellingPrice);

            // Only with both flags set do the package barcode and the package prices, 50 and 40,
            // take over.
            product.HasPackage = true;
            Assert.Equal("323456789012", product.CurrentBarcode);
            Assert.Equal(50.00M, product.CurrentSellingPrice);
            Assert.Equal(40.00M, product.CurrentWholesalePrice);
        }

        [Theory]
        [InlineData(PriceType.SellingPrice, 100.00)]
        [InlineData(PriceType.WholePrice, 90.00)]
        [InlineData(PriceType.PurchasePrice, 80.00)]
        [InlineData(PriceType.WholesaleRetailPrice, 100.00)]
        public void PrintedPricePicksTheSellingPrice(PriceType printedPrice, decimal expected)
        {
            var product = Sample();
            Design.PrintedPrice = printedPrice;
            Assert.Equal(expected, product.CurrentSellingPrice);
        }

        [Fact]
        public void PromotionPriceTimesQuantityOnlyWithWholesalePriceXQuantity()
        {
            var product = Sample();
            product.PromotionQuantity = 3;
            Assert.Equal(10.00M, product.CurrentPromotionPrice);
            Design.WholesalePriceXQuantity = true;
            // The quantity multiplies the promotion price only when this setting is on: 10 × 3 =
            // 30.
            Assert.Equal(30.00M, product.CurrentPromotionPrice);
        }

        [Theory]
        [InlineData("0", false, "PRODUCT NAME")]
        [InlineData("1", false, "CHINESE NAME")]
        [InlineData("2", false, "PRODUCT NAME CHINESE NAME")]
        [InlineData("2", true, "PRODUCT NAME\nCHINESE NAME")]
        public void DisplayNameFollowsTheSetting(string displayName, bool newLine, string expected)
        {
            var product = Sample();
            Design.DisplayName = displayName;
            Design.DisplayNameNewLine = newLine;
            // The expected line break is Environment.NewLine, so the test holds on any platform.
            Assert.Equal(expected.Replace("\n", Environment.NewLine), product.CurrentDisplayName);
        }

        [Fact]
        public void OtherInformationHoldsTheCodesTheSettingsTurnOn()
        {
            var product = Sample();
            // The mode code is set to 0002 so that it differs from the supplier code 0001 and the
            // assertion can show which of the two is printed.
            product.SupplierModeCode = "0002";
            Design.DisplayDepartmentCode = false;
            Design.DisplaySupplierCode = false;
            Design.DisplayPurchasePriceCode = false;
            // With every code turned off, only the date is left; setting ProductDate to "1" below
            // changes the date shown from 12/15 to 12/12.
            Assert.Equal("12/15", product.GetDisplayOtherInformation);

            Design.ProductDate = "1";
            Design.DisplayDepartmentCode = true;
            Design.DisplaySupplierCode = true;
            Assert.Equal("0001 0001 12/12", product.GetDisplayOtherInformation);

            Design.SupplierCodeMode = true;
            Design.DisplayPurchasePriceCode = true;
            Design.PrintBranchPrefix = true;
            // Traced left to right: the branch prefix NT10, the department code 0001, the mode
            // code 0002 (shown in place of the supplier code because SupplierCodeMode is on), the
            // purchase price in code letters RE, then the date.
            Assert.Equal("NT10 0001 0002 RE 12/12", product.GetDisplayOtherInformation);
        }

        [Fact]
        public void PurchasePriceIsWrittenInTheLettersOfThePriceCodeFile()
        {
            var product = Sample();
            product.PurchasePrice = 1234567.89M;
            // Each digit of the integer part becomes one letter, and the fraction is dropped: the
            // 7 digits of 1234567.89 give 7 letters, and 90.5 gives 2.
            Assert.Equal("BLACKHO", product.GetConvertedPurchaseWholesalePrice);
            product.PurchasePrice = 90.5M;
            Assert.Equal("SE", product.GetConvertedPurchaseWholesalePrice);
        }

        [Theory]
        [InlineData("0", BarcodeType.EAN13)]
        [InlineData("1", BarcodeType.CODE128B)]
        public void BarcodeTypeFollowsTheSettingsFormOrder(string index, BarcodeType expected)
        {
            Sample();
            Design.BarcodeType = index;
            // The string index maps to the barcode type in the order the settings form lists them.
            Assert.Equal(expected, GlobalVariable.Settings.GetBarcodeType());
        }
    }

    public class SettingsFileTests
    {
        [Fact]
        public void UpdateXmlFileChangesOneElementAndLogsAFailure()
        {
            TestEnvironment.Reset();
            var parents = new List<string> { "Design", "Barcode" };

            // The parents list gives the path Design/Barcode down to the element; success returns
            // true and writes the new value to the file.
            Assert.True(XmlFunction.UpdateXmlFileIsSuccess(GlobalVariable.SettingsXmlPath, parents, "NumberPerRow", "4"));
            Assert.Equal("4", XDocument.Load(GlobalVariable.SettingsXmlPath).Root.Element("Design").Element("Barcode").Element("NumberPerRow").Value);

            // The log is deleted so that the failure text found below can only come from this
            // call.
            if (File.Exists(GlobalVariable.SystemLogsFilePath)) { File.Delete(GlobalVariable.SystemLogsFilePath); }
            Assert.False(XmlFunction.UpdateXmlFileIsSuccess(GlobalVariable.SettingsXmlPath, parents, "NoSuchElement", "4"));
            Assert.Contains("Failed in updating setting file.", File.ReadAllText(GlobalVariable.SystemLogsFilePath));
        }

        [Fact]
        public void AnExceptionMessageIsShownAndItsDetailsLogged()
        {
            TestEnvironment.Reset();
            string logsFolder = Path.GetDirectoryName(GlobalVariable.SystemLogsFilePath);
            // The whole logs folder is removed, so the helper has to create it before it can write
            // the details.
            if (Directory.Exists(logsFolder)) { Directory.Delete(logsFolder, true); }

            MessageBoxHelper.ShowExceptionMessageWithPrintLogs("Failed in printing sticker.", "details of the failure");

            // Only the short message is shown; the details go into the log file alone.
            Assert.Equal(new[] { "Failed in printing sticker." }, TestEnvironment.TakeMessages());
            Assert.Contains("details of the failure", File.ReadAllText(GlobalVariable.SystemLogsFilePath));
        }
    }
}
