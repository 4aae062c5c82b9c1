/*
 * Handlers for the settings window. They move the values of its controls into two places: the
 * shared in-memory design settings, and an XML settings document read from disk. They also build
 * and keep the printed-price choices and toggle the hidden design tab. Save, apply and load
 * buttons hand off to routines named after them. PriceList is state shared across the class: it is
 * filled in the constructor before the controls exist, bound to cbPrintedPrice on Load, and grown
 * or shrunk as the print style changes. The XML path only edits a loaded document and returns it;
 * nothing here writes a file.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using Newtonsoft.Json.Serialization;
using ApplicationUpdater;

namespace Barcode_Printer
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Copies every design control into GlobalVariable.Settings.DesignSettings without touching
        /// any file. Combo boxes are stored as their index in text form, so index 2 becomes "2",
        /// and an empty selection (-1) becomes "-1". PrintedPrice, HideSecondarySearchColumns and
        /// the print currency, price type and cents options are not set here, so they keep whatever
        /// value they already had.
        /// </summary>
        private void ApplyChangesToDesignSettingData()
        {
            DesignSettings settingsData = GlobalVariable.Settings.DesignSettings;

            // Stored as a bool that is true only for index 1; index 0, 2 or no selection all give
            // false. MakeXmlDocument writes the raw index for the same combo instead.
            settingsData.SupplierCodeMode = cbSupplierCodeMode.SelectedIndex == 1;
            settingsData.DisplayName = cbDisplayName.SelectedIndex.ToString();
            settingsData.DisplayPrice = cbDisplayPrice.SelectedIndex.ToString();
            settingsData.InitialSearchBy = cbInitialSearchBy.SelectedIndex.ToString();
            settingsData.BarcodeType = cbBarcodeType.SelectedIndex.ToString();
            settingsData.ProductDate = cbProductDate.SelectedIndex.ToString();
            // Each Yes/No pair is read through its Yes button alone, so No checked or neither
            // checked both give false.
            settingsData.ChangePrice = rbChangePriceYes.Checked;
            settingsData.DisplayPriceReference = rbDisplaySearchCostPriceYes.Checked;
            settingsData.DisplayDepartmentCode = rbDisplayDepartmentCodeYes.Checked;
            settingsData.DisplaySupplierCode = rbDisplaySupplierCodeYes.Checked;
            settingsData.DisplayPurchasePriceCode = rbDisplayPurchasePriceCodeYes.Checked;
            settingsData.DisplayNameNewLine = rbDisplayNameNewLineYes.Checked;
            settingsData.PriceCurrency = txtPriceCurrency.Text;
            // NumericUpDown.Value is a decimal, and ToString follows the current culture, so a
            // value of 1.5 may be stored as "1,5" on machines whose decimal separator is a comma.
            settingsData.PositionX = nudPositionX.Value.ToString();
            settingsData.PositionY = nudPositionY.Value.ToString();
            settingsData.MidSpace = nudMidSpace.Value.ToString();
            settingsData.NumberPerRow = nudNumberPerRow.Value.ToString();
            settingsData.StickerPageSpacing = rbStickerPageSpacingYes.Checked;
            // PrintStyle is kept as the int index itself, unlike the other combo settings, which
            // are kept as text.
            settingsData.PrintStyle = cbPrintStyle.SelectedIndex;
            settingsData.PrintBranchPrefix = rbPrintBranchPrefixYes.Checked;
            settingsData.WholesalePriceLabel = rbWholesalePriceLabelYes.Checked;
            settingsData.WholesalePriceXQuantity = rbWholesalePriceXQuantityYes.Checked;
            settingsData.PriceCurrency = txtPriceCurrency.Text;

            // Font size and style come from the combo's Text rather than its index, so a value
            // typed by the user that is not in the list is stored exactly as typed.
            settingsData.BranchCodeFontSize = cbBranchCodeFontSize.Text;
            settingsData.BranchCodeFontStyle = cbBranchCodeFontStyle.Text;
            settingsData.BranchCodeFontBold = chkboxBranchCodeBold.Checked;
            settingsData.BranchCodeAlignment = cbBranchCodeAlignment.SelectedIndex.ToString();
            settingsData.BranchCodePositionX = nudBranchCodePositionX.Value.ToString();
            settingsData.BranchCodePositionY = nudBranchCodePositionY.Value.ToString();
            settingsData.HideBranchCode = chkboxBranchCodeHide.Checked;

            // The category code group has an extra flag for using the code taken from the category
            // name; cbPrintStyle_SelectedIndexChanged turns it on for print style 8.
            settingsData.CategoryCodeFontSize = cbCategoryCodeFontSize.Text;
            settingsData.CategoryCodeFontStyle = cbCategoryCodeFontStyle.Text;
            settingsData.CategoryCodeFontBold = chkboxCategoryCodeBold.Checked;
            settingsData.CategoryCodeAlignment = cbCategoryCodeAlignment.SelectedIndex.ToString();
            settingsData.CategoryCodePositionX = nudCategoryCodePositionX.Value.ToString();
            settingsData.CategoryCodePositionY = nudCategoryCodePositionY.Value.ToString();
            settingsData.HideCategoryCode = chkboxCategoryCodeHide.Checked;
            settingsData.UseCodeFromCategoryName = chkboxUseCodeFromCategoryName.Checked;

            settingsData.PriceFontSize = cbPriceFontSize.Text;
            settingsData.PriceFontStyle = cbPriceFontStyle.Text;
            settingsData.PriceFontBold = chkboxPriceBold.Checked;
            settingsData.PriceAlignment = cbPriceAlignment.SelectedIndex.ToString();
            settingsData.PricePositionX = nudPricePositionX.Value.ToString();
            settingsData.PricePositionY = nudPricePositionY.Value.ToString();
            settingsData.HidePrice = chkboxPriceHide.Checked;

            // The barcode group has no font size, style or alignment, but it adds a size in both
            // directions, pixel alignment, a flag to hide the human-readable text and a flag for
            // the 30x25 label.
            settingsData.BarcodeFormat = cbBarcodeFormat.SelectedIndex.ToString();
            settingsData.BarcodeFontBold = chkboxBarcodeBold.Checked;
            settingsData.BarcodeSizeX = nudBarcodeSizeX.Value.ToString();
            settingsData.BarcodeSizeY = nudBarcodeSizeY.Value.ToString();
            settingsData.BarcodePositionX = nudBarcodePositionX.Value.ToString();
            settingsData.BarcodePositionY = nudBarcodePositionY.Value.ToString();
            settingsData.BarcodePixelAlign = rbBarcodePixelAlignYes.Checked;
            settingsData.HideBarcodeText = chkboxHideBarcodeText.Checked;
            settingsData.ApplyTo30x25 = chkboxApplyTo30x25.Checked;

            settingsData.OtherInfoFontSize = cbOtherInformationFontSize.Text;
            settingsData.OtherInfoFontStyle = cbOtherInformationFontStyle.Text;
            settingsData.OtherInfoFontBold = chkboxOtherInformationBold.Checked;
            settingsData.OtherInfoAlignment = cbOtherInformationAlignment.SelectedIndex.ToString();
            settingsData.OtherInfoPositionX = nudOtherInformationPositionX.Value.ToString();
            settingsData.OtherInfoPositionY = nudOtherInformationPositionY.Value.ToString();
            settingsData.HideOtherInfo = chkboxOtherInformationHide.Checked;

            settingsData.ProductNameFontSize = cbProductNameFontSize.Text;
            settingsData.ProductNameFontStyle = cbProductNameFontStyle.Text;
            settingsData.ProductNameFontBold = chkboxProductNameBold.Checked;
            settingsData.ProductNameAlignment = cbProductNameAlignment.SelectedIndex.ToString();
            settingsData.ProductNamePositionX = nudProductNamePositionX.Value.ToString();
            settingsData.ProductNamePositionY = nudProductNamePositionY.Value.ToString();
            settingsData.HideProductName = chkboxProductNameHide.Checked;
            // Changing this setting makes rbBranchSelYes_CheckedChanged warn that the program must
            // restart.
            settingsData.LockBranchSelection = rbBranchSelYes.Checked;
        }

        /// <summary>
        /// Loads the XML file at path, overwrites the values of existing elements under
        /// Setting/Design/General, Barcode and StickerDesign with the current control values, and
        /// returns the edited document. No elements are created, so the file must already contain
        /// every name used below. If one is missing, Element returns null and the following .Value
        /// assignment throws NullReferenceException. Element names are case-sensitive, so
        /// "BranchCodeFontsize" must match the file exactly, lowercase s included.
        /// </summary>
        private XDocument MakeXmlDocument(string path)
        {
            XDocument xDoc;
            // A missing or locked file makes the StreamReader constructor throw before anything is
            // read; the using block releases the reader on every path out.
            using(var xmlReader = new StreamReader(path))
            {
                // XDocument.Load reads the whole file into memory, so the returned document no
                // longer depends on the reader, and the caller can save it back to the same path
                // once the reader is closed.
                xDoc = XDocument.Load(xmlReader);
                XElement designXEle = xDoc.Element("Setting").Element("Design");
                XElement generalXEle = designXEle.Element("General");
                XElement barcodeXEle = designXEle.Element("Barcode");
                XElement stickerDesignXEle = designXEle.Element("StickerDesign");

                // The file stores the combo index here (for example "1"), whereas
                // ApplyChangesToDesignSettingData keeps only whether the index equals 1.
                generalXEle.Element("SupplierCodeMode").Value = cbSupplierCodeMode.SelectedIndex.ToString();
                generalXEle.Element("DisplayName").Value = cbDisplayName.SelectedIndex.ToString();
                generalXEle.Element("DisplayPrice").Value = cbDisplayPrice.SelectedIndex.ToString();
                generalXEle.Element("InitialSearchBy").Value = cbInitialSearchBy.SelectedIndex.ToString();
                generalXEle.Element("BarcodeType").Value = cbBarcodeType.SelectedIndex.ToString();
                generalXEle.Element("ProductDate").Value = cbProductDate.SelectedIndex.ToString();
                // The Yes/No radio pairs and checkboxes are turned into the file's text form by
                // DataManipulationHelper.BoolToString, keeping one format for every flag in the
                // file.
                generalXEle.Element("ChangePrice").Value = DataManipulationHelper.BoolToString(rbChangePriceYes.Checked);
                generalXEle.Element("DisplaySearchCostPrice").Value =
                    DataManipulationHelper.BoolToString(rbDisplaySearchCostPriceYes.Checked);
                generalXEle.Element("DisplayDepartmentCode").Value = DataManipulationHelper.BoolToString(rbDisplayDepartmentCodeYes.Checked);
                generalXEle.Element("DisplaySupplierCode").Value = DataManipulationHelper.BoolToString(rbDisplaySupplierCodeYes.Checked);
                generalXEle.Element("DisplayPurchasePrice").Value = DataManipulationHelper.BoolToString(rbDisplayPurchasePriceCodeYes.Checked);
                generalXEle.Element("DisplayNameNewLine").Value = DataManipulationHelper.BoolToString(rbDisplayNameNewLineYes.Checked);
                generalXEle.Element("HideSecondarySearchColumns").Value = DataManipulationHelper.BoolToString(rbHideSecondarySearchColumnsYes.Checked);
                // PrintedPrice is stored one-based: index 0 ("Selling Price") is written as "1",
                // and index 3 ("WholesaleRetail Price") as "4". With nothing selected, -1 + 1
                // writes "0".
                generalXEle.Element("PrintedPrice").Value =
                    (cbPrintedPrice.SelectedIndex + 1).ToString();
                generalXEle.Element("LockBranchSelection").Value = DataManipulationHelper.BoolToString(rbBranchSelYes.Checked);

                // The Barcode element holds the page layout: start position, the space between
                // labels, labels per row and page spacing, followed by the print style and price
                // printing options.
                barcodeXEle.Element("PositionX").Value = nudPositionX.Value.ToString();
                barcodeXEle.Element("PositionY").Value = nudPositionY.Value.ToString();
                barcodeXEle.Element("MidSpace").Value = nudMidSpace.Value.ToString();
                barcodeXEle.Element("NumberPerRow").Value = nudNumberPerRow.Value.ToString();
                barcodeXEle.Element("StickerPageSpacing").Value = DataManipulationHelper.BoolToString(rbStickerPageSpacingYes.Checked);
                barcodeXEle.Element("PrintStyle").Value = cbPrintStyle.SelectedIndex.ToString();
                barcodeXEle.Element("PrintBranchPrefix").Value = DataManipulationHelper.BoolToString(rbPrintBranchPrefixYes.Checked);
                barcodeXEle.Element("WholesalePriceLabel").Value = DataManipulationHelper.BoolToString(rbWholesalePriceLabelYes.Checked);
                barcodeXEle.Element("WholesalePriceXQuantity").Value = DataManipulationHelper.BoolToString(rbWholesalePriceXQuantityYes.Checked);
                barcodeXEle.Element("PriceCurrency").Value = txtPriceCurrency.Text ;
                // PrintCurrency, PrintPriceType and PrintCents reach the file only through this
                // method; the in-memory copy routine does not set them.
                barcodeXEle.Element("PrintCurrency").Value = DataManipulationHelper.BoolToString(rbPCurrYes.Checked);
                barcodeXEle.Element("PrintPriceType").Value = DataManipulationHelper.BoolToString(rbPPTypeYes.Checked);
                barcodeXEle.Element("PrintCents").Value = DataManipulationHelper.BoolToString(rbPCentsYes.Checked);

                // StickerDesign holds six label parts: branch code, category code, price, barcode,
                // other information and product name. Most have font size, font style, bold,
                // alignment, X/Y position and hide, in the same order as
                // ApplyChangesToDesignSettingData.
                stickerDesignXEle.Element("BranchCodeFontsize").Value = cbBranchCodeFontSize.Text;
                stickerDesignXEle.Element("BranchCodeFontstyle").Value = cbBranchCodeFontStyle.Text;
                stickerDesignXEle.Element("BranchCodeFontBold").Value = DataManipulationHelper.BoolToString(chkboxBranchCodeBold.Checked);
                stickerDesignXEle.Element("BranchCodeAlignment").Value = cbBranchCodeAlignment.SelectedIndex.ToString();
                stickerDesignXEle.Element("BranchCodePositionX").Value = nudBranchCodePositionX.Value.ToString();
                stickerDesignXEle.Element("BranchCodePositionY").Value = nudBranchCodePositionY.Value.ToString();
                stickerDesignXEle.Element("HideBranchCode").Value = DataManipulationHelper.BoolToString(chkboxBranchCodeHide.Checked);

                stickerDesignXEle.Element("CategoryCodeFontsize").Value = cbCategoryCodeFontSize.Text;
                stickerDesignXEle.Element("CategoryCodeFontstyle").Value = cbCategoryCodeFontStyle.Text;
                stickerDesignXEle.Element("CategoryCodeFontBold").Value = DataManipulationHelper.BoolToString(chkboxCategoryCodeBold.Checked);
                stickerDesignXEle.Element("CategoryCodeAlignment").Value = cbCategoryCodeAlignment.SelectedIndex.ToString();
                stickerDesignXEle.Element("CategoryCodePositionX").Value = nudCategoryCodePositionX.Value.ToString();
                stickerDesignXEle.Element("CategoryCodePositionY").Value = nudCategoryCodePositionY.Value.ToString();
                stickerDesignXEle.Element("HideCategoryCode").Value = DataManipulationHelper.BoolToString(chkboxCategoryCodeHide.Checked);
                stickerDesignXEle.Element("UseCodeFromCategoryName").Value = DataManipulationHelper.BoolToString(chkboxUseCodeFromCategoryName.Checked);

                stickerDesignXEle.Element("PriceFontsize").Value = cbPriceFontSize.Text;
                stickerDesignXEle.Element("PriceFontstyle").Value = cbPriceFontStyle.Text;
                stickerDesignXEle.Element("PriceFontBold").Value = DataManipulationHelper.BoolToString(chkboxPriceBold.Checked);
                stickerDesignXEle.Element("PriceAlignment").Value = cbPriceAlignment.SelectedIndex.ToString();
                stickerDesignXEle.Element("PricePositionX").Value = nudPricePositionX.Value.ToString();
                stickerDesignXEle.Element("PricePositionY").Value = nudPricePositionY.Value.ToString();
                stickerDesignXEle.Element("HidePrice").Value = DataManipulationHelper.BoolToString(chkboxPriceHide.Checked);

                stickerDesignXEle.Element("BarcodeFormat").Value = cbBarcodeFormat.SelectedIndex.ToString();
                stickerDesignXEle.Element("BarcodeFontBold").Value = DataManipulationHelper.BoolToString(chkboxBarcodeBold.Checked);
                stickerDesignXEle.Element("BarcodeSizeX").Value = nudBarcodeSizeX.Value.ToString();
                stickerDesignXEle.Element("BarcodeSizeY").Value = nudBarcodeSizeY.Value.ToString();
                stickerDesignXEle.Element("BarcodePositionX").Value = nudBarcodePositionX.Value.ToString();
                stickerDesignXEle.Element("BarcodePositionY").Value = nudBarcodePositionY.Value.ToString();
                stickerDesignXEle.Element("BarcodePixelAlign").Value = DataManipulationHelper.BoolToString(rbBarcodePixelAlignYes.Checked);
                stickerDesignXEle.Element("HideBarcodeText").Value = DataManipulationHelper.BoolToString(chkboxHideBarcodeText.Checked);
                stickerDesignXEle.Element("ApplyTo30x25").Value = DataManipulationHelper.BoolToString(chkboxApplyTo30x25.Checked);

                stickerDesignXEle.Element("OtherInfoFontsize").Value = cbOtherInformationFontSize.Text;
                stickerDesignXEle.Element("OtherInfoFontstyle").Value = cbOtherInformationFontStyle.Text;
                stickerDesignXEle.Element("OtherInfoFontBold").Value = DataManipulationHelper.BoolToString(chkboxOtherInformationBold.Checked);
                stickerDesignXEle.Element("OtherInfoAlignment").Value = cbOtherInformationAlignment.SelectedIndex.ToString();
                stickerDesignXEle.Element("OtherInfoPositionX").Value = nudOtherInformationPositionX.Value.ToString();
                stickerDesignXEle.Element("OtherInfoPositionY").Value = nudOtherInformationPositionY.Value.ToString();
                stickerDesignXEle.Element("HideOtherInfo").Value = DataManipulationHelper.BoolToString(chkboxOtherInformationHide.Checked);

                stickerDesignXEle.Element("ProductNameFontsize").Value = cbProductNameFontSize.Text;
                stickerDesignXEle.Element("ProductNameFontstyle").Value = cbProductNameFontStyle.Text;
                stickerDesignXEle.Element("ProductNameFontBold").Value = DataManipulationHelper.BoolToString(chkboxProductNameBold.Checked);
                stickerDesignXEle.Element("ProductNameAlignment").Value = cbProductNameAlignment.SelectedIndex.ToString();
                stickerDesignXEle.Element("ProductNamePositionX").Value = nudProductNamePositionX.Value.ToString();
                stickerDesignXEle.Element("ProductNamePositionY").Value = nudProductNamePositionY.Value.ToString();
                stickerDesignXEle.Element("HideProductName").Value = DataManipulationHelper.BoolToString(chkboxProductNameHide.Checked);

                xmlReader.Close();
            }

            return xDoc;
        }

        /// <summary>
        /// The printed-price choices in display order, so a combo index maps to a price by
        /// position. Code elsewhere treats Count as state: 3 means the WholesaleRetail entry is
        /// absent, 4 means it is present at index 3.
        /// </summary>
        private List<string> PriceList = new List<string>();

        /// <summary>
        /// PriceList is filled before InitializeComponent and is bound to cbPrintedPrice later, in
        /// SettingsForm_Load. The fourth entry is added up front when the saved PrintedPrice is
        /// WholesaleRetailPrice, so the saved choice has a matching item.
        /// </summary>
        public SettingsForm(MainForm mainForm)
        {
            PriceList.Add("Selling Price");
            PriceList.Add("Wholesale Price");
            PriceList.Add("Purchase Price");
            if (GlobalVariable.Settings.DesignSettings.PrintedPrice == PriceType.WholesaleRetailPrice)
            {
                PriceList.Add("WholesaleRetail Price");
            }

            InitializeComponent();
            _mainForm = mainForm;
        }

        /// <summary>
        /// Ctrl+Shift+X opens UpdateForm as a modal dialog. F1 toggles whether the design settings
        /// tab is part of the tab control. Any other key, including plain X, does nothing here.
        /// </summary>
        private void SettingsForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.X:
                    if (e.Control && e.Shift)
                    {
                        UpdateForm updateForm = new UpdateForm();
                        updateForm.ShowDialog();
                    }
                    break;
                case Keys.F1:
                    // Control.Contains is true while tpDesignSetting is one of the tab control's
                    // pages, so each press of F1 flips between adding and removing it.
                    if (!tcSettings.Contains(tpDesignSetting))
                    {
                        tcSettings.TabPages.Add(tpDesignSetting);
                        // Picking index 0 shows the branch code panel through
                        // cbSelectLabel_SelectedIndexChanged, but only when the index actually
                        // changes from another value.
                        cbSelectLabel.SelectedIndex = 0;
                        tcSettings.SelectedTab = tpDesignSetting;
                    }
                    else
                    {
                        tcSettings.TabPages.Remove(tpDesignSetting);
                    }
                    break;
            }
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            // The binding comes before InitializeControl, so cbPrintedPrice already has its items
            // when its selection is set. A BindingSource wraps the list here, while
            // cbPrintStyle_SelectedIndexChanged later binds PriceList directly.
            cbPrintedPrice.DataSource = new BindingSource(PriceList, null);
            InitializeControl();
        }

        #region Default Setting Click
        /// <summary>
        /// The three default buttons each reload one group of controls only (barcode, general or
        /// design) through the matching LoadDefault routine.
        /// </summary>
        private void btnDefaultBarcodeSetting_Click(object sender, EventArgs e)
        {
            LoadDefaultBarcodeSetting();
        }

        private void btnDefaultGeneralSetting_Click(object sender, EventArgs e)
        {
            LoadDefaultGeneralSetting();
        }

        private void btnDefaultDesignSetting_Click(object sender, EventArgs e)
        {
            LoadDefaultDesignSetting();
        }
        #endregion

        /// <summary>
        /// Save As, Load, Apply and Save only forward to the routines of the same name, so their
        /// behaviour lives there rather than in the click handlers.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            SaveAs();
        }

        private void btnLoadSetting_Click(object sender, EventArgs e)
        {
            LoadSetting();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            Apply();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        #region Text Box Enter Event
        /// <summary>
        /// Each Enter handler selects the control's entire text, from 0 to its length, so typing
        /// replaces the old value instead of being inserted into it. The same pattern repeats for
        /// every position, size and alignment control below.
        /// </summary>
        private void cbBranchCodeAlignment_Enter(object sender, EventArgs e)
        {
            cbBranchCodeAlignment.Select(0, cbBranchCodeAlignment.Text.Length);
        }

        private void nudBranchCodePositionX_Enter(object sender, EventArgs e)
        {
            nudBranchCodePositionX.Select(0, nudBranchCodePositionX.Text.Length);
        }

        private void nudBranchCodePositionY_Enter(object sender, EventArgs e)
        {
            nudBranchCodePositionY.Select(0, nudBranchCodePositionY.Text.Length);
        }

        private void nudCategoryCodePositionX_Enter(object sender, EventArgs e)
        {
            nudCategoryCodePositionX.Select(0, nudCategoryCodePositionX.Text.Length);
        }

        private void nudCategoryCodePositionY_Enter(object sender, EventArgs e)
        {
            nudCategoryCodePositionY.Select(0, nudCategoryCodePositionY.Text.Length);
        }

        private void cbPriceAlignment_Enter(object sender, EventArgs e)
        {
            cbPriceAlignment.Select(0, cbPriceAlignment.Text.Length);
        }

        private void nudPricePositionX_Enter(object sender, EventArgs e)
        {
            nudPricePositionX.Select(0, nudPricePositionX.Text.Length);
        }

        private void nudPricePositionY_Enter(object sender, EventArgs e)
        {
            nudPricePositionY.Select(0, nudPricePositionY.Text.Length);
        }

        private void nudBarcodePositionX_Enter(object sender, EventArgs e)
        {
            nudBarcodePositionX.Select(0, nudBarcodePositionX.Text.Length);
        }

        private void nudBarcodePositionY_Enter(object sender, EventArgs e)
        {
            nudBarcodePositionY.Select(0, nudBarcodePositionY.Text.Length);
        }

        private void nudBarcodeSizeX_Enter(object sender, EventArgs e)
        {
            nudBarcodeSizeX.Select(0, nudBarcodeSizeX.Text.Length);
        }

        private void nudBarcodeSizeY_Enter(object sender, EventArgs e)
        {
            nudBarcodeSizeY.Select(0, nudBarcodeSizeY.Text.Length);
        }

        private void cbOtherInformationAlignment_Enter(object sender, EventArgs e)
        {
            cbOtherInformationAlignment.Select(0, cbOtherInformationAlignment.Text.Length);
        }

        private void nudOtherInformationPositionX_Enter(object sender, EventArgs e)
        {
            nudOtherInformationPositionX.Select(0, nudOtherInformationPositionX.Text.Length);
        }

        private void nudOtherInformationPositionY_Enter(object sender, EventArgs e)
        {
            nudOtherInformationPositionY.Select(0, nudOtherInformationPositionY.Text.Length);
        }

        private void cbProductNameAlignment_Enter(object sender, EventArgs e)
        {
            cbProductNameAlignment.Select(0, cbProductNameAlignment.Text.Length);
        }

        private void nudProductNamePositionX_Enter(object sender, EventArgs e)
        {
            nudProductNamePositionX.Select(0, nudProductNamePositionX.Text.Length);
        }

        private void nudProductNamePositionY_Enter(object sender, EventArgs e)
        {
            nudProductNamePositionY.Select(0, nudProductNamePositionY.Text.Length);
        }

        private void nudPositionX_Enter(object sender, EventArgs e)
        {
            nudPositionX.Select(0, nudPositionX.Text.Length);
        }

        private void nudPositionY_Enter(object sender, EventArgs e)
        {
            nudPositionY.Select(0, nudPositionY.Text.Length);
        }

        private void nudMidSpace_Enter(object sender, EventArgs e)
        {
            nudMidSpace.Select(0, nudMidSpace.Text.Length);
        }

        private void nudNumberPerRow_Enter(object sender, EventArgs e)
        {
            nudNumberPerRow.Select(0, nudNumberPerRow.Text.Length);
        }

        #endregion

        /// <summary>
        /// ResetPanels runs first, then the one panel for the chosen label part is made visible.
        /// Index order is 0 branch code, 1 category code, 2 product name, 3 price, 4 barcode, 5
        /// other information; any other index makes no panel visible here.
        /// </summary>
        private void cbSelectLabel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetPanels();
            switch (cbSelectLabel.SelectedIndex)
            {
                case 0:
                    pnlBranchCode.Visible = true;
                    break;
                case 1:
                    pnlCategoryCode.Visible = true;
                    break;
                case 2:
                    pnlProductName.Visible = true;
                    break;
                case 3:
                    pnlPrice.Visible = true;
                    break;
                case 4:
                    pnlBarcode.Visible = true;
                    break;
                case 5:
                    pnlOtherInformation.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// The "name on a new line" option appears only for display-name index 2 and is hidden for
        /// every other index, including no selection.
        /// </summary>
        private void cbDisplayName_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbDisplayName.SelectedIndex)
            {
                case 2:
                    pnlDisplayNameNewLine.Visible = true;
                    break;
                default:
                    pnlDisplayNameNewLine.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The first switch keeps the WholesaleRetail price choice in step with the style. Style 4
        /// adds it, and every other style removes it. The Count checks stop a second copy being
        /// added and stop index 3 being removed from a three-item list; for example, going from
        /// style 4 to 0 drops Count from 4 to 3. Setting DataSource to null and back makes the
        /// combo reread the list, because a List&lt;T&gt; sends no change notice. The second switch
        /// presets hide flags per style. Rebinding also moves the selection, so the end of the
        /// handler selects the entry whose text matches the saved PrintedPrice again.
        /// </summary>
        private void cbPrintStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbPrintStyle.SelectedIndex)
            {
                case 4:
                    if (PriceList.Count == 3)
                    {
                        PriceList.Add("WholesaleRetail Price");
                        cbPrintedPrice.DataSource = null;
                        cbPrintedPrice.DataSource = PriceList;
                    }
                    break;
                default:
                    if (PriceList.Count == 4)
                    {
                        PriceList.RemoveAt(3);
                        cbPrintedPrice.DataSource = null;
                        cbPrintedPrice.DataSource = PriceList;
                    }
                    break;
            }

            switch (cbPrintStyle.SelectedIndex)
            {
                // Styles 2 and 7 print the category code instead of the branch code.
                case 2:
                case 7:
                    chkboxBranchCodeHide.Checked = true;
                    chkboxCategoryCodeHide.Checked = false;
                    break;
                // Style 8 shows the category code and takes it from the category name, and leaves
                // the branch code's hide flag as it was.
                case 8:
                    chkboxCategoryCodeHide.Checked = false;
                    chkboxUseCodeFromCategoryName.Checked = true;
                    break;
                // Every other style prints the branch code and hides the category code.
                default:
                    chkboxBranchCodeHide.Checked = false;
                    chkboxCategoryCodeHide.Checked = true;
                    break;
            }

           // Bind the printed price back
            cbPrintedPrice.Text = GlobalVariable.Settings.DesignSettings.PrintedPrice.GetDescription();
        }

        /// <summary>
        /// CheckedChanged fires whenever rbBranchSelYes changes state. That includes it being
        /// cleared when No is chosen and changes made by code, so the restart notice appears on
        /// both kinds of change.
        /// </summary>
        private void rbBranchSelYes_CheckedChanged(object sender, EventArgs e)
        {
            MessageBox.Show("Changing this setting will require the program to restart.", "Branch selection setting", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Same select-all-on-enter behaviour as the region above, for the category code alignment
        /// combo.
        /// </summary>
        private void cbCategoryCodeAlignment_Enter(object sender, EventArgs e)
        {
            cbCategoryCodeAlignment.Select(0, cbCategoryCodeAlignment.Text.Length);
        }

        /// <summary>
        /// Disposes the components container that holds the designer's non-visual components when
        /// disposing is true, then lets the base Form dispose its controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
