/*
 * One product as it goes onto a label: the stored values that the database, the web service or an
 * import fill in, the print count, and the computed values that the design settings pick for
 * printing (barcode, prices, display name, date and the other-information line).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Barcode_Printer
{
    [Serializable]
    public class Product
    {
        public long Id { get; set; }
        public string SystemBarcode { get; set; } = "";
        public string ClientBarcode { get; set; } = "";
        public string PackageBarcode { get; set; } = "";
        public string Name { get; set; } = "";
        public string ChineseName { get; set; } = "";
        public string Description { get; set; } = "";
        public string Memo { get; set; } = "";
        public string StockNumber { get; set; } = "";
        public decimal PurchasePrice { get; set; }
        public decimal SellingPrice { get; set; }
        public decimal WholesalePrice { get; set; }
        public decimal BigQuantity { get; set; }
        public decimal PackagePurchasePrice { get; set; }
        public decimal PackageSellingPrice { get; set; }
        public decimal PackageWholesalePrice { get; set; }
        public decimal PackageQuantity { get; set; }
        public decimal PromotionPrice { get; set; }
        public decimal PromotionQuantity { get; set; }
        public int PrintCount { get; set; }
        public string CurrentDate { get; set; } = "";
        public string ReceivedDate { get; set; } = "";
        public string CurrentWholeDate { get; set; } = "";
        public string ReceiveWholeDate { get; set; } = "";
        public string BranchCode { get; set; } = "";
        public string CategoryCode { get; set; } = "";
        public string CategoryName { get; set; } = "";
        public string DepartmentName { get; set; } = "";
        public string DepartmentCode { get; set; } = "";
        public string SupplierCode { get; set; } = "";
        public string SupplierModeCode { get; set; } = "";
        public string OtherInformation { get; set; } = "";
        public bool HasPackage { get; set; }
        public bool IsPackageActivated { get; set; }
        public bool OnDiscount { get; set; }
        public decimal OriginalPrice { get; set; }
        public decimal ProductDiscount { get; set; }
        public decimal ProductDiscountAdjust { get; set; }

        private static DesignSettings Design
        {
            get { return GlobalVariable.Settings.DesignSettings; }
        }

        /// <summary>
        /// The package barcode and prices take over only while a package is activated.
        /// </summary>
        private bool UsePackage
        {
            get { return HasPackage && IsPackageActivated; }
        }

        public string CurrentBarcode
        {
            get { return UsePackage ? PackageBarcode : SystemBarcode; }
        }

        /// <summary>
        /// The price that PrintedPrice picks; wholesale &amp; retail prints the selling price.
        /// </summary>
        public decimal CurrentSellingPrice
        {
            get
            {
                switch (Design.PrintedPrice)
                {
                    case PriceType.WholePrice:
                        return UsePackage ? PackageWholesalePrice : WholesalePrice;
                    case PriceType.PurchasePrice:
                        return UsePackage ? PackagePurchasePrice : PurchasePrice;
                    default:
                        return UsePackage ? PackageSellingPrice : SellingPrice;
                }
            }
        }

        public decimal CurrentWholesalePrice
        {
            get { return UsePackage ? PackageWholesalePrice : WholesalePrice; }
        }

        public decimal CurrentPromotionPrice
        {
            get { return Design.WholesalePriceXQuantity ? PromotionPrice * PromotionQuantity : PromotionPrice; }
        }

        /// <summary>
        /// DisplayName 0 gives the name, 1 the Chinese name and 2 both, on a new line when
        /// DisplayNameNewLine is on.
        /// </summary>
        public string CurrentDisplayName
        {
            get
            {
                switch (Design.DisplayName)
                {
                    case "1":
                        return ChineseName ?? "";
                    case "2":
                        return Name + (Design.DisplayNameNewLine ? Environment.NewLine : " ") + ChineseName;
                    default:
                        return Name;
                }
            }
        }

        /// <summary>
        /// ProductDate 0 gives the current date and 1 the received date.
        /// </summary>
        public string GetDisplayDate
        {
            get { return Design.ProductDate == "1" ? ReceivedDate : CurrentDate; }
        }

        /// <summary>
        /// The codes that the General settings turn on, in one line, followed by the display date,
        /// with the branch code in front when PrintBranchPrefix is on.
        /// </summary>
        public string GetDisplayOtherInformation
        {
            get
            {
                var parts = new List<string>();
                if (Design.PrintBranchPrefix) { parts.Add(BranchCode); }
                if (Design.DisplayDepartmentCode) { parts.Add(DepartmentCode); }
                if (Design.DisplaySupplierCode) { parts.Add(Design.SupplierCodeMode ? SupplierModeCode : SupplierCode); }
                if (Design.DisplayPurchasePriceCode) { parts.Add(GetConvertedPurchaseWholesalePrice); }
                parts.Add(GetDisplayDate);
                return string.Join(" ", parts.Where(p => !string.IsNullOrEmpty(p)));
            }
        }

        /// <summary>
        /// The purchase price written digit by digit in the letters of Purchase Price Code.xml.
        /// </summary>
        public string GetConvertedPurchaseWholesalePrice
        {
            get
            {
                var codes = XDocument.Load(GlobalVariable.PurchasePriceCodeXmlPath).Root.Elements()
                    .ToDictionary(e => e.Attribute("Digit").Value[0], e => e.Value);
                string digits = Math.Truncate(PurchasePrice).ToString("0");
                return string.Concat(digits.Select(d => codes.ContainsKey(d) ? codes[d] : d.ToString()));
            }
        }
    }
}
