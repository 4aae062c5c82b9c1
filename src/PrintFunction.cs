/*
 * Builds and runs print jobs for barcode stickers. A product list is first expanded into a flat
 * slot array, where each entry is either a product index or -1 for a blank sticker. A
 * PrintDocument then gets one of nine page handlers, chosen by the design settings' PrintStyle.
 * Each handler draws one row of NumberPerRow stickers from the shared slot array, starting at the
 * shared cursor, then moves the cursor one full row and reports whether pages remain. Print sends
 * the document straight to the printer and Preview shows it in a maximized dialog. Because the
 * slot array and cursor are static, BarcodePrintDocument must run before any page is drawn, and
 * each new document replaces the layout that earlier documents read.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Cobainsoft.Windows.Forms;

namespace Barcode_Printer
{
    /// <summary>
    /// Has no instance state; the slot layout and the page cursor live in the two static fields
    /// below and are shared by every document this class builds.
    /// </summary>
    public static class PrintFunction
    {
        #region Printing

        /// <summary>
        /// Print layout in sticker order: each entry is an index into the products list given to
        /// BarcodePrintDocument, or -1 for a sticker left blank. Both layouts make its length a
        /// multiple of NumberPerRow, so every page sees whole rows. It is rebuilt on each call to
        /// BarcodePrintDocument and read by whichever page handler is attached, so building a
        /// second document changes what an earlier, still unprinted one would print.
        /// </summary>
        static int[] _AllProducts;
        /// <summary>
        /// Slot index of the first sticker on the next page. Each page handler reads the row
        /// starting here and then adds NumberPerRow. It is set to zero when a document is built and
        /// again at BeginPrint, so a document printed after being previewed starts from the first
        /// row rather than past the end.
        /// </summary>
        static int _CurrentProductIndex = 0;

        /// <summary>
        /// Builds the document from the current design settings and prints it at once with the
        /// printer settings of a new PrintDocument, with no dialog. Each call lays the products out
        /// afresh, replacing the shared slot array.
        /// </summary>
        public static void Print(List<Product> products)
        {
            var document = BarcodePrintDocument(products);
            document.Print();
        }

        /// <summary>
        /// Shows the document in a modal preview dialog. The preview draws its pages by running the
        /// attached page handler, which walks the slot array through the shared cursor. Printing
        /// from the dialog runs the handler again, and the BeginPrint reset makes it start at the
        /// first row. The dialog and the document are both disposed when the dialog closes.
        /// </summary>
        public static void Preview(List<Product> products)
        {
            using (PrintDocument document = BarcodePrintDocument(products))
            using (PrintPreviewDialog ppvDialog = new PrintPreviewDialog
            {
                Document = document
            })
            {
                ppvDialog.WindowState = FormWindowState.Maximized;
                // Setting Zoom to 1 shows pages at 100 percent instead of fitting them to the
                // maximized window.
                ppvDialog.PrintPreviewControl.Zoom = 1;
                ppvDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Fills _AllProducts and returns a PrintDocument whose PrintPage handler is picked by
        /// PrintStyle. Each product contributes PrintCount slots. With StickerPageSpacing, each
        /// product's run is padded to a whole row and a full blank row is placed between products.
        /// Without it, the runs are packed back to back and only the end is padded. The handlers
        /// capture the products list itself, so the indices in the slots are resolved against that
        /// list when the pages are drawn.
        /// </summary>
        public static PrintDocument BarcodePrintDocument(List<Product> products)
        {
            DesignSettings setting = GlobalVariable.Settings.DesignSettings;
            // Starts the cursor at the first slot; the BeginPrint handler below repeats this at
            // the start of every print run.
            _CurrentProductIndex = 0;

            int totalItemsToPrint = 0;
            // Stickers across one page. A value of zero makes the integer modulo operations below
            // throw DivideByZeroException, because each layout divides by it.
            int perRow = Convert.ToInt32(setting.NumberPerRow);
            // Spaced layout: every product starts at the beginning of a row and products are
            // separated by one blank row. The first loop only counts slots so the array can be
            // sized exactly; the second loop fills it in the same order.
            if (setting.StickerPageSpacing)
            {
                int startBuffer = 0,
                    blankStickers = 0;
                for (int i = 0; i < products.Count; i++)
                {
                    // Number of blanks that complete the product's last row. With 3 per row and
                    // PrintCount 2, this is 3 - 2 % 3 = 1. When PrintCount is already a multiple
                    // of the row, the formula gives a whole row, which the next check turns into
                    // zero. A PrintCount of 0 therefore adds no padding.
                    startBuffer = perRow - products[i].PrintCount % perRow;
                    if (startBuffer == perRow)
                    {
                        startBuffer -= perRow;
                    }
                    // The first product adds only its padding. Every later product also adds one
                    // full separator row, placed before it. For counts [2, 3, 1] with 3 per row,
                    // the blanks are 1, then 3 + 0, then 3 + 2, giving 9 in total, so the array
                    // holds 6 + 9 = 15 slots.
                    if (i == 0)
                    {
                        blankStickers = startBuffer;
                    }
                    if (i > 0)
                    {
                        blankStickers += perRow + startBuffer;
                    }
                    totalItemsToPrint += products[i].PrintCount;
                }
                // Sized so that the fill loop ends with its write position exactly at the array
                // length.
                _AllProducts = new int[totalItemsToPrint + blankStickers];
                // Write position in _AllProducts, advanced for product slots and blank slots
                // alike.
                int nonNullIndex = 0;
                for (int i = 0; i < products.Count; i++)
                {
                    //for blank stickers
                    int buf = perRow - products[i].PrintCount % perRow;
                    // Recomputes the same padding as the counting loop, so both loops agree on
                    // each product's size; a product whose count fills its rows exactly gets none.
                    if (buf == perRow)
                    {
                        buf -= perRow;
                    }
                    // Sets for printable stickers
                    for (int j = 0; j < products[i].PrintCount; j++)
                    {
                        // Each sticker of the product stores the product's list index, so the page
                        // handler can look the product up when it reaches this slot.
                        _AllProducts[nonNullIndex] = i;
                        nonNullIndex++;
                    }
                    // Pads the product's last row with -1 slots, which every page handler skips,
                    // leaving those stickers blank.
                    for (int k = 0; k < buf; k++)
                    {
                        // simulates the empty rows/sticker
                        _AllProducts[nonNullIndex] = -1;
                        nonNullIndex++;
                    }
                    // Adds the separator row only while slots remain. That holds after every
                    // product except the last, whose padding lands exactly on the array's end.
                    // Continuing the trace: after product 0 the write position is 3 of 15, so a
                    // blank row follows and it moves to 6. After product 2 it reaches 15 and no
                    // row is added.
                    if ((totalItemsToPrint + blankStickers) > nonNullIndex)
                    {
                        for (int l = 0; l < perRow; l++)
                        {
                            _AllProducts[nonNullIndex] = -1;
                            nonNullIndex++;
                        }
                    }

                }
            }
            else
            {
                // Packed layout: all stickers follow one another with no gaps between products,
                // and only the final row is padded.
                for (int i = 0; i < products.Count; i++)
                {
                    totalItemsToPrint += products[i].PrintCount;
                }
                // Blanks needed to finish the last row; the outer modulo turns a full row back
                // into zero. With 3 per row, 7 stickers give (3 - 1) % 3 = 2 blanks, and 6
                // stickers give 3 % 3 = 0.
                int remainder = (perRow - (totalItemsToPrint % perRow)) % perRow;
                _AllProducts = new int[totalItemsToPrint + remainder];
                int nonNullIndex = 0;
                // Writes each product's index PrintCount times in list order; the loop after it
                // fills the tail with -1.
                for (int i = 0; i < products.Count; i++)
                {
                    for (int j = 0; j < products[i].PrintCount; j++)
                    {
                        _AllProducts[nonNullIndex] = i;
                        nonNullIndex++;
                    }
                }
                for (int k = 0; k < remainder; k++)
                {
                    _AllProducts[nonNullIndex] = -1;
                    nonNullIndex++;
                }
            }

            // The page handlers read the design settings again on every page. A settings change
            // made after this call therefore alters fonts, positions and even NumberPerRow, but
            // not the slot layout already built.
            PrintDocument pdoc = new PrintDocument();
            // Resets the cursor each time printing starts, so the same document can be previewed
            // and then printed, or printed twice, from the first row.
            pdoc.BeginPrint += (object sender, PrintEventArgs e) => { _CurrentProductIndex = 0; };
            // PrintStyle picks one sticker layout from 0 to 8; any other value leaves the document
            // with no PrintPage handler at all.
            if (setting.PrintStyle == 0)
                pdoc.PrintPage += (object sender, PrintPageEventArgs e) =>
        {
            Barcode_PrintPage(sender, e, products);
        };
            else if (setting.PrintStyle == 1)
                pdoc.PrintPage += (object sender, PrintPageEventArgs e) =>
        {
            Barcode30x25_PrintPage(sender, e, products);
        };
            else if (setting.PrintStyle == 2)
                pdoc.PrintPage += (object sender, PrintPageEventArgs e) =>
            {
                BarcodeNT80x38_PrintPage(sender, e, products);
            };
            else if (setting.PrintStyle == 3)
                pdoc.PrintPage += (object sender, PrintPageEventArgs e) =>
            {
                Barcode40x30_PrintPage(sender, e, products);
            };
            else if (setting.PrintStyle == 4)
                pdoc.PrintPage += (object sender, PrintPageEventArgs e) =>
            {
                Barcode167_75x35_PrintPage(sender, e, products);

            };
            else if (setting.PrintStyle == 5)
                pdoc.PrintPage += (object sender, PrintPageEventArgs e) =>
            {
                Barcode167_Type2_PrintPage(sender, e, products);
            };
            else if (setting.PrintStyle == 6)
                pdoc.PrintPage += (object sender, PrintPageEventArgs e) =>
            {
                BarcodeIxriria_90x20(sender, e, products);
            };
            else if (setting.PrintStyle == 7)
                pdoc.PrintPage += (object sender, PrintPageEventArgs e) =>
            {
                BarcodeNT30x25_PrintPage(sender, e, products);
            };
            else if (setting.PrintStyle == 8)
                pdoc.PrintPage += (object sender, PrintPageEventArgs e) =>
            {
                BarcodeCustom75x35_PrintPage(sender, e, products);
            };
            return pdoc;
        }

        /// <summary>
        /// Draws one page holding one row of general-purpose stickers. Every element's position,
        /// font face and size, boldness, alignment and visibility come from the design settings.
        /// Columns step by a 118-unit sticker width plus MidSpace, and each element's box is the
        /// column origin plus PositionX/PositionY plus that element's own offset. Blank slots are
        /// skipped, then the cursor moves one full row and HasMorePages reports whether slots
        /// remain.
        /// </summary>
        private static void Barcode_PrintPage(object sender, PrintPageEventArgs e, List<Product> products)
        {
            var graphics = e.Graphics;

            // DesignSettings
            DesignSettings setting = GlobalVariable.Settings.DesignSettings;
            // All positions are converted from the design settings each time a page is drawn, not
            // once per document.
            var defaultPositionX = Convert.ToInt32(setting.PositionX);
            var defaultPositionY = Convert.ToInt32(setting.PositionY);

            var branchCodePositionX = Convert.ToInt32(setting.BranchCodePositionX);
            var branchCodePositionY = Convert.ToInt32(setting.BranchCodePositionY);

            var categoryCodePositionX = Convert.ToInt32(setting.CategoryCodePositionX);
            var categoryCodePositionY = Convert.ToInt32(setting.CategoryCodePositionY);

            var pricePositionX = Convert.ToInt32(setting.PricePositionX);
            var pricePositionY = Convert.ToInt32(setting.PricePositionY);

            var barcodePositionX = Convert.ToInt32(setting.BarcodePositionX);
            var barcodePositionY = Convert.ToInt32(setting.BarcodePositionY);

            var otherInfoPositionX = Convert.ToInt32(setting.OtherInfoPositionX);
            var otherInfoPositionY = Convert.ToInt32(setting.OtherInfoPositionY);

            var productNamePositionX = Convert.ToInt32(setting.ProductNamePositionX);
            var productNamePositionY = Convert.ToInt32(setting.ProductNamePositionY);

            // font size
            float branchCodeFontSize = (float)Convert.ToDouble(setting.BranchCodeFontSize);
            float categoryCodeFontSize = (float)Convert.ToDouble(setting.CategoryCodeFontSize);
            float priceFontSize = (float)Convert.ToDouble(setting.PriceFontSize);
            float otherInfoFontSize = (float)Convert.ToDouble(setting.OtherInfoFontSize);
            float productNameFontSize = (float)Convert.ToDouble(setting.ProductNameFontSize);

            var branchCodeFontName = setting.BranchCodeFontStyle;
            var categoryCodeFontName = setting.CategoryCodeFontStyle;
            var priceFontName = setting.PriceFontStyle;
            var otherInfoFontName = setting.OtherInfoFontStyle;
            var productNameFontName = setting.ProductNameFontStyle;

            // string format alignment
            StringFormat branchCodeAlignment = DataManipulationHelper.ConvertToFormatAlignment(setting.BranchCodeAlignment);
            // Each alignment setting becomes the StringFormat that positions its text inside the
            // box it is drawn in.
            StringFormat categoryCodeAlignment = DataManipulationHelper.ConvertToFormatAlignment(setting.CategoryCodeAlignment);
            StringFormat priceAlignment = DataManipulationHelper.ConvertToFormatAlignment(setting.PriceAlignment);
            StringFormat otherInfoAlignment = DataManipulationHelper.ConvertToFormatAlignment(setting.OtherInfoAlignment);
            StringFormat productNameAlignment = DataManipulationHelper.ConvertToFormatAlignment(setting.ProductNameAlignment);

            // Each Bold switch becomes the FontStyle for its element's font; the barcode caption's
            // switch feeds the fixed caption font below.
            FontStyle branchCodeFontStyle = DataManipulationHelper.BoolToFontStyle(setting.BranchCodeFontBold);
            FontStyle categoryCodeFontStyle = DataManipulationHelper.BoolToFontStyle(setting.CategoryCodeFontBold);
            FontStyle priceFontStyle = DataManipulationHelper.BoolToFontStyle(setting.PriceFontBold);
            FontStyle barcodeFontStyle = DataManipulationHelper.BoolToFontStyle(setting.BarcodeFontBold);
            FontStyle otherInfoFontStyle = DataManipulationHelper.BoolToFontStyle(setting.OtherInfoFontBold);
            FontStyle productNameFontStyle = DataManipulationHelper.BoolToFontStyle(setting.ProductNameFontBold);

            // Left inset of 3 for the text boxes. Together with their width of defaultWidth - 6,
            // it leaves a 3-unit margin on both sides of each box within the sticker.
            int branchCodeRight = 3;
            int categoryCodeRight = 3;
            int otherInfoRight = 3;
            int productNameRight = 3;

            var perRow = Convert.ToInt32(setting.NumberPerRow);
            Font branchCodeFont = new Font(branchCodeFontName, branchCodeFontSize, branchCodeFontStyle);
            Font categoryCodeFont = new Font(categoryCodeFontName, categoryCodeFontSize, categoryCodeFontStyle);
            Font priceFont = new Font(priceFontName, priceFontSize, priceFontStyle);
            // The barcode caption font has a fixed face and size; only its boldness follows
            // BarcodeFontBold.
            Font barcodeFont = new Font("Microsoft Sans Serif", 6.75f, barcodeFontStyle, GraphicsUnit.Point, (byte)0);
            Font otherInformationFont = new Font(otherInfoFontName, otherInfoFontSize, otherInfoFontStyle);
            Font productNameFont = new Font(productNameFontName, productNameFontSize, productNameFontStyle);

            // Extra gap between columns, added to defaultWidth to give the column pitch. With
            // MidSpace 10 the pitch is 118 + 10 = 128, so column 2 starts 256 units right of
            // PositionX.
            int midSpace = Convert.ToInt32(setting.MidSpace);
            int defaultWidth = 118;
            int defaultHeight = 91;

            int barcodeSizeX = Convert.ToInt32(setting.BarcodeSizeX);
            int barcodeSizeY = Convert.ToInt32(setting.BarcodeSizeY);
            // One control is reused for every sticker on the page. Only Data changes per sticker,
            // and it is drawn into a box taken from its own Width and Height, which come from
            // BarcodeSizeX and BarcodeSizeY.
            BarcodeControl barcode = new BarcodeControl()
            {
                CopyRight = "",
                Font = barcodeFont,
                Size = new System.Drawing.Size(barcodeSizeX, barcodeSizeY),
                HorizontalAlignment = BarcodeHorizontalAlignment.Center,
                Location = new Point(0, 0),
                PixelAligned = setting.BarcodePixelAlign,
                BarcodeType = GlobalVariable.Settings.GetBarcodeType()
            };
            // For CODE128B the caption text is not stretched to the width of the bars.
            if (barcode.BarcodeType == BarcodeType.CODE128B)
            {
                barcode.StretchText = false;
            }

            // Hiding the caption removes only the human-readable text under or over the code; the
            // bars are still drawn.
            if (setting.HideBarcodeText)
            {
                barcode.TextPosition = BarcodeTextPosition.NotShown;
            }

            // Print items
            for (int i = 0; i < perRow; i++)
            {
                // Stops the row at the end of the slot array. Both layouts pad to whole rows, so
                // this only cuts a row short when the array is empty or when NumberPerRow was
                // changed after the document was built.
                if (_CurrentProductIndex + i >= _AllProducts.Length)
                {
                    break;
                }

                // Negative slots are blank stickers. The column is left empty but still takes its
                // place in the row, so the next product lines up in the following column.
                if (_AllProducts[_CurrentProductIndex + i] >= 0)
                {
                    Product item = products[_AllProducts[_CurrentProductIndex + i]];

                    string branchCode, categoryCode, barcodeDisplay, priceDisplay, otherInformationDisplay;
                    branchCode = item.BranchCode;
                    categoryCode = item.CategoryCode;
                    barcodeDisplay = item.CurrentBarcode;

                    // N2 formats with group separators and two decimals in the current culture, so
                    // 1234.5 becomes 1,234.50. With PrintCurrency on, the PriceCurrency text and a
                    // space are put in front.
                    priceDisplay = setting.PrintCurrency ? (setting.PriceCurrency + " " + item.CurrentSellingPrice.ToString("N2")) : item.CurrentSellingPrice.ToString("N2");
                    otherInformationDisplay = item.GetDisplayOtherInformation;

                    string productName = item.CurrentDisplayName;
                    // Data is set before drawing, so this sticker's code replaces the previous
                    // column's on the shared control.
                    barcode.Data = barcodeDisplay;

                    // The barcode gets no 3-unit inset: its x is the column pitch times the column
                    // number, plus PositionX and BarcodePositionX.
                    Rectangle barcodeRectangle = new Rectangle((defaultWidth + midSpace) * i + defaultPositionX + barcodePositionX, barcodePositionY + defaultPositionY, barcode.Width, barcode.Height);
                    barcode.Draw(graphics, barcodeRectangle);

                    // The text boxes are computed even when their element is hidden; only the
                    // drawing is skipped.
                    Rectangle branchCodeRectangle = new Rectangle((defaultWidth + midSpace) * i + defaultPositionX + branchCodePositionX + branchCodeRight, defaultPositionY + branchCodePositionY, defaultWidth - 6, defaultHeight);
                    if (!setting.HideBranchCode)
                    {
                        GraphicsHelper.DrawString(graphics, branchCode, branchCodeFont, branchCodeRectangle, GraphicsHelper.BlackBrush, branchCodeAlignment);
                    }

                    Rectangle categoryCodeRectangle = new Rectangle((defaultWidth + midSpace) * i + defaultPositionX + categoryCodePositionX + categoryCodeRight, defaultPositionY + categoryCodePositionY, defaultWidth - 6, defaultHeight);
                    if (!setting.HideCategoryCode)
                    {
                        GraphicsHelper.DrawString(graphics, categoryCode, categoryCodeFont, categoryCodeRectangle, GraphicsHelper.BlackBrush, categoryCodeAlignment);
                    }

                    // The price uses a literal inset of 3, the same value the other text boxes
                    // take from their Right variables.
                    Rectangle priceRectangle = new Rectangle((defaultWidth + midSpace) * i + defaultPositionX + pricePositionX + 3, pricePositionY + defaultPositionY, defaultWidth - 6, defaultHeight);

                    if (!setting.HidePrice)
                    {
                        GraphicsHelper.DrawString(graphics, priceDisplay, priceFont, priceRectangle, GraphicsHelper.BlackBrush, priceAlignment);
                    }

                    Rectangle otherInformationRectangle = new Rectangle((defaultWidth + midSpace) * i + defaultPositionX + otherInfoPositionX + otherInfoRight, otherInfoPositionY + defaultPositionY, defaultWidth - 6, defaultHeight);

                    if (!setting.HideOtherInfo)
                    {
                        GraphicsHelper.DrawString(graphics, otherInformationDisplay, otherInformationFont, otherInformationRectangle, GraphicsHelper.BlackBrush, otherInfoAlignment);
                    }
                    if (!setting.HideProductName)
                    {
                        // The product name box is the full sticker width rather than width - 6.
                        // With the 3-unit inset, it reaches 3 units past the sticker's right edge
                        // into the gap.
                        Rectangle productRectangle = new Rectangle((defaultWidth + midSpace) * i + defaultPositionX + productNameRight + productNamePositionX, productNamePositionY + defaultPositionY, defaultWidth, defaultHeight);
                        GraphicsHelper.DrawString(graphics, productName, productNameFont, productRectangle, GraphicsHelper.BlackBrush, productNameAlignment);
                    }

                }
            }

            // Moves to the next row whether or not every column was drawn; HasMorePages stays true
            // until the cursor passes the last slot. With 15 slots and 3 per row, pages start at
            // slots 0, 3, 6, 9 and 12, and the fifth page ends the job.
            _CurrentProductIndex += perRow;
            if (_CurrentProductIndex < _AllProducts.Length)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Draws one row of compact stickers: a barcode, branch and category codes, a price block,
        /// other information and the product name. With ApplyTo30x25 off, fixed positions and fixed
        /// bold fonts replace the setting values and the caption is forced below the bars. With it
        /// on, the setting positions are used with small built-in offsets. Items with a
        /// PromotionQuantity get a two-line price block with regular and promotion prices; other
        /// items get a single larger price.
        /// </summary>
        private static void Barcode30x25_PrintPage(object sender, PrintPageEventArgs e, List<Product> products)
        {
            var graphics = e.Graphics;

            // DesignSettings
            DesignSettings setting = GlobalVariable.Settings.DesignSettings;

            // Sticker cell size. Most boxes step columns by defaultWidth alone; the barcode (with
            // ApplyTo30x25 on) and the product name also add MidSpace.
            int defaultWidth = 118;
            int defaultHeight = 91;
            //
            int _barcodey = 2;
            // Fixed vertical positions used in place of the settings when ApplyTo30x25 is off.
            // From top to bottom they stack the barcode at 2, other information at 57, the name at
            // 66 and the two price lines at 73 and 80.
            int _otherinfoy = 57;
            //
            int _namex = 3;
            int _namey = 66;
            //
            int _secondpricey = 80;
            int _pricey = 73;


            var branchCodePositionX = Convert.ToInt32(setting.BranchCodePositionX);
            var branchCodePositionY = Convert.ToInt32(setting.BranchCodePositionY);

            var categoryCodePositionX = Convert.ToInt32(setting.CategoryCodePositionX);
            var categoryCodePositionY = Convert.ToInt32(setting.CategoryCodePositionY);

            var barcodePositionX = Convert.ToInt32(setting.BarcodePositionX);
            var barcodePositionY = Convert.ToInt32(setting.BarcodePositionY);

            var otherInfoPositionX = Convert.ToInt32(setting.OtherInfoPositionX);
            var otherInfoPositionY = Convert.ToInt32(setting.OtherInfoPositionY);

            var pricePositionX = Convert.ToInt32(setting.PricePositionX);
            var pricePositionY = Convert.ToInt32(setting.PricePositionY);

            var productNamePositionX = Convert.ToInt32(setting.ProductNamePositionX);
            var productNamePositionY = Convert.ToInt32(setting.ProductNamePositionY);

            var defaultPositionX = Convert.ToInt32(setting.PositionX);
            var defaultPositionY = Convert.ToInt32(setting.PositionY);

            var perRow = Convert.ToInt32(setting.NumberPerRow);

            var barcodeSizeX = Convert.ToInt32(setting.BarcodeSizeX);
            var barcodeSizeY = Convert.ToInt32(setting.BarcodeSizeY);

            //***********> SECOND PRODUCT INFO < ************//
            var secondPricePositionY = pricePositionY + 10;

            // string format alignment
            StringFormat branchCodeAlignment = DataManipulationHelper.ConvertToFormatAlignment(setting.BranchCodeAlignment);
            StringFormat categoryCodeAlignment = DataManipulationHelper.ConvertToFormatAlignment(setting.CategoryCodeAlignment);
            StringFormat productNameAlignment = DataManipulationHelper.ConvertToFormatAlignment(setting.ProductNameAlignment);

            // font size
            float branchCodeFontSize = (float)Convert.ToDouble(setting.BranchCodeFontSize);
            float categoryCodeFontSize = (float)Convert.ToDouble(setting.CategoryCodeFontSize);
            float productNameFontSize = (float)Convert.ToDouble(setting.ProductNameFontSize);

            Font branchCodeFont = new Font(setting.BranchCodeFontStyle, branchCodeFontSize, DataManipulationHelper.BoolToFontStyle(setting.BranchCodeFontBold));
            Font categoryCodeFont = new Font(setting.CategoryCodeFontStyle, categoryCodeFontSize, DataManipulationHelper.BoolToFontStyle(setting.CategoryCodeFontBold));
            Font otherInformationFont = new Font("Tahoma", 10.75f, FontStyle.Bold);
            Font productNameFont = new Font(setting.ProductNameFontStyle, productNameFontSize, DataManipulationHelper.BoolToFontStyle(setting.ProductNameFontBold));
            // The two prices of a promotion block use the smaller priceFont; a lone regular price
            // uses the larger promoPriceFont.
            Font priceFont = new Font("Tahoma", 7.25f, FontStyle.Bold);
            Font promoPriceFont = new Font("Tahoma", 9.25f, FontStyle.Bold);

            Font barcodeFont = new Font("Microsoft Sans Serif", 5.5f, DataManipulationHelper.BoolToFontStyle(setting.BarcodeFontBold), GraphicsUnit.Point, (byte)0);
            // With ApplyTo30x25 off, the caption is always bold, whatever BarcodeFontBold says.
            if (!setting.ApplyTo30x25)
            {
                barcodeFont = new Font("Microsoft Sans Serif", 5.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            }

            BarcodeControl barcode = new BarcodeControl()
            {
                CopyRight = "",
                Font = barcodeFont,
                Size = new System.Drawing.Size(barcodeSizeX, barcodeSizeY),
                HorizontalAlignment = BarcodeHorizontalAlignment.Center,
                Location = new Point(0, 0),
                BarcodeType = GlobalVariable.Settings.GetBarcodeType()
            };
            if (barcode.BarcodeType == BarcodeType.CODE128B)
            {
                barcode.StretchText = false;
            }
            if (setting.HideBarcodeText)
            {
                barcode.TextPosition = BarcodeTextPosition.NotShown;
            }

            // Fixed layout: replaces the setting positions with the constants above and forces the
            // caption below the bars, even when HideBarcodeText had hidden it. It also swaps in
            // fixed bold fonts for the branch code, the category code and the product name, which
            // also draws the promotion labels and other information.
            if (!setting.ApplyTo30x25)
            {
                barcodePositionY = _barcodey;
                otherInfoPositionY = _otherinfoy;
                productNamePositionX = _namex;
                productNamePositionY = _namey;
                pricePositionY = _pricey;
                secondPricePositionY = _secondpricey;
                barcode.TextPosition = BarcodeTextPosition.Below;

                branchCodeFontSize = (float)10.75;
                categoryCodeFontSize = (float)10.75;
                productNameFontSize = (float)5.5;
                branchCodeFont = new Font("Microsoft Sans Serif", branchCodeFontSize, FontStyle.Bold);
                categoryCodeFont = new Font("Microsoft Sans Serif", categoryCodeFontSize, FontStyle.Bold);
                productNameFont = new Font("Microsoft Sans Serif", productNameFontSize, FontStyle.Bold);
            }

            // Print items
            for (int i = 0; i < perRow; i++)
            {
                if (_CurrentProductIndex + i >= _AllProducts.Length)
                {
                    break;
                }

                if (_AllProducts[_CurrentProductIndex + i] >= 0)
                {
                    Product item = products[_AllProducts[_CurrentProductIndex + i]];

                    string branchCode, categoryCode, barcodeDisplay, priceDisplay, promoPriceDisplay, promoStickerDisplay, quantityDisplay, otherInformationDisplay;
                    branchCode = item.BranchCode;
                    categoryCode = item.CategoryCode;
                    barcodeDisplay = item.CurrentBarcode;

                    // Unlike the general-purpose layout, the currency prefix is added here
                    // whatever PrintCurrency says.
                    priceDisplay = setting.PriceCurrency + " " + item.CurrentSellingPrice.ToString("N2");
                    promoPriceDisplay = setting.PriceCurrency + " " + item.CurrentPromotionPrice.ToString("N2");
                    promoStickerDisplay = "RP";
                    // WholesalePriceLabel replaces the quantity label with WSP; otherwise a
                    // PromotionQuantity of 6 reads 6 UP.
                    quantityDisplay = setting.WholesalePriceLabel ? "WSP" : (item.PromotionQuantity.ToString() + " UP");
                    otherInformationDisplay = item.GetDisplayOtherInformation;

                    string productName = item.CurrentDisplayName;
                    // MidSpace is read per sticker, but here it shifts only the barcode (with
                    // ApplyTo30x25 on) and the product name; the code and price boxes step by
                    // defaultWidth alone.
                    int midSpace = Convert.ToInt32(setting.MidSpace);
                    barcode.Data = barcodeDisplay;

                    // The barcode box is the full sticker width, and the control centres its bars
                    // in it because HorizontalAlignment is Center.
                    Rectangle barcodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + barcodePositionX, barcodePositionY + defaultPositionY, defaultWidth, barcode.Height);
                    if (setting.ApplyTo30x25)
                    {
                        barcodeRectangle = new Rectangle((defaultWidth + midSpace) * i + defaultPositionX + barcodePositionX, barcodePositionY + defaultPositionY, defaultWidth, barcode.Height);
                    }

                    // With ApplyTo30x25 on, the branch and category boxes move up by one unit, and
                    // the category box starts 35 units right of its position instead of 3.
                    Rectangle branchCodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + branchCodePositionX, (defaultPositionY + branchCodePositionY), defaultWidth, 15);
                    if (setting.ApplyTo30x25)
                    {
                        branchCodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + branchCodePositionX, (defaultPositionY + branchCodePositionY - 1), defaultWidth, 15);
                    }

                    Rectangle categoryCodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + categoryCodePositionX + 3, (defaultPositionY + categoryCodePositionY), defaultWidth, 15);
                    if (setting.ApplyTo30x25)
                    {
                        categoryCodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + categoryCodePositionX + 35, (defaultPositionY + categoryCodePositionY - 1), defaultWidth, 15);
                    }


                    barcode.Draw(graphics, barcodeRectangle);
                    if (!setting.HideBranchCode)
                    {
                        GraphicsHelper.DrawString(graphics, branchCode, branchCodeFont, branchCodeRectangle, GraphicsHelper.BlackBrush, branchCodeAlignment);
                    }

                    if (!setting.HideCategoryCode)
                    {
                        GraphicsHelper.DrawString(graphics, categoryCode, categoryCodeFont, categoryCodeRectangle, GraphicsHelper.BlackBrush, categoryCodeAlignment);
                    }

                    if (!setting.HidePrice)
                    {
                        // A positive PromotionQuantity splits the price area into halves. The
                        // first line holds the regular price on the left and the promotion price
                        // on the right; the line below holds RP and the quantity label, in the
                        // product name font.
                        if (item.PromotionQuantity > 0)
                        {
                            priceFont = new Font("Tahoma", 7.25f, FontStyle.Bold);

                            // Each half is defaultWidth / 2 = 59 units wide; the right half starts
                            // 59 units into the column.
                            Rectangle priceSaleRectangle = new Rectangle(defaultWidth * i + defaultPositionX, pricePositionY + defaultPositionY, defaultWidth / 2, 15);
                            GraphicsHelper.DrawString(graphics, priceDisplay, priceFont, priceSaleRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);

                            Rectangle promoPriceSaleRectangle = new Rectangle(defaultWidth * i + defaultPositionX + (defaultWidth / 2), pricePositionY + defaultPositionY, defaultWidth / 2, 15);
                            GraphicsHelper.DrawString(graphics, promoPriceDisplay, priceFont, promoPriceSaleRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);

                            Rectangle promoTypeSaleRectangle = new Rectangle(defaultWidth * i + defaultPositionX, secondPricePositionY + defaultPositionY, defaultWidth / 2, 15);
                            GraphicsHelper.DrawString(graphics, promoStickerDisplay, productNameFont, promoTypeSaleRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);

                            Rectangle promoQuantitySale = new Rectangle(defaultWidth * i + defaultPositionX + (defaultWidth / 2), secondPricePositionY + defaultPositionY, defaultWidth / 2, 15);
                            GraphicsHelper.DrawString(graphics, quantityDisplay, productNameFont, promoQuantitySale, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);
                        }
                        else
                        {
                            // No promotion: the regular price alone, centred across the whole
                            // sticker in the larger font on the first price line.
                            Rectangle priceNormalRectangle = new Rectangle(defaultWidth * i + defaultPositionX, pricePositionY + defaultPositionY, defaultWidth, 15);
                            GraphicsHelper.DrawString(graphics, priceDisplay, promoPriceFont, priceNormalRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);
                        }
                    }

                    // Other information uses the product name font and is centred in a strip 10
                    // units high.
                    Rectangle otherInformationRectangle = new Rectangle(defaultWidth * i + defaultPositionX, otherInfoPositionY + defaultPositionY, defaultWidth, 10);

                    if (!setting.HideOtherInfo)
                    {
                        GraphicsHelper.DrawString(graphics, otherInformationDisplay, productNameFont, otherInformationRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);
                    }

                    if (!setting.HideProductName)
                    {
                        // With ApplyTo30x25 on, the name box uses the alignment setting and spans
                        // the full sticker height. Otherwise it is a centred strip 18 units high
                        // and 5 narrower than the sticker, with no inset.
                        Rectangle productRectangle = new Rectangle((defaultWidth + midSpace) * i + defaultPositionX + productNamePositionX + 3, productNamePositionY + defaultPositionY, defaultWidth, defaultHeight);
                        if (!setting.ApplyTo30x25)
                        {
                            productRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX, productNamePositionY + defaultPositionY, defaultWidth - 5, 18);
                            // This reassignment stays in effect for the remaining columns of the
                            // page, which all take the same branch anyway.
                            productNameAlignment = GraphicsHelper.CenterMiddleStringFormat;
                        }
                        GraphicsHelper.DrawString(graphics, productName, productNameFont, productRectangle, GraphicsHelper.BlackBrush, productNameAlignment);
                    }
                }
            }

            _CurrentProductIndex += perRow;
            if (_CurrentProductIndex < _AllProducts.Length)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        //BarcodeNT80x38
        private static void BarcodeNT80x38_PrintPage(object sender, PrintPageEventArgs e, List<Product> products)
        {
            // Draws one row of large stickers. The left column holds the upper-cased product name,
            // the category name and a normalised category code. The right side holds a big price,
            // an optional currency sign, and the barcode in the lower part. Fonts and sizes are
            // fixed; from the settings it takes positions, NumberPerRow, the barcode type and a
            // few switches. Discounted items show the computed price large, with the original
            // price struck through above it.
            var graphics = e.Graphics;

            // DesignSettings
            DesignSettings setting = GlobalVariable.Settings.DesignSettings;

            // Sticker cell size. The barcode box and text boxes are fractions of these, using
            // integer division, so defaultWidth / 2 is 145 and defaultHeight / 2 is 69.
            int defaultWidth = 291;
            int defaultHeight = 138;
            //
            int _barcodey = 2;
            //
            int _namex = 3;
            int _namey = 66;
            //
            int _pricey = 73;


            var branchCodePositionX = Convert.ToInt32(setting.BranchCodePositionX);
            var branchCodePositionY = Convert.ToInt32(setting.BranchCodePositionY);

            var categoryCodePositionX = Convert.ToInt32(setting.CategoryCodePositionX);
            var categoryCodePositionY = Convert.ToInt32(setting.CategoryCodePositionY);

            var barcodePositionX = Convert.ToInt32(setting.BarcodePositionX);
            var barcodePositionY = Convert.ToInt32(setting.BarcodePositionY);

            var otherInfoPositionX = Convert.ToInt32(setting.OtherInfoPositionX);
            var otherInfoPositionY = Convert.ToInt32(setting.OtherInfoPositionY);

            var pricePositionX = Convert.ToInt32(setting.PricePositionX);
            var pricePositionY = Convert.ToInt32(setting.PricePositionY);

            var productNamePositionX = Convert.ToInt32(setting.ProductNamePositionX);
            var productNamePositionY = Convert.ToInt32(setting.ProductNamePositionY);

            var defaultPositionX = Convert.ToInt32(setting.PositionX);
            var defaultPositionY = Convert.ToInt32(setting.PositionY);

            var perRow = Convert.ToInt32(setting.NumberPerRow);

            // The control is sized to the full sticker width and 50 high, though it is drawn into
            // the narrower box set per sticker below.
            var barcodeSizeX = defaultWidth;
            var barcodeSizeY = 50;

            // font size
            float branchCodeFontSize = 10.75f;
            float categoryCodeFontSize = 10.75f;
            float productNameFontSize = 5.5f;

            Font branchCodeFont = new Font("Microsoft Sans Serif", branchCodeFontSize, FontStyle.Bold);
            Font categoryCodeFont = new Font("Microsoft Sans Serif", categoryCodeFontSize, FontStyle.Bold);
            Font productNameFont = new Font("Tahoma", 7f, FontStyle.Regular);
            Font priceFont = new Font("Microsoft Sans Serif", productNameFontSize, FontStyle.Bold);

            Font wholePriceFontTrad = new Font("Times New Roman", 10, FontStyle.Bold);
            Font wholePriceFontTradFullWidth = new Font("Tahoma", 7.25f, FontStyle.Bold);
            Font wholePriceFont1Char = new Font("Microsoft Sans Serif", 24, FontStyle.Bold);
            Font wholePriceFont2Char = new Font("Microsoft Sans Serif", 21, FontStyle.Bold);
            Font wholePriceFont = new Font("Tahoma", 9.25f, FontStyle.Regular);
            Font wholePriceFontBig = new Font("Microsoft Sans Serif", 30, FontStyle.Bold);

            Font barcodeFont = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);

            BarcodeControl barcode = new BarcodeControl()
            {
                CopyRight = "",
                Font = barcodeFont,
                Size = new System.Drawing.Size(barcodeSizeX, barcodeSizeY),
                HorizontalAlignment = BarcodeHorizontalAlignment.Center,
                Location = new Point(0, 0),
                BarcodeType = GlobalVariable.Settings.GetBarcodeType()
            };
            if (barcode.BarcodeType == BarcodeType.CODE128B)
            {
                barcode.StretchText = false;
            }

            if (setting.HideBarcodeText)
            {
                barcode.TextPosition = BarcodeTextPosition.NotShown;
            }

            // Without ApplyTo30x25, positions come from the constants. The name box then runs from
            // 6 to 66 below PositionY, the category name from 66 to 106 and the category code from
            // 106 to 126, and the caption sits below the bars.
            if (!setting.ApplyTo30x25)
            {
                barcodePositionY = _barcodey;
                productNamePositionX = _namex;
                productNamePositionY = _namey;
                pricePositionY = _pricey;
                barcode.TextPosition = BarcodeTextPosition.Below;
            }

            if (!setting.ApplyTo30x25)
            {
                barcodePositionY = _barcodey;
                productNamePositionX = _namex;
                productNamePositionY = _namey;
                pricePositionY = _pricey;
            }

            // Print items
            for (int i = 0; i < perRow; i++)
            {
                if (_CurrentProductIndex + i >= _AllProducts.Length)
                {
                    break;
                }

                if (_AllProducts[_CurrentProductIndex + i] >= 0)
                {
                    Product item = products[_AllProducts[_CurrentProductIndex + i]];

                    string branchCode, categoryCode, barcodeDisplay, priceDisplay, promoPriceDisplay, quantityDisplay, otherInformationDisplay;
                    branchCode = item.BranchCode;
                    categoryCode = item.CategoryCode;
                    var categoryName = item.CategoryName;
                    barcodeDisplay = item.CurrentBarcode;

                    // Prices carry no currency text here; the sign, when enabled, is drawn in its
                    // own box.
                    priceDisplay = item.CurrentSellingPrice.ToString("N2");
                    promoPriceDisplay = item.CurrentPromotionPrice.ToString("N2");
                    quantityDisplay = setting.WholesalePriceLabel ? "WSP" : (item.PromotionQuantity.ToString() + " UP");
                    otherInformationDisplay = item.GetDisplayOtherInformation;

                    string productName = item.CurrentDisplayName;
                    // A discounted item's big price is recomputed from OriginalPrice. A percentage
                    // ProductDiscount applies only when there is no positive adjustment: 200 with
                    // 15 gives 200 - 30 = 170.00. With no percentage, a non-zero
                    // ProductDiscountAdjust is added as is: 200 with -25 gives 175.00. If neither
                    // case matches, CurrentSellingPrice stays. In all three cases the original
                    // price becomes the struck-through regular price.
                    if (item.OnDiscount)
                    {
                        if (item.ProductDiscount > 0 && item.ProductDiscountAdjust <= 0)
                        {
                            var adjustedPrice = item.OriginalPrice;
                            var discount = 0.01M * item.ProductDiscount;
                            var discountAmount = adjustedPrice * discount;
                            adjustedPrice -= discountAmount;
                            priceDisplay = adjustedPrice.ToString("N2");

                        }
                        else if (item.ProductDiscount <= 0 && item.ProductDiscountAdjust != 0)
                        {
                            var adjustedPrice = item.OriginalPrice + item.ProductDiscountAdjust;

                            priceDisplay = adjustedPrice.ToString("N2");
                        }

                        promoPriceDisplay = item.OriginalPrice.ToString("N2");
                    }
                    barcode.Data = barcodeDisplay;
                    // Normalises the category code to five characters. A shorter code containing
                    // any digit is left-padded with zeros (42 becomes 00042). A shorter code with
                    // no digit is kept, and a longer one is cut to its first five characters
                    // (1234567 becomes 12345).
                    if (categoryCode.Length < 5 && Regex.IsMatch(categoryCode, @"\d"))
                    {
                        categoryCode = (categoryCode).PadLeft(5, '0');
                    }
                    else if (categoryCode.Length > 5)
                    {
                        categoryCode = categoryCode.Substring(0, 5);
                    }

                    // The barcode sits in the lower half. Its x is 100 units into the column, its
                    // y is half the sticker height plus 5 (69 + 5 = 74) below the barcode
                    // position, and its box is 145 + 47 = 192 wide.
                    Rectangle barcodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + barcodePositionX + 100, barcodePositionY + defaultPositionY + defaultHeight / 2 + 5, defaultWidth / 2 + 47, barcode.Height);
                    barcode.Draw(graphics, barcodeRectangle);

                    if (!setting.HideProductName)
                    {
                        // The name box starts 60 units above the name position and is 60 high, so
                        // it ends where the category name begins; the name is upper-cased.
                        Rectangle productInfoRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 5, productNamePositionY + defaultPositionY - 60, defaultWidth / 2 - 30, 60);
                        GraphicsHelper.DrawString(graphics, productName.ToUpper(), wholePriceFontTrad, productInfoRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    }

                    // The category name is drawn with no Hide check, directly under the name box
                    // and 40 units high.
                    Rectangle departmentRectangle2 = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 5, productNamePositionY + defaultPositionY, defaultWidth / 2 - 30, 40);
                    GraphicsHelper.DrawString(graphics, categoryName, wholePriceFont, departmentRectangle2, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    // This box holds the normalised category code, in a 20-unit strip under the
                    // category name.
                    Rectangle branchCodeRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 5, productNamePositionY + defaultPositionY + 40, defaultWidth / 2 - 30, 20);
                    GraphicsHelper.DrawString(graphics, categoryCode, wholePriceFont, branchCodeRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    if (setting.PrintCurrency)
                    {
                        // The currency sign box starts 115 units in and is 145 - 120 = 25 wide,
                        // just left of the big price.
                        Rectangle pesoRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 115, productNamePositionY + defaultPositionY - 50, defaultWidth / 2 - 120, 60);
                        GraphicsHelper.DrawString(graphics, "₱", wholePriceFontBig, pesoRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);
                    }

                    // The big price box starts 130 units in and is 145 + 10 = 155 wide; its font
                    // is chosen from the string's length below.
                    Rectangle priceDisplayRectangle1 = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 130, productNamePositionY + defaultPositionY - 15, defaultWidth / 2 + 10, 40);
                    // For discounted items, a REG. PRICE label and the original price are printed
                    // above the big price. A one-unit-high rectangle drawn across the original
                    // price's box serves as the strike line.
                    if(item.OnDiscount){
                        Rectangle onDiscount = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 140, productNamePositionY + defaultPositionY - 55, defaultWidth / 2 - 60, 20);
                    GraphicsHelper.DrawString(graphics, "REG. PRICE", productNameFont, onDiscount, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    Rectangle onDiscount2 = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 200, productNamePositionY + defaultPositionY - 55, defaultWidth / 2 - 75, 20);
                    GraphicsHelper.DrawString(graphics, promoPriceDisplay, productNameFont, onDiscount2, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);
                    
                    //strike by line
                    Rectangle onDiscount3 = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 200, productNamePositionY + defaultPositionY - 10 - 35, defaultWidth / 2 - 75, 1);
                    // The line's y is 45 above the name position, the middle of the 20-high box
                    // that starts 55 above, so it runs through the printed figure.
                    graphics.DrawRectangle(new Pen(GraphicsHelper.BlackBrush), onDiscount3);

                    }
                    // Longer price strings get smaller fonts: more than 8 characters uses 21 point
                    // (12,345.00), exactly 8 uses 24 point (1,234.50), and anything shorter uses
                    // 30 point (999.00). The lengths include group separators, so they depend on
                    // the current culture's number format.
                    if (priceDisplay.Length > 8)
                    {
                        GraphicsHelper.DrawString(graphics, priceDisplay, wholePriceFont2Char, priceDisplayRectangle1, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    }
                    else if (priceDisplay.Length == 8)
                    {
                        GraphicsHelper.DrawString(graphics, priceDisplay, wholePriceFont1Char, priceDisplayRectangle1, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    }
                    else
                    {
                        GraphicsHelper.DrawString(graphics, priceDisplay, wholePriceFontBig, priceDisplayRectangle1, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    }
                }
            }

            _CurrentProductIndex += perRow;
            if (_CurrentProductIndex < _AllProducts.Length)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Draws one row of large stickers. Down the left run the category name, product name,
        /// supplier code, the converted purchase/wholesale text and a date. On the right are an
        /// optional currency sign and price-type label above a big price whose cents are printed
        /// separately, with the barcode below. Fonts and sizes are fixed; most boxes are placed
        /// from PositionX/PositionY only, and ApplyTo30x25 off replaces BarcodePositionY with a
        /// constant.
        /// </summary>
        private static void Barcode167_Type2_PrintPage(object sender, PrintPageEventArgs e, List<Product> products)
        {
            var graphics = e.Graphics;

            // DesignSettings
            DesignSettings setting = GlobalVariable.Settings.DesignSettings;

            // Sticker cell size. Quarters of the height use integer division, so defaultHeight / 4
            // is 34 and three quarters is 102.
            int defaultWidth = 300;
            int defaultHeight = 139;
            //
            int _barcodey = 2;
            //
            int _pricey = 73;


            var branchCodePositionX = Convert.ToInt32(setting.BranchCodePositionX);
            var branchCodePositionY = Convert.ToInt32(setting.BranchCodePositionY);

            var categoryCodePositionX = Convert.ToInt32(setting.CategoryCodePositionX);
            var categoryCodePositionY = Convert.ToInt32(setting.CategoryCodePositionY);

            var barcodePositionX = Convert.ToInt32(setting.BarcodePositionX);
            var barcodePositionY = Convert.ToInt32(setting.BarcodePositionY);

            var otherInfoPositionX = Convert.ToInt32(setting.OtherInfoPositionX);
            var otherInfoPositionY = Convert.ToInt32(setting.OtherInfoPositionY);

            var pricePositionX = Convert.ToInt32(setting.PricePositionX);
            var pricePositionY = Convert.ToInt32(setting.PricePositionY);

            var productNamePositionX = Convert.ToInt32(setting.ProductNamePositionX);
            var productNamePositionY = Convert.ToInt32(setting.ProductNamePositionY);

            var defaultPositionX = Convert.ToInt32(setting.PositionX);
            var defaultPositionY = Convert.ToInt32(setting.PositionY);

            var perRow = Convert.ToInt32(setting.NumberPerRow);

            var barcodeSizeX = defaultWidth;
            var barcodeSizeY = 70;

            // font size
            Font placeDatePaymentFont = new Font("Times New Roman", 8, FontStyle.Bold);
            Font branchCodeFont = new Font("Times New Roman", 9, FontStyle.Bold);
            Font productFontName = new Font("Tahoma", 7.25f, FontStyle.Bold);

            Font priceDisplayFont = new Font("Tahoma", 30, FontStyle.Bold);
            Font priceDisplayFontLong = new Font("Tahoma", 26, FontStyle.Bold);
            Font centsFont = new Font("Tahoma", 17, FontStyle.Bold);
            Font branchCodeFontSmall = new Font("Times New Roman", 7, FontStyle.Bold);
            Font barcodeFontsmall = new Font("Tahoma", 35, FontStyle.Bold);

            Font barcodeFont = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Font priceFont = new Font("Tahoma", 23, FontStyle.Regular);
            Font wholesalePrice = new Font("Times New Roman", 11, FontStyle.Bold);

            BarcodeControl barcode = new BarcodeControl()
            {
                CopyRight = "",
                Font = barcodeFont,
                Size = new System.Drawing.Size(barcodeSizeX, barcodeSizeY),
                HorizontalAlignment = BarcodeHorizontalAlignment.Center,
                Location = new Point(0, 0),
                BarcodeType = GlobalVariable.Settings.GetBarcodeType()
            };

            if (barcode.BarcodeType == BarcodeType.CODE128B)
            {
                barcode.StretchText = false;
            }

            if (setting.HideBarcodeText)
            {
                barcode.TextPosition = BarcodeTextPosition.NotShown;
            }

            // The fixed layout sets the barcode position to 2 and puts the caption below the bars,
            // overriding HideBarcodeText.
            if (!setting.ApplyTo30x25)
            {
                barcodePositionY = _barcodey;
                pricePositionY = _pricey;
                barcode.TextPosition = BarcodeTextPosition.Below;
            }

            if (!setting.ApplyTo30x25)
            {
                barcodePositionY = _barcodey;
                pricePositionY = _pricey;
            }

            // Print items
            for (int i = 0; i < perRow; i++)
            {
                if (_CurrentProductIndex + i >= _AllProducts.Length)
                {
                    break;
                }

                if (_AllProducts[_CurrentProductIndex + i] >= 0)
                {
                    Product item = products[_AllProducts[_CurrentProductIndex + i]];

                    string priceDisplay, productNameDisplay, departmentName, productDepartment, barcodeDisplay, supplierCode, purchasePriceDisplay, productDateString;

                    barcodeDisplay = item.CurrentBarcode;

                    priceDisplay = item.CurrentSellingPrice.ToString("N2");
                    var priceWholesale = item.CurrentPromotionPrice.ToString("N2");
                    var priceType = "";
                    // Label for the optional price-type line; PrintedPrice values other than these
                    // three leave it empty.
                    switch (GlobalVariable.Settings.DesignSettings.PrintedPrice)
                    {
                        case PriceType.SellingPrice:
                            priceType = "Retail Price";
                            break;
                        case PriceType.WholePrice:
                            priceType = "WholeSale Price";
                            break;
                        case PriceType.PurchasePrice:
                            priceType = "Purchase Price";
                            break;
                    }
                    // amountLength is how far right of the big price's start the cents box begins.
                    // It is estimated from the number of characters before the last three, which
                    // are always the decimal separator and two digits under N2. One character
                    // gives 25 and six give 6 * 21 = 126. Two or three give 28 each (12.50 gives
                    // 56); other counts give 25 each (1,234.50 gives 5 * 25 = 125). The cents
                    // string itself is those last three characters, such as .50.
                    var amountLength = 0;
                    if (priceDisplay.Length - 3 == 1)
                    {
                        amountLength = 25;
                    }
                    else if (priceDisplay.Length - 3 == 6)
                    {
                        amountLength = 6 * 21;
                    }
                    else if (priceDisplay.Length - 3 <= 3)
                    {
                        amountLength = (priceDisplay.Length - 3) * 28;
                    }
                    else
                    {
                        amountLength = (priceDisplay.Length - 3) * 25;
                    }
                    //substring for decimal places
                    var productPriceDecimal = priceDisplay.Substring(priceDisplay.Length - 3, 3);

                    productNameDisplay = item.CurrentDisplayName;
                    departmentName = item.DepartmentName;
                    productDepartment = item.CategoryName;
                    supplierCode = item.SupplierCode;
                    purchasePriceDisplay = item.GetConvertedPurchaseWholesalePrice;
                    productDateString = item.GetDisplayDate;

                    barcode.Data = barcodeDisplay;

                    // Barcode in the lower right: 110 units in, half the height less 15 (69 - 15 =
                    // 54) below the barcode position, and 150 + 47 = 197 wide.
                    Rectangle barcodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + barcodePositionX + 110, barcodePositionY + defaultPositionY + defaultHeight / 2 - 15, defaultWidth / 2 + 47, barcode.Height);
                    barcode.Draw(graphics, barcodeRectangle);

                    // Category name strip at the top left: 5 in and 5 down, 150 - 30 = 120 wide
                    // and 34 - 15 = 19 high.
                    Rectangle productRectangle = new Rectangle(defaultWidth * i + defaultPositionX + 5, defaultPositionY + 5, defaultWidth / 2 - 30, (defaultHeight / 4) - 15);

                    GraphicsHelper.DrawString(graphics, productDepartment, wholesalePrice, productRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    // Product name below it: from 24 down, 125 wide and 69 - 4 = 65 high,
                    // left-aligned and vertically centred.
                    Rectangle productNameRectangle = new Rectangle(defaultWidth * i + defaultPositionX + 5, defaultPositionY + 24, defaultWidth / 2 - 25, (defaultHeight / 2) - 4);

                    GraphicsHelper.DrawString(graphics, productNameDisplay, branchCodeFont, productNameRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    // Three small lines start near three quarters of the height, at 102 - 13 = 89,
                    // 103 and 117. Each is 34 - 20 = 14 high and 140 wide, holding the supplier
                    // code, the converted purchase/wholesale text and the date.
                    Rectangle itemCodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + 5, defaultPositionY + ((defaultHeight / 4) * 3) - 13, defaultWidth / 2 - 10, (defaultHeight / 4) - 20);
                    GraphicsHelper.DrawString(graphics, supplierCode, branchCodeFontSmall, itemCodeRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    Rectangle itemCodeRectangle2 = new Rectangle(defaultWidth * i + defaultPositionX + 5, defaultPositionY + ((defaultHeight / 4) * 3) + 1, defaultWidth / 2 - 10, (defaultHeight / 4) - 20);
                    GraphicsHelper.DrawString(graphics, purchasePriceDisplay, branchCodeFontSmall, itemCodeRectangle2, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    Rectangle itemCodeRectangle3 = new Rectangle(defaultWidth * i + defaultPositionX + 5, defaultPositionY + ((defaultHeight / 4) * 3) + 15, defaultWidth / 2 - 10, (defaultHeight / 4) - 20);
                    GraphicsHelper.DrawString(graphics, productDateString, branchCodeFontSmall, itemCodeRectangle3, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    if (setting.PrintCurrency)
                    {   
                        // Currency sign 125 units in, 150 - 120 = 30 wide, just left of the big
                        // price.
                        Rectangle pesoRectangle = new Rectangle(defaultWidth * i + defaultPositionX + 125, defaultPositionY + 5, defaultWidth / 2 - 120, 30);
                        GraphicsHelper.DrawString(graphics, "₱", priceFont, pesoRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);
                    }

                    if (setting.PrintPriceType)
                    {   
                        Rectangle priceTypeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + 160, defaultPositionY + 5, defaultWidth / 2 - 30, 20);
                        GraphicsHelper.DrawString(graphics, priceType, placeDatePaymentFont, priceTypeRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    }

                    // Big price box: 128 in and 14 down, 150 + 20 = 170 wide; the text is
                    // bottom-aligned so it shares a baseline with the cents.
                    Rectangle priceDisplayRectangle = new Rectangle(defaultWidth * i + defaultPositionX + 128, defaultPositionY + 14, defaultWidth / 2 + 20, 60);

                    // Cents are drawn only with PrintCents, in a box 300 / 8 + 10 = 47 wide placed
                    // amountLength past the price's start and outlined with a rectangle.
                    // PrintCents does not depend on HidePrice, so the cents can appear without the
                    // whole part.
                    if (setting.PrintCents)
                    {
                        Rectangle priceDisplayCents = new Rectangle(defaultWidth * i + defaultPositionX + 128 + amountLength, defaultPositionY + 8, defaultWidth / 8 + 10, 60);
                        GraphicsHelper.DrawString(graphics, productPriceDecimal, centsFont, priceDisplayCents, GraphicsHelper.BlackBrush, GraphicsHelper.RightBottomStringFormat);
                        graphics.DrawRectangle(new Pen(GraphicsHelper.BlackBrush), priceDisplayCents);
                    }

                    if (!setting.HidePrice)
                    {
                        // The whole part is the price minus its last three characters, so 1,234.50
                        // prints 1,234. Strings over 8 characters drop from 30 to 26 point.
                        if (priceDisplay.Length > 8)
                        {
                            GraphicsHelper.DrawString(graphics, priceDisplay.Substring(0, priceDisplay.Length - 3), priceDisplayFontLong, priceDisplayRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftBottomStringFormat);
                        }
                        else
                        {
                            GraphicsHelper.DrawString(graphics, priceDisplay.Substring(0, priceDisplay.Length - 3), priceDisplayFont, priceDisplayRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftBottomStringFormat);
                        }
                    }
                }
            }

            _CurrentProductIndex += perRow;
            if (_CurrentProductIndex < _AllProducts.Length)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Draws one row of outlined stickers with the barcode, the upper-cased product name, the
        /// memo, the Chinese name and the currency-prefixed price. Fonts are fixed. The text boxes
        /// are anchored on the branch code and category code positions, and HideBarcodeText is the
        /// only Hide setting read.
        /// </summary>
        private static void Barcode40x30_PrintPage(object sender, PrintPageEventArgs e, List<Product> products)
        {
            var graphics = e.Graphics;

            // DesignSettings
            DesignSettings setting = GlobalVariable.Settings.DesignSettings;

            int defaultWidth = 152;
            int defaultHeight = 114;


            var branchCodePositionX = Convert.ToInt32(setting.BranchCodePositionX);
            var branchCodePositionY = Convert.ToInt32(setting.BranchCodePositionY);

            var categoryCodePositionX = Convert.ToInt32(setting.CategoryCodePositionX);
            var categoryCodePositionY = Convert.ToInt32(setting.CategoryCodePositionY);

            var barcodePositionX = Convert.ToInt32(setting.BarcodePositionX);
            var barcodePositionY = Convert.ToInt32(setting.BarcodePositionY);  

            var otherInfoPositionX = Convert.ToInt32(setting.OtherInfoPositionX);
            var otherInfoPositionY = Convert.ToInt32(setting.OtherInfoPositionY);

            var pricePositionX = Convert.ToInt32(setting.PricePositionX);
            var pricePositionY = Convert.ToInt32(setting.PricePositionY);

            var productNamePositionX = Convert.ToInt32(setting.ProductNamePositionX);
            var productNamePositionY = Convert.ToInt32(setting.ProductNamePositionY);

            var defaultPositionX = Convert.ToInt32(setting.PositionX);
            var defaultPositionY = Convert.ToInt32(setting.PositionY);

            var perRow = Convert.ToInt32(setting.NumberPerRow);

            var barcodeSizeX = Convert.ToInt32(setting.BarcodeSizeX);
            var barcodeSizeY = Convert.ToInt32(setting.BarcodeSizeY);

            float branchCodeFontSize = 9.75f;
            float categoryCodeFontSize = 9.75f;
            float productNameFontSize = 7.5f;

            Font branchCodeFont = new Font("Microsoft Sans Serif", branchCodeFontSize, FontStyle.Bold);
            Font categoryCodeFont = new Font("Microsoft Sans Serif", categoryCodeFontSize, FontStyle.Bold);
            Font productNameFont = new Font("Tahoma", 10.75f, FontStyle.Bold);

            Font productSupplierFont = new Font("Microsoft Sans Serif", productNameFontSize, FontStyle.Regular);

            Font priceFont = new Font("Tahoma", 7.25f, FontStyle.Bold);
            Font promoPriceFont = new Font("Tahoma", 9.25f, FontStyle.Bold);
            Font barcodeFont = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);


            BarcodeControl barcode = new BarcodeControl()
            {
                CopyRight = "",
                Font = barcodeFont,
                Size = new System.Drawing.Size(barcodeSizeX, barcodeSizeY),
                HorizontalAlignment = BarcodeHorizontalAlignment.Center,
                Location = new Point(0, 0),
                BarcodeType = GlobalVariable.Settings.GetBarcodeType()
            };

            if (setting.HideBarcodeText)
            {
                barcode.TextPosition = BarcodeTextPosition.NotShown;
            }

            // Print items
            for (int i = 0; i < perRow; i++)
            {
                if (_CurrentProductIndex + i >= _AllProducts.Length)
                {
                    break;
                }

                if (_AllProducts[_CurrentProductIndex + i] >= 0)
                {
                    Product item = products[_AllProducts[_CurrentProductIndex + i]];

                    var itemMemo = item.Memo;
                    var itemName = item.Name;
                    // A missing Chinese name becomes an empty string, so the ToUpper call further
                    // down has text to work on.
                    var itemChineseName = item.ChineseName ?? "";

                    var priceDisplay = setting.PriceCurrency + " " + item.CurrentSellingPrice.ToString("N2");
                    var currentBarcode = item.CurrentBarcode;
                    barcode.Data = currentBarcode;

                    // Outline of the sticker, 6 narrower than the cell, so the outlines of
                    // neighbouring stickers are 6 units apart.
                    Rectangle paper = new Rectangle(defaultWidth * i + defaultPositionX, defaultPositionY, defaultWidth - 6, defaultHeight);
                    graphics.DrawRectangle(new Pen(GraphicsHelper.BlackBrush), paper);

                    // Barcode 20 below its position, sized from BarcodeSizeX and BarcodeSizeY.
                    Rectangle barcodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + barcodePositionX, barcodePositionY + defaultPositionY + 20, barcode.Width, barcode.Height);

                    barcode.Draw(graphics, barcodeRectangle);

                    // Upper-cased name 5 below the branch code position. The memo goes 20 below
                    // that position, and the Chinese name and price 80 below it, all sharing the
                    // branch code offsets.
                    Rectangle productInfoRectangle = new Rectangle(defaultWidth * i + branchCodePositionX + defaultPositionX, branchCodePositionY + defaultPositionY + 5, defaultWidth, 15);
                    GraphicsHelper.DrawString(graphics, itemName.ToUpper(), productNameFont, productInfoRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    Rectangle departmentRectangle = new Rectangle(defaultWidth * i + categoryCodePositionX + defaultPositionX, categoryCodePositionY + defaultPositionY + 5, defaultWidth, 15);
                    GraphicsHelper.DrawString(graphics, itemName.ToUpper(), productNameFont, departmentRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    Rectangle supplierRectangle = new Rectangle(defaultWidth * i + branchCodePositionX + defaultPositionX, branchCodePositionY + defaultPositionY + 20, defaultWidth, 15);
                    GraphicsHelper.DrawString(graphics, itemMemo.ToUpper(), productNameFont, supplierRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    Rectangle dateRectangle = new Rectangle(defaultWidth * i + branchCodePositionX + defaultPositionX, branchCodePositionY + defaultPositionY + 80, defaultWidth / 2, 35);
                    GraphicsHelper.DrawString(graphics, itemChineseName.ToUpper(), productSupplierFont, dateRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    // Price in the right half, at the same height as the Chinese name, in the bold
                    // branch-code font and always prefixed with PriceCurrency.
                    Rectangle priceDisplayRectangle = new Rectangle(defaultWidth * i + branchCodePositionX + defaultPositionX + (defaultWidth / 2), branchCodePositionY + defaultPositionY + 80, defaultWidth / 2, 30);
                    GraphicsHelper.DrawString(graphics, priceDisplay.ToUpper(), branchCodeFont, priceDisplayRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);
                }
            }
          
            _CurrentProductIndex += perRow;
            if (_CurrentProductIndex < _AllProducts.Length)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Draws one row of wide stickers with a price-type caption and a big price on the left and
        /// the barcode in the upper right. The lower part follows PrintedPrice. For
        /// WholesaleRetailPrice it shows a full-width name and a wholesale-per-piece line with the
        /// date. For any other value it shows a narrower name with the category name, other
        /// information and the date beside it. Fonts and sizes are fixed.
        /// </summary>
        private static void Barcode167_75x35_PrintPage(object sender, PrintPageEventArgs e, List<Product> products)
        {
            var graphics = e.Graphics;

            // DesignSettings
            DesignSettings setting = GlobalVariable.Settings.DesignSettings;

            int defaultWidth = 300;
            //
            int _barcodey = 2;
            //
            int _namex = 3;
            int _namey = 66;
            //
            int _pricey = 73;


            var branchCodePositionX = Convert.ToInt32(setting.BranchCodePositionX);
            var branchCodePositionY = Convert.ToInt32(setting.BranchCodePositionY);

            var categoryCodePositionX = Convert.ToInt32(setting.CategoryCodePositionX);
            var categoryCodePositionY = Convert.ToInt32(setting.CategoryCodePositionY);

            var barcodePositionX = Convert.ToInt32(setting.BarcodePositionX);
            var barcodePositionY = Convert.ToInt32(setting.BarcodePositionY);

            var otherInfoPositionX = Convert.ToInt32(setting.OtherInfoPositionX);
            var otherInfoPositionY = Convert.ToInt32(setting.OtherInfoPositionY);

            var pricePositionX = Convert.ToInt32(setting.PricePositionX);
            var pricePositionY = Convert.ToInt32(setting.PricePositionY);

            var productNamePositionX = Convert.ToInt32(setting.ProductNamePositionX);
            var productNamePositionY = Convert.ToInt32(setting.ProductNamePositionY);

            var defaultPositionX = Convert.ToInt32(setting.PositionX);
            var defaultPositionY = Convert.ToInt32(setting.PositionY);

            var perRow = Convert.ToInt32(setting.NumberPerRow);

            var barcodeSizeX = defaultWidth;
            var barcodeSizeY = 50;

            // font size
            float branchCodeFontSize = 10.75f;
            float categoryCodeFontSize = 10.75f;
            float productNameFontSize = 5.5f;

            Font branchCodeFont = new Font("Microsoft Sans Serif", branchCodeFontSize, FontStyle.Bold);
            Font categoryCodeFont = new Font("Microsoft Sans Serif", categoryCodeFontSize, FontStyle.Bold);

            Font productFont = new Font("Tahoma", 7, FontStyle.Bold);

            Font productNameFont = new Font("Microsoft Sans Serif", productNameFontSize, FontStyle.Bold);

            Font promoPriceFont = new Font("Tahoma", 9, FontStyle.Bold);

            Font barcodeFont1 = new Font("Tahoma", 14, FontStyle.Bold);
            Font productNameLabelFont = new Font("Tahoma", 9.5f, FontStyle.Bold);
            Font priceFont = new Font("Tahoma", 7.25f, FontStyle.Bold);
            Font priceDisplayFont = new Font("Tahoma", 30, FontStyle.Bold);
            Font text2 = new Font("Microsoft Sans Serif", 21, FontStyle.Bold);

            Font productFontName = new Font("Tahoma", 5.5f, FontStyle.Bold);
            Font currencyFont = new Font("Tahoma", 35, FontStyle.Bold);

            Font barcodeFont2 = new Font("Microsoft Sans Serif", 5.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);

            BarcodeControl barcode = new BarcodeControl()
            {
                CopyRight = "",
                Font = barcodeFont2,
                Size = new System.Drawing.Size(barcodeSizeX, barcodeSizeY),
                HorizontalAlignment = BarcodeHorizontalAlignment.Center,
                Location = new Point(0, 0),
                BarcodeType = GlobalVariable.Settings.GetBarcodeType()
            };

            if (barcode.BarcodeType == BarcodeType.CODE128B)
            {
                barcode.StretchText = false;
            }

            if (setting.HideBarcodeText)
            {
                barcode.TextPosition = BarcodeTextPosition.NotShown;
            }

            if (!setting.ApplyTo30x25)
            {
                barcodePositionY = _barcodey;
                productNamePositionX = _namex;
                productNamePositionY = _namey;
                pricePositionY = _pricey;
                barcode.TextPosition = BarcodeTextPosition.Below;
            }

            if (!setting.ApplyTo30x25)
            {
                barcodePositionY = _barcodey;
                productNamePositionX = _namex;
                productNamePositionY = _namey;
                pricePositionY = _pricey;
            }

            // Print items
            for (int i = 0; i < perRow; i++)
            {
                if (_CurrentProductIndex + i >= _AllProducts.Length)
                {
                    break;
                }

                if (_AllProducts[_CurrentProductIndex + i] >= 0)
                {
                    Product item = products[_AllProducts[_CurrentProductIndex + i]];

                    // Caption word shown before PRICE:. Any PrintedPrice other than wholesale or
                    // purchase, WholesaleRetailPrice included, reads RETAIL.
                    string priceType = "RETAIL";
                    if (GlobalVariable.Settings.DesignSettings.PrintedPrice == PriceType.WholePrice)
                    {
                        priceType = "WHOLESALE";
                    }
                    else if (GlobalVariable.Settings.DesignSettings.PrintedPrice == PriceType.PurchasePrice)
                    {
                        priceType = "PURCHASE";
                    }

                    string branchCode, barcodeDisplay, priceDisplay, sellingPrice, promoPriceDisplay, quantityDisplay, otherInformationDisplay, productName, department, categoryName, productDate;
                    branchCode = item.BranchCode;
                    barcodeDisplay = item.CurrentBarcode;

                    // priceDisplay is the current selling price. sellingPrice starts from
                    // SellingPrice and promoPriceDisplay from WholesalePrice, and the discount
                    // block below can replace both.
                    priceDisplay = item.CurrentSellingPrice.ToString("N2");
                    sellingPrice = item.SellingPrice.ToString("N2");
                    promoPriceDisplay = item.WholesalePrice.ToString("N2");
                    quantityDisplay = setting.WholesalePriceLabel ? "WSP - 25.00 " : (item.PromotionQuantity.ToString() + " UP");
                    otherInformationDisplay = item.GetDisplayOtherInformation;
                    productName = item.CurrentDisplayName;
                    // Names longer than 39 characters are cut to their first 39, so a 45-character
                    // name loses its last 6.
                    if (productName.Length > 39)
                    {
                        productName = productName.Substring(0, 39);
                    }
                    department = item.DepartmentName;
                    categoryName = item.CategoryName;
                    productDate = item.GetDisplayDate;

                    // Discount rules as in the 80x38 layout: 200 with 15 percent gives 170.00, and
                    // 200 with an adjustment of -25 gives 175.00. Here the result replaces
                    // sellingPrice, which is shown only in WholesaleRetailPrice mode, and the
                    // original price replaces the wholesale figure in the per-piece line.
                    if (item.OnDiscount)
                    {
                        if (item.ProductDiscount > 0 && item.ProductDiscountAdjust <= 0)
                        {
                            var adjustedPrice = item.OriginalPrice;
                            var discount = 0.01M * item.ProductDiscount;
                            var discountAmount = adjustedPrice * discount;
                            adjustedPrice -= discountAmount;
                            sellingPrice = adjustedPrice.ToString("N2");

                        }
                        else if (item.ProductDiscount <= 0 && item.ProductDiscountAdjust != 0)
                        {
                            var adjustedPrice = item.OriginalPrice + item.ProductDiscountAdjust;

                            sellingPrice = adjustedPrice.ToString("N2");
                        }

                        promoPriceDisplay = item.OriginalPrice.ToString("N2");
                    }

                    barcode.Data = barcodeDisplay;

                    // Barcode in the right half: 150 + 20 = 170 in, 6 above the barcode position,
                    // 140 wide.
                    Rectangle barcodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + barcodePositionX + (defaultWidth / 2) + 20, barcodePositionY + defaultPositionY - 6, defaultWidth / 2 - 10, barcode.Height);

                    barcode.Draw(graphics, barcodeRectangle);

                    // Caption 45 below PositionY, such as RETAIL PRICE:, in a half-width box.
                    Rectangle productInfoRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 10, defaultPositionY + 45, defaultWidth / 2, 20);
                    GraphicsHelper.DrawString(graphics, priceType + " PRICE:", productFont, productInfoRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    if (setting.PrintCurrency)
                    {
                        // A letter P as a currency mark at the far left, 150 - 100 = 50 wide; the
                        // big price box starts 40 units in.
                        Rectangle pesoLabel = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 1, defaultPositionY + 55, defaultWidth / 2 - 100, 50);
                        GraphicsHelper.DrawString(graphics, "P", currencyFont, pesoLabel, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    }

                    Rectangle priceDisplayRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 40, defaultPositionY + 55, defaultWidth - 50, 50);

                    // Big price centred in a 250-wide box 55 below PositionY. It shows the
                    // possibly discounted SellingPrice in WholesaleRetailPrice mode and
                    // CurrentSellingPrice otherwise.
                    GraphicsHelper.DrawString(graphics, GlobalVariable.Settings.DesignSettings.PrintedPrice == PriceType.WholesaleRetailPrice ? sellingPrice : priceDisplay, priceDisplayFont, priceDisplayRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);

                    // Other modes: the name takes 170 units on the left. The category name and
                    // other information stack at 170 units in, 35 and 46 below the name position,
                    // and the date sits at 246 in, 55 below.
                    if (GlobalVariable.Settings.DesignSettings.PrintedPrice != PriceType.WholesaleRetailPrice)
                    {
                        //regular price
                        Rectangle newProductNameLabel = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 10, productNamePositionY + defaultPositionY + 35, defaultWidth - 130, 30);
                        GraphicsHelper.DrawString(graphics, productName, productNameLabelFont, newProductNameLabel, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                        Rectangle categoryRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 170, productNamePositionY + defaultPositionY + 35, defaultWidth / 2 - 40, 20);
                        GraphicsHelper.DrawString(graphics, categoryName, productFontName, categoryRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                        Rectangle otherInfoRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 170, productNamePositionY + defaultPositionY + 46, defaultWidth / 2 - 30, 20);
                        GraphicsHelper.DrawString(graphics, otherInformationDisplay, productFontName, otherInfoRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                        Rectangle productCodeLabel = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 246, productNamePositionY + defaultPositionY + 55, defaultWidth / 2 - 30, 20);
                        GraphicsHelper.DrawString(graphics, productDate, productFontName, productCodeLabel, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    }
                    else if (GlobalVariable.Settings.DesignSettings.PrintedPrice == PriceType.WholesaleRetailPrice)
                    {
                        // WholesaleRetailPrice: the name spans 280 units. The per-piece label and
                        // the P-prefixed wholesale figure sit 48 below the name position. That
                        // figure is drawn only with PrintCurrency, so turning the currency off
                        // hides the wholesale amount as well.
                        Rectangle newProductNameLabel = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 10, productNamePositionY + defaultPositionY + 35, defaultWidth - 20, 15);
                        GraphicsHelper.DrawString(graphics, productName, productNameLabelFont, newProductNameLabel, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                        //wholesale price only
                        Rectangle wholesalePriceLabel = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 70, productNamePositionY + defaultPositionY + 48, defaultWidth / 2, 20);
                        GraphicsHelper.DrawString(graphics, "WHOLESALE PRICE PER PIECE:", productFontName, wholesalePriceLabel , GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                        if (setting.PrintCurrency)
                        {
                            Rectangle wholesalePriceLabelKey = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 190, productNamePositionY + defaultPositionY + 48, defaultWidth / 3 - 1, 20);
                            GraphicsHelper.DrawString(graphics, "P" + promoPriceDisplay, productNameLabelFont, wholesalePriceLabelKey, GraphicsHelper.BlackBrush, GraphicsHelper.RightMiddleStringFormat);
                        }

                        Rectangle packingDateRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX+5, productNamePositionY + defaultPositionY + 55, defaultWidth/2-30, 20);
                        GraphicsHelper.DrawString(graphics, productDate, productFontName, packingDateRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    }

                }
            }

            _CurrentProductIndex += perRow;
            if (_CurrentProductIndex < _AllProducts.Length)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Draws one row of long, narrow stickers. The barcode fills the left half of the top, P
        /// plus the current selling price fills the right half, and the upper-cased name runs
        /// across the lower half. The price is drawn only when PrintCurrency is on.
        /// </summary>
        private static void BarcodeIxriria_90x20(object sender, PrintPageEventArgs e, List<Product> products)
        {
            var graphics = e.Graphics;

            // DesignSettings
            DesignSettings setting = GlobalVariable.Settings.DesignSettings;

            // Sticker cell size; halves use integer division, so defaultWidth / 2 is 172 and
            // defaultHeight / 2 is 39.
            int defaultWidth = 345;
            int defaultHeight = 78;
            //
            int _barcodey = 2;
            //
            int _namex = 3;
            int _namey = 66;
            //
            int _pricey = 73;


            var branchCodePositionX = Convert.ToInt32(setting.BranchCodePositionX);
            var branchCodePositionY = Convert.ToInt32(setting.BranchCodePositionY);

            var categoryCodePositionX = Convert.ToInt32(setting.CategoryCodePositionX);
            var categoryCodePositionY = Convert.ToInt32(setting.CategoryCodePositionY);

            var barcodePositionX = Convert.ToInt32(setting.BarcodePositionX);
            var barcodePositionY = Convert.ToInt32(setting.BarcodePositionY);

            var otherInfoPositionX = Convert.ToInt32(setting.OtherInfoPositionX);
            var otherInfoPositionY = Convert.ToInt32(setting.OtherInfoPositionY);

            var pricePositionX = Convert.ToInt32(setting.PricePositionX);
            var pricePositionY = Convert.ToInt32(setting.PricePositionY);

            var productNamePositionX = Convert.ToInt32(setting.ProductNamePositionX);
            var productNamePositionY = Convert.ToInt32(setting.ProductNamePositionY);

            var defaultPositionX = Convert.ToInt32(setting.PositionX);
            var defaultPositionY = Convert.ToInt32(setting.PositionY);

            var perRow = Convert.ToInt32(setting.NumberPerRow);

            var barcodeSizeX = defaultWidth;
            var barcodeSizeY = 50;

            // font size
            Font promoPriceFont = new Font("Microsoft Sans Serif", 20, FontStyle.Bold);

            Font promoPriceFont1 = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);

            Font barcodeFont = new Font("Microsoft Sans Serif", 5.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);


            BarcodeControl barcode = new BarcodeControl()
            {
                CopyRight = "",
                Font = barcodeFont,
                Size = new System.Drawing.Size(barcodeSizeX, barcodeSizeY),
                HorizontalAlignment = BarcodeHorizontalAlignment.Center,
                Location = new Point(0, 0),
                BarcodeType = GlobalVariable.Settings.GetBarcodeType()
            };

            if (barcode.BarcodeType == BarcodeType.CODE128B)
            {
                barcode.StretchText = false;
            }

            if (setting.HideBarcodeText)
            {
                barcode.TextPosition = BarcodeTextPosition.NotShown;
            }

            // With ApplyTo30x25 off, the barcode and name positions come from the constants and
            // the caption sits below the bars, overriding HideBarcodeText.
            if (!setting.ApplyTo30x25)
            {
                barcodePositionY = _barcodey;
                productNamePositionX = _namex;
                productNamePositionY = _namey;
                pricePositionY = _pricey;
                barcode.TextPosition = BarcodeTextPosition.Below;
            }

            if (!setting.ApplyTo30x25)
            {
                barcodePositionY = _barcodey;
                productNamePositionX = _namex;
                productNamePositionY = _namey;
                pricePositionY = _pricey;
            }

            // Print items
            for (int i = 0; i < perRow; i++)
            {
                if (_CurrentProductIndex + i >= _AllProducts.Length)
                {
                    break;
                }

                if (_AllProducts[_CurrentProductIndex + i] >= 0)
                {
                    Product item = products[_AllProducts[_CurrentProductIndex + i]];

                    string branchCode, barcodeDisplay, priceDisplay, sellingPrice, promoPriceDisplay, quantityDisplay, otherInformationDisplay, productName, department, categoryName, productDate;
                    branchCode = item.BranchCode;
                    barcodeDisplay = item.CurrentBarcode;

                    priceDisplay = item.CurrentSellingPrice.ToString("N2");
                    sellingPrice = item.SellingPrice.ToString("N2");
                    promoPriceDisplay = item.WholesalePrice.ToString("N2");
                    quantityDisplay = setting.WholesalePriceLabel ? "WSP - 25.00 " : (item.PromotionQuantity.ToString() + " UP");
                    otherInformationDisplay = item.GetDisplayOtherInformation;
                    productName = item.CurrentDisplayName;
                    if (productName.Length > 39)
                    {
                        productName = productName.Substring(0, 39);
                    }
                    department = item.DepartmentName;
                    categoryName = item.CategoryName;
                    productDate = item.GetDisplayDate;
                    if (item.OnDiscount)
                    {
                        if (item.ProductDiscount > 0 && item.ProductDiscountAdjust <= 0)
                        {
                            var adjustedPrice = item.OriginalPrice;
                            var discount = 0.01M * item.ProductDiscount;
                            var discountAmount = adjustedPrice * discount;
                            adjustedPrice -= discountAmount;
                            sellingPrice = adjustedPrice.ToString("N2");

                        }
                        else if (item.ProductDiscount <= 0 && item.ProductDiscountAdjust != 0)
                        {
                            var adjustedPrice = item.OriginalPrice + item.ProductDiscountAdjust;

                            sellingPrice = adjustedPrice.ToString("N2");
                        }

                        promoPriceDisplay = item.OriginalPrice.ToString("N2");
                    }

                    barcode.Data = barcodeDisplay;

                    // Barcode at the top left, 10 above its position, 172 wide.
                    Rectangle barcodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + barcodePositionX, barcodePositionY + defaultPositionY - 10, defaultWidth / 2, barcode.Height);

                    barcode.Draw(graphics, barcodeRectangle);

                    // The name's y subtracts _namey. In the fixed layout, where
                    // ProductNamePositionY is replaced by 66, the name lands exactly at half the
                    // height, 39 below PositionY. With ApplyTo30x25 on, the setting acts as an
                    // offset from 66.
                    Rectangle productInfoRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 10, defaultPositionY + productNamePositionY - _namey + (defaultHeight / 2), defaultWidth - 20, defaultHeight / 2);
                    GraphicsHelper.DrawString(graphics, productName.ToUpper(), promoPriceFont1, productInfoRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    if (setting.PrintCurrency)
                    {
                        // Price in the top right half: 172 in, 172 - 10 = 162 wide and 39 high.
                        Rectangle pesoLabel = new Rectangle(defaultWidth * i + defaultPositionX + (defaultWidth / 2) , defaultPositionY, defaultWidth / 2 - 10, defaultHeight / 2);
                        GraphicsHelper.DrawString(graphics, "P" + priceDisplay, promoPriceFont, pesoLabel, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    }
                }
            }

            _CurrentProductIndex += perRow;
            if (_CurrentProductIndex < _AllProducts.Length)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Draws compact stickers like the 30x25 handler, with a few differences. The branch code
        /// comes from the current branch rather than the product. The category code can be cut from
        /// the category name and is normalised to five characters. The fonts always follow the
        /// settings.
        /// </summary>
        private static void BarcodeNT30x25_PrintPage(object sender, PrintPageEventArgs e, List<Product> products)
        {
            var graphics = e.Graphics;

            // DesignSettings
            DesignSettings setting = GlobalVariable.Settings.DesignSettings;

            int defaultWidth = 118;
            int defaultHeight = 91;
            //
            int _barcodey = 2;
            int _otherinfoy = 57;
            //
            int _namex = 3;
            int _namey = 66;
            //
            int _secondpricey = 80;
            int _pricey = 73;


            var branchCodePositionX = Convert.ToInt32(setting.BranchCodePositionX);
            var branchCodePositionY = Convert.ToInt32(setting.BranchCodePositionY);

            var categoryCodePositionX = Convert.ToInt32(setting.CategoryCodePositionX);
            var categoryCodePositionY = Convert.ToInt32(setting.CategoryCodePositionY);

            var barcodePositionX = Convert.ToInt32(setting.BarcodePositionX);
            var barcodePositionY = Convert.ToInt32(setting.BarcodePositionY);

            var otherInfoPositionX = Convert.ToInt32(setting.OtherInfoPositionX);
            var otherInfoPositionY = Convert.ToInt32(setting.OtherInfoPositionY);

            var pricePositionX = Convert.ToInt32(setting.PricePositionX);
            var pricePositionY = Convert.ToInt32(setting.PricePositionY);

            var productNamePositionX = Convert.ToInt32(setting.ProductNamePositionX);
            var productNamePositionY = Convert.ToInt32(setting.ProductNamePositionY);

            var defaultPositionX = Convert.ToInt32(setting.PositionX);
            var defaultPositionY = Convert.ToInt32(setting.PositionY);

            var perRow = Convert.ToInt32(setting.NumberPerRow);

            var barcodeSizeX = Convert.ToInt32(setting.BarcodeSizeX);
            var barcodeSizeY = Convert.ToInt32(setting.BarcodeSizeY);

            //***********> SECOND PRODUCT INFO < ************//
            var secondPricePositionY = pricePositionY + 10;

            // string format alignment
            StringFormat branchCodeAlignment = DataManipulationHelper.ConvertToFormatAlignment(setting.BranchCodeAlignment);
            StringFormat categoryCodeAlignment = DataManipulationHelper.ConvertToFormatAlignment(setting.CategoryCodeAlignment);
            StringFormat productNameAlignment = DataManipulationHelper.ConvertToFormatAlignment(setting.ProductNameAlignment);

            // font size
            float branchCodeFontSize = (float)Convert.ToDouble(setting.BranchCodeFontSize);
            float categoryCodeFontSize = (float)Convert.ToDouble(setting.CategoryCodeFontSize);
            float productNameFontSize = (float)Convert.ToDouble(setting.ProductNameFontSize);

            Font branchCodeFont = new Font(setting.BranchCodeFontStyle, branchCodeFontSize, DataManipulationHelper.BoolToFontStyle(setting.BranchCodeFontBold));
            Font categoryCodeFont = new Font(setting.CategoryCodeFontStyle, categoryCodeFontSize, DataManipulationHelper.BoolToFontStyle(setting.CategoryCodeFontBold));
            Font otherInformationFont = new Font("Tahoma", 10.75f, FontStyle.Bold);
            Font productNameFont = new Font(setting.ProductNameFontStyle, productNameFontSize, DataManipulationHelper.BoolToFontStyle(setting.ProductNameFontBold));
            Font priceFont = new Font("Tahoma", 7.25f, FontStyle.Bold);
            Font promoPriceFont = new Font("Tahoma", 9.25f, FontStyle.Bold);

            Font barcodeFont = new Font("Microsoft Sans Serif", 5.5f, DataManipulationHelper.BoolToFontStyle(setting.BarcodeFontBold), GraphicsUnit.Point, (byte)0);

            BarcodeControl barcode = new BarcodeControl()
            {
                CopyRight = "",
                Font = barcodeFont,
                Size = new System.Drawing.Size(barcodeSizeX, barcodeSizeY),
                HorizontalAlignment = BarcodeHorizontalAlignment.Center,
                Location = new Point(0, 0),
                BarcodeType = GlobalVariable.Settings.GetBarcodeType()
            };
            if (barcode.BarcodeType == BarcodeType.CODE128B)
            {
                barcode.StretchText = false;
            }

            if (setting.HideBarcodeText)
            {
                barcode.TextPosition = BarcodeTextPosition.NotShown;
            }

            // The fixed layout here changes only positions and caption placement; the branch,
            // category and name fonts still come from the settings.
            if (!setting.ApplyTo30x25)
            {
                barcodePositionY = _barcodey;
                otherInfoPositionY = _otherinfoy;
                productNamePositionX = _namex;
                productNamePositionY = _namey;
                pricePositionY = _pricey;
                secondPricePositionY = _secondpricey;
                barcode.TextPosition = BarcodeTextPosition.Below;
            }

            // Print items
            for (int i = 0; i < perRow; i++)
            {
                if (_CurrentProductIndex + i >= _AllProducts.Length)
                {
                    break;
                }

                if (_AllProducts[_CurrentProductIndex + i] >= 0)
                {
                    Product item = products[_AllProducts[_CurrentProductIndex + i]];

                    string branchCode, categoryCode, barcodeDisplay, priceDisplay, promoPriceDisplay, promoStickerDisplay, quantityDisplay, otherInformationDisplay;
                    branchCode = item.BranchCode;
                    categoryCode = item.CategoryCode;
                    barcodeDisplay = item.CurrentBarcode;

                    priceDisplay = setting.PriceCurrency + " " + item.CurrentSellingPrice.ToString("N2");
                    promoPriceDisplay = setting.PriceCurrency + " " + item.CurrentPromotionPrice.ToString("N2");
                    promoStickerDisplay = "RP";
                    quantityDisplay = setting.WholesalePriceLabel ? "WSP" : (item.PromotionQuantity.ToString() + " UP");
                    otherInformationDisplay = item.GetDisplayOtherInformation;

                    string productName = item.CurrentDisplayName;
                    int midSpace = Convert.ToInt32(setting.MidSpace);
                    barcode.Data = barcodeDisplay;
                    // Branch text is the current branch's code, cut to five characters and then up
                    // to its first space, so AB 12 X gives AB 12 and then AB.
                    var branch = GlobalVariable.Branch.Code.Length > 5 ? GlobalVariable.Branch.Code.Substring(0, 5) : GlobalVariable.Branch.Code;
                    branchCode = branch.Split(' ').ElementAt(0);
                    // UseCodeFromCategoryName takes the text before the first hyphen, trimmed of
                    // spaces, so 123 - Snacks gives 123, which the next step pads to 00123.
                    if(setting.UseCodeFromCategoryName){
                        categoryCode = item.CategoryName.Split('-').First().Trim(' ');
                    }
                    // Same five-character rule as the 80x38 layout: shorter codes with a digit are
                    // zero-padded, longer ones are cut.
                    if (categoryCode.Length < 5 && Regex.IsMatch(categoryCode, @"\d"))
                    {
                        categoryCode = (categoryCode).PadLeft(5, '0');
                    }
                    else if(categoryCode.Length > 5)
                    {
                        categoryCode = categoryCode.Substring(0, 5);
                    }

                    // The barcode box uses the column pitch with MidSpace; the branch and category
                    // boxes step by defaultWidth alone.
                    Rectangle barcodeRectangle = new Rectangle((defaultWidth + midSpace) * i + defaultPositionX + barcodePositionX, barcodePositionY + defaultPositionY, defaultWidth, barcode.Height);

                    // The branch box is pulled left by the category x offset plus 30, while the
                    // category box is pushed right by it plus 35. With CategoryCodePositionX 10,
                    // the category starts 45 right of the column origin and the branch 40 left of
                    // its own BranchCodePositionX.
                    Rectangle branchCodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + branchCodePositionX - (categoryCodePositionX + 30), (defaultPositionY + branchCodePositionY - 1), defaultWidth, 15);

                    Rectangle categoryCodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + categoryCodePositionX + 35, (defaultPositionY + categoryCodePositionY - 1), defaultWidth, 15);

                    barcode.Draw(graphics, barcodeRectangle);
                    if (!setting.HideBranchCode)
                    {
                        GraphicsHelper.DrawString(graphics, branchCode, branchCodeFont, branchCodeRectangle, GraphicsHelper.BlackBrush, branchCodeAlignment);
                    }
                    
                    if (!setting.HideCategoryCode)
                    {
                        GraphicsHelper.DrawString(graphics, categoryCode, categoryCodeFont, categoryCodeRectangle, GraphicsHelper.BlackBrush, categoryCodeAlignment);
                    }

                    if (!setting.HidePrice)
                    {
                        // Promotion block as in the 30x25 layout: halves for the regular and
                        // promotion prices, then RP and the quantity label on the line below.
                        if (item.PromotionQuantity > 0)
                        {
                            priceFont = new Font("Tahoma", 7.25f, FontStyle.Bold);

                            Rectangle priceSaleRectangle = new Rectangle(defaultWidth * i + defaultPositionX, pricePositionY + defaultPositionY, defaultWidth / 2, 15);
                            GraphicsHelper.DrawString(graphics, priceDisplay, priceFont, priceSaleRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);

                            Rectangle promoPriceSaleRectangle = new Rectangle(defaultWidth * i + defaultPositionX + (defaultWidth / 2), pricePositionY + defaultPositionY, defaultWidth / 2, 15);
                            GraphicsHelper.DrawString(graphics, promoPriceDisplay, priceFont, promoPriceSaleRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);

                            Rectangle promoTypeSaleRectangle = new Rectangle(defaultWidth * i + defaultPositionX, secondPricePositionY + defaultPositionY, defaultWidth / 2, 15);
                            GraphicsHelper.DrawString(graphics, promoStickerDisplay, productNameFont, promoTypeSaleRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);

                            Rectangle promoQuantitySale = new Rectangle(defaultWidth * i + defaultPositionX + (defaultWidth / 2), secondPricePositionY + defaultPositionY, defaultWidth / 2, 15);
                            GraphicsHelper.DrawString(graphics, quantityDisplay, productNameFont, promoQuantitySale, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);

                        }
                        else
                        {

                            Rectangle priceNormalRectangle = new Rectangle(defaultWidth * i + defaultPositionX, pricePositionY + defaultPositionY, defaultWidth, 15);
                            GraphicsHelper.DrawString(graphics, priceDisplay, promoPriceFont, priceNormalRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);
                        }

                    }

                    // Other information is centred in a strip 10 units high, using the product
                    // name font.
                    Rectangle otherInformationRectangle = new Rectangle(defaultWidth * i + defaultPositionX, otherInfoPositionY + defaultPositionY, defaultWidth, 10);

                    if (!setting.HideOtherInfo)
                    {
                        GraphicsHelper.DrawString(graphics, otherInformationDisplay, productNameFont, otherInformationRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);
                    }

                    if (!setting.HideProductName)
                    {
                        Rectangle productRectangle = new Rectangle((defaultWidth + midSpace) * i + defaultPositionX + productNamePositionX + 3, productNamePositionY + defaultPositionY, defaultWidth, defaultHeight);
                        GraphicsHelper.DrawString(graphics, productName, productNameFont, productRectangle, GraphicsHelper.BlackBrush, productNameAlignment);
                    }
                }
            }

            _CurrentProductIndex += perRow;
            if (_CurrentProductIndex < _AllProducts.Length)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Draws the same wide sticker arrangement as the 75x35 handler, with these differences.
        /// Font faces, and the sizes of the branch and category codes, come from the settings. The
        /// category code, other information and branch code each honour their Hide switch and
        /// follow their own position offsets. The fixed ApplyTo30x25 positions are not applied.
        /// </summary>
        private static void BarcodeCustom75x35_PrintPage(object sender, PrintPageEventArgs e, List<Product> products)
        {
            var graphics = e.Graphics;

            // DesignSettings
            DesignSettings setting = GlobalVariable.Settings.DesignSettings;

            int defaultWidth = 300;


            var branchCodePositionX = Convert.ToInt32(setting.BranchCodePositionX);
            var branchCodePositionY = Convert.ToInt32(setting.BranchCodePositionY);

            var categoryCodePositionX = Convert.ToInt32(setting.CategoryCodePositionX);
            var categoryCodePositionY = Convert.ToInt32(setting.CategoryCodePositionY);

            var barcodePositionX = Convert.ToInt32(setting.BarcodePositionX);
            var barcodePositionY = Convert.ToInt32(setting.BarcodePositionY);

            var otherInfoPositionX = Convert.ToInt32(setting.OtherInfoPositionX);
            var otherInfoPositionY = Convert.ToInt32(setting.OtherInfoPositionY);

            var pricePositionX = Convert.ToInt32(setting.PricePositionX);
            var pricePositionY = Convert.ToInt32(setting.PricePositionY);

            var productNamePositionX = Convert.ToInt32(setting.ProductNamePositionX);
            var productNamePositionY = Convert.ToInt32(setting.ProductNamePositionY);

            var defaultPositionX = Convert.ToInt32(setting.PositionX);
            var defaultPositionY = Convert.ToInt32(setting.PositionY);

            var perRow = Convert.ToInt32(setting.NumberPerRow);

            var barcodeSizeX = defaultWidth;
            var barcodeSizeY = 50;

            // font size
            float branchCodeFontSize = (float)Convert.ToDouble(setting.BranchCodeFontSize);
            float categoryCodeFontSize = (float)Convert.ToDouble(setting.CategoryCodeFontSize);

            // string format alignment
            StringFormat branchCodeAlignment = DataManipulationHelper.ConvertToFormatAlignment(setting.BranchCodeAlignment);

            var branchCodeFontName = setting.BranchCodeFontStyle;
            var categoryCodeFontName = setting.CategoryCodeFontStyle;
            var otherInfoFontName = setting.OtherInfoFontStyle;
            var productNameFontName = setting.ProductNameFontStyle;

            // Branch and category fonts are always bold, whatever the Bold settings say; only the
            // face and size follow the settings.
            Font branchCodeFont = new Font(branchCodeFontName, branchCodeFontSize, FontStyle.Bold);
            Font categoryCodeFont = new Font(categoryCodeFontName, categoryCodeFontSize, FontStyle.Bold);
            Font priceFont = new Font("Tahoma", 7f, FontStyle.Bold);
            Font productNameFont = new Font(productNameFontName, 9.5f, FontStyle.Bold);
            Font priceDisplayFont = new Font("Tahoma", 30, FontStyle.Bold);
            Font smallLabelFont = new Font("Tahoma", 5.5f, FontStyle.Bold);
            Font currencyFont = new Font("Tahoma", 35, FontStyle.Bold);
            Font barcodeFont = new Font("Microsoft Sans Serif", 5.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Font otherInformationFont = new Font(otherInfoFontName, 5.5f, FontStyle.Bold);

            BarcodeControl barcode = new BarcodeControl()
            {
                CopyRight = "",
                Font = barcodeFont,
                Size = new System.Drawing.Size(barcodeSizeX, barcodeSizeY),
                HorizontalAlignment = BarcodeHorizontalAlignment.Center,
                Location = new Point(0, 0),
                BarcodeType = GlobalVariable.Settings.GetBarcodeType()
            };
            if (barcode.BarcodeType == BarcodeType.CODE128B)
            {
                barcode.StretchText = false;
            }

            if (setting.HideBarcodeText)
            {
                barcode.TextPosition = BarcodeTextPosition.NotShown;
            }

            // Print items
            for (int i = 0; i < perRow; i++)
            {
                if (_CurrentProductIndex + i >= _AllProducts.Length)
                {
                    break;
                }

                if (_AllProducts[_CurrentProductIndex + i] >= 0)
                {
                    Product item = products[_AllProducts[_CurrentProductIndex + i]];

                    // Same caption rule as the 75x35 layout: RETAIL unless PrintedPrice is
                    // wholesale or purchase.
                    string priceType = "RETAIL";
                    if (GlobalVariable.Settings.DesignSettings.PrintedPrice == PriceType.WholePrice)
                    {
                        priceType = "WHOLESALE";
                    }
                    else if (GlobalVariable.Settings.DesignSettings.PrintedPrice == PriceType.PurchasePrice)
                    {
                        priceType = "PURCHASE";
                    }

                    string barcodeDisplay, priceDisplay, sellingPrice, promoPriceDisplay, otherInformationDisplay, productName, branchCode, categoryName, productDate;
                    branchCode = item.BranchCode;
                    barcodeDisplay = item.CurrentBarcode;

                    priceDisplay = item.CurrentSellingPrice.ToString("N2");
                    sellingPrice = item.SellingPrice.ToString("N2");
                    promoPriceDisplay = item.WholesalePrice.ToString("N2");
                    otherInformationDisplay = item.GetDisplayOtherInformation;
                    productName = item.CurrentDisplayName;
                    if(productName.Length > 39)
                    {
                        productName = productName.Substring(0, 39);
                    }
                    categoryName = item.CategoryName;
                    productDate = item.GetDisplayDate;

                    // Discount rules as in the other wide layouts: the adjusted price replaces
                    // sellingPrice, and the original price replaces the wholesale figure.
                    if (item.OnDiscount)
                    {
                        if (item.ProductDiscount > 0 && item.ProductDiscountAdjust <= 0)
                        {
                            var adjustedPrice = item.OriginalPrice;
                            var discount = 0.01M * item.ProductDiscount;
                            var discountAmount = adjustedPrice * discount;
                            adjustedPrice -= discountAmount;
                            sellingPrice = adjustedPrice.ToString("N2");

                        }
                        else if (item.ProductDiscount <= 0 && item.ProductDiscountAdjust != 0)
                        {
                            var adjustedPrice = item.OriginalPrice + item.ProductDiscountAdjust;

                            sellingPrice = adjustedPrice.ToString("N2");
                        }

                        promoPriceDisplay = item.OriginalPrice.ToString("N2");
                    }

                    barcode.Data = barcodeDisplay;

                    // Barcode in the right half: 170 in, 6 above its position, 140 wide.
                    Rectangle barcodeRectangle = new Rectangle(defaultWidth * i + defaultPositionX + barcodePositionX + (defaultWidth / 2) + 20, barcodePositionY + defaultPositionY - 6, defaultWidth/2 - 10, barcode.Height);
                    barcode.Draw(graphics, barcodeRectangle);

                    Rectangle productInfoRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 10, defaultPositionY + 45, defaultWidth / 2, 20);
                    GraphicsHelper.DrawString(graphics, priceType + " PRICE:", priceFont, productInfoRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                    if (setting.PrintCurrency)
                    {
                        Rectangle pesoLabel = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 1, defaultPositionY + 55, defaultWidth / 2 - 100, 50);
                        GraphicsHelper.DrawString(graphics, "P", currencyFont, pesoLabel, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    }

                    // Big price box, 250 wide and 55 below PositionY; it shows sellingPrice only
                    // in WholesaleRetailPrice mode.
                    Rectangle priceDisplayRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 40, defaultPositionY + 55, defaultWidth - 50, 50);
                    GraphicsHelper.DrawString(graphics, GlobalVariable.Settings.DesignSettings.PrintedPrice == PriceType.WholesaleRetailPrice ? sellingPrice : priceDisplay, priceDisplayFont, priceDisplayRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.CenterMiddleStringFormat);

                    if (GlobalVariable.Settings.DesignSettings.PrintedPrice != PriceType.WholesaleRetailPrice)
                    {
                        Rectangle newProductNameLabel = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 10, productNamePositionY + defaultPositionY + 35, defaultWidth - 130, 30);
                        GraphicsHelper.DrawString(graphics, productName, productNameFont, newProductNameLabel, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                        // The category box shows CategoryCode unless UseCodeFromCategoryName is
                        // set, in which case the full CategoryName is printed. It sits 173 in and
                        // 100 below the category position.
                        if (!setting.HideCategoryCode)
                        {
                            if (!setting.UseCodeFromCategoryName)
                            {
                                categoryName = item.CategoryCode;
                            }
                            Rectangle categoryRectangle = new Rectangle(defaultWidth * i + categoryCodePositionX + defaultPositionX + 173, categoryCodePositionY + defaultPositionY + 100, defaultWidth / 2 - 40, 20);
                            GraphicsHelper.DrawString(graphics, categoryName, categoryCodeFont, categoryRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                        }

                        // Other information 173 in and 54 below its position, in the settings face
                        // at 5.5 point.
                        if (!setting.HideOtherInfo)
                        {
                            Rectangle otherInfoRectangle = new Rectangle(defaultWidth * i + otherInfoPositionX + defaultPositionX + 173, otherInfoPositionY + defaultPositionY + 54, defaultWidth / 2 - 30, 20);
                            GraphicsHelper.DrawString(graphics, otherInformationDisplay, otherInformationFont, otherInfoRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                        }

                        // The product's branch code at its own position, using the alignment
                        // setting, in a box 120 wide and 50 high.
                        if (!setting.HideBranchCode)
                        {
                            Rectangle branchCodeRectangle = new Rectangle(defaultWidth * i + branchCodePositionX + defaultPositionX, branchCodePositionY + defaultPositionY, defaultWidth / 2 - 30, 50);
                            GraphicsHelper.DrawString(graphics, branchCode, branchCodeFont, branchCodeRectangle, GraphicsHelper.BlackBrush, branchCodeAlignment);
                        }

                        // The date 246 units in and 55 below the name position, in the small label
                        // font.
                        Rectangle productCodeLabel = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 246, productNamePositionY + defaultPositionY + 55, defaultWidth / 2 - 30, 20);
                        GraphicsHelper.DrawString(graphics, productDate, smallLabelFont, productCodeLabel, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    }
                    else if (GlobalVariable.Settings.DesignSettings.PrintedPrice == PriceType.WholesaleRetailPrice)
                    {
                        // WholesaleRetailPrice: a full-width name, then the per-piece label and
                        // the P-prefixed wholesale figure, which is drawn only with PrintCurrency,
                        // and the date at the left.
                        Rectangle newProductNameLabel = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 10, productNamePositionY + defaultPositionY + 35, defaultWidth - 20, 15);
                        GraphicsHelper.DrawString(graphics, productName, productNameFont, newProductNameLabel, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                        Rectangle wholesalePriceLabel = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 70, productNamePositionY + defaultPositionY + 48, defaultWidth / 2, 20);
                        GraphicsHelper.DrawString(graphics, "WHOLESALE PRICE PER PIECE:", smallLabelFont, wholesalePriceLabel, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);

                        if (setting.PrintCurrency)
                        {
                            Rectangle wholesalePriceLabelKey = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX + 190, productNamePositionY + defaultPositionY + 48, defaultWidth / 3 - 1, 20);
                            GraphicsHelper.DrawString(graphics, "P" + promoPriceDisplay, productNameFont, wholesalePriceLabelKey, GraphicsHelper.BlackBrush, GraphicsHelper.RightMiddleStringFormat);
                        }


                        Rectangle packingDateRectangle = new Rectangle(defaultWidth * i + productNamePositionX + defaultPositionX+5, productNamePositionY + defaultPositionY + 55, defaultWidth/2-30, 20);
                        GraphicsHelper.DrawString(graphics, productDate, smallLabelFont, packingDateRectangle, GraphicsHelper.BlackBrush, GraphicsHelper.LeftMiddleStringFormat);
                    }

                }
            }

            _CurrentProductIndex += perRow;

            // HasMorePages is cleared first and set only while slots remain, which gives the same
            // result as the other handlers.
            e.HasMorePages = false;
            if (_CurrentProductIndex < _AllProducts.Length)
            {
                e.HasMorePages = true;
            }
        }

        #endregion
    }
}
