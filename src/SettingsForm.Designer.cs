/*
 * Designer part of the settings window: the General, Barcode and Design tabs with their controls,
 * the combo box items the code picks by index, and the event wiring.
 */

namespace Barcode_Printer
{
    partial class SettingsForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tcSettings = new System.Windows.Forms.TabControl();
            this.tpGeneralSetting = new System.Windows.Forms.TabPage();
            this.tpBarcodeSetting = new System.Windows.Forms.TabPage();
            this.tpDesignSetting = new System.Windows.Forms.TabPage();
            this.lblSupplierCodeMode = new System.Windows.Forms.Label();
            this.cbSupplierCodeMode = new System.Windows.Forms.ComboBox();
            this.lblDisplayName = new System.Windows.Forms.Label();
            this.cbDisplayName = new System.Windows.Forms.ComboBox();
            this.lblDisplayPrice = new System.Windows.Forms.Label();
            this.cbDisplayPrice = new System.Windows.Forms.ComboBox();
            this.lblInitialSearchBy = new System.Windows.Forms.Label();
            this.cbInitialSearchBy = new System.Windows.Forms.ComboBox();
            this.lblBarcodeType = new System.Windows.Forms.Label();
            this.cbBarcodeType = new System.Windows.Forms.ComboBox();
            this.lblProductDate = new System.Windows.Forms.Label();
            this.cbProductDate = new System.Windows.Forms.ComboBox();
            this.pnlDisplayNameNewLine = new System.Windows.Forms.Panel();
            this.lblDisplayNameNewLine = new System.Windows.Forms.Label();
            this.rbDisplayNameNewLineYes = new System.Windows.Forms.RadioButton();
            this.rbDisplayNameNewLineNo = new System.Windows.Forms.RadioButton();
            this.pnlChangePrice = new System.Windows.Forms.Panel();
            this.lblChangePrice = new System.Windows.Forms.Label();
            this.rbChangePriceYes = new System.Windows.Forms.RadioButton();
            this.rbChangePriceNo = new System.Windows.Forms.RadioButton();
            this.pnlDisplaySearchCostPrice = new System.Windows.Forms.Panel();
            this.lblDisplaySearchCostPrice = new System.Windows.Forms.Label();
            this.rbDisplaySearchCostPriceYes = new System.Windows.Forms.RadioButton();
            this.rbDisplaySearchCostPriceNo = new System.Windows.Forms.RadioButton();
            this.pnlDisplayDepartmentCode = new System.Windows.Forms.Panel();
            this.lblDisplayDepartmentCode = new System.Windows.Forms.Label();
            this.rbDisplayDepartmentCodeYes = new System.Windows.Forms.RadioButton();
            this.rbDisplayDepartmentCodeNo = new System.Windows.Forms.RadioButton();
            this.pnlDisplaySupplierCode = new System.Windows.Forms.Panel();
            this.lblDisplaySupplierCode = new System.Windows.Forms.Label();
            this.rbDisplaySupplierCodeYes = new System.Windows.Forms.RadioButton();
            this.rbDisplaySupplierCodeNo = new System.Windows.Forms.RadioButton();
            this.pnlDisplayPPCode = new System.Windows.Forms.Panel();
            this.lblDisplayPPCode = new System.Windows.Forms.Label();
            this.rbDisplayPurchasePriceCodeYes = new System.Windows.Forms.RadioButton();
            this.rbDisplayPurchasePriceCodeNo = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.rbHideSecondarySearchColumnsYes = new System.Windows.Forms.RadioButton();
            this.rbHideSecondarySearchColumnsNo = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rbBranchSelYes = new System.Windows.Forms.RadioButton();
            this.rbBranchSelNo = new System.Windows.Forms.RadioButton();
            this.btnDefaultGeneralSetting = new System.Windows.Forms.Button();
            this.gbPrintLayout = new System.Windows.Forms.GroupBox();
            this.lblPositionX = new System.Windows.Forms.Label();
            this.nudPositionX = new System.Windows.Forms.NumericUpDown();
            this.lblPicturePositionXGuide = new System.Windows.Forms.Label();
            this.lblPositionY = new System.Windows.Forms.Label();
            this.nudPositionY = new System.Windows.Forms.NumericUpDown();
            this.lblPicturePositionYGuide = new System.Windows.Forms.Label();
            this.lblMidSpace = new System.Windows.Forms.Label();
            this.nudMidSpace = new System.Windows.Forms.NumericUpDown();
            this.lblMidSpaceGuide = new System.Windows.Forms.Label();
            this.lblNumberPerRow = new System.Windows.Forms.Label();
            this.nudNumberPerRow = new System.Windows.Forms.NumericUpDown();
            this.lblNumberPerRowGuide = new System.Windows.Forms.Label();
            this.lblPrintStyle = new System.Windows.Forms.Label();
            this.cbPrintStyle = new System.Windows.Forms.ComboBox();
            this.lblPrintedPrice = new System.Windows.Forms.Label();
            this.cbPrintedPrice = new System.Windows.Forms.ComboBox();
            this.gbStickerFormat = new System.Windows.Forms.GroupBox();
            this.pnlStickerPageSpacing = new System.Windows.Forms.Panel();
            this.lblStickerPageSpacing = new System.Windows.Forms.Label();
            this.rbStickerPageSpacingYes = new System.Windows.Forms.RadioButton();
            this.rbStickerPageSpacingNo = new System.Windows.Forms.RadioButton();
            this.pnlPrintBranchPrefix = new System.Windows.Forms.Panel();
            this.lblPrintBranchPrefix = new System.Windows.Forms.Label();
            this.rbPrintBranchPrefixYes = new System.Windows.Forms.RadioButton();
            this.rbPrintBranchPrefixNo = new System.Windows.Forms.RadioButton();
            this.pnlWholesalePriceLabel = new System.Windows.Forms.Panel();
            this.lblWholesalePriceLabel = new System.Windows.Forms.Label();
            this.rbWholesalePriceLabelYes = new System.Windows.Forms.RadioButton();
            this.rbWholesalePriceLabelNo = new System.Windows.Forms.RadioButton();
            this.pnlWholesalePriceXQuantity = new System.Windows.Forms.Panel();
            this.lblWholesalePriceXQuantity = new System.Windows.Forms.Label();
            this.rbWholesalePriceXQuantityYes = new System.Windows.Forms.RadioButton();
            this.rbWholesalePriceXQuantityNo = new System.Windows.Forms.RadioButton();
            this.lblPriceCurrency = new System.Windows.Forms.Label();
            this.txtPriceCurrency = new System.Windows.Forms.TextBox();
            this.gbOptionalSettings = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.rbPCurrYes = new System.Windows.Forms.RadioButton();
            this.rbPCurrNo = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.rbPCentsYes = new System.Windows.Forms.RadioButton();
            this.rbPCentsNo = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.rbPPTypeYes = new System.Windows.Forms.RadioButton();
            this.rbPPTypeNo = new System.Windows.Forms.RadioButton();
            this.btnDefaultBarcodeSetting = new System.Windows.Forms.Button();
            this.lblSelectLabel = new System.Windows.Forms.Label();
            this.cbSelectLabel = new System.Windows.Forms.ComboBox();
            this.pnlBranchCode = new System.Windows.Forms.Panel();
            this.lblBranchCode = new System.Windows.Forms.Label();
            this.lblBranchCodeFontStyle = new System.Windows.Forms.Label();
            this.cbBranchCodeFontStyle = new System.Windows.Forms.ComboBox();
            this.lblBranchCodeFontSize = new System.Windows.Forms.Label();
            this.cbBranchCodeFontSize = new System.Windows.Forms.ComboBox();
            this.chkboxBranchCodeBold = new System.Windows.Forms.CheckBox();
            this.lblBranchCodeAlignment = new System.Windows.Forms.Label();
            this.cbBranchCodeAlignment = new System.Windows.Forms.ComboBox();
            this.lblBranchCodePositionX = new System.Windows.Forms.Label();
            this.nudBranchCodePositionX = new System.Windows.Forms.NumericUpDown();
            this.lblBranchCodePositionY = new System.Windows.Forms.Label();
            this.nudBranchCodePositionY = new System.Windows.Forms.NumericUpDown();
            this.chkboxBranchCodeHide = new System.Windows.Forms.CheckBox();
            this.pnlCategoryCode = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbCategoryCodeFontStyle = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbCategoryCodeFontSize = new System.Windows.Forms.ComboBox();
            this.chkboxCategoryCodeBold = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbCategoryCodeAlignment = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.nudCategoryCodePositionX = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.nudCategoryCodePositionY = new System.Windows.Forms.NumericUpDown();
            this.chkboxCategoryCodeHide = new System.Windows.Forms.CheckBox();
            this.chkboxUseCodeFromCategoryName = new System.Windows.Forms.CheckBox();
            this.pnlProductName = new System.Windows.Forms.Panel();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblProductNameFontStyle = new System.Windows.Forms.Label();
            this.cbProductNameFontStyle = new System.Windows.Forms.ComboBox();
            this.lblProductNameFontSize = new System.Windows.Forms.Label();
            this.cbProductNameFontSize = new System.Windows.Forms.ComboBox();
            this.chkboxProductNameBold = new System.Windows.Forms.CheckBox();
            this.lblProductNameAlignment = new System.Windows.Forms.Label();
            this.cbProductNameAlignment = new System.Windows.Forms.ComboBox();
            this.lblProductNamePositionX = new System.Windows.Forms.Label();
            this.nudProductNamePositionX = new System.Windows.Forms.NumericUpDown();
            this.lblProductNamePositionY = new System.Windows.Forms.Label();
            this.nudProductNamePositionY = new System.Windows.Forms.NumericUpDown();
            this.chkboxProductNameHide = new System.Windows.Forms.CheckBox();
            this.pnlPrice = new System.Windows.Forms.Panel();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblPriceFontStyle = new System.Windows.Forms.Label();
            this.cbPriceFontStyle = new System.Windows.Forms.ComboBox();
            this.lblPriceFontSize = new System.Windows.Forms.Label();
            this.cbPriceFontSize = new System.Windows.Forms.ComboBox();
            this.chkboxPriceBold = new System.Windows.Forms.CheckBox();
            this.lblPriceAlignment = new System.Windows.Forms.Label();
            this.cbPriceAlignment = new System.Windows.Forms.ComboBox();
            this.lblPricePositionX = new System.Windows.Forms.Label();
            this.nudPricePositionX = new System.Windows.Forms.NumericUpDown();
            this.lblPricePositionY = new System.Windows.Forms.Label();
            this.nudPricePositionY = new System.Windows.Forms.NumericUpDown();
            this.chkboxPriceHide = new System.Windows.Forms.CheckBox();
            this.pnlBarcode = new System.Windows.Forms.Panel();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.lblBarcodeFormat = new System.Windows.Forms.Label();
            this.cbBarcodeFormat = new System.Windows.Forms.ComboBox();
            this.lblBarcodeSizeX = new System.Windows.Forms.Label();
            this.nudBarcodeSizeX = new System.Windows.Forms.NumericUpDown();
            this.lblBarcodeSizeY = new System.Windows.Forms.Label();
            this.nudBarcodeSizeY = new System.Windows.Forms.NumericUpDown();
            this.chkboxBarcodeBold = new System.Windows.Forms.CheckBox();
            this.lblBarcodePositionX = new System.Windows.Forms.Label();
            this.nudBarcodePositionX = new System.Windows.Forms.NumericUpDown();
            this.lblBarcodePositionY = new System.Windows.Forms.Label();
            this.nudBarcodePositionY = new System.Windows.Forms.NumericUpDown();
            this.lblBarcodePixelAlign = new System.Windows.Forms.Label();
            this.rbBarcodePixelAlignYes = new System.Windows.Forms.RadioButton();
            this.rbBarcodePixelAlignNo = new System.Windows.Forms.RadioButton();
            this.chkboxHideBarcodeText = new System.Windows.Forms.CheckBox();
            this.chkboxApplyTo30x25 = new System.Windows.Forms.CheckBox();
            this.pnlOtherInformation = new System.Windows.Forms.Panel();
            this.lblOtherInformation = new System.Windows.Forms.Label();
            this.lblOtherInformationFontStyle = new System.Windows.Forms.Label();
            this.cbOtherInformationFontStyle = new System.Windows.Forms.ComboBox();
            this.lblOtherInformationFontSize = new System.Windows.Forms.Label();
            this.cbOtherInformationFontSize = new System.Windows.Forms.ComboBox();
            this.chkboxOtherInformationBold = new System.Windows.Forms.CheckBox();
            this.lblOtherInformationAlignment = new System.Windows.Forms.Label();
            this.cbOtherInformationAlignment = new System.Windows.Forms.ComboBox();
            this.lblOtherInformationPositionX = new System.Windows.Forms.Label();
            this.nudOtherInformationPositionX = new System.Windows.Forms.NumericUpDown();
            this.lblOtherInformationPositionY = new System.Windows.Forms.Label();
            this.nudOtherInformationPositionY = new System.Windows.Forms.NumericUpDown();
            this.chkboxOtherInformationHide = new System.Windows.Forms.CheckBox();
            this.btnDefaultDesignSetting = new System.Windows.Forms.Button();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnLoadSetting = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudPositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPositionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMidSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberPerRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBranchCodePositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBranchCodePositionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCategoryCodePositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCategoryCodePositionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProductNamePositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProductNamePositionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPricePositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPricePositionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBarcodeSizeX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBarcodeSizeY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBarcodePositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBarcodePositionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOtherInformationPositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOtherInformationPositionY)).BeginInit();
            this.tcSettings.SuspendLayout();
            this.tpGeneralSetting.SuspendLayout();
            this.tpBarcodeSetting.SuspendLayout();
            this.tpDesignSetting.SuspendLayout();
            this.pnlDisplayNameNewLine.SuspendLayout();
            this.pnlChangePrice.SuspendLayout();
            this.pnlDisplaySearchCostPrice.SuspendLayout();
            this.pnlDisplayDepartmentCode.SuspendLayout();
            this.pnlDisplaySupplierCode.SuspendLayout();
            this.pnlDisplayPPCode.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbPrintLayout.SuspendLayout();
            this.gbStickerFormat.SuspendLayout();
            this.pnlStickerPageSpacing.SuspendLayout();
            this.pnlPrintBranchPrefix.SuspendLayout();
            this.pnlWholesalePriceLabel.SuspendLayout();
            this.pnlWholesalePriceXQuantity.SuspendLayout();
            this.gbOptionalSettings.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlBranchCode.SuspendLayout();
            this.pnlCategoryCode.SuspendLayout();
            this.pnlProductName.SuspendLayout();
            this.pnlPrice.SuspendLayout();
            this.pnlBarcode.SuspendLayout();
            this.pnlOtherInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcSettings
            // 
            this.tcSettings.Controls.Add(this.tpGeneralSetting);
            this.tcSettings.Controls.Add(this.tpBarcodeSetting);
            this.tcSettings.Controls.Add(this.tpDesignSetting);
            this.tcSettings.Location = new System.Drawing.Point(12, 12);
            this.tcSettings.Name = "tcSettings";
            this.tcSettings.SelectedIndex = 0;
            this.tcSettings.Size = new System.Drawing.Size(500, 290);
            this.tcSettings.TabIndex = 0;
            // 
            // tpGeneralSetting
            // 
            this.tpGeneralSetting.Controls.Add(this.lblSupplierCodeMode);
            this.tpGeneralSetting.Controls.Add(this.cbSupplierCodeMode);
            this.tpGeneralSetting.Controls.Add(this.lblDisplayName);
            this.tpGeneralSetting.Controls.Add(this.cbDisplayName);
            this.tpGeneralSetting.Controls.Add(this.lblDisplayPrice);
            this.tpGeneralSetting.Controls.Add(this.cbDisplayPrice);
            this.tpGeneralSetting.Controls.Add(this.lblInitialSearchBy);
            this.tpGeneralSetting.Controls.Add(this.cbInitialSearchBy);
            this.tpGeneralSetting.Controls.Add(this.lblBarcodeType);
            this.tpGeneralSetting.Controls.Add(this.cbBarcodeType);
            this.tpGeneralSetting.Controls.Add(this.lblProductDate);
            this.tpGeneralSetting.Controls.Add(this.cbProductDate);
            this.tpGeneralSetting.Controls.Add(this.pnlDisplayNameNewLine);
            this.tpGeneralSetting.Controls.Add(this.pnlChangePrice);
            this.tpGeneralSetting.Controls.Add(this.pnlDisplaySearchCostPrice);
            this.tpGeneralSetting.Controls.Add(this.pnlDisplayDepartmentCode);
            this.tpGeneralSetting.Controls.Add(this.pnlDisplaySupplierCode);
            this.tpGeneralSetting.Controls.Add(this.pnlDisplayPPCode);
            this.tpGeneralSetting.Controls.Add(this.panel5);
            this.tpGeneralSetting.Controls.Add(this.panel4);
            this.tpGeneralSetting.Controls.Add(this.btnDefaultGeneralSetting);
            this.tpGeneralSetting.Location = new System.Drawing.Point(4, 22);
            this.tpGeneralSetting.Name = "tpGeneralSetting";
            this.tpGeneralSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneralSetting.Size = new System.Drawing.Size(492, 264);
            this.tpGeneralSetting.TabIndex = 0;
            this.tpGeneralSetting.Text = "General";
            this.tpGeneralSetting.UseVisualStyleBackColor = true;
            // 
            // tpBarcodeSetting
            // 
            this.tpBarcodeSetting.Controls.Add(this.gbPrintLayout);
            this.tpBarcodeSetting.Controls.Add(this.gbStickerFormat);
            this.tpBarcodeSetting.Controls.Add(this.gbOptionalSettings);
            this.tpBarcodeSetting.Controls.Add(this.btnDefaultBarcodeSetting);
            this.tpBarcodeSetting.Location = new System.Drawing.Point(4, 22);
            this.tpBarcodeSetting.Name = "tpBarcodeSetting";
            this.tpBarcodeSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tpBarcodeSetting.Size = new System.Drawing.Size(492, 264);
            this.tpBarcodeSetting.TabIndex = 1;
            this.tpBarcodeSetting.Text = "Barcode";
            this.tpBarcodeSetting.UseVisualStyleBackColor = true;
            // 
            // tpDesignSetting
            // 
            this.tpDesignSetting.Controls.Add(this.lblSelectLabel);
            this.tpDesignSetting.Controls.Add(this.cbSelectLabel);
            this.tpDesignSetting.Controls.Add(this.pnlBranchCode);
            this.tpDesignSetting.Controls.Add(this.pnlCategoryCode);
            this.tpDesignSetting.Controls.Add(this.pnlProductName);
            this.tpDesignSetting.Controls.Add(this.pnlPrice);
            this.tpDesignSetting.Controls.Add(this.pnlBarcode);
            this.tpDesignSetting.Controls.Add(this.pnlOtherInformation);
            this.tpDesignSetting.Controls.Add(this.btnDefaultDesignSetting);
            this.tpDesignSetting.Location = new System.Drawing.Point(4, 22);
            this.tpDesignSetting.Name = "tpDesignSetting";
            this.tpDesignSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tpDesignSetting.Size = new System.Drawing.Size(492, 264);
            this.tpDesignSetting.TabIndex = 2;
            this.tpDesignSetting.Text = "Design";
            this.tpDesignSetting.UseVisualStyleBackColor = true;
            // 
            // lblSupplierCodeMode
            // 
            this.lblSupplierCodeMode.AutoSize = true;
            this.lblSupplierCodeMode.Location = new System.Drawing.Point(6, 12);
            this.lblSupplierCodeMode.Name = "lblSupplierCodeMode";
            this.lblSupplierCodeMode.Size = new System.Drawing.Size(82, 13);
            this.lblSupplierCodeMode.TabIndex = 0;
            this.lblSupplierCodeMode.Text = "Supplier Code:";
            // 
            // cbSupplierCodeMode
            // 
            this.cbSupplierCodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSupplierCodeMode.FormattingEnabled = true;
            this.cbSupplierCodeMode.Items.AddRange(new object[] {
            "Supplier Code",
            "Supplier Mode Code"});
            this.cbSupplierCodeMode.Location = new System.Drawing.Point(104, 9);
            this.cbSupplierCodeMode.Name = "cbSupplierCodeMode";
            this.cbSupplierCodeMode.Size = new System.Drawing.Size(120, 21);
            this.cbSupplierCodeMode.TabIndex = 1;
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.AutoSize = true;
            this.lblDisplayName.Location = new System.Drawing.Point(6, 39);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Size = new System.Drawing.Size(76, 13);
            this.lblDisplayName.TabIndex = 2;
            this.lblDisplayName.Text = "Display Name:";
            // 
            // cbDisplayName
            // 
            this.cbDisplayName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDisplayName.FormattingEnabled = true;
            this.cbDisplayName.Items.AddRange(new object[] {
            "Name",
            "Chinese Name",
            "Both"});
            this.cbDisplayName.Location = new System.Drawing.Point(104, 36);
            this.cbDisplayName.Name = "cbDisplayName";
            this.cbDisplayName.Size = new System.Drawing.Size(120, 21);
            this.cbDisplayName.TabIndex = 3;
            this.cbDisplayName.SelectedIndexChanged += new System.EventHandler(this.cbDisplayName_SelectedIndexChanged);
            // 
            // lblDisplayPrice
            // 
            this.lblDisplayPrice.AutoSize = true;
            this.lblDisplayPrice.Location = new System.Drawing.Point(6, 66);
            this.lblDisplayPrice.Name = "lblDisplayPrice";
            this.lblDisplayPrice.Size = new System.Drawing.Size(82, 13);
            this.lblDisplayPrice.TabIndex = 4;
            this.lblDisplayPrice.Text = "Display Price:";
            // 
            // cbDisplayPrice
            // 
            this.cbDisplayPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDisplayPrice.FormattingEnabled = true;
            this.cbDisplayPrice.Items.AddRange(new object[] {
            "Selling Price",
            "Wholesale Price",
            "Purchase Price"});
            this.cbDisplayPrice.Location = new System.Drawing.Point(104, 63);
            this.cbDisplayPrice.Name = "cbDisplayPrice";
            this.cbDisplayPrice.Size = new System.Drawing.Size(120, 21);
            this.cbDisplayPrice.TabIndex = 5;
            // 
            // lblInitialSearchBy
            // 
            this.lblInitialSearchBy.AutoSize = true;
            this.lblInitialSearchBy.Location = new System.Drawing.Point(6, 93);
            this.lblInitialSearchBy.Name = "lblInitialSearchBy";
            this.lblInitialSearchBy.Size = new System.Drawing.Size(104, 13);
            this.lblInitialSearchBy.TabIndex = 6;
            this.lblInitialSearchBy.Text = "Initial Search By:";
            // 
            // cbInitialSearchBy
            // 
            this.cbInitialSearchBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInitialSearchBy.FormattingEnabled = true;
            this.cbInitialSearchBy.Items.AddRange(new object[] {
            "Product Name",
            "Barcode",
            "Stock No.",
            "Description",
            "Chinese Name",
            "Client Barcode"});
            this.cbInitialSearchBy.Location = new System.Drawing.Point(104, 90);
            this.cbInitialSearchBy.Name = "cbInitialSearchBy";
            this.cbInitialSearchBy.Size = new System.Drawing.Size(120, 21);
            this.cbInitialSearchBy.TabIndex = 7;
            // 
            // lblBarcodeType
            // 
            this.lblBarcodeType.AutoSize = true;
            this.lblBarcodeType.Location = new System.Drawing.Point(6, 120);
            this.lblBarcodeType.Name = "lblBarcodeType";
            this.lblBarcodeType.Size = new System.Drawing.Size(76, 13);
            this.lblBarcodeType.TabIndex = 8;
            this.lblBarcodeType.Text = "Barcode Type:";
            // 
            // cbBarcodeType
            // 
            this.cbBarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBarcodeType.FormattingEnabled = true;
            this.cbBarcodeType.Items.AddRange(new object[] {
            "EAN-13",
            "Code 128"});
            this.cbBarcodeType.Location = new System.Drawing.Point(104, 117);
            this.cbBarcodeType.Name = "cbBarcodeType";
            this.cbBarcodeType.Size = new System.Drawing.Size(120, 21);
            this.cbBarcodeType.TabIndex = 9;
            // 
            // lblProductDate
            // 
            this.lblProductDate.AutoSize = true;
            this.lblProductDate.Location = new System.Drawing.Point(6, 147);
            this.lblProductDate.Name = "lblProductDate";
            this.lblProductDate.Size = new System.Drawing.Size(76, 13);
            this.lblProductDate.TabIndex = 10;
            this.lblProductDate.Text = "Product Date:";
            // 
            // cbProductDate
            // 
            this.cbProductDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProductDate.FormattingEnabled = true;
            this.cbProductDate.Items.AddRange(new object[] {
            "Current Date",
            "Received Date"});
            this.cbProductDate.Location = new System.Drawing.Point(104, 144);
            this.cbProductDate.Name = "cbProductDate";
            this.cbProductDate.Size = new System.Drawing.Size(120, 21);
            this.cbProductDate.TabIndex = 11;
            // 
            // pnlDisplayNameNewLine
            // 
            this.pnlDisplayNameNewLine.Controls.Add(this.lblDisplayNameNewLine);
            this.pnlDisplayNameNewLine.Controls.Add(this.rbDisplayNameNewLineYes);
            this.pnlDisplayNameNewLine.Controls.Add(this.rbDisplayNameNewLineNo);
            this.pnlDisplayNameNewLine.Location = new System.Drawing.Point(6, 171);
            this.pnlDisplayNameNewLine.Name = "pnlDisplayNameNewLine";
            this.pnlDisplayNameNewLine.Size = new System.Drawing.Size(200, 22);
            this.pnlDisplayNameNewLine.TabIndex = 12;
            // 
            // lblDisplayNameNewLine
            // 
            this.lblDisplayNameNewLine.AutoSize = true;
            this.lblDisplayNameNewLine.Location = new System.Drawing.Point(0, 4);
            this.lblDisplayNameNewLine.Name = "lblDisplayNameNewLine";
            this.lblDisplayNameNewLine.Size = new System.Drawing.Size(99, 13);
            this.lblDisplayNameNewLine.TabIndex = 0;
            this.lblDisplayNameNewLine.Text = "Name on New Line:";
            // 
            // rbDisplayNameNewLineYes
            // 
            this.rbDisplayNameNewLineYes.AutoSize = true;
            this.rbDisplayNameNewLineYes.Location = new System.Drawing.Point(112, 2);
            this.rbDisplayNameNewLineYes.Name = "rbDisplayNameNewLineYes";
            this.rbDisplayNameNewLineYes.Size = new System.Drawing.Size(40, 17);
            this.rbDisplayNameNewLineYes.TabIndex = 1;
            this.rbDisplayNameNewLineYes.TabStop = true;
            this.rbDisplayNameNewLineYes.Text = "Yes";
            this.rbDisplayNameNewLineYes.UseVisualStyleBackColor = true;
            // 
            // rbDisplayNameNewLineNo
            // 
            this.rbDisplayNameNewLineNo.AutoSize = true;
            this.rbDisplayNameNewLineNo.Location = new System.Drawing.Point(158, 2);
            this.rbDisplayNameNewLineNo.Name = "rbDisplayNameNewLineNo";
            this.rbDisplayNameNewLineNo.Size = new System.Drawing.Size(35, 17);
            this.rbDisplayNameNewLineNo.TabIndex = 2;
            this.rbDisplayNameNewLineNo.TabStop = true;
            this.rbDisplayNameNewLineNo.Text = "No";
            this.rbDisplayNameNewLineNo.UseVisualStyleBackColor = true;
            // 
            // pnlChangePrice
            // 
            this.pnlChangePrice.Controls.Add(this.lblChangePrice);
            this.pnlChangePrice.Controls.Add(this.rbChangePriceYes);
            this.pnlChangePrice.Controls.Add(this.rbChangePriceNo);
            this.pnlChangePrice.Location = new System.Drawing.Point(232, 9);
            this.pnlChangePrice.Name = "pnlChangePrice";
            this.pnlChangePrice.Size = new System.Drawing.Size(256, 22);
            this.pnlChangePrice.TabIndex = 13;
            // 
            // lblChangePrice
            // 
            this.lblChangePrice.AutoSize = true;
            this.lblChangePrice.Location = new System.Drawing.Point(0, 4);
            this.lblChangePrice.Name = "lblChangePrice";
            this.lblChangePrice.Size = new System.Drawing.Size(76, 13);
            this.lblChangePrice.TabIndex = 0;
            this.lblChangePrice.Text = "Change Price:";
            // 
            // rbChangePriceYes
            // 
            this.rbChangePriceYes.AutoSize = true;
            this.rbChangePriceYes.Location = new System.Drawing.Point(166, 2);
            this.rbChangePriceYes.Name = "rbChangePriceYes";
            this.rbChangePriceYes.Size = new System.Drawing.Size(40, 17);
            this.rbChangePriceYes.TabIndex = 1;
            this.rbChangePriceYes.TabStop = true;
            this.rbChangePriceYes.Text = "Yes";
            this.rbChangePriceYes.UseVisualStyleBackColor = true;
            // 
            // rbChangePriceNo
            // 
            this.rbChangePriceNo.AutoSize = true;
            this.rbChangePriceNo.Location = new System.Drawing.Point(212, 2);
            this.rbChangePriceNo.Name = "rbChangePriceNo";
            this.rbChangePriceNo.Size = new System.Drawing.Size(35, 17);
            this.rbChangePriceNo.TabIndex = 2;
            this.rbChangePriceNo.TabStop = true;
            this.rbChangePriceNo.Text = "No";
            this.rbChangePriceNo.UseVisualStyleBackColor = true;
            // 
            // pnlDisplaySearchCostPrice
            // 
            this.pnlDisplaySearchCostPrice.Controls.Add(this.lblDisplaySearchCostPrice);
            this.pnlDisplaySearchCostPrice.Controls.Add(this.rbDisplaySearchCostPriceYes);
            this.pnlDisplaySearchCostPrice.Controls.Add(this.rbDisplaySearchCostPriceNo);
            this.pnlDisplaySearchCostPrice.Location = new System.Drawing.Point(232, 36);
            this.pnlDisplaySearchCostPrice.Name = "pnlDisplaySearchCostPrice";
            this.pnlDisplaySearchCostPrice.Size = new System.Drawing.Size(256, 22);
            this.pnlDisplaySearchCostPrice.TabIndex = 14;
            // 
            // lblDisplaySearchCostPrice
            // 
            this.lblDisplaySearchCostPrice.AutoSize = true;
            this.lblDisplaySearchCostPrice.Location = new System.Drawing.Point(0, 4);
            this.lblDisplaySearchCostPrice.Name = "lblDisplaySearchCostPrice";
            this.lblDisplaySearchCostPrice.Size = new System.Drawing.Size(110, 13);
            this.lblDisplaySearchCostPrice.TabIndex = 0;
            this.lblDisplaySearchCostPrice.Text = "Display Cost Price:";
            // 
            // rbDisplaySearchCostPriceYes
            // 
            this.rbDisplaySearchCostPriceYes.AutoSize = true;
            this.rbDisplaySearchCostPriceYes.Location = new System.Drawing.Point(166, 2);
            this.rbDisplaySearchCostPriceYes.Name = "rbDisplaySearchCostPriceYes";
            this.rbDisplaySearchCostPriceYes.Size = new System.Drawing.Size(40, 17);
            this.rbDisplaySearchCostPriceYes.TabIndex = 1;
            this.rbDisplaySearchCostPriceYes.TabStop = true;
            this.rbDisplaySearchCostPriceYes.Text = "Yes";
            this.rbDisplaySearchCostPriceYes.UseVisualStyleBackColor = true;
            // 
            // rbDisplaySearchCostPriceNo
            // 
            this.rbDisplaySearchCostPriceNo.AutoSize = true;
            this.rbDisplaySearchCostPriceNo.Location = new System.Drawing.Point(212, 2);
            this.rbDisplaySearchCostPriceNo.Name = "rbDisplaySearchCostPriceNo";
            this.rbDisplaySearchCostPriceNo.Size = new System.Drawing.Size(35, 17);
            this.rbDisplaySearchCostPriceNo.TabIndex = 2;
            this.rbDisplaySearchCostPriceNo.TabStop = true;
            this.rbDisplaySearchCostPriceNo.Text = "No";
            this.rbDisplaySearchCostPriceNo.UseVisualStyleBackColor = true;
            // 
            // pnlDisplayDepartmentCode
            // 
            this.pnlDisplayDepartmentCode.Controls.Add(this.lblDisplayDepartmentCode);
            this.pnlDisplayDepartmentCode.Controls.Add(this.rbDisplayDepartmentCodeYes);
            this.pnlDisplayDepartmentCode.Controls.Add(this.rbDisplayDepartmentCodeNo);
            this.pnlDisplayDepartmentCode.Location = new System.Drawing.Point(232, 63);
            this.pnlDisplayDepartmentCode.Name = "pnlDisplayDepartmentCode";
            this.pnlDisplayDepartmentCode.Size = new System.Drawing.Size(256, 22);
            this.pnlDisplayDepartmentCode.TabIndex = 15;
            // 
            // lblDisplayDepartmentCode
            // 
            this.lblDisplayDepartmentCode.AutoSize = true;
            this.lblDisplayDepartmentCode.Location = new System.Drawing.Point(0, 4);
            this.lblDisplayDepartmentCode.Name = "lblDisplayDepartmentCode";
            this.lblDisplayDepartmentCode.Size = new System.Drawing.Size(138, 13);
            this.lblDisplayDepartmentCode.TabIndex = 0;
            this.lblDisplayDepartmentCode.Text = "Display Department Code:";
            // 
            // rbDisplayDepartmentCodeYes
            // 
            this.rbDisplayDepartmentCodeYes.AutoSize = true;
            this.rbDisplayDepartmentCodeYes.Location = new System.Drawing.Point(166, 2);
            this.rbDisplayDepartmentCodeYes.Name = "rbDisplayDepartmentCodeYes";
            this.rbDisplayDepartmentCodeYes.Size = new System.Drawing.Size(40, 17);
            this.rbDisplayDepartmentCodeYes.TabIndex = 1;
            this.rbDisplayDepartmentCodeYes.TabStop = true;
            this.rbDisplayDepartmentCodeYes.Text = "Yes";
            this.rbDisplayDepartmentCodeYes.UseVisualStyleBackColor = true;
            // 
            // rbDisplayDepartmentCodeNo
            // 
            this.rbDisplayDepartmentCodeNo.AutoSize = true;
            this.rbDisplayDepartmentCodeNo.Location = new System.Drawing.Point(212, 2);
            this.rbDisplayDepartmentCodeNo.Name = "rbDisplayDepartmentCodeNo";
            this.rbDisplayDepartmentCodeNo.Size = new System.Drawing.Size(35, 17);
            this.rbDisplayDepartmentCodeNo.TabIndex = 2;
            this.rbDisplayDepartmentCodeNo.TabStop = true;
            this.rbDisplayDepartmentCodeNo.Text = "No";
            this.rbDisplayDepartmentCodeNo.UseVisualStyleBackColor = true;
            // 
            // pnlDisplaySupplierCode
            // 
            this.pnlDisplaySupplierCode.Controls.Add(this.lblDisplaySupplierCode);
            this.pnlDisplaySupplierCode.Controls.Add(this.rbDisplaySupplierCodeYes);
            this.pnlDisplaySupplierCode.Controls.Add(this.rbDisplaySupplierCodeNo);
            this.pnlDisplaySupplierCode.Location = new System.Drawing.Point(232, 90);
            this.pnlDisplaySupplierCode.Name = "pnlDisplaySupplierCode";
            this.pnlDisplaySupplierCode.Size = new System.Drawing.Size(256, 22);
            this.pnlDisplaySupplierCode.TabIndex = 16;
            // 
            // lblDisplaySupplierCode
            // 
            this.lblDisplaySupplierCode.AutoSize = true;
            this.lblDisplaySupplierCode.Location = new System.Drawing.Point(0, 4);
            this.lblDisplaySupplierCode.Name = "lblDisplaySupplierCode";
            this.lblDisplaySupplierCode.Size = new System.Drawing.Size(127, 13);
            this.lblDisplaySupplierCode.TabIndex = 0;
            this.lblDisplaySupplierCode.Text = "Display Supplier Code:";
            // 
            // rbDisplaySupplierCodeYes
            // 
            this.rbDisplaySupplierCodeYes.AutoSize = true;
            this.rbDisplaySupplierCodeYes.Location = new System.Drawing.Point(166, 2);
            this.rbDisplaySupplierCodeYes.Name = "rbDisplaySupplierCodeYes";
            this.rbDisplaySupplierCodeYes.Size = new System.Drawing.Size(40, 17);
            this.rbDisplaySupplierCodeYes.TabIndex = 1;
            this.rbDisplaySupplierCodeYes.TabStop = true;
            this.rbDisplaySupplierCodeYes.Text = "Yes";
            this.rbDisplaySupplierCodeYes.UseVisualStyleBackColor = true;
            // 
            // rbDisplaySupplierCodeNo
            // 
            this.rbDisplaySupplierCodeNo.AutoSize = true;
            this.rbDisplaySupplierCodeNo.Location = new System.Drawing.Point(212, 2);
            this.rbDisplaySupplierCodeNo.Name = "rbDisplaySupplierCodeNo";
            this.rbDisplaySupplierCodeNo.Size = new System.Drawing.Size(35, 17);
            this.rbDisplaySupplierCodeNo.TabIndex = 2;
            this.rbDisplaySupplierCodeNo.TabStop = true;
            this.rbDisplaySupplierCodeNo.Text = "No";
            this.rbDisplaySupplierCodeNo.UseVisualStyleBackColor = true;
            // 
            // pnlDisplayPPCode
            // 
            this.pnlDisplayPPCode.Controls.Add(this.lblDisplayPPCode);
            this.pnlDisplayPPCode.Controls.Add(this.rbDisplayPurchasePriceCodeYes);
            this.pnlDisplayPPCode.Controls.Add(this.rbDisplayPurchasePriceCodeNo);
            this.pnlDisplayPPCode.Location = new System.Drawing.Point(232, 117);
            this.pnlDisplayPPCode.Name = "pnlDisplayPPCode";
            this.pnlDisplayPPCode.Size = new System.Drawing.Size(256, 22);
            this.pnlDisplayPPCode.TabIndex = 17;
            // 
            // lblDisplayPPCode
            // 
            this.lblDisplayPPCode.AutoSize = true;
            this.lblDisplayPPCode.Location = new System.Drawing.Point(0, 4);
            this.lblDisplayPPCode.Name = "lblDisplayPPCode";
            this.lblDisplayPPCode.Size = new System.Drawing.Size(160, 13);
            this.lblDisplayPPCode.TabIndex = 0;
            this.lblDisplayPPCode.Text = "Display Purchase Price Code:";
            // 
            // rbDisplayPurchasePriceCodeYes
            // 
            this.rbDisplayPurchasePriceCodeYes.AutoSize = true;
            this.rbDisplayPurchasePriceCodeYes.Location = new System.Drawing.Point(166, 2);
            this.rbDisplayPurchasePriceCodeYes.Name = "rbDisplayPurchasePriceCodeYes";
            this.rbDisplayPurchasePriceCodeYes.Size = new System.Drawing.Size(40, 17);
            this.rbDisplayPurchasePriceCodeYes.TabIndex = 1;
            this.rbDisplayPurchasePriceCodeYes.TabStop = true;
            this.rbDisplayPurchasePriceCodeYes.Text = "Yes";
            this.rbDisplayPurchasePriceCodeYes.UseVisualStyleBackColor = true;
            // 
            // rbDisplayPurchasePriceCodeNo
            // 
            this.rbDisplayPurchasePriceCodeNo.AutoSize = true;
            this.rbDisplayPurchasePriceCodeNo.Location = new System.Drawing.Point(212, 2);
            this.rbDisplayPurchasePriceCodeNo.Name = "rbDisplayPurchasePriceCodeNo";
            this.rbDisplayPurchasePriceCodeNo.Size = new System.Drawing.Size(35, 17);
            this.rbDisplayPurchasePriceCodeNo.TabIndex = 2;
            this.rbDisplayPurchasePriceCodeNo.TabStop = true;
            this.rbDisplayPurchasePriceCodeNo.Text = "No";
            this.rbDisplayPurchasePriceCodeNo.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.rbHideSecondarySearchColumnsYes);
            this.panel5.Controls.Add(this.rbHideSecondarySearchColumnsNo);
            this.panel5.Location = new System.Drawing.Point(232, 144);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(256, 22);
            this.panel5.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(0, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(132, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Hide Secondary Columns:";
            // 
            // rbHideSecondarySearchColumnsYes
            // 
            this.rbHideSecondarySearchColumnsYes.AutoSize = true;
            this.rbHideSecondarySearchColumnsYes.Location = new System.Drawing.Point(166, 2);
            this.rbHideSecondarySearchColumnsYes.Name = "rbHideSecondarySearchColumnsYes";
            this.rbHideSecondarySearchColumnsYes.Size = new System.Drawing.Size(40, 17);
            this.rbHideSecondarySearchColumnsYes.TabIndex = 1;
            this.rbHideSecondarySearchColumnsYes.TabStop = true;
            this.rbHideSecondarySearchColumnsYes.Text = "Yes";
            this.rbHideSecondarySearchColumnsYes.UseVisualStyleBackColor = true;
            // 
            // rbHideSecondarySearchColumnsNo
            // 
            this.rbHideSecondarySearchColumnsNo.AutoSize = true;
            this.rbHideSecondarySearchColumnsNo.Location = new System.Drawing.Point(212, 2);
            this.rbHideSecondarySearchColumnsNo.Name = "rbHideSecondarySearchColumnsNo";
            this.rbHideSecondarySearchColumnsNo.Size = new System.Drawing.Size(35, 17);
            this.rbHideSecondarySearchColumnsNo.TabIndex = 2;
            this.rbHideSecondarySearchColumnsNo.TabStop = true;
            this.rbHideSecondarySearchColumnsNo.Text = "No";
            this.rbHideSecondarySearchColumnsNo.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.rbBranchSelYes);
            this.panel4.Controls.Add(this.rbBranchSelNo);
            this.panel4.Location = new System.Drawing.Point(232, 171);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(256, 22);
            this.panel4.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Lock Branch Selection:";
            // 
            // rbBranchSelYes
            // 
            this.rbBranchSelYes.AutoSize = true;
            this.rbBranchSelYes.Location = new System.Drawing.Point(166, 2);
            this.rbBranchSelYes.Name = "rbBranchSelYes";
            this.rbBranchSelYes.Size = new System.Drawing.Size(40, 17);
            this.rbBranchSelYes.TabIndex = 1;
            this.rbBranchSelYes.TabStop = true;
            this.rbBranchSelYes.Text = "Yes";
            this.rbBranchSelYes.UseVisualStyleBackColor = true;
            this.rbBranchSelYes.CheckedChanged += new System.EventHandler(this.rbBranchSelYes_CheckedChanged);
            // 
            // rbBranchSelNo
            // 
            this.rbBranchSelNo.AutoSize = true;
            this.rbBranchSelNo.Location = new System.Drawing.Point(212, 2);
            this.rbBranchSelNo.Name = "rbBranchSelNo";
            this.rbBranchSelNo.Size = new System.Drawing.Size(35, 17);
            this.rbBranchSelNo.TabIndex = 2;
            this.rbBranchSelNo.TabStop = true;
            this.rbBranchSelNo.Text = "No";
            this.rbBranchSelNo.UseVisualStyleBackColor = true;
            // 
            // btnDefaultGeneralSetting
            // 
            this.btnDefaultGeneralSetting.Location = new System.Drawing.Point(6, 220);
            this.btnDefaultGeneralSetting.Name = "btnDefaultGeneralSetting";
            this.btnDefaultGeneralSetting.Size = new System.Drawing.Size(75, 23);
            this.btnDefaultGeneralSetting.TabIndex = 20;
            this.btnDefaultGeneralSetting.Text = "Default";
            this.btnDefaultGeneralSetting.UseVisualStyleBackColor = true;
            this.btnDefaultGeneralSetting.Click += new System.EventHandler(this.btnDefaultGeneralSetting_Click);
            // 
            // gbPrintLayout
            // 
            this.gbPrintLayout.Controls.Add(this.lblPositionX);
            this.gbPrintLayout.Controls.Add(this.nudPositionX);
            this.gbPrintLayout.Controls.Add(this.lblPicturePositionXGuide);
            this.gbPrintLayout.Controls.Add(this.lblPositionY);
            this.gbPrintLayout.Controls.Add(this.nudPositionY);
            this.gbPrintLayout.Controls.Add(this.lblPicturePositionYGuide);
            this.gbPrintLayout.Controls.Add(this.lblMidSpace);
            this.gbPrintLayout.Controls.Add(this.nudMidSpace);
            this.gbPrintLayout.Controls.Add(this.lblMidSpaceGuide);
            this.gbPrintLayout.Controls.Add(this.lblNumberPerRow);
            this.gbPrintLayout.Controls.Add(this.nudNumberPerRow);
            this.gbPrintLayout.Controls.Add(this.lblNumberPerRowGuide);
            this.gbPrintLayout.Controls.Add(this.lblPrintStyle);
            this.gbPrintLayout.Controls.Add(this.cbPrintStyle);
            this.gbPrintLayout.Controls.Add(this.lblPrintedPrice);
            this.gbPrintLayout.Controls.Add(this.cbPrintedPrice);
            this.gbPrintLayout.Location = new System.Drawing.Point(6, 3);
            this.gbPrintLayout.Name = "gbPrintLayout";
            this.gbPrintLayout.Size = new System.Drawing.Size(236, 183);
            this.gbPrintLayout.TabIndex = 0;
            this.gbPrintLayout.TabStop = false;
            this.gbPrintLayout.Text = "Print Layout";
            // 
            // lblPositionX
            // 
            this.lblPositionX.AutoSize = true;
            this.lblPositionX.Location = new System.Drawing.Point(6, 21);
            this.lblPositionX.Name = "lblPositionX";
            this.lblPositionX.Size = new System.Drawing.Size(65, 13);
            this.lblPositionX.TabIndex = 0;
            this.lblPositionX.Text = "Position X:";
            // 
            // nudPositionX
            // 
            this.nudPositionX.Location = new System.Drawing.Point(104, 19);
            this.nudPositionX.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPositionX.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudPositionX.Name = "nudPositionX";
            this.nudPositionX.Size = new System.Drawing.Size(60, 20);
            this.nudPositionX.TabIndex = 1;
            this.nudPositionX.Enter += new System.EventHandler(this.nudPositionX_Enter);
            // 
            // lblPicturePositionXGuide
            // 
            this.lblPicturePositionXGuide.AutoSize = true;
            this.lblPicturePositionXGuide.Location = new System.Drawing.Point(168, 21);
            this.lblPicturePositionXGuide.Name = "lblPicturePositionXGuide";
            this.lblPicturePositionXGuide.Size = new System.Drawing.Size(37, 13);
            this.lblPicturePositionXGuide.TabIndex = 2;
            this.lblPicturePositionXGuide.Text = "(left)";
            // 
            // lblPositionY
            // 
            this.lblPositionY.AutoSize = true;
            this.lblPositionY.Location = new System.Drawing.Point(6, 47);
            this.lblPositionY.Name = "lblPositionY";
            this.lblPositionY.Size = new System.Drawing.Size(65, 13);
            this.lblPositionY.TabIndex = 3;
            this.lblPositionY.Text = "Position Y:";
            // 
            // nudPositionY
            // 
            this.nudPositionY.Location = new System.Drawing.Point(104, 45);
            this.nudPositionY.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPositionY.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudPositionY.Name = "nudPositionY";
            this.nudPositionY.Size = new System.Drawing.Size(60, 20);
            this.nudPositionY.TabIndex = 4;
            this.nudPositionY.Enter += new System.EventHandler(this.nudPositionY_Enter);
            // 
            // lblPicturePositionYGuide
            // 
            this.lblPicturePositionYGuide.AutoSize = true;
            this.lblPicturePositionYGuide.Location = new System.Drawing.Point(168, 47);
            this.lblPicturePositionYGuide.Name = "lblPicturePositionYGuide";
            this.lblPicturePositionYGuide.Size = new System.Drawing.Size(32, 13);
            this.lblPicturePositionYGuide.TabIndex = 5;
            this.lblPicturePositionYGuide.Text = "(top)";
            // 
            // lblMidSpace
            // 
            this.lblMidSpace.AutoSize = true;
            this.lblMidSpace.Location = new System.Drawing.Point(6, 73);
            this.lblMidSpace.Name = "lblMidSpace";
            this.lblMidSpace.Size = new System.Drawing.Size(60, 13);
            this.lblMidSpace.TabIndex = 6;
            this.lblMidSpace.Text = "Mid Space:";
            // 
            // nudMidSpace
            // 
            this.nudMidSpace.Location = new System.Drawing.Point(104, 71);
            this.nudMidSpace.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudMidSpace.Name = "nudMidSpace";
            this.nudMidSpace.Size = new System.Drawing.Size(60, 20);
            this.nudMidSpace.TabIndex = 7;
            this.nudMidSpace.Enter += new System.EventHandler(this.nudMidSpace_Enter);
            // 
            // lblMidSpaceGuide
            // 
            this.lblMidSpaceGuide.AutoSize = true;
            this.lblMidSpaceGuide.Location = new System.Drawing.Point(168, 73);
            this.lblMidSpaceGuide.Name = "lblMidSpaceGuide";
            this.lblMidSpaceGuide.Size = new System.Drawing.Size(32, 13);
            this.lblMidSpaceGuide.TabIndex = 8;
            this.lblMidSpaceGuide.Text = "(gap)";
            // 
            // lblNumberPerRow
            // 
            this.lblNumberPerRow.AutoSize = true;
            this.lblNumberPerRow.Location = new System.Drawing.Point(6, 99);
            this.lblNumberPerRow.Name = "lblNumberPerRow";
            this.lblNumberPerRow.Size = new System.Drawing.Size(88, 13);
            this.lblNumberPerRow.TabIndex = 9;
            this.lblNumberPerRow.Text = "Number Per Row:";
            // 
            // nudNumberPerRow
            // 
            this.nudNumberPerRow.Location = new System.Drawing.Point(104, 97);
            this.nudNumberPerRow.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudNumberPerRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumberPerRow.Name = "nudNumberPerRow";
            this.nudNumberPerRow.Size = new System.Drawing.Size(60, 20);
            this.nudNumberPerRow.TabIndex = 10;
            this.nudNumberPerRow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumberPerRow.Enter += new System.EventHandler(this.nudNumberPerRow_Enter);
            // 
            // lblNumberPerRowGuide
            // 
            this.lblNumberPerRowGuide.AutoSize = true;
            this.lblNumberPerRowGuide.Location = new System.Drawing.Point(168, 99);
            this.lblNumberPerRowGuide.Name = "lblNumberPerRowGuide";
            this.lblNumberPerRowGuide.Size = new System.Drawing.Size(60, 13);
            this.lblNumberPerRowGuide.TabIndex = 11;
            this.lblNumberPerRowGuide.Text = "(stickers)";
            // 
            // lblPrintStyle
            // 
            this.lblPrintStyle.AutoSize = true;
            this.lblPrintStyle.Location = new System.Drawing.Point(6, 126);
            this.lblPrintStyle.Name = "lblPrintStyle";
            this.lblPrintStyle.Size = new System.Drawing.Size(71, 13);
            this.lblPrintStyle.TabIndex = 12;
            this.lblPrintStyle.Text = "Print Style:";
            // 
            // cbPrintStyle
            // 
            this.cbPrintStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrintStyle.FormattingEnabled = true;
            this.cbPrintStyle.Items.AddRange(new object[] {
            "Default",
            "30x25",
            "NT 80x38",
            "40x30",
            "167 75x35",
            "167 Type 2",
            "90x20",
            "NT 30x25",
            "Custom 75x35"});
            this.cbPrintStyle.Location = new System.Drawing.Point(104, 123);
            this.cbPrintStyle.Name = "cbPrintStyle";
            this.cbPrintStyle.Size = new System.Drawing.Size(124, 21);
            this.cbPrintStyle.TabIndex = 13;
            this.cbPrintStyle.SelectedIndexChanged += new System.EventHandler(this.cbPrintStyle_SelectedIndexChanged);
            // 
            // lblPrintedPrice
            // 
            this.lblPrintedPrice.AutoSize = true;
            this.lblPrintedPrice.Location = new System.Drawing.Point(6, 153);
            this.lblPrintedPrice.Name = "lblPrintedPrice";
            this.lblPrintedPrice.Size = new System.Drawing.Size(82, 13);
            this.lblPrintedPrice.TabIndex = 14;
            this.lblPrintedPrice.Text = "Printed Price:";
            // 
            // cbPrintedPrice
            // 
            this.cbPrintedPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrintedPrice.FormattingEnabled = true;
            this.cbPrintedPrice.Location = new System.Drawing.Point(104, 150);
            this.cbPrintedPrice.Name = "cbPrintedPrice";
            this.cbPrintedPrice.Size = new System.Drawing.Size(124, 21);
            this.cbPrintedPrice.TabIndex = 15;
            // 
            // gbStickerFormat
            // 
            this.gbStickerFormat.Controls.Add(this.pnlStickerPageSpacing);
            this.gbStickerFormat.Controls.Add(this.pnlPrintBranchPrefix);
            this.gbStickerFormat.Controls.Add(this.pnlWholesalePriceLabel);
            this.gbStickerFormat.Controls.Add(this.pnlWholesalePriceXQuantity);
            this.gbStickerFormat.Controls.Add(this.lblPriceCurrency);
            this.gbStickerFormat.Controls.Add(this.txtPriceCurrency);
            this.gbStickerFormat.Location = new System.Drawing.Point(248, 3);
            this.gbStickerFormat.Name = "gbStickerFormat";
            this.gbStickerFormat.Size = new System.Drawing.Size(238, 136);
            this.gbStickerFormat.TabIndex = 1;
            this.gbStickerFormat.TabStop = false;
            this.gbStickerFormat.Text = "Sticker Format";
            // 
            // pnlStickerPageSpacing
            // 
            this.pnlStickerPageSpacing.Controls.Add(this.lblStickerPageSpacing);
            this.pnlStickerPageSpacing.Controls.Add(this.rbStickerPageSpacingYes);
            this.pnlStickerPageSpacing.Controls.Add(this.rbStickerPageSpacingNo);
            this.pnlStickerPageSpacing.Location = new System.Drawing.Point(6, 15);
            this.pnlStickerPageSpacing.Name = "pnlStickerPageSpacing";
            this.pnlStickerPageSpacing.Size = new System.Drawing.Size(226, 22);
            this.pnlStickerPageSpacing.TabIndex = 0;
            // 
            // lblStickerPageSpacing
            // 
            this.lblStickerPageSpacing.AutoSize = true;
            this.lblStickerPageSpacing.Location = new System.Drawing.Point(0, 4);
            this.lblStickerPageSpacing.Name = "lblStickerPageSpacing";
            this.lblStickerPageSpacing.Size = new System.Drawing.Size(121, 13);
            this.lblStickerPageSpacing.TabIndex = 0;
            this.lblStickerPageSpacing.Text = "Sticker Page Spacing:";
            // 
            // rbStickerPageSpacingYes
            // 
            this.rbStickerPageSpacingYes.AutoSize = true;
            this.rbStickerPageSpacingYes.Location = new System.Drawing.Point(130, 2);
            this.rbStickerPageSpacingYes.Name = "rbStickerPageSpacingYes";
            this.rbStickerPageSpacingYes.Size = new System.Drawing.Size(40, 17);
            this.rbStickerPageSpacingYes.TabIndex = 1;
            this.rbStickerPageSpacingYes.TabStop = true;
            this.rbStickerPageSpacingYes.Text = "Yes";
            this.rbStickerPageSpacingYes.UseVisualStyleBackColor = true;
            // 
            // rbStickerPageSpacingNo
            // 
            this.rbStickerPageSpacingNo.AutoSize = true;
            this.rbStickerPageSpacingNo.Location = new System.Drawing.Point(176, 2);
            this.rbStickerPageSpacingNo.Name = "rbStickerPageSpacingNo";
            this.rbStickerPageSpacingNo.Size = new System.Drawing.Size(35, 17);
            this.rbStickerPageSpacingNo.TabIndex = 2;
            this.rbStickerPageSpacingNo.TabStop = true;
            this.rbStickerPageSpacingNo.Text = "No";
            this.rbStickerPageSpacingNo.UseVisualStyleBackColor = true;
            // 
            // pnlPrintBranchPrefix
            // 
            this.pnlPrintBranchPrefix.Controls.Add(this.lblPrintBranchPrefix);
            this.pnlPrintBranchPrefix.Controls.Add(this.rbPrintBranchPrefixYes);
            this.pnlPrintBranchPrefix.Controls.Add(this.rbPrintBranchPrefixNo);
            this.pnlPrintBranchPrefix.Location = new System.Drawing.Point(6, 38);
            this.pnlPrintBranchPrefix.Name = "pnlPrintBranchPrefix";
            this.pnlPrintBranchPrefix.Size = new System.Drawing.Size(226, 22);
            this.pnlPrintBranchPrefix.TabIndex = 1;
            // 
            // lblPrintBranchPrefix
            // 
            this.lblPrintBranchPrefix.AutoSize = true;
            this.lblPrintBranchPrefix.Location = new System.Drawing.Point(0, 4);
            this.lblPrintBranchPrefix.Name = "lblPrintBranchPrefix";
            this.lblPrintBranchPrefix.Size = new System.Drawing.Size(116, 13);
            this.lblPrintBranchPrefix.TabIndex = 0;
            this.lblPrintBranchPrefix.Text = "Print Branch Prefix:";
            // 
            // rbPrintBranchPrefixYes
            // 
            this.rbPrintBranchPrefixYes.AutoSize = true;
            this.rbPrintBranchPrefixYes.Location = new System.Drawing.Point(130, 2);
            this.rbPrintBranchPrefixYes.Name = "rbPrintBranchPrefixYes";
            this.rbPrintBranchPrefixYes.Size = new System.Drawing.Size(40, 17);
            this.rbPrintBranchPrefixYes.TabIndex = 1;
            this.rbPrintBranchPrefixYes.TabStop = true;
            this.rbPrintBranchPrefixYes.Text = "Yes";
            this.rbPrintBranchPrefixYes.UseVisualStyleBackColor = true;
            // 
            // rbPrintBranchPrefixNo
            // 
            this.rbPrintBranchPrefixNo.AutoSize = true;
            this.rbPrintBranchPrefixNo.Location = new System.Drawing.Point(176, 2);
            this.rbPrintBranchPrefixNo.Name = "rbPrintBranchPrefixNo";
            this.rbPrintBranchPrefixNo.Size = new System.Drawing.Size(35, 17);
            this.rbPrintBranchPrefixNo.TabIndex = 2;
            this.rbPrintBranchPrefixNo.TabStop = true;
            this.rbPrintBranchPrefixNo.Text = "No";
            this.rbPrintBranchPrefixNo.UseVisualStyleBackColor = true;
            // 
            // pnlWholesalePriceLabel
            // 
            this.pnlWholesalePriceLabel.Controls.Add(this.lblWholesalePriceLabel);
            this.pnlWholesalePriceLabel.Controls.Add(this.rbWholesalePriceLabelYes);
            this.pnlWholesalePriceLabel.Controls.Add(this.rbWholesalePriceLabelNo);
            this.pnlWholesalePriceLabel.Location = new System.Drawing.Point(6, 61);
            this.pnlWholesalePriceLabel.Name = "pnlWholesalePriceLabel";
            this.pnlWholesalePriceLabel.Size = new System.Drawing.Size(226, 22);
            this.pnlWholesalePriceLabel.TabIndex = 2;
            // 
            // lblWholesalePriceLabel
            // 
            this.lblWholesalePriceLabel.AutoSize = true;
            this.lblWholesalePriceLabel.Location = new System.Drawing.Point(0, 4);
            this.lblWholesalePriceLabel.Name = "lblWholesalePriceLabel";
            this.lblWholesalePriceLabel.Size = new System.Drawing.Size(127, 13);
            this.lblWholesalePriceLabel.TabIndex = 0;
            this.lblWholesalePriceLabel.Text = "Wholesale Price Label:";
            // 
            // rbWholesalePriceLabelYes
            // 
            this.rbWholesalePriceLabelYes.AutoSize = true;
            this.rbWholesalePriceLabelYes.Location = new System.Drawing.Point(130, 2);
            this.rbWholesalePriceLabelYes.Name = "rbWholesalePriceLabelYes";
            this.rbWholesalePriceLabelYes.Size = new System.Drawing.Size(40, 17);
            this.rbWholesalePriceLabelYes.TabIndex = 1;
            this.rbWholesalePriceLabelYes.TabStop = true;
            this.rbWholesalePriceLabelYes.Text = "Yes";
            this.rbWholesalePriceLabelYes.UseVisualStyleBackColor = true;
            // 
            // rbWholesalePriceLabelNo
            // 
            this.rbWholesalePriceLabelNo.AutoSize = true;
            this.rbWholesalePriceLabelNo.Location = new System.Drawing.Point(176, 2);
            this.rbWholesalePriceLabelNo.Name = "rbWholesalePriceLabelNo";
            this.rbWholesalePriceLabelNo.Size = new System.Drawing.Size(35, 17);
            this.rbWholesalePriceLabelNo.TabIndex = 2;
            this.rbWholesalePriceLabelNo.TabStop = true;
            this.rbWholesalePriceLabelNo.Text = "No";
            this.rbWholesalePriceLabelNo.UseVisualStyleBackColor = true;
            // 
            // pnlWholesalePriceXQuantity
            // 
            this.pnlWholesalePriceXQuantity.Controls.Add(this.lblWholesalePriceXQuantity);
            this.pnlWholesalePriceXQuantity.Controls.Add(this.rbWholesalePriceXQuantityYes);
            this.pnlWholesalePriceXQuantity.Controls.Add(this.rbWholesalePriceXQuantityNo);
            this.pnlWholesalePriceXQuantity.Location = new System.Drawing.Point(6, 84);
            this.pnlWholesalePriceXQuantity.Name = "pnlWholesalePriceXQuantity";
            this.pnlWholesalePriceXQuantity.Size = new System.Drawing.Size(226, 22);
            this.pnlWholesalePriceXQuantity.TabIndex = 3;
            // 
            // lblWholesalePriceXQuantity
            // 
            this.lblWholesalePriceXQuantity.AutoSize = true;
            this.lblWholesalePriceXQuantity.Location = new System.Drawing.Point(0, 4);
            this.lblWholesalePriceXQuantity.Name = "lblWholesalePriceXQuantity";
            this.lblWholesalePriceXQuantity.Size = new System.Drawing.Size(127, 13);
            this.lblWholesalePriceXQuantity.TabIndex = 0;
            this.lblWholesalePriceXQuantity.Text = "Wholesale Price x Qty:";
            // 
            // rbWholesalePriceXQuantityYes
            // 
            this.rbWholesalePriceXQuantityYes.AutoSize = true;
            this.rbWholesalePriceXQuantityYes.Location = new System.Drawing.Point(130, 2);
            this.rbWholesalePriceXQuantityYes.Name = "rbWholesalePriceXQuantityYes";
            this.rbWholesalePriceXQuantityYes.Size = new System.Drawing.Size(40, 17);
            this.rbWholesalePriceXQuantityYes.TabIndex = 1;
            this.rbWholesalePriceXQuantityYes.TabStop = true;
            this.rbWholesalePriceXQuantityYes.Text = "Yes";
            this.rbWholesalePriceXQuantityYes.UseVisualStyleBackColor = true;
            // 
            // rbWholesalePriceXQuantityNo
            // 
            this.rbWholesalePriceXQuantityNo.AutoSize = true;
            this.rbWholesalePriceXQuantityNo.Location = new System.Drawing.Point(176, 2);
            this.rbWholesalePriceXQuantityNo.Name = "rbWholesalePriceXQuantityNo";
            this.rbWholesalePriceXQuantityNo.Size = new System.Drawing.Size(35, 17);
            this.rbWholesalePriceXQuantityNo.TabIndex = 2;
            this.rbWholesalePriceXQuantityNo.TabStop = true;
            this.rbWholesalePriceXQuantityNo.Text = "No";
            this.rbWholesalePriceXQuantityNo.UseVisualStyleBackColor = true;
            // 
            // lblPriceCurrency
            // 
            this.lblPriceCurrency.AutoSize = true;
            this.lblPriceCurrency.Location = new System.Drawing.Point(6, 111);
            this.lblPriceCurrency.Name = "lblPriceCurrency";
            this.lblPriceCurrency.Size = new System.Drawing.Size(88, 13);
            this.lblPriceCurrency.TabIndex = 4;
            this.lblPriceCurrency.Text = "Price Currency:";
            // 
            // txtPriceCurrency
            // 
            this.txtPriceCurrency.Location = new System.Drawing.Point(136, 107);
            this.txtPriceCurrency.Name = "txtPriceCurrency";
            this.txtPriceCurrency.Size = new System.Drawing.Size(90, 20);
            this.txtPriceCurrency.TabIndex = 5;
            // 
            // gbOptionalSettings
            // 
            this.gbOptionalSettings.Controls.Add(this.panel1);
            this.gbOptionalSettings.Controls.Add(this.panel2);
            this.gbOptionalSettings.Controls.Add(this.panel3);
            this.gbOptionalSettings.Location = new System.Drawing.Point(248, 142);
            this.gbOptionalSettings.Name = "gbOptionalSettings";
            this.gbOptionalSettings.Size = new System.Drawing.Size(238, 90);
            this.gbOptionalSettings.TabIndex = 2;
            this.gbOptionalSettings.TabStop = false;
            this.gbOptionalSettings.Text = "Optional Settings";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.rbPCurrYes);
            this.panel1.Controls.Add(this.rbPCurrNo);
            this.panel1.Location = new System.Drawing.Point(6, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(226, 22);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Print Currency:";
            // 
            // rbPCurrYes
            // 
            this.rbPCurrYes.AutoSize = true;
            this.rbPCurrYes.Location = new System.Drawing.Point(130, 2);
            this.rbPCurrYes.Name = "rbPCurrYes";
            this.rbPCurrYes.Size = new System.Drawing.Size(40, 17);
            this.rbPCurrYes.TabIndex = 1;
            this.rbPCurrYes.TabStop = true;
            this.rbPCurrYes.Text = "Yes";
            this.rbPCurrYes.UseVisualStyleBackColor = true;
            // 
            // rbPCurrNo
            // 
            this.rbPCurrNo.AutoSize = true;
            this.rbPCurrNo.Location = new System.Drawing.Point(176, 2);
            this.rbPCurrNo.Name = "rbPCurrNo";
            this.rbPCurrNo.Size = new System.Drawing.Size(35, 17);
            this.rbPCurrNo.TabIndex = 2;
            this.rbPCurrNo.TabStop = true;
            this.rbPCurrNo.Text = "No";
            this.rbPCurrNo.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.rbPCentsYes);
            this.panel2.Controls.Add(this.rbPCentsNo);
            this.panel2.Location = new System.Drawing.Point(6, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(226, 22);
            this.panel2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Print Cents:";
            // 
            // rbPCentsYes
            // 
            this.rbPCentsYes.AutoSize = true;
            this.rbPCentsYes.Location = new System.Drawing.Point(130, 2);
            this.rbPCentsYes.Name = "rbPCentsYes";
            this.rbPCentsYes.Size = new System.Drawing.Size(40, 17);
            this.rbPCentsYes.TabIndex = 1;
            this.rbPCentsYes.TabStop = true;
            this.rbPCentsYes.Text = "Yes";
            this.rbPCentsYes.UseVisualStyleBackColor = true;
            // 
            // rbPCentsNo
            // 
            this.rbPCentsNo.AutoSize = true;
            this.rbPCentsNo.Location = new System.Drawing.Point(176, 2);
            this.rbPCentsNo.Name = "rbPCentsNo";
            this.rbPCentsNo.Size = new System.Drawing.Size(35, 17);
            this.rbPCentsNo.TabIndex = 2;
            this.rbPCentsNo.TabStop = true;
            this.rbPCentsNo.Text = "No";
            this.rbPCentsNo.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.rbPPTypeYes);
            this.panel3.Controls.Add(this.rbPPTypeNo);
            this.panel3.Location = new System.Drawing.Point(6, 61);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(226, 22);
            this.panel3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Print Price Type:";
            // 
            // rbPPTypeYes
            // 
            this.rbPPTypeYes.AutoSize = true;
            this.rbPPTypeYes.Location = new System.Drawing.Point(130, 2);
            this.rbPPTypeYes.Name = "rbPPTypeYes";
            this.rbPPTypeYes.Size = new System.Drawing.Size(40, 17);
            this.rbPPTypeYes.TabIndex = 1;
            this.rbPPTypeYes.TabStop = true;
            this.rbPPTypeYes.Text = "Yes";
            this.rbPPTypeYes.UseVisualStyleBackColor = true;
            // 
            // rbPPTypeNo
            // 
            this.rbPPTypeNo.AutoSize = true;
            this.rbPPTypeNo.Location = new System.Drawing.Point(176, 2);
            this.rbPPTypeNo.Name = "rbPPTypeNo";
            this.rbPPTypeNo.Size = new System.Drawing.Size(35, 17);
            this.rbPPTypeNo.TabIndex = 2;
            this.rbPPTypeNo.TabStop = true;
            this.rbPPTypeNo.Text = "No";
            this.rbPPTypeNo.UseVisualStyleBackColor = true;
            // 
            // btnDefaultBarcodeSetting
            // 
            this.btnDefaultBarcodeSetting.Location = new System.Drawing.Point(6, 220);
            this.btnDefaultBarcodeSetting.Name = "btnDefaultBarcodeSetting";
            this.btnDefaultBarcodeSetting.Size = new System.Drawing.Size(75, 23);
            this.btnDefaultBarcodeSetting.TabIndex = 3;
            this.btnDefaultBarcodeSetting.Text = "Default";
            this.btnDefaultBarcodeSetting.UseVisualStyleBackColor = true;
            this.btnDefaultBarcodeSetting.Click += new System.EventHandler(this.btnDefaultBarcodeSetting_Click);
            // 
            // lblSelectLabel
            // 
            this.lblSelectLabel.AutoSize = true;
            this.lblSelectLabel.Location = new System.Drawing.Point(9, 9);
            this.lblSelectLabel.Name = "lblSelectLabel";
            this.lblSelectLabel.Size = new System.Drawing.Size(76, 13);
            this.lblSelectLabel.TabIndex = 0;
            this.lblSelectLabel.Text = "Select Label:";
            // 
            // cbSelectLabel
            // 
            this.cbSelectLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSelectLabel.FormattingEnabled = true;
            this.cbSelectLabel.Items.AddRange(new object[] {
            "Branch Code",
            "Category Code",
            "Product Name",
            "Price",
            "Barcode",
            "Other Information"});
            this.cbSelectLabel.Location = new System.Drawing.Point(90, 6);
            this.cbSelectLabel.Name = "cbSelectLabel";
            this.cbSelectLabel.Size = new System.Drawing.Size(150, 21);
            this.cbSelectLabel.TabIndex = 1;
            this.cbSelectLabel.SelectedIndexChanged += new System.EventHandler(this.cbSelectLabel_SelectedIndexChanged);
            // 
            // pnlBranchCode
            // 
            this.pnlBranchCode.Controls.Add(this.lblBranchCode);
            this.pnlBranchCode.Controls.Add(this.lblBranchCodeFontStyle);
            this.pnlBranchCode.Controls.Add(this.cbBranchCodeFontStyle);
            this.pnlBranchCode.Controls.Add(this.lblBranchCodeFontSize);
            this.pnlBranchCode.Controls.Add(this.cbBranchCodeFontSize);
            this.pnlBranchCode.Controls.Add(this.chkboxBranchCodeBold);
            this.pnlBranchCode.Controls.Add(this.lblBranchCodeAlignment);
            this.pnlBranchCode.Controls.Add(this.cbBranchCodeAlignment);
            this.pnlBranchCode.Controls.Add(this.lblBranchCodePositionX);
            this.pnlBranchCode.Controls.Add(this.nudBranchCodePositionX);
            this.pnlBranchCode.Controls.Add(this.lblBranchCodePositionY);
            this.pnlBranchCode.Controls.Add(this.nudBranchCodePositionY);
            this.pnlBranchCode.Controls.Add(this.chkboxBranchCodeHide);
            this.pnlBranchCode.Location = new System.Drawing.Point(9, 30);
            this.pnlBranchCode.Name = "pnlBranchCode";
            this.pnlBranchCode.Size = new System.Drawing.Size(474, 184);
            this.pnlBranchCode.TabIndex = 2;
            // 
            // lblBranchCode
            // 
            this.lblBranchCode.AutoSize = true;
            this.lblBranchCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranchCode.Location = new System.Drawing.Point(3, 3);
            this.lblBranchCode.Name = "lblBranchCode";
            this.lblBranchCode.Size = new System.Drawing.Size(65, 13);
            this.lblBranchCode.TabIndex = 0;
            this.lblBranchCode.Text = "Branch Code";
            // 
            // lblBranchCodeFontStyle
            // 
            this.lblBranchCodeFontStyle.AutoSize = true;
            this.lblBranchCodeFontStyle.Location = new System.Drawing.Point(3, 31);
            this.lblBranchCodeFontStyle.Name = "lblBranchCodeFontStyle";
            this.lblBranchCodeFontStyle.Size = new System.Drawing.Size(65, 13);
            this.lblBranchCodeFontStyle.TabIndex = 1;
            this.lblBranchCodeFontStyle.Text = "Font Style:";
            // 
            // cbBranchCodeFontStyle
            // 
            this.cbBranchCodeFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbBranchCodeFontStyle.FormattingEnabled = true;
            this.cbBranchCodeFontStyle.Location = new System.Drawing.Point(75, 28);
            this.cbBranchCodeFontStyle.Name = "cbBranchCodeFontStyle";
            this.cbBranchCodeFontStyle.Size = new System.Drawing.Size(150, 21);
            this.cbBranchCodeFontStyle.TabIndex = 2;
            // 
            // lblBranchCodeFontSize
            // 
            this.lblBranchCodeFontSize.AutoSize = true;
            this.lblBranchCodeFontSize.Location = new System.Drawing.Point(3, 58);
            this.lblBranchCodeFontSize.Name = "lblBranchCodeFontSize";
            this.lblBranchCodeFontSize.Size = new System.Drawing.Size(60, 13);
            this.lblBranchCodeFontSize.TabIndex = 3;
            this.lblBranchCodeFontSize.Text = "Font Size:";
            // 
            // cbBranchCodeFontSize
            // 
            this.cbBranchCodeFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbBranchCodeFontSize.FormattingEnabled = true;
            this.cbBranchCodeFontSize.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "8.25",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36"});
            this.cbBranchCodeFontSize.Location = new System.Drawing.Point(75, 55);
            this.cbBranchCodeFontSize.Name = "cbBranchCodeFontSize";
            this.cbBranchCodeFontSize.Size = new System.Drawing.Size(60, 21);
            this.cbBranchCodeFontSize.TabIndex = 4;
            // 
            // chkboxBranchCodeBold
            // 
            this.chkboxBranchCodeBold.AutoSize = true;
            this.chkboxBranchCodeBold.Location = new System.Drawing.Point(150, 57);
            this.chkboxBranchCodeBold.Name = "chkboxBranchCodeBold";
            this.chkboxBranchCodeBold.Size = new System.Drawing.Size(46, 17);
            this.chkboxBranchCodeBold.TabIndex = 5;
            this.chkboxBranchCodeBold.Text = "Bold";
            this.chkboxBranchCodeBold.UseVisualStyleBackColor = true;
            // 
            // lblBranchCodeAlignment
            // 
            this.lblBranchCodeAlignment.AutoSize = true;
            this.lblBranchCodeAlignment.Location = new System.Drawing.Point(3, 85);
            this.lblBranchCodeAlignment.Name = "lblBranchCodeAlignment";
            this.lblBranchCodeAlignment.Size = new System.Drawing.Size(60, 13);
            this.lblBranchCodeAlignment.TabIndex = 6;
            this.lblBranchCodeAlignment.Text = "Alignment:";
            // 
            // cbBranchCodeAlignment
            // 
            this.cbBranchCodeAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBranchCodeAlignment.FormattingEnabled = true;
            this.cbBranchCodeAlignment.Items.AddRange(new object[] {
            "Top Left",
            "Top Center",
            "Top Right",
            "Middle Left",
            "Middle Center",
            "Middle Right",
            "Bottom Left",
            "Bottom Center",
            "Bottom Right"});
            this.cbBranchCodeAlignment.Location = new System.Drawing.Point(75, 82);
            this.cbBranchCodeAlignment.Name = "cbBranchCodeAlignment";
            this.cbBranchCodeAlignment.Size = new System.Drawing.Size(150, 21);
            this.cbBranchCodeAlignment.TabIndex = 7;
            this.cbBranchCodeAlignment.Enter += new System.EventHandler(this.cbBranchCodeAlignment_Enter);
            // 
            // lblBranchCodePositionX
            // 
            this.lblBranchCodePositionX.AutoSize = true;
            this.lblBranchCodePositionX.Location = new System.Drawing.Point(250, 31);
            this.lblBranchCodePositionX.Name = "lblBranchCodePositionX";
            this.lblBranchCodePositionX.Size = new System.Drawing.Size(65, 13);
            this.lblBranchCodePositionX.TabIndex = 8;
            this.lblBranchCodePositionX.Text = "Position X:";
            // 
            // nudBranchCodePositionX
            // 
            this.nudBranchCodePositionX.Location = new System.Drawing.Point(320, 28);
            this.nudBranchCodePositionX.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudBranchCodePositionX.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudBranchCodePositionX.Name = "nudBranchCodePositionX";
            this.nudBranchCodePositionX.Size = new System.Drawing.Size(70, 20);
            this.nudBranchCodePositionX.TabIndex = 9;
            this.nudBranchCodePositionX.Enter += new System.EventHandler(this.nudBranchCodePositionX_Enter);
            // 
            // lblBranchCodePositionY
            // 
            this.lblBranchCodePositionY.AutoSize = true;
            this.lblBranchCodePositionY.Location = new System.Drawing.Point(250, 58);
            this.lblBranchCodePositionY.Name = "lblBranchCodePositionY";
            this.lblBranchCodePositionY.Size = new System.Drawing.Size(65, 13);
            this.lblBranchCodePositionY.TabIndex = 10;
            this.lblBranchCodePositionY.Text = "Position Y:";
            // 
            // nudBranchCodePositionY
            // 
            this.nudBranchCodePositionY.Location = new System.Drawing.Point(320, 55);
            this.nudBranchCodePositionY.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudBranchCodePositionY.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudBranchCodePositionY.Name = "nudBranchCodePositionY";
            this.nudBranchCodePositionY.Size = new System.Drawing.Size(70, 20);
            this.nudBranchCodePositionY.TabIndex = 11;
            this.nudBranchCodePositionY.Enter += new System.EventHandler(this.nudBranchCodePositionY_Enter);
            // 
            // chkboxBranchCodeHide
            // 
            this.chkboxBranchCodeHide.AutoSize = true;
            this.chkboxBranchCodeHide.Location = new System.Drawing.Point(250, 84);
            this.chkboxBranchCodeHide.Name = "chkboxBranchCodeHide";
            this.chkboxBranchCodeHide.Size = new System.Drawing.Size(46, 17);
            this.chkboxBranchCodeHide.TabIndex = 12;
            this.chkboxBranchCodeHide.Text = "Hide";
            this.chkboxBranchCodeHide.UseVisualStyleBackColor = true;
            // 
            // pnlCategoryCode
            // 
            this.pnlCategoryCode.Controls.Add(this.label8);
            this.pnlCategoryCode.Controls.Add(this.label6);
            this.pnlCategoryCode.Controls.Add(this.cbCategoryCodeFontStyle);
            this.pnlCategoryCode.Controls.Add(this.label7);
            this.pnlCategoryCode.Controls.Add(this.cbCategoryCodeFontSize);
            this.pnlCategoryCode.Controls.Add(this.chkboxCategoryCodeBold);
            this.pnlCategoryCode.Controls.Add(this.label5);
            this.pnlCategoryCode.Controls.Add(this.cbCategoryCodeAlignment);
            this.pnlCategoryCode.Controls.Add(this.label10);
            this.pnlCategoryCode.Controls.Add(this.nudCategoryCodePositionX);
            this.pnlCategoryCode.Controls.Add(this.label9);
            this.pnlCategoryCode.Controls.Add(this.nudCategoryCodePositionY);
            this.pnlCategoryCode.Controls.Add(this.chkboxCategoryCodeHide);
            this.pnlCategoryCode.Controls.Add(this.chkboxUseCodeFromCategoryName);
            this.pnlCategoryCode.Location = new System.Drawing.Point(9, 30);
            this.pnlCategoryCode.Name = "pnlCategoryCode";
            this.pnlCategoryCode.Size = new System.Drawing.Size(474, 184);
            this.pnlCategoryCode.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Category Code";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Font Style:";
            // 
            // cbCategoryCodeFontStyle
            // 
            this.cbCategoryCodeFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbCategoryCodeFontStyle.FormattingEnabled = true;
            this.cbCategoryCodeFontStyle.Location = new System.Drawing.Point(75, 28);
            this.cbCategoryCodeFontStyle.Name = "cbCategoryCodeFontStyle";
            this.cbCategoryCodeFontStyle.Size = new System.Drawing.Size(150, 21);
            this.cbCategoryCodeFontStyle.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Font Size:";
            // 
            // cbCategoryCodeFontSize
            // 
            this.cbCategoryCodeFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbCategoryCodeFontSize.FormattingEnabled = true;
            this.cbCategoryCodeFontSize.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "8.25",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36"});
            this.cbCategoryCodeFontSize.Location = new System.Drawing.Point(75, 55);
            this.cbCategoryCodeFontSize.Name = "cbCategoryCodeFontSize";
            this.cbCategoryCodeFontSize.Size = new System.Drawing.Size(60, 21);
            this.cbCategoryCodeFontSize.TabIndex = 4;
            // 
            // chkboxCategoryCodeBold
            // 
            this.chkboxCategoryCodeBold.AutoSize = true;
            this.chkboxCategoryCodeBold.Location = new System.Drawing.Point(150, 57);
            this.chkboxCategoryCodeBold.Name = "chkboxCategoryCodeBold";
            this.chkboxCategoryCodeBold.Size = new System.Drawing.Size(46, 17);
            this.chkboxCategoryCodeBold.TabIndex = 5;
            this.chkboxCategoryCodeBold.Text = "Bold";
            this.chkboxCategoryCodeBold.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Alignment:";
            // 
            // cbCategoryCodeAlignment
            // 
            this.cbCategoryCodeAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategoryCodeAlignment.FormattingEnabled = true;
            this.cbCategoryCodeAlignment.Items.AddRange(new object[] {
            "Top Left",
            "Top Center",
            "Top Right",
            "Middle Left",
            "Middle Center",
            "Middle Right",
            "Bottom Left",
            "Bottom Center",
            "Bottom Right"});
            this.cbCategoryCodeAlignment.Location = new System.Drawing.Point(75, 82);
            this.cbCategoryCodeAlignment.Name = "cbCategoryCodeAlignment";
            this.cbCategoryCodeAlignment.Size = new System.Drawing.Size(150, 21);
            this.cbCategoryCodeAlignment.TabIndex = 7;
            this.cbCategoryCodeAlignment.Enter += new System.EventHandler(this.cbCategoryCodeAlignment_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(250, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Position X:";
            // 
            // nudCategoryCodePositionX
            // 
            this.nudCategoryCodePositionX.Location = new System.Drawing.Point(320, 28);
            this.nudCategoryCodePositionX.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudCategoryCodePositionX.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudCategoryCodePositionX.Name = "nudCategoryCodePositionX";
            this.nudCategoryCodePositionX.Size = new System.Drawing.Size(70, 20);
            this.nudCategoryCodePositionX.TabIndex = 9;
            this.nudCategoryCodePositionX.Enter += new System.EventHandler(this.nudCategoryCodePositionX_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(250, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Position Y:";
            // 
            // nudCategoryCodePositionY
            // 
            this.nudCategoryCodePositionY.Location = new System.Drawing.Point(320, 55);
            this.nudCategoryCodePositionY.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudCategoryCodePositionY.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudCategoryCodePositionY.Name = "nudCategoryCodePositionY";
            this.nudCategoryCodePositionY.Size = new System.Drawing.Size(70, 20);
            this.nudCategoryCodePositionY.TabIndex = 11;
            this.nudCategoryCodePositionY.Enter += new System.EventHandler(this.nudCategoryCodePositionY_Enter);
            // 
            // chkboxCategoryCodeHide
            // 
            this.chkboxCategoryCodeHide.AutoSize = true;
            this.chkboxCategoryCodeHide.Location = new System.Drawing.Point(250, 84);
            this.chkboxCategoryCodeHide.Name = "chkboxCategoryCodeHide";
            this.chkboxCategoryCodeHide.Size = new System.Drawing.Size(46, 17);
            this.chkboxCategoryCodeHide.TabIndex = 12;
            this.chkboxCategoryCodeHide.Text = "Hide";
            this.chkboxCategoryCodeHide.UseVisualStyleBackColor = true;
            // 
            // chkboxUseCodeFromCategoryName
            // 
            this.chkboxUseCodeFromCategoryName.AutoSize = true;
            this.chkboxUseCodeFromCategoryName.Location = new System.Drawing.Point(250, 108);
            this.chkboxUseCodeFromCategoryName.Name = "chkboxUseCodeFromCategoryName";
            this.chkboxUseCodeFromCategoryName.Size = new System.Drawing.Size(175, 17);
            this.chkboxUseCodeFromCategoryName.TabIndex = 13;
            this.chkboxUseCodeFromCategoryName.Text = "Use Code From Category Name";
            this.chkboxUseCodeFromCategoryName.UseVisualStyleBackColor = true;
            // 
            // pnlProductName
            // 
            this.pnlProductName.Controls.Add(this.lblProductName);
            this.pnlProductName.Controls.Add(this.lblProductNameFontStyle);
            this.pnlProductName.Controls.Add(this.cbProductNameFontStyle);
            this.pnlProductName.Controls.Add(this.lblProductNameFontSize);
            this.pnlProductName.Controls.Add(this.cbProductNameFontSize);
            this.pnlProductName.Controls.Add(this.chkboxProductNameBold);
            this.pnlProductName.Controls.Add(this.lblProductNameAlignment);
            this.pnlProductName.Controls.Add(this.cbProductNameAlignment);
            this.pnlProductName.Controls.Add(this.lblProductNamePositionX);
            this.pnlProductName.Controls.Add(this.nudProductNamePositionX);
            this.pnlProductName.Controls.Add(this.lblProductNamePositionY);
            this.pnlProductName.Controls.Add(this.nudProductNamePositionY);
            this.pnlProductName.Controls.Add(this.chkboxProductNameHide);
            this.pnlProductName.Location = new System.Drawing.Point(9, 30);
            this.pnlProductName.Name = "pnlProductName";
            this.pnlProductName.Size = new System.Drawing.Size(474, 184);
            this.pnlProductName.TabIndex = 4;
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName.Location = new System.Drawing.Point(3, 3);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(71, 13);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "Product Name";
            // 
            // lblProductNameFontStyle
            // 
            this.lblProductNameFontStyle.AutoSize = true;
            this.lblProductNameFontStyle.Location = new System.Drawing.Point(3, 31);
            this.lblProductNameFontStyle.Name = "lblProductNameFontStyle";
            this.lblProductNameFontStyle.Size = new System.Drawing.Size(65, 13);
            this.lblProductNameFontStyle.TabIndex = 1;
            this.lblProductNameFontStyle.Text = "Font Style:";
            // 
            // cbProductNameFontStyle
            // 
            this.cbProductNameFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbProductNameFontStyle.FormattingEnabled = true;
            this.cbProductNameFontStyle.Location = new System.Drawing.Point(75, 28);
            this.cbProductNameFontStyle.Name = "cbProductNameFontStyle";
            this.cbProductNameFontStyle.Size = new System.Drawing.Size(150, 21);
            this.cbProductNameFontStyle.TabIndex = 2;
            // 
            // lblProductNameFontSize
            // 
            this.lblProductNameFontSize.AutoSize = true;
            this.lblProductNameFontSize.Location = new System.Drawing.Point(3, 58);
            this.lblProductNameFontSize.Name = "lblProductNameFontSize";
            this.lblProductNameFontSize.Size = new System.Drawing.Size(60, 13);
            this.lblProductNameFontSize.TabIndex = 3;
            this.lblProductNameFontSize.Text = "Font Size:";
            // 
            // cbProductNameFontSize
            // 
            this.cbProductNameFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbProductNameFontSize.FormattingEnabled = true;
            this.cbProductNameFontSize.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "8.25",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36"});
            this.cbProductNameFontSize.Location = new System.Drawing.Point(75, 55);
            this.cbProductNameFontSize.Name = "cbProductNameFontSize";
            this.cbProductNameFontSize.Size = new System.Drawing.Size(60, 21);
            this.cbProductNameFontSize.TabIndex = 4;
            // 
            // chkboxProductNameBold
            // 
            this.chkboxProductNameBold.AutoSize = true;
            this.chkboxProductNameBold.Location = new System.Drawing.Point(150, 57);
            this.chkboxProductNameBold.Name = "chkboxProductNameBold";
            this.chkboxProductNameBold.Size = new System.Drawing.Size(46, 17);
            this.chkboxProductNameBold.TabIndex = 5;
            this.chkboxProductNameBold.Text = "Bold";
            this.chkboxProductNameBold.UseVisualStyleBackColor = true;
            // 
            // lblProductNameAlignment
            // 
            this.lblProductNameAlignment.AutoSize = true;
            this.lblProductNameAlignment.Location = new System.Drawing.Point(3, 85);
            this.lblProductNameAlignment.Name = "lblProductNameAlignment";
            this.lblProductNameAlignment.Size = new System.Drawing.Size(60, 13);
            this.lblProductNameAlignment.TabIndex = 6;
            this.lblProductNameAlignment.Text = "Alignment:";
            // 
            // cbProductNameAlignment
            // 
            this.cbProductNameAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProductNameAlignment.FormattingEnabled = true;
            this.cbProductNameAlignment.Items.AddRange(new object[] {
            "Top Left",
            "Top Center",
            "Top Right",
            "Middle Left",
            "Middle Center",
            "Middle Right",
            "Bottom Left",
            "Bottom Center",
            "Bottom Right"});
            this.cbProductNameAlignment.Location = new System.Drawing.Point(75, 82);
            this.cbProductNameAlignment.Name = "cbProductNameAlignment";
            this.cbProductNameAlignment.Size = new System.Drawing.Size(150, 21);
            this.cbProductNameAlignment.TabIndex = 7;
            this.cbProductNameAlignment.Enter += new System.EventHandler(this.cbProductNameAlignment_Enter);
            // 
            // lblProductNamePositionX
            // 
            this.lblProductNamePositionX.AutoSize = true;
            this.lblProductNamePositionX.Location = new System.Drawing.Point(250, 31);
            this.lblProductNamePositionX.Name = "lblProductNamePositionX";
            this.lblProductNamePositionX.Size = new System.Drawing.Size(65, 13);
            this.lblProductNamePositionX.TabIndex = 8;
            this.lblProductNamePositionX.Text = "Position X:";
            // 
            // nudProductNamePositionX
            // 
            this.nudProductNamePositionX.Location = new System.Drawing.Point(320, 28);
            this.nudProductNamePositionX.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudProductNamePositionX.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudProductNamePositionX.Name = "nudProductNamePositionX";
            this.nudProductNamePositionX.Size = new System.Drawing.Size(70, 20);
            this.nudProductNamePositionX.TabIndex = 9;
            this.nudProductNamePositionX.Enter += new System.EventHandler(this.nudProductNamePositionX_Enter);
            // 
            // lblProductNamePositionY
            // 
            this.lblProductNamePositionY.AutoSize = true;
            this.lblProductNamePositionY.Location = new System.Drawing.Point(250, 58);
            this.lblProductNamePositionY.Name = "lblProductNamePositionY";
            this.lblProductNamePositionY.Size = new System.Drawing.Size(65, 13);
            this.lblProductNamePositionY.TabIndex = 10;
            this.lblProductNamePositionY.Text = "Position Y:";
            // 
            // nudProductNamePositionY
            // 
            this.nudProductNamePositionY.Location = new System.Drawing.Point(320, 55);
            this.nudProductNamePositionY.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudProductNamePositionY.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudProductNamePositionY.Name = "nudProductNamePositionY";
            this.nudProductNamePositionY.Size = new System.Drawing.Size(70, 20);
            this.nudProductNamePositionY.TabIndex = 11;
            this.nudProductNamePositionY.Enter += new System.EventHandler(this.nudProductNamePositionY_Enter);
            // 
            // chkboxProductNameHide
            // 
            this.chkboxProductNameHide.AutoSize = true;
            this.chkboxProductNameHide.Location = new System.Drawing.Point(250, 84);
            this.chkboxProductNameHide.Name = "chkboxProductNameHide";
            this.chkboxProductNameHide.Size = new System.Drawing.Size(46, 17);
            this.chkboxProductNameHide.TabIndex = 12;
            this.chkboxProductNameHide.Text = "Hide";
            this.chkboxProductNameHide.UseVisualStyleBackColor = true;
            // 
            // pnlPrice
            // 
            this.pnlPrice.Controls.Add(this.lblPrice);
            this.pnlPrice.Controls.Add(this.lblPriceFontStyle);
            this.pnlPrice.Controls.Add(this.cbPriceFontStyle);
            this.pnlPrice.Controls.Add(this.lblPriceFontSize);
            this.pnlPrice.Controls.Add(this.cbPriceFontSize);
            this.pnlPrice.Controls.Add(this.chkboxPriceBold);
            this.pnlPrice.Controls.Add(this.lblPriceAlignment);
            this.pnlPrice.Controls.Add(this.cbPriceAlignment);
            this.pnlPrice.Controls.Add(this.lblPricePositionX);
            this.pnlPrice.Controls.Add(this.nudPricePositionX);
            this.pnlPrice.Controls.Add(this.lblPricePositionY);
            this.pnlPrice.Controls.Add(this.nudPricePositionY);
            this.pnlPrice.Controls.Add(this.chkboxPriceHide);
            this.pnlPrice.Location = new System.Drawing.Point(9, 30);
            this.pnlPrice.Name = "pnlPrice";
            this.pnlPrice.Size = new System.Drawing.Size(474, 184);
            this.pnlPrice.TabIndex = 5;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrice.Location = new System.Drawing.Point(3, 3);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(32, 13);
            this.lblPrice.TabIndex = 0;
            this.lblPrice.Text = "Price";
            // 
            // lblPriceFontStyle
            // 
            this.lblPriceFontStyle.AutoSize = true;
            this.lblPriceFontStyle.Location = new System.Drawing.Point(3, 31);
            this.lblPriceFontStyle.Name = "lblPriceFontStyle";
            this.lblPriceFontStyle.Size = new System.Drawing.Size(65, 13);
            this.lblPriceFontStyle.TabIndex = 1;
            this.lblPriceFontStyle.Text = "Font Style:";
            // 
            // cbPriceFontStyle
            // 
            this.cbPriceFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbPriceFontStyle.FormattingEnabled = true;
            this.cbPriceFontStyle.Location = new System.Drawing.Point(75, 28);
            this.cbPriceFontStyle.Name = "cbPriceFontStyle";
            this.cbPriceFontStyle.Size = new System.Drawing.Size(150, 21);
            this.cbPriceFontStyle.TabIndex = 2;
            // 
            // lblPriceFontSize
            // 
            this.lblPriceFontSize.AutoSize = true;
            this.lblPriceFontSize.Location = new System.Drawing.Point(3, 58);
            this.lblPriceFontSize.Name = "lblPriceFontSize";
            this.lblPriceFontSize.Size = new System.Drawing.Size(60, 13);
            this.lblPriceFontSize.TabIndex = 3;
            this.lblPriceFontSize.Text = "Font Size:";
            // 
            // cbPriceFontSize
            // 
            this.cbPriceFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbPriceFontSize.FormattingEnabled = true;
            this.cbPriceFontSize.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "8.25",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36"});
            this.cbPriceFontSize.Location = new System.Drawing.Point(75, 55);
            this.cbPriceFontSize.Name = "cbPriceFontSize";
            this.cbPriceFontSize.Size = new System.Drawing.Size(60, 21);
            this.cbPriceFontSize.TabIndex = 4;
            // 
            // chkboxPriceBold
            // 
            this.chkboxPriceBold.AutoSize = true;
            this.chkboxPriceBold.Location = new System.Drawing.Point(150, 57);
            this.chkboxPriceBold.Name = "chkboxPriceBold";
            this.chkboxPriceBold.Size = new System.Drawing.Size(46, 17);
            this.chkboxPriceBold.TabIndex = 5;
            this.chkboxPriceBold.Text = "Bold";
            this.chkboxPriceBold.UseVisualStyleBackColor = true;
            // 
            // lblPriceAlignment
            // 
            this.lblPriceAlignment.AutoSize = true;
            this.lblPriceAlignment.Location = new System.Drawing.Point(3, 85);
            this.lblPriceAlignment.Name = "lblPriceAlignment";
            this.lblPriceAlignment.Size = new System.Drawing.Size(60, 13);
            this.lblPriceAlignment.TabIndex = 6;
            this.lblPriceAlignment.Text = "Alignment:";
            // 
            // cbPriceAlignment
            // 
            this.cbPriceAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriceAlignment.FormattingEnabled = true;
            this.cbPriceAlignment.Items.AddRange(new object[] {
            "Top Left",
            "Top Center",
            "Top Right",
            "Middle Left",
            "Middle Center",
            "Middle Right",
            "Bottom Left",
            "Bottom Center",
            "Bottom Right"});
            this.cbPriceAlignment.Location = new System.Drawing.Point(75, 82);
            this.cbPriceAlignment.Name = "cbPriceAlignment";
            this.cbPriceAlignment.Size = new System.Drawing.Size(150, 21);
            this.cbPriceAlignment.TabIndex = 7;
            this.cbPriceAlignment.Enter += new System.EventHandler(this.cbPriceAlignment_Enter);
            // 
            // lblPricePositionX
            // 
            this.lblPricePositionX.AutoSize = true;
            this.lblPricePositionX.Location = new System.Drawing.Point(250, 31);
            this.lblPricePositionX.Name = "lblPricePositionX";
            this.lblPricePositionX.Size = new System.Drawing.Size(65, 13);
            this.lblPricePositionX.TabIndex = 8;
            this.lblPricePositionX.Text = "Position X:";
            // 
            // nudPricePositionX
            // 
            this.nudPricePositionX.Location = new System.Drawing.Point(320, 28);
            this.nudPricePositionX.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPricePositionX.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudPricePositionX.Name = "nudPricePositionX";
            this.nudPricePositionX.Size = new System.Drawing.Size(70, 20);
            this.nudPricePositionX.TabIndex = 9;
            this.nudPricePositionX.Enter += new System.EventHandler(this.nudPricePositionX_Enter);
            // 
            // lblPricePositionY
            // 
            this.lblPricePositionY.AutoSize = true;
            this.lblPricePositionY.Location = new System.Drawing.Point(250, 58);
            this.lblPricePositionY.Name = "lblPricePositionY";
            this.lblPricePositionY.Size = new System.Drawing.Size(65, 13);
            this.lblPricePositionY.TabIndex = 10;
            this.lblPricePositionY.Text = "Position Y:";
            // 
            // nudPricePositionY
            // 
            this.nudPricePositionY.Location = new System.Drawing.Point(320, 55);
            this.nudPricePositionY.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPricePositionY.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudPricePositionY.Name = "nudPricePositionY";
            this.nudPricePositionY.Size = new System.Drawing.Size(70, 20);
            this.nudPricePositionY.TabIndex = 11;
            this.nudPricePositionY.Enter += new System.EventHandler(this.nudPricePositionY_Enter);
            // 
            // chkboxPriceHide
            // 
            this.chkboxPriceHide.AutoSize = true;
            this.chkboxPriceHide.Location = new System.Drawing.Point(250, 84);
            this.chkboxPriceHide.Name = "chkboxPriceHide";
            this.chkboxPriceHide.Size = new System.Drawing.Size(46, 17);
            this.chkboxPriceHide.TabIndex = 12;
            this.chkboxPriceHide.Text = "Hide";
            this.chkboxPriceHide.UseVisualStyleBackColor = true;
            // 
            // pnlBarcode
            // 
            this.pnlBarcode.Controls.Add(this.lblBarcode);
            this.pnlBarcode.Controls.Add(this.lblBarcodeFormat);
            this.pnlBarcode.Controls.Add(this.cbBarcodeFormat);
            this.pnlBarcode.Controls.Add(this.lblBarcodeSizeX);
            this.pnlBarcode.Controls.Add(this.nudBarcodeSizeX);
            this.pnlBarcode.Controls.Add(this.lblBarcodeSizeY);
            this.pnlBarcode.Controls.Add(this.nudBarcodeSizeY);
            this.pnlBarcode.Controls.Add(this.chkboxBarcodeBold);
            this.pnlBarcode.Controls.Add(this.lblBarcodePositionX);
            this.pnlBarcode.Controls.Add(this.nudBarcodePositionX);
            this.pnlBarcode.Controls.Add(this.lblBarcodePositionY);
            this.pnlBarcode.Controls.Add(this.nudBarcodePositionY);
            this.pnlBarcode.Controls.Add(this.lblBarcodePixelAlign);
            this.pnlBarcode.Controls.Add(this.rbBarcodePixelAlignYes);
            this.pnlBarcode.Controls.Add(this.rbBarcodePixelAlignNo);
            this.pnlBarcode.Controls.Add(this.chkboxHideBarcodeText);
            this.pnlBarcode.Controls.Add(this.chkboxApplyTo30x25);
            this.pnlBarcode.Location = new System.Drawing.Point(9, 30);
            this.pnlBarcode.Name = "pnlBarcode";
            this.pnlBarcode.Size = new System.Drawing.Size(474, 184);
            this.pnlBarcode.TabIndex = 6;
            // 
            // lblBarcode
            // 
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBarcode.Location = new System.Drawing.Point(3, 3);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(43, 13);
            this.lblBarcode.TabIndex = 0;
            this.lblBarcode.Text = "Barcode";
            // 
            // lblBarcodeFormat
            // 
            this.lblBarcodeFormat.AutoSize = true;
            this.lblBarcodeFormat.Location = new System.Drawing.Point(3, 31);
            this.lblBarcodeFormat.Name = "lblBarcodeFormat";
            this.lblBarcodeFormat.Size = new System.Drawing.Size(43, 13);
            this.lblBarcodeFormat.TabIndex = 1;
            this.lblBarcodeFormat.Text = "Format:";
            // 
            // cbBarcodeFormat
            // 
            this.cbBarcodeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBarcodeFormat.FormattingEnabled = true;
            this.cbBarcodeFormat.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.cbBarcodeFormat.Location = new System.Drawing.Point(75, 28);
            this.cbBarcodeFormat.Name = "cbBarcodeFormat";
            this.cbBarcodeFormat.Size = new System.Drawing.Size(150, 21);
            this.cbBarcodeFormat.TabIndex = 2;
            // 
            // lblBarcodeSizeX
            // 
            this.lblBarcodeSizeX.AutoSize = true;
            this.lblBarcodeSizeX.Location = new System.Drawing.Point(3, 58);
            this.lblBarcodeSizeX.Name = "lblBarcodeSizeX";
            this.lblBarcodeSizeX.Size = new System.Drawing.Size(43, 13);
            this.lblBarcodeSizeX.TabIndex = 3;
            this.lblBarcodeSizeX.Text = "Size X:";
            // 
            // nudBarcodeSizeX
            // 
            this.nudBarcodeSizeX.Location = new System.Drawing.Point(75, 55);
            this.nudBarcodeSizeX.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudBarcodeSizeX.Name = "nudBarcodeSizeX";
            this.nudBarcodeSizeX.Size = new System.Drawing.Size(70, 20);
            this.nudBarcodeSizeX.TabIndex = 4;
            this.nudBarcodeSizeX.Enter += new System.EventHandler(this.nudBarcodeSizeX_Enter);
            // 
            // lblBarcodeSizeY
            // 
            this.lblBarcodeSizeY.AutoSize = true;
            this.lblBarcodeSizeY.Location = new System.Drawing.Point(3, 85);
            this.lblBarcodeSizeY.Name = "lblBarcodeSizeY";
            this.lblBarcodeSizeY.Size = new System.Drawing.Size(43, 13);
            this.lblBarcodeSizeY.TabIndex = 5;
            this.lblBarcodeSizeY.Text = "Size Y:";
            // 
            // nudBarcodeSizeY
            // 
            this.nudBarcodeSizeY.Location = new System.Drawing.Point(75, 82);
            this.nudBarcodeSizeY.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudBarcodeSizeY.Name = "nudBarcodeSizeY";
            this.nudBarcodeSizeY.Size = new System.Drawing.Size(70, 20);
            this.nudBarcodeSizeY.TabIndex = 6;
            this.nudBarcodeSizeY.Enter += new System.EventHandler(this.nudBarcodeSizeY_Enter);
            // 
            // chkboxBarcodeBold
            // 
            this.chkboxBarcodeBold.AutoSize = true;
            this.chkboxBarcodeBold.Location = new System.Drawing.Point(3, 110);
            this.chkboxBarcodeBold.Name = "chkboxBarcodeBold";
            this.chkboxBarcodeBold.Size = new System.Drawing.Size(46, 17);
            this.chkboxBarcodeBold.TabIndex = 7;
            this.chkboxBarcodeBold.Text = "Bold";
            this.chkboxBarcodeBold.UseVisualStyleBackColor = true;
            // 
            // lblBarcodePositionX
            // 
            this.lblBarcodePositionX.AutoSize = true;
            this.lblBarcodePositionX.Location = new System.Drawing.Point(250, 31);
            this.lblBarcodePositionX.Name = "lblBarcodePositionX";
            this.lblBarcodePositionX.Size = new System.Drawing.Size(65, 13);
            this.lblBarcodePositionX.TabIndex = 8;
            this.lblBarcodePositionX.Text = "Position X:";
            // 
            // nudBarcodePositionX
            // 
            this.nudBarcodePositionX.Location = new System.Drawing.Point(320, 28);
            this.nudBarcodePositionX.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudBarcodePositionX.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudBarcodePositionX.Name = "nudBarcodePositionX";
            this.nudBarcodePositionX.Size = new System.Drawing.Size(70, 20);
            this.nudBarcodePositionX.TabIndex = 9;
            this.nudBarcodePositionX.Enter += new System.EventHandler(this.nudBarcodePositionX_Enter);
            // 
            // lblBarcodePositionY
            // 
            this.lblBarcodePositionY.AutoSize = true;
            this.lblBarcodePositionY.Location = new System.Drawing.Point(250, 58);
            this.lblBarcodePositionY.Name = "lblBarcodePositionY";
            this.lblBarcodePositionY.Size = new System.Drawing.Size(65, 13);
            this.lblBarcodePositionY.TabIndex = 10;
            this.lblBarcodePositionY.Text = "Position Y:";
            // 
            // nudBarcodePositionY
            // 
            this.nudBarcodePositionY.Location = new System.Drawing.Point(320, 55);
            this.nudBarcodePositionY.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudBarcodePositionY.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudBarcodePositionY.Name = "nudBarcodePositionY";
            this.nudBarcodePositionY.Size = new System.Drawing.Size(70, 20);
            this.nudBarcodePositionY.TabIndex = 11;
            this.nudBarcodePositionY.Enter += new System.EventHandler(this.nudBarcodePositionY_Enter);
            // 
            // lblBarcodePixelAlign
            // 
            this.lblBarcodePixelAlign.AutoSize = true;
            this.lblBarcodePixelAlign.Location = new System.Drawing.Point(250, 85);
            this.lblBarcodePixelAlign.Name = "lblBarcodePixelAlign";
            this.lblBarcodePixelAlign.Size = new System.Drawing.Size(71, 13);
            this.lblBarcodePixelAlign.TabIndex = 12;
            this.lblBarcodePixelAlign.Text = "Pixel Align:";
            // 
            // rbBarcodePixelAlignYes
            // 
            this.rbBarcodePixelAlignYes.AutoSize = true;
            this.rbBarcodePixelAlignYes.Location = new System.Drawing.Point(320, 83);
            this.rbBarcodePixelAlignYes.Name = "rbBarcodePixelAlignYes";
            this.rbBarcodePixelAlignYes.Size = new System.Drawing.Size(40, 17);
            this.rbBarcodePixelAlignYes.TabIndex = 13;
            this.rbBarcodePixelAlignYes.TabStop = true;
            this.rbBarcodePixelAlignYes.Text = "Yes";
            this.rbBarcodePixelAlignYes.UseVisualStyleBackColor = true;
            // 
            // rbBarcodePixelAlignNo
            // 
            this.rbBarcodePixelAlignNo.AutoSize = true;
            this.rbBarcodePixelAlignNo.Location = new System.Drawing.Point(368, 83);
            this.rbBarcodePixelAlignNo.Name = "rbBarcodePixelAlignNo";
            this.rbBarcodePixelAlignNo.Size = new System.Drawing.Size(35, 17);
            this.rbBarcodePixelAlignNo.TabIndex = 14;
            this.rbBarcodePixelAlignNo.TabStop = true;
            this.rbBarcodePixelAlignNo.Text = "No";
            this.rbBarcodePixelAlignNo.UseVisualStyleBackColor = true;
            // 
            // chkboxHideBarcodeText
            // 
            this.chkboxHideBarcodeText.AutoSize = true;
            this.chkboxHideBarcodeText.Location = new System.Drawing.Point(250, 110);
            this.chkboxHideBarcodeText.Name = "chkboxHideBarcodeText";
            this.chkboxHideBarcodeText.Size = new System.Drawing.Size(119, 17);
            this.chkboxHideBarcodeText.TabIndex = 15;
            this.chkboxHideBarcodeText.Text = "Hide Barcode Text";
            this.chkboxHideBarcodeText.UseVisualStyleBackColor = true;
            // 
            // chkboxApplyTo30x25
            // 
            this.chkboxApplyTo30x25.AutoSize = true;
            this.chkboxApplyTo30x25.Location = new System.Drawing.Point(250, 133);
            this.chkboxApplyTo30x25.Name = "chkboxApplyTo30x25";
            this.chkboxApplyTo30x25.Size = new System.Drawing.Size(102, 17);
            this.chkboxApplyTo30x25.TabIndex = 16;
            this.chkboxApplyTo30x25.Text = "Apply To 30x25";
            this.chkboxApplyTo30x25.UseVisualStyleBackColor = true;
            // 
            // pnlOtherInformation
            // 
            this.pnlOtherInformation.Controls.Add(this.lblOtherInformation);
            this.pnlOtherInformation.Controls.Add(this.lblOtherInformationFontStyle);
            this.pnlOtherInformation.Controls.Add(this.cbOtherInformationFontStyle);
            this.pnlOtherInformation.Controls.Add(this.lblOtherInformationFontSize);
            this.pnlOtherInformation.Controls.Add(this.cbOtherInformationFontSize);
            this.pnlOtherInformation.Controls.Add(this.chkboxOtherInformationBold);
            this.pnlOtherInformation.Controls.Add(this.lblOtherInformationAlignment);
            this.pnlOtherInformation.Controls.Add(this.cbOtherInformationAlignment);
            this.pnlOtherInformation.Controls.Add(this.lblOtherInformationPositionX);
            this.pnlOtherInformation.Controls.Add(this.nudOtherInformationPositionX);
            this.pnlOtherInformation.Controls.Add(this.lblOtherInformationPositionY);
            this.pnlOtherInformation.Controls.Add(this.nudOtherInformationPositionY);
            this.pnlOtherInformation.Controls.Add(this.chkboxOtherInformationHide);
            this.pnlOtherInformation.Location = new System.Drawing.Point(9, 30);
            this.pnlOtherInformation.Name = "pnlOtherInformation";
            this.pnlOtherInformation.Size = new System.Drawing.Size(474, 184);
            this.pnlOtherInformation.TabIndex = 7;
            // 
            // lblOtherInformation
            // 
            this.lblOtherInformation.AutoSize = true;
            this.lblOtherInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherInformation.Location = new System.Drawing.Point(3, 3);
            this.lblOtherInformation.Name = "lblOtherInformation";
            this.lblOtherInformation.Size = new System.Drawing.Size(99, 13);
            this.lblOtherInformation.TabIndex = 0;
            this.lblOtherInformation.Text = "Other Information";
            // 
            // lblOtherInformationFontStyle
            // 
            this.lblOtherInformationFontStyle.AutoSize = true;
            this.lblOtherInformationFontStyle.Location = new System.Drawing.Point(3, 31);
            this.lblOtherInformationFontStyle.Name = "lblOtherInformationFontStyle";
            this.lblOtherInformationFontStyle.Size = new System.Drawing.Size(65, 13);
            this.lblOtherInformationFontStyle.TabIndex = 1;
            this.lblOtherInformationFontStyle.Text = "Font Style:";
            // 
            // cbOtherInformationFontStyle
            // 
            this.cbOtherInformationFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbOtherInformationFontStyle.FormattingEnabled = true;
            this.cbOtherInformationFontStyle.Location = new System.Drawing.Point(75, 28);
            this.cbOtherInformationFontStyle.Name = "cbOtherInformationFontStyle";
            this.cbOtherInformationFontStyle.Size = new System.Drawing.Size(150, 21);
            this.cbOtherInformationFontStyle.TabIndex = 2;
            // 
            // lblOtherInformationFontSize
            // 
            this.lblOtherInformationFontSize.AutoSize = true;
            this.lblOtherInformationFontSize.Location = new System.Drawing.Point(3, 58);
            this.lblOtherInformationFontSize.Name = "lblOtherInformationFontSize";
            this.lblOtherInformationFontSize.Size = new System.Drawing.Size(60, 13);
            this.lblOtherInformationFontSize.TabIndex = 3;
            this.lblOtherInformationFontSize.Text = "Font Size:";
            // 
            // cbOtherInformationFontSize
            // 
            this.cbOtherInformationFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbOtherInformationFontSize.FormattingEnabled = true;
            this.cbOtherInformationFontSize.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "8.25",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36"});
            this.cbOtherInformationFontSize.Location = new System.Drawing.Point(75, 55);
            this.cbOtherInformationFontSize.Name = "cbOtherInformationFontSize";
            this.cbOtherInformationFontSize.Size = new System.Drawing.Size(60, 21);
            this.cbOtherInformationFontSize.TabIndex = 4;
            // 
            // chkboxOtherInformationBold
            // 
            this.chkboxOtherInformationBold.AutoSize = true;
            this.chkboxOtherInformationBold.Location = new System.Drawing.Point(150, 57);
            this.chkboxOtherInformationBold.Name = "chkboxOtherInformationBold";
            this.chkboxOtherInformationBold.Size = new System.Drawing.Size(46, 17);
            this.chkboxOtherInformationBold.TabIndex = 5;
            this.chkboxOtherInformationBold.Text = "Bold";
            this.chkboxOtherInformationBold.UseVisualStyleBackColor = true;
            // 
            // lblOtherInformationAlignment
            // 
            this.lblOtherInformationAlignment.AutoSize = true;
            this.lblOtherInformationAlignment.Location = new System.Drawing.Point(3, 85);
            this.lblOtherInformationAlignment.Name = "lblOtherInformationAlignment";
            this.lblOtherInformationAlignment.Size = new System.Drawing.Size(60, 13);
            this.lblOtherInformationAlignment.TabIndex = 6;
            this.lblOtherInformationAlignment.Text = "Alignment:";
            // 
            // cbOtherInformationAlignment
            // 
            this.cbOtherInformationAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOtherInformationAlignment.FormattingEnabled = true;
            this.cbOtherInformationAlignment.Items.AddRange(new object[] {
            "Top Left",
            "Top Center",
            "Top Right",
            "Middle Left",
            "Middle Center",
            "Middle Right",
            "Bottom Left",
            "Bottom Center",
            "Bottom Right"});
            this.cbOtherInformationAlignment.Location = new System.Drawing.Point(75, 82);
            this.cbOtherInformationAlignment.Name = "cbOtherInformationAlignment";
            this.cbOtherInformationAlignment.Size = new System.Drawing.Size(150, 21);
            this.cbOtherInformationAlignment.TabIndex = 7;
            this.cbOtherInformationAlignment.Enter += new System.EventHandler(this.cbOtherInformationAlignment_Enter);
            // 
            // lblOtherInformationPositionX
            // 
            this.lblOtherInformationPositionX.AutoSize = true;
            this.lblOtherInformationPositionX.Location = new System.Drawing.Point(250, 31);
            this.lblOtherInformationPositionX.Name = "lblOtherInformationPositionX";
            this.lblOtherInformationPositionX.Size = new System.Drawing.Size(65, 13);
            this.lblOtherInformationPositionX.TabIndex = 8;
            this.lblOtherInformationPositionX.Text = "Position X:";
            // 
            // nudOtherInformationPositionX
            // 
            this.nudOtherInformationPositionX.Location = new System.Drawing.Point(320, 28);
            this.nudOtherInformationPositionX.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudOtherInformationPositionX.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudOtherInformationPositionX.Name = "nudOtherInformationPositionX";
            this.nudOtherInformationPositionX.Size = new System.Drawing.Size(70, 20);
            this.nudOtherInformationPositionX.TabIndex = 9;
            this.nudOtherInformationPositionX.Enter += new System.EventHandler(this.nudOtherInformationPositionX_Enter);
            // 
            // lblOtherInformationPositionY
            // 
            this.lblOtherInformationPositionY.AutoSize = true;
            this.lblOtherInformationPositionY.Location = new System.Drawing.Point(250, 58);
            this.lblOtherInformationPositionY.Name = "lblOtherInformationPositionY";
            this.lblOtherInformationPositionY.Size = new System.Drawing.Size(65, 13);
            this.lblOtherInformationPositionY.TabIndex = 10;
            this.lblOtherInformationPositionY.Text = "Position Y:";
            // 
            // nudOtherInformationPositionY
            // 
            this.nudOtherInformationPositionY.Location = new System.Drawing.Point(320, 55);
            this.nudOtherInformationPositionY.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudOtherInformationPositionY.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudOtherInformationPositionY.Name = "nudOtherInformationPositionY";
            this.nudOtherInformationPositionY.Size = new System.Drawing.Size(70, 20);
            this.nudOtherInformationPositionY.TabIndex = 11;
            this.nudOtherInformationPositionY.Enter += new System.EventHandler(this.nudOtherInformationPositionY_Enter);
            // 
            // chkboxOtherInformationHide
            // 
            this.chkboxOtherInformationHide.AutoSize = true;
            this.chkboxOtherInformationHide.Location = new System.Drawing.Point(250, 84);
            this.chkboxOtherInformationHide.Name = "chkboxOtherInformationHide";
            this.chkboxOtherInformationHide.Size = new System.Drawing.Size(46, 17);
            this.chkboxOtherInformationHide.TabIndex = 12;
            this.chkboxOtherInformationHide.Text = "Hide";
            this.chkboxOtherInformationHide.UseVisualStyleBackColor = true;
            // 
            // btnDefaultDesignSetting
            // 
            this.btnDefaultDesignSetting.Location = new System.Drawing.Point(6, 220);
            this.btnDefaultDesignSetting.Name = "btnDefaultDesignSetting";
            this.btnDefaultDesignSetting.Size = new System.Drawing.Size(75, 23);
            this.btnDefaultDesignSetting.TabIndex = 8;
            this.btnDefaultDesignSetting.Text = "Default";
            this.btnDefaultDesignSetting.UseVisualStyleBackColor = true;
            this.btnDefaultDesignSetting.Click += new System.EventHandler(this.btnDefaultDesignSetting_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Location = new System.Drawing.Point(12, 305);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(90, 23);
            this.btnSaveAs.TabIndex = 1;
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnLoadSetting
            // 
            this.btnLoadSetting.Location = new System.Drawing.Point(114, 305);
            this.btnLoadSetting.Name = "btnLoadSetting";
            this.btnLoadSetting.Size = new System.Drawing.Size(90, 23);
            this.btnLoadSetting.TabIndex = 2;
            this.btnLoadSetting.Text = "Load Setting";
            this.btnLoadSetting.UseVisualStyleBackColor = true;
            this.btnLoadSetting.Click += new System.EventHandler(this.btnLoadSetting_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(216, 305);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(90, 23);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(318, 305);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(420, 305);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(514, 331);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.tcSettings);
            this.Controls.Add(this.btnSaveAs);
            this.Controls.Add(this.btnLoadSetting);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingsForm_KeyDown);
            this.tcSettings.ResumeLayout(false);
            this.tpGeneralSetting.ResumeLayout(false);
            this.tpGeneralSetting.PerformLayout();
            this.tpBarcodeSetting.ResumeLayout(false);
            this.tpBarcodeSetting.PerformLayout();
            this.tpDesignSetting.ResumeLayout(false);
            this.tpDesignSetting.PerformLayout();
            this.pnlDisplayNameNewLine.ResumeLayout(false);
            this.pnlDisplayNameNewLine.PerformLayout();
            this.pnlChangePrice.ResumeLayout(false);
            this.pnlChangePrice.PerformLayout();
            this.pnlDisplaySearchCostPrice.ResumeLayout(false);
            this.pnlDisplaySearchCostPrice.PerformLayout();
            this.pnlDisplayDepartmentCode.ResumeLayout(false);
            this.pnlDisplayDepartmentCode.PerformLayout();
            this.pnlDisplaySupplierCode.ResumeLayout(false);
            this.pnlDisplaySupplierCode.PerformLayout();
            this.pnlDisplayPPCode.ResumeLayout(false);
            this.pnlDisplayPPCode.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gbPrintLayout.ResumeLayout(false);
            this.gbPrintLayout.PerformLayout();
            this.gbStickerFormat.ResumeLayout(false);
            this.gbStickerFormat.PerformLayout();
            this.pnlStickerPageSpacing.ResumeLayout(false);
            this.pnlStickerPageSpacing.PerformLayout();
            this.pnlPrintBranchPrefix.ResumeLayout(false);
            this.pnlPrintBranchPrefix.PerformLayout();
            this.pnlWholesalePriceLabel.ResumeLayout(false);
            this.pnlWholesalePriceLabel.PerformLayout();
            this.pnlWholesalePriceXQuantity.ResumeLayout(false);
            this.pnlWholesalePriceXQuantity.PerformLayout();
            this.gbOptionalSettings.ResumeLayout(false);
            this.gbOptionalSettings.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBranchCode.ResumeLayout(false);
            this.pnlBranchCode.PerformLayout();
            this.pnlCategoryCode.ResumeLayout(false);
            this.pnlCategoryCode.PerformLayout();
            this.pnlProductName.ResumeLayout(false);
            this.pnlProductName.PerformLayout();
            this.pnlPrice.ResumeLayout(false);
            this.pnlPrice.PerformLayout();
            this.pnlBarcode.ResumeLayout(false);
            this.pnlBarcode.PerformLayout();
            this.pnlOtherInformation.ResumeLayout(false);
            this.pnlOtherInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPositionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMidSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberPerRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBranchCodePositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBranchCodePositionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCategoryCodePositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCategoryCodePositionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProductNamePositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProductNamePositionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPricePositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPricePositionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBarcodeSizeX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBarcodeSizeY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBarcodePositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBarcodePositionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOtherInformationPositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOtherInformationPositionY)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
