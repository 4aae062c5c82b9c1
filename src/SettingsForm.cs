/*
 * Shows the label and application settings held in GlobalVariable.Settings.DesignSettings for
 * editing, loads or exports them as XML files, and pushes changes to the owning main form.
 * InitializeControl places and sizes the dialog beside _mainForm and fills the font lists. It then
 * copies the current settings into the controls through SetControlSetting and resets the element
 * panels. Save and SaveAs write the document built by MakeXmlDocument to
 * GlobalVariable.SettingsXmlPath, while LoadSetting copies a chosen file over that path and
 * refreshes the controls. Apply, reached from LoadSetting and LoadDefaultDesignSetting, hands the
 * control values onward and has _mainForm refresh; the other LoadDefault methods only reset
 * control values.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Barcode_Printer
{
    public partial class SettingsForm : Form
    {
        #region Global Variables

        /// <summary>
        /// Owning main form: InitializeControl places this dialog relative to its Location, and
        /// Apply calls its SetControlSetting and UpdateAllPanels. It is never assigned in this
        /// class, so it must be set before InitializeControl or Apply runs, or those calls throw
        /// NullReferenceException.
        /// </summary>
        private MainForm _mainForm;

        #endregion

        #region Controls

        /// <summary>
        /// Control fields for the settings tabs and their buttons. InitializeControl removes
        /// tpDesignSetting from tcSettings, but the design-tab controls still exist, and
        /// SetControlSetting and the default methods still fill them.
        /// </summary>
        private IContainer components;
        private Button btnSave;
        private TabControl tcSettings;
        private TabPage tpDesignSetting;
        private Label lblBarcodeFormat;
        private Label lblBarcode;
        private ComboBox cbBarcodeFormat;
        private TabPage tpBarcodeSetting;
        private Button btnDefaultBarcodeSetting;
        private Button btnCancel;
        private Button btnDefaultDesignSetting;
        private NumericUpDown nudBarcodePositionX;
        private NumericUpDown nudBarcodePositionY;
        private Label lblBarcodePositionY;
        private Label lblBarcodePositionX;
        private Label lblPrice;
        private NumericUpDown nudPricePositionX;
        private NumericUpDown nudPricePositionY;
        private Label lblPricePositionY;
        private Label lblPricePositionX;
        private Label lblPriceFontSize;
        private ComboBox cbPriceFontSize;
        private NumericUpDown nudProductNamePositionX;
        private NumericUpDown nudProductNamePositionY;
        private Label lblProductNamePositionY;
        private Label lblProductNamePositionX;
        private Label lblProductNameFontSize;
        private ComboBox cbProductNameFontSize;
        private Label lblProductName;
        private NumericUpDown nudOtherInformationPositionX;
        private NumericUpDown nudOtherInformationPositionY;
        private Label lblOtherInformationPositionY;
        private Label lblOtherInformationPositionX;
        private Label lblOtherInformationFontSize;
        private ComboBox cbOtherInformationFontSize;
        private Label lblOtherInformation;
        private Panel pnlBranchCode;
        private NumericUpDown nudBranchCodePositionX;
        private NumericUpDown nudBranchCodePositionY;
        private Label lblBranchCodePositionY;
        private Label lblBranchCodePositionX;
        private Label lblBranchCodeFontSize;
        private ComboBox cbBranchCodeFontSize;
        private Label lblBranchCode;
        private ComboBox cbSelectLabel;
        private Panel pnlProductName;
        private Panel pnlOtherInformation;
        private Panel pnlBarcode;
        private Panel pnlPrice;
        private Label lblSelectLabel;
        private NumericUpDown nudPositionX;
        private NumericUpDown nudPositionY;
        private Label lblPicturePositionXGuide;
        private Label lblPicturePositionYGuide;
        private NumericUpDown nudMidSpace;
        private Label lblMidSpaceGuide;
        private ComboBox cbBranchCodeFontStyle;
        private Label lblBranchCodeFontStyle;
        private ComboBox cbPriceFontStyle;
        private Label lblPriceFontStyle;
        private ComboBox cbProductNameFontStyle;
        private Label lblProductNameFontStyle;
        private ComboBox cbOtherInformationFontStyle;
        private Label lblOtherInformationFontStyle;
        private NumericUpDown nudNumberPerRow;
        private Label lblNumberPerRowGuide;
        private Label lblBarcodeSizeY;
        private NumericUpDown nudBarcodeSizeY;
        private NumericUpDown nudBarcodeSizeX;
        private Label lblBarcodeSizeX;
        private Label lblNumberPerRow;
        private Label lblMidSpace;
        private Label lblPositionY;
        private Label lblPositionX;
        private Button btnSaveAs;
        private Button btnLoadSetting;
        private CheckBox chkboxBranchCodeBold;
        private CheckBox chkboxProductNameBold;
        private CheckBox chkboxPriceBold;
        private CheckBox chkboxOtherInformationBold;
        private CheckBox chkboxBarcodeBold;
        private Label lblPriceAlignment;
        private ComboBox cbPriceAlignment;
        private ComboBox cbBranchCodeAlignment;
        private Label lblBranchCodeAlignment;
        private ComboBox cbProductNameAlignment;
        private Label lblProductNameAlignment;
        private ComboBox cbOtherInformationAlignment;
        private Label lblOtherInformationAlignment;
        private RadioButton rbBarcodePixelAlignYes;
        private Label lblBarcodePixelAlign;
        private RadioButton rbBarcodePixelAlignNo;
        private Panel pnlStickerPageSpacing;
        private Label lblStickerPageSpacing;
        private RadioButton rbStickerPageSpacingYes;
        private RadioButton rbStickerPageSpacingNo;
        private CheckBox chkboxOtherInformationHide;
        private CheckBox chkboxBranchCodeHide;
        private CheckBox chkboxPriceHide;
        private Label lblWholesalePriceXQuantity;
        private Label lblWholesalePriceLabel;
        private Label lblPrintBranchPrefix;
        private Panel pnlPrintBranchPrefix;
        private RadioButton rbPrintBranchPrefixYes;
        private RadioButton rbPrintBranchPrefixNo;
        private Panel pnlWholesalePriceXQuantity;
        private RadioButton rbWholesalePriceXQuantityYes;
        private RadioButton rbWholesalePriceXQuantityNo;
        private Panel pnlWholesalePriceLabel;
        private RadioButton rbWholesalePriceLabelYes;
        private RadioButton rbWholesalePriceLabelNo;
        private Label lblPrintStyle;
        private ComboBox cbPrintStyle;
        private TabPage tpGeneralSetting;
        private ComboBox cbSupplierCodeMode;
        private Label lblSupplierCodeMode;
        private Panel pnlDisplayDepartmentCode;
        private RadioButton rbDisplayDepartmentCodeYes;
        private RadioButton rbDisplayDepartmentCodeNo;
        private Label lblDisplayDepartmentCode;
        private ComboBox cbInitialSearchBy;
        private Label lblInitialSearchBy;
        private ComboBox cbDisplayPrice;
        private Label lblDisplayPrice;
        private ComboBox cbBarcodeType;
        private Label lblBarcodeType;
        private Panel pnlChangePrice;
        private RadioButton rbChangePriceYes;
        private RadioButton rbChangePriceNo;
        private Label lblChangePrice;
        private Panel pnlDisplaySearchCostPrice;
        private RadioButton rbDisplaySearchCostPriceYes;
        private RadioButton rbDisplaySearchCostPriceNo;
        private Label lblDisplaySearchCostPrice;
        private Button btnDefaultGeneralSetting;
        private GroupBox gbPrintLayout;
        private GroupBox gbStickerFormat;
        private ComboBox cbProductDate;
        private Label lblProductDate;
        private Button btnApply;
        private Label lblPriceCurrency;
        private TextBox txtPriceCurrency;
        private ComboBox cbPrintedPrice;
        private Label lblPrintedPrice;
        private CheckBox chkboxProductNameHide;
        private CheckBox chkboxHideBarcodeText;
        private CheckBox chkboxApplyTo30x25;
        private ComboBox cbDisplayName;
        private Label lblDisplayName;
        private Panel pnlDisplayNameNewLine;
        private RadioButton rbDisplayNameNewLineYes;
        private RadioButton rbDisplayNameNewLineNo;
        private Label lblDisplayNameNewLine;
        private Panel pnlDisplayPPCode;
        private RadioButton rbDisplayPurchasePriceCodeYes;
        private RadioButton rbDisplayPurchasePriceCodeNo;
        private Label lblDisplayPPCode;
        private Panel pnlDisplaySupplierCode;
        private RadioButton rbDisplaySupplierCodeYes;
        private RadioButton rbDisplaySupplierCodeNo;
        private Label lblDisplaySupplierCode;
        private GroupBox gbOptionalSettings;
        private Panel panel1;
        private RadioButton rbPCurrYes;
        private RadioButton rbPCurrNo;
        private Label label2;
        private Panel panel2;
        private RadioButton rbPCentsYes;
        private RadioButton rbPCentsNo;
        private Label label3;
        private Panel panel3;
        private RadioButton rbPPTypeYes;
        private RadioButton rbPPTypeNo;
        private Label label4;
        private Panel panel4;
        private RadioButton rbBranchSelYes;
        private RadioButton rbBranchSelNo;
        private Label label1;
        private Panel pnlCategoryCode;
        private CheckBox chkboxCategoryCodeHide;
        private ComboBox cbCategoryCodeAlignment;
        private Label label5;
        private CheckBox chkboxCategoryCodeBold;
        private ComboBox cbCategoryCodeFontStyle;
        private Label label6;
        private Label label7;
        private ComboBox cbCategoryCodeFontSize;
        private Label label8;
        private Label label9;
        private Label label10;
        private NumericUpDown nudCategoryCodePositionY;
        private NumericUpDown nudCategoryCodePositionX;
        private CheckBox chkboxUseCodeFromCategoryName;
        private Panel panel5;
        private RadioButton rbHideSecondarySearchColumnsYes;
        private RadioButton rbHideSecondarySearchColumnsNo;
        private Label label11;

        #endregion

        #region Functions

        /// <summary>
        /// Exports the current settings. The document is built once and saved twice: first to the
        /// chosen file, then to GlobalVariable.SettingsXmlPath, so the working file matches the
        /// export. Cancelling the dialog writes nothing. If the first save succeeds and the second
        /// throws, the export exists but the working file is unchanged, and the catch reports the
        /// error.
        /// </summary>
        private void SaveAs()
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "xml files (*.xml)|*.xml";
                saveFileDialog1.FilterIndex = 2;
                // Default name offered in the dialog. RestoreDirectory makes the dialog put the
                // process's current directory back after it closes.
                saveFileDialog1.FileName = "designsettings";
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // MakeXmlDocument receives the working settings path, and both Save calls
                    // below write the same result.
                    XDocument doc = MakeXmlDocument(GlobalVariable.SettingsXmlPath);
                    doc.Save(saveFileDialog1.FileName);
                    doc.Save(GlobalVariable.SettingsXmlPath);
                    // Reached only after both saves succeed. Any exception before this point goes
                    // straight to the catch and skips it.
                    XmlFunction.GetXmlSettingsIsSuccess();
                }
            }
            catch (Exception ex)
            {
                // The exception text is quoted in the warning. The dialog stays open, so the
                // user's edits are kept.
                MessageBox.Show("Failed saving. Please contact the admin. \n" + "\"" + ex.Message + "\"", GlobalVariable.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Replaces the working settings file with a user-chosen XML file after a Yes/No
        /// confirmation, then brings the controls and the main form in line with it. Answering No,
        /// or cancelling the file dialog, changes nothing.
        /// </summary>
        private void LoadSetting()
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "xml files (*.xml)|*.xml";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (MessageBox.Show("The previous settings will be replaced with this settings. Do you want to continue?", GlobalVariable.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The overwrite flag is true, so an existing working file is replaced as
                        // is. The following steps must keep this order: SetControlSetting reads
                        // GlobalVariable.Settings, so it runs after the copy and the XmlFunction
                        // call, and Apply then sends the refreshed control values to the main
                        // form. If a later step throws, the file stays replaced.
                        File.Copy(openFileDialog1.FileName, GlobalVariable.SettingsXmlPath, true);
                        XmlFunction.GetXmlSettingsIsSuccess();
                        SetControlSetting();
                        Apply();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed saving. Please contact the admin. \n" + "\"" + ex.Message + "\"", GlobalVariable.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Pushes the current control values out and refreshes the main form, leaving this dialog
        /// open. ApplyChangesToDesignSettingData runs first, so whatever it changes is already in
        /// place when the two _mainForm calls run, in that order.
        /// </summary>
        private void Apply()
        {
            ApplyChangesToDesignSettingData();
            _mainForm.SetControlSetting();
            _mainForm.UpdateAllPanels();
        }

        /// <summary>
        /// Writes the settings built by MakeXmlDocument to the working file, then closes the
        /// dialog. Close is reached only if the save and the XmlFunction call both succeed. On an
        /// exception the warning appears and the dialog stays open with its edits. Unlike Apply,
        /// this method makes no _mainForm call itself.
        /// </summary>
        private void Save()
        {
            try
            {
                XDocument doc = MakeXmlDocument(GlobalVariable.SettingsXmlPath);
                doc.Save(GlobalVariable.SettingsXmlPath);
                XmlFunction.GetXmlSettingsIsSuccess();

                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed saving. Please contact the admin. \n" + "\"" + ex.Message + "\"", GlobalVariable.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prepares the dialog in a fixed order: remove the design tab, set sizes and button
        /// positions in code, fill the font lists, load the values, then reset the panels. The five
        /// bottom buttons sit at x = 12, 114, 216, 318 and 420, which are 102 pixels apart. The
        /// three default buttons share (6, 220), each on its own tab page.
        /// </summary>
        private void InitializeControl()
        {
            ThemeFunction.SetLogo(this);
            // Only the remaining tab pages are shown. The design-tab controls stay alive and keep
            // being read and written.
            tcSettings.TabPages.Remove(tpDesignSetting);
            // Opens 400 pixels to the right of the main form's left edge, level with its top. This
            // reads _mainForm, so that field must already be set.
            Location = new Point(_mainForm.Location.X + 400, _mainForm.Location.Y);
            Size = new Size(530, 370);
            tcSettings.Size = new Size(500, 290);
            btnDefaultBarcodeSetting.Location = new Point(6, 220);
            btnDefaultGeneralSetting.Location = new Point(6, 220);
            btnDefaultDesignSetting.Location = new Point(6, 220);
            btnApply.Location = new Point(216, 305);
            btnSaveAs.Location = new Point(12, 305);
            btnLoadSetting.Location = new Point(114, 305);
            btnSave.Location = new Point(318, 305);
            btnCancel.Location = new Point(420, 305);

            // Adds every installed font family name to all five font combos, in the order
            // FontFamily.Families returns them. This must happen before SetControlSetting and the
            // design defaults, which select fonts from these lists.
            foreach (FontFamily font in FontFamily.Families)
            {
                cbBranchCodeFontStyle.Items.Add(font.Name);
                cbCategoryCodeFontStyle.Items.Add(font.Name);
                cbPriceFontStyle.Items.Add(font.Name);
                cbOtherInformationFontStyle.Items.Add(font.Name);
                cbProductNameFontStyle.Items.Add(font.Name);
            }

            // SetControlSetting must come before ResetPanels, because ResetPanels reads
            // cbDisplayName.SelectedIndex to decide whether the new-line option is shown.
            SetControlSetting();
            ResetPanels();
        }

        /// <summary>
        /// Copies each DesignSettings value into its matching control. Combo indexes come from
        /// Convert.ToInt32 of the stored value, so stored numbers must be valid positions in each
        /// list. NumericUpDown values must lie within each control's Minimum and Maximum. Otherwise
        /// the assignment throws ArgumentOutOfRangeException and the controls after it keep their
        /// old values. From LoadSetting that exception lands in its catch; from InitializeControl
        /// nothing here catches it.
        /// </summary>
        private void SetControlSetting()
        {
            DesignSettings designSetting = GlobalVariable.Settings.DesignSettings;

            cbSupplierCodeMode.SelectedIndex = Convert.ToInt32(designSetting.SupplierCodeMode);
            cbDisplayName.SelectedIndex = Convert.ToInt32(designSetting.DisplayName);
            cbDisplayPrice.SelectedIndex = Convert.ToInt32(designSetting.DisplayPrice);
            cbInitialSearchBy.SelectedIndex = Convert.ToInt32(designSetting.InitialSearchBy);
            cbBarcodeType.SelectedIndex = Convert.ToInt32(designSetting.BarcodeType);
            cbProductDate.SelectedIndex = Convert.ToInt32(designSetting.ProductDate);

            // Each boolean setting checks one button of a Yes/No radio pair. Checking a radio
            // button clears its partner in the same container, so only the matching side is set.
            if (designSetting.ChangePrice)
            {
                rbChangePriceYes.Checked = true;
            }
            else
            {
                rbChangePriceNo.Checked = true;
            }

            if (designSetting.DisplayPriceReference)
            {
                rbDisplaySearchCostPriceYes.Checked = true;
            }
            else
            {
                rbDisplaySearchCostPriceNo.Checked = true;
            }

            if (designSetting.DisplayDepartmentCode)
            {
                rbDisplayDepartmentCodeYes.Checked = true;
            }
            else
            {
                rbDisplayDepartmentCodeNo.Checked = true;
            }

            if (designSetting.DisplaySupplierCode)
            {
                rbDisplaySupplierCodeYes.Checked = true;
            }
            else
            {
                rbDisplaySupplierCodeNo.Checked = true;
            }

            if (designSetting.DisplayPurchasePriceCode)
            {
                rbDisplayPurchasePriceCodeYes.Checked = true;
            }
            else
            {
                rbDisplayPurchasePriceCodeNo.Checked = true;
            }

            if (designSetting.DisplayNameNewLine)
            {
                rbDisplayNameNewLineYes.Checked = true;
            }
            else
            {
                rbDisplayNameNewLineNo.Checked = true;
            }

            if (designSetting.HideSecondarySearchColumns)
            {
                rbHideSecondarySearchColumnsYes.Checked = true;
            }
            else
            {
                rbHideSecondarySearchColumnsNo.Checked = true;
            }

            // PrintedPrice is stored one-based while the list is zero-based: a stored 1 selects
            // index 0, and a stored 2 selects index 1. A stored 0 gives -1, which clears the
            // selection.
            cbPrintedPrice.SelectedIndex = Convert.ToInt32(designSetting.PrintedPrice) - 1;

            if (designSetting.LockBranchSelection)
            {
                rbBranchSelYes.Checked = true;
            }
            else
            {
                rbBranchSelNo.Checked = true;
            }

            nudPositionX.Value = Convert.ToDecimal(designSetting.PositionX);
            nudPositionY.Value = Convert.ToDecimal(designSetting.PositionY);
            nudMidSpace.Value = Convert.ToDecimal(designSetting.MidSpace);
            nudNumberPerRow.Value = Convert.ToDecimal(designSetting.NumberPerRow);
            // PrintStyle is used directly as the index, without the Convert.ToInt32 step used for
            // the other combos.
            cbPrintStyle.SelectedIndex = designSetting.PrintStyle;

            if (designSetting.StickerPageSpacing)
            {
                rbStickerPageSpacingYes.Checked = true;
            }
            else
            {
                rbStickerPageSpacingNo.Checked = true;
            }

            if (designSetting.PrintBranchPrefix)
            {
                rbPrintBranchPrefixYes.Checked = true;
            }
            else
            {
                rbPrintBranchPrefixNo.Checked = true;
            }

            if (designSetting.WholesalePriceLabel)
            {
                rbWholesalePriceLabelYes.Checked = true;
            }
            else
            {
                rbWholesalePriceLabelNo.Checked = true;
            }

            if (designSetting.WholesalePriceXQuantity)
            {
                rbWholesalePriceXQuantityYes.Checked = true;
            }
            else
            {
                rbWholesalePriceXQuantityNo.Checked = true;
            }

            // The currency text is copied as stored; LoadDefaultBarcodeSetting resets it to a
            // fixed symbol.
            txtPriceCurrency.Text = designSetting.PriceCurrency;

            // Font names and sizes are matched by their text rather than by index, so the stored
            // strings, such as a size of "8.25", decide what the combo shows.
            cbBranchCodeFontStyle.Text = designSetting.BranchCodeFontStyle;
            cbBranchCodeFontSize.Text = designSetting.BranchCodeFontSize;
            chkboxBranchCodeBold.Checked = designSetting.BranchCodeFontBold;
            nudBranchCodePositionX.Value = Convert.ToDecimal(designSetting.BranchCodePositionX);
            nudBranchCodePositionY.Value = Convert.ToDecimal(designSetting.BranchCodePositionY);
            cbBranchCodeAlignment.SelectedIndex = Convert.ToInt32(designSetting.BranchCodeAlignment);
            // Each hide flag is copied to its checkbox. The if/else has the same effect as
            // assigning the boolean directly.
            if (designSetting.HideBranchCode)
            {
                chkboxBranchCodeHide.Checked = true;
            }
            else
            {
                chkboxBranchCodeHide.Checked = false;
            }

            cbCategoryCodeFontStyle.Text = designSetting.CategoryCodeFontStyle;
            cbCategoryCodeFontSize.Text = designSetting.CategoryCodeFontSize;
            chkboxCategoryCodeBold.Checked = designSetting.CategoryCodeFontBold;
            nudCategoryCodePositionX.Value = Convert.ToDecimal(designSetting.CategoryCodePositionX);
            nudCategoryCodePositionY.Value = Convert.ToDecimal(designSetting.CategoryCodePositionY);
            cbCategoryCodeAlignment.SelectedIndex = Convert.ToInt32(designSetting.CategoryCodeAlignment);
            if (designSetting.HideCategoryCode)
            {
                chkboxCategoryCodeHide.Checked = true;
            }
            else
            {
                chkboxCategoryCodeHide.Checked = false;
            }
            // UseCodeFromCategoryName is a separate flag from HideCategoryCode, and the two can be
            // set independently.
            if (designSetting.UseCodeFromCategoryName)
            {
                chkboxUseCodeFromCategoryName.Checked = true;
            }
            else
            {
                chkboxUseCodeFromCategoryName.Checked = false;
            }

            cbPriceFontStyle.Text = designSetting.PriceFontStyle;
            cbPriceFontSize.Text = designSetting.PriceFontSize;
            chkboxPriceBold.Checked = designSetting.PriceFontBold;
            nudPricePositionX.Value = Convert.ToDecimal(designSetting.PricePositionX);
            nudPricePositionY.Value = Convert.ToDecimal(designSetting.PricePositionY);
            cbPriceAlignment.SelectedIndex = Convert.ToInt32(designSetting.PriceAlignment);
            if (designSetting.HidePrice)
            {
                chkboxPriceHide.Checked = true;
            }
            else
            {
                chkboxPriceHide.Checked = false;
            }

            // BarcodeFormat is a list index like the alignments. Size and position go into
            // NumericUpDowns and are bound by their ranges.
            cbBarcodeFormat.SelectedIndex = Convert.ToInt32(designSetting.BarcodeFormat);
            chkboxBarcodeBold.Checked = designSetting.BarcodeFontBold;
            nudBarcodeSizeX.Value = Convert.ToDecimal(designSetting.BarcodeSizeX);
            nudBarcodeSizeY.Value = Convert.ToDecimal(designSetting.BarcodeSizeY);
            nudBarcodePositionX.Value = Convert.ToDecimal(designSetting.BarcodePositionX);
            nudBarcodePositionY.Value = Convert.ToDecimal(designSetting.BarcodePositionY);

            if (designSetting.BarcodePixelAlign)
            {
                rbBarcodePixelAlignYes.Checked = true;
            }
            else
            {
                rbBarcodePixelAlignNo.Checked = true;
            }
            if (designSetting.HideBarcodeText)
            {
                chkboxHideBarcodeText.Checked = true;
            }
            else
            {
                chkboxHideBarcodeText.Checked = false;
            }
            // ApplyTo30x25 only sets a checkbox here. What it changes happens wherever the flag is
            // read.
            if (designSetting.ApplyTo30x25)
            {
                chkboxApplyTo30x25.Checked = true;
            }
            else
            {
                chkboxApplyTo30x25.Checked = false;
            }

            cbOtherInformationFontStyle.Text = designSetting.OtherInfoFontStyle;
            cbOtherInformationFontSize.Text = designSetting.OtherInfoFontSize;
            chkboxOtherInformationBold.Checked = designSetting.OtherInfoFontBold;
            nudOtherInformationPositionX.Value = Convert.ToDecimal(designSetting.OtherInfoPositionX);
            nudOtherInformationPositionY.Value = Convert.ToDecimal(designSetting.OtherInfoPositionY);
            cbOtherInformationAlignment.SelectedIndex = Convert.ToInt32(designSetting.OtherInfoAlignment);
            if (designSetting.HideOtherInfo)
            {
                chkboxOtherInformationHide.Checked = true;
            }
            else
            {
                chkboxOtherInformationHide.Checked = false;
            }

            cbProductNameFontStyle.Text = designSetting.ProductNameFontStyle;
            cbProductNameFontSize.Text = designSetting.ProductNameFontSize;
            chkboxProductNameBold.Checked = designSetting.ProductNameFontBold;
            nudProductNamePositionX.Value = Convert.ToDecimal(designSetting.ProductNamePositionX);
            nudProductNamePositionY.Value = Convert.ToDecimal(designSetting.ProductNamePositionY);
            cbProductNameAlignment.SelectedIndex = Convert.ToInt32(designSetting.ProductNameAlignment);
            if (designSetting.HideProductName)
            {
                chkboxProductNameHide.Checked = true;
            }
            else
            {
                chkboxProductNameHide.Checked = false;
            }

            // PrintCurrency, PrintPriceType and PrintCents map to the rbPCurr, rbPPType and
            // rbPCents pairs. LoadDefaultOptionalSetting sets all three back to Yes.
            if (designSetting.PrintCurrency)
            {
                rbPCurrYes.Checked = true;
            }
            else
            {
                rbPCurrNo.Checked = true;
            }

            if (designSetting.PrintPriceType)
            {
                rbPPTypeYes.Checked = true;
            }
            else
            {
                rbPPTypeNo.Checked = true;
            }

            if (designSetting.PrintCents)
            {
                rbPCentsYes.Checked = true;
            }
            else
            {
                rbPCentsNo.Checked = true;
            }
        }

        /// <summary>
        /// Hides the six per-element panels and stacks them all at (9, 30), so whichever panel is
        /// later made visible appears in the same spot. The display-name new-line option is shown
        /// only when cbDisplayName is at index 2. Any other index, including -1 for no selection,
        /// hides it.
        /// </summary>
        private void ResetPanels()
        {
            pnlBranchCode.Visible = false;
            pnlCategoryCode.Visible = false;
            pnlPrice.Visible = false;
            pnlBarcode.Visible = false;
            pnlOtherInformation.Visible = false;
            pnlProductName.Visible = false;

            pnlBranchCode.Location = new Point(9, 30);
            pnlCategoryCode.Location = new Point(9, 30);
            pnlPrice.Location = new Point(9, 30);
            pnlBarcode.Location = new Point(9, 30);
            pnlOtherInformation.Location = new Point(9, 30);
            pnlProductName.Location = new Point(9, 30);
            
            if (cbDisplayName.SelectedIndex == 2)
            {
                pnlDisplayNameNewLine.Visible = true;
            }
            else
            {
                pnlDisplayNameNewLine.Visible = false;
            }
        }

        /// <summary>
        /// Resets the barcode tab's controls to fixed defaults, such as three stickers per row with
        /// zero offsets and zero middle spacing, and also resets the optional Yes/No pairs. It
        /// changes only controls; nothing is applied or saved until Apply, Save or SaveAs runs. It
        /// also sets two design-tab checkboxes that LoadDefaultDesignSetting sets too.
        /// chkboxUseCodeFromCategoryName gets false here and true there, so whichever default runs
        /// last decides it.
        /// </summary>
        private void LoadDefaultBarcodeSetting()
        {

            // Index 0 corresponds to a stored PrintedPrice of 1, given the minus-one mapping in
            // SetControlSetting.
            cbPrintedPrice.SelectedIndex = 0;
            nudPositionX.Value = 0;
            nudPositionY.Value = 0;
            nudMidSpace.Value = 0;
            nudNumberPerRow.Value = 3;
            cbPrintStyle.SelectedIndex = 0;
            rbStickerPageSpacingNo.Checked = true;
            rbPrintBranchPrefixNo.Checked = true;
            rbWholesalePriceLabelYes.Checked = true;
            rbWholesalePriceXQuantityNo.Checked = true;
            // A fixed currency symbol string replaces whatever was typed.
            txtPriceCurrency.Text = "₱";
            chkboxProductNameHide.Checked = false;
            chkboxHideBarcodeText.Checked = false;
            chkboxApplyTo30x25.Checked = false;
            chkboxUseCodeFromCategoryName.Checked = false;
            // Hides the category code by default, matching LoadDefaultDesignSetting.
            chkboxCategoryCodeHide.Checked = true;

            LoadDefaultOptionalSetting();
        }

        /// <summary>
        /// Resets the general tab to fixed defaults without applying or saving them.
        /// cbSupplierCodeMode and cbProductDate go to index 1 and the other combos to index 0.
        /// Supplier code and purchase price code display default to Yes, and the other pairs
        /// default to No. It also sets cbPrintedPrice to index 0, the same value
        /// LoadDefaultBarcodeSetting uses.
        /// </summary>
        private void LoadDefaultGeneralSetting()
        {
            cbSupplierCodeMode.SelectedIndex = 1;
            cbDisplayName.SelectedIndex = 0;
            cbDisplayPrice.SelectedIndex = 0;
            cbInitialSearchBy.SelectedIndex = 0;
            cbBarcodeType.SelectedIndex = 0;
            cbProductDate.SelectedIndex = 1;
            rbChangePriceNo.Checked = true;
            rbDisplaySearchCostPriceNo.Checked = true;
            rbDisplayDepartmentCodeNo.Checked = true;
            rbDisplaySupplierCodeYes.Checked = true;
            rbDisplayPurchasePriceCodeYes.Checked = true;
            rbDisplayNameNewLineNo.Checked = true;
            rbHideSecondarySearchColumnsNo.Checked = true;
            cbPrintedPrice.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the currency, price-type and cents options to Yes. It runs at the end of
        /// LoadDefaultBarcodeSetting, so those options reset together with the barcode tab.
        /// </summary>
        private void LoadDefaultOptionalSetting()
        {
            rbPCurrYes.Checked = true;
            rbPPTypeYes.Checked = true;
            rbPCentsYes.Checked = true;
        }

        /// <summary>
        /// Resets every design-tab element to fixed fonts, sizes, alignments and positions, then
        /// calls Apply. Unlike the other default methods, its values therefore reach the main form
        /// at once. Font families are chosen through SelectedItem, which selects only a name
        /// already added from the installed families; an absent name leaves the previous selection
        /// in place.
        /// </summary>
        private void LoadDefaultDesignSetting()
        {
            cbBranchCodeFontSize.Text = "8.25";
            chkboxBranchCodeBold.Checked = false;
            cbBranchCodeFontStyle.SelectedItem = "Microsoft Sans Serif";
            cbBranchCodeAlignment.SelectedIndex = 0;
            nudBranchCodePositionX.Value = 0;
            nudBranchCodePositionY.Value = 0;
            chkboxBranchCodeHide.Checked = false;

            cbCategoryCodeFontSize.Text = "8.25";
            chkboxCategoryCodeBold.Checked = false;
            cbCategoryCodeFontStyle.SelectedItem = "Microsoft Sans Serif";
            cbCategoryCodeAlignment.SelectedIndex = 0;
            nudCategoryCodePositionX.Value = 0;
            nudCategoryCodePositionY.Value = 0;
            chkboxCategoryCodeHide.Checked = true;
            chkboxUseCodeFromCategoryName.Checked = true;

            cbPriceFontSize.Text = "8.25";
            chkboxPriceBold.Checked = false;
            cbPriceFontStyle.SelectedItem = "Microsoft Sans Serif";
            cbPriceAlignment.SelectedIndex = 3;
            nudPricePositionX.Value = 0;
            nudPricePositionY.Value = 0;
            chkboxPriceHide.Checked = false;

            cbBarcodeFormat.SelectedIndex = 1;
            chkboxBarcodeBold.Checked = false;
            // The barcode size defaults to 118 by 55. These values must lie within the two
            // NumericUpDown ranges, or the assignment throws.
            nudBarcodeSizeX.Value = 118;
            nudBarcodeSizeY.Value = 55;
            nudBarcodePositionX.Value = 0;
            nudBarcodePositionY.Value = 0;
            // Only the Yes button is cleared here; this line does not check the No button.
            rbBarcodePixelAlignYes.Checked = false;
            chkboxHideBarcodeText.Checked = false;
            chkboxApplyTo30x25.Checked = false;

            cbOtherInformationFontSize.Text = "5";
            chkboxOtherInformationBold.Checked = false;
            cbOtherInformationFontStyle.SelectedItem = "Microsoft Sans Serif";
            cbOtherInformationAlignment.SelectedIndex = 2;
            nudOtherInformationPositionX.Value = 0;
            // Other information starts at Y 53 and, further down, the product name at Y 60, while
            // every other element's default position is (0, 0).
            nudOtherInformationPositionY.Value = 53;
            chkboxOtherInformationHide.Checked = false;

            cbProductNameFontSize.Text = "5";
            chkboxProductNameBold.Checked = false;
            cbProductNameFontStyle.SelectedItem = "Microsoft Sans Serif";
            cbProductNameAlignment.SelectedIndex = 2;
            nudProductNamePositionX.Value = 0;
            nudProductNamePositionY.Value = 60;
            chkboxProductNameHide.Checked = false;

            // Apply runs only after every control has been set, so the main form receives the
            // complete default design at once.
            Apply();
        }

        #endregion
    }
}
