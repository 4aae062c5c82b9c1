namespace Barcode_Printer
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblBranch = new System.Windows.Forms.Label();
            this.cbBranch = new System.Windows.Forms.ComboBox();
            this.lblSearchBy = new System.Windows.Forms.Label();
            this.cbSearchBy = new System.Windows.Forms.ComboBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.dgvcWid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStockNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcClientBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChineseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSellingPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLabels = new System.Windows.Forms.DataGridView();
            this.dgvcLabelBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLabelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLabelPrintCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLabelPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsLabels = new System.Windows.Forms.BindingSource(this.components);
            this.grpStickerPreview = new System.Windows.Forms.GroupBox();
            this.ppcSticker = new System.Windows.Forms.PrintPreviewControl();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLabels)).BeginInit();
            this.grpStickerPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Location = new System.Drawing.Point(8, 15);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(68, 20);
            this.lblBranch.TabIndex = 11;
            this.lblBranch.Text = "Branch:";
            // 
            // cbBranch
            // 
            this.cbBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBranch.FormattingEnabled = true;
            this.cbBranch.Location = new System.Drawing.Point(82, 12);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(200, 28);
            this.cbBranch.TabIndex = 0;
            this.cbBranch.SelectedIndexChanged += new System.EventHandler(this.cbBranch_SelectedIndexChanged);
            // 
            // lblSearchBy
            // 
            this.lblSearchBy.AutoSize = true;
            this.lblSearchBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchBy.Location = new System.Drawing.Point(298, 15);
            this.lblSearchBy.Name = "lblSearchBy";
            this.lblSearchBy.Size = new System.Drawing.Size(92, 20);
            this.lblSearchBy.TabIndex = 12;
            this.lblSearchBy.Text = "Search By:";
            // 
            // cbSearchBy
            // 
            this.cbSearchBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSearchBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSearchBy.FormattingEnabled = true;
            this.cbSearchBy.Items.AddRange(new object[] {
            "Product Name",
            "Barcode",
            "Stock No.",
            "Description",
            "Chinese Name",
            "Client Barcode"});
            this.cbSearchBy.Location = new System.Drawing.Point(396, 12);
            this.cbSearchBy.Name = "cbSearchBy";
            this.cbSearchBy.Size = new System.Drawing.Size(160, 28);
            this.cbSearchBy.TabIndex = 1;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(572, 15);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(71, 20);
            this.lblSearch.TabIndex = 13;
            this.lblSearch.Text = "Search:";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(649, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(339, 26);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // dgvSearch
            // 
            this.dgvSearch.AllowUserToAddRows = false;
            this.dgvSearch.AllowUserToDeleteRows = false;
            this.dgvSearch.AllowUserToResizeRows = false;
            this.dgvSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSearch.AutoGenerateColumns = false;
            this.dgvSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSearch.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSearch.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcWid,
            this.dgvcStockNo,
            this.dgvcBarcode,
            this.dgvcClientBarcode,
            this.dgvcProduct,
            this.dgvcDescription,
            this.dgvcChineseName,
            this.dgvcCost,
            this.dgvcSellingPrice});
            this.dgvSearch.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSearch.Location = new System.Drawing.Point(12, 48);
            this.dgvSearch.MultiSelect = false;
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.ReadOnly = true;
            this.dgvSearch.RowHeadersVisible = false;
            this.dgvSearch.RowTemplate.Height = 23;
            this.dgvSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearch.Size = new System.Drawing.Size(976, 230);
            this.dgvSearch.TabIndex = 3;
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            // 
            // dgvcWid
            // 
            this.dgvcWid.DataPropertyName = "Wid";
            this.dgvcWid.HeaderText = "hidden_Wid";
            this.dgvcWid.Name = "dgvcWid";
            this.dgvcWid.ReadOnly = true;
            this.dgvcWid.Visible = false;
            // 
            // dgvcStockNo
            // 
            this.dgvcStockNo.DataPropertyName = "StockNo";
            this.dgvcStockNo.FillWeight = 60F;
            this.dgvcStockNo.HeaderText = "Stock No.";
            this.dgvcStockNo.Name = "dgvcStockNo";
            this.dgvcStockNo.ReadOnly = true;
            // 
            // dgvcBarcode
            // 
            this.dgvcBarcode.DataPropertyName = "Barcode";
            this.dgvcBarcode.FillWeight = 70F;
            this.dgvcBarcode.HeaderText = "Barcode";
            this.dgvcBarcode.Name = "dgvcBarcode";
            this.dgvcBarcode.ReadOnly = true;
            // 
            // dgvcClientBarcode
            // 
            this.dgvcClientBarcode.DataPropertyName = "ClientBarcode";
            this.dgvcClientBarcode.FillWeight = 70F;
            this.dgvcClientBarcode.HeaderText = "Client Barcode";
            this.dgvcClientBarcode.Name = "dgvcClientBarcode";
            this.dgvcClientBarcode.ReadOnly = true;
            // 
            // dgvcProduct
            // 
            this.dgvcProduct.DataPropertyName = "Product";
            this.dgvcProduct.FillWeight = 120F;
            this.dgvcProduct.HeaderText = "Product";
            this.dgvcProduct.Name = "dgvcProduct";
            this.dgvcProduct.ReadOnly = true;
            // 
            // dgvcDescription
            // 
            this.dgvcDescription.DataPropertyName = "Description";
            this.dgvcDescription.HeaderText = "Description";
            this.dgvcDescription.Name = "dgvcDescription";
            this.dgvcDescription.ReadOnly = true;
            // 
            // dgvcChineseName
            // 
            this.dgvcChineseName.DataPropertyName = "ChineseName";
            this.dgvcChineseName.FillWeight = 80F;
            this.dgvcChineseName.HeaderText = "Chinese Name";
            this.dgvcChineseName.Name = "dgvcChineseName";
            this.dgvcChineseName.ReadOnly = true;
            // 
            // dgvcCost
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.dgvcCost.DataPropertyName = "Cost";
            this.dgvcCost.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcCost.FillWeight = 50F;
            this.dgvcCost.HeaderText = "Cost";
            this.dgvcCost.Name = "dgvcCost";
            this.dgvcCost.ReadOnly = true;
            // 
            // dgvcSellingPrice
            // 
            this.dgvcSellingPrice.DataPropertyName = "SellingPrice";
            this.dgvcSellingPrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcSellingPrice.FillWeight = 50F;
            this.dgvcSellingPrice.HeaderText = "Selling Price";
            this.dgvcSellingPrice.Name = "dgvcSellingPrice";
            this.dgvcSellingPrice.ReadOnly = true;
            // 
            // dgvLabels
            // 
            this.dgvLabels.AllowUserToAddRows = false;
            this.dgvLabels.AllowUserToDeleteRows = false;
            this.dgvLabels.AllowUserToResizeRows = false;
            this.dgvLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLabels.AutoGenerateColumns = false;
            this.dgvLabels.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLabels.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvLabels.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvLabels.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLabels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLabels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcLabelBarcode,
            this.dgvcLabelName,
            this.dgvcLabelPrintCount,
            this.dgvcLabelPrice});
            this.dgvLabels.DataSource = this.bsLabels;
            this.dgvLabels.Location = new System.Drawing.Point(12, 290);
            this.dgvLabels.MultiSelect = false;
            this.dgvLabels.Name = "dgvLabels";
            this.dgvLabels.RowHeadersVisible = false;
            this.dgvLabels.RowTemplate.Height = 23;
            this.dgvLabels.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLabels.Size = new System.Drawing.Size(620, 300);
            this.dgvLabels.TabIndex = 4;
            // 
            // dgvcLabelBarcode
            // 
            this.dgvcLabelBarcode.DataPropertyName = "CurrentBarcode";
            this.dgvcLabelBarcode.FillWeight = 80F;
            this.dgvcLabelBarcode.HeaderText = "Barcode";
            this.dgvcLabelBarcode.Name = "dgvcLabelBarcode";
            this.dgvcLabelBarcode.ReadOnly = true;
            // 
            // dgvcLabelName
            // 
            this.dgvcLabelName.DataPropertyName = "CurrentDisplayName";
            this.dgvcLabelName.FillWeight = 140F;
            this.dgvcLabelName.HeaderText = "Name";
            this.dgvcLabelName.Name = "dgvcLabelName";
            this.dgvcLabelName.ReadOnly = true;
            // 
            // dgvcLabelPrintCount
            // 
            this.dgvcLabelPrintCount.DataPropertyName = "PrintCount";
            this.dgvcLabelPrintCount.FillWeight = 50F;
            this.dgvcLabelPrintCount.HeaderText = "Print Count";
            this.dgvcLabelPrintCount.Name = "dgvcLabelPrintCount";
            // 
            // dgvcLabelPrice
            // 
            this.dgvcLabelPrice.DataPropertyName = "SellingPrice";
            this.dgvcLabelPrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcLabelPrice.FillWeight = 50F;
            this.dgvcLabelPrice.HeaderText = "Price";
            this.dgvcLabelPrice.Name = "dgvcLabelPrice";
            this.dgvcLabelPrice.ReadOnly = true;
            // 
            // bsLabels
            // 
            this.bsLabels.DataSource = typeof(Barcode_Printer.Product);
            // 
            // grpStickerPreview
            // 
            this.grpStickerPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpStickerPreview.Controls.Add(this.ppcSticker);
            this.grpStickerPreview.Location = new System.Drawing.Point(644, 284);
            this.grpStickerPreview.Name = "grpStickerPreview";
            this.grpStickerPreview.Size = new System.Drawing.Size(344, 306);
            this.grpStickerPreview.TabIndex = 14;
            this.grpStickerPreview.TabStop = false;
            this.grpStickerPreview.Text = "Sticker Preview";
            // 
            // ppcSticker
            // 
            this.ppcSticker.AutoZoom = false;
            this.ppcSticker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcSticker.Location = new System.Drawing.Point(3, 16);
            this.ppcSticker.Name = "ppcSticker";
            this.ppcSticker.Size = new System.Drawing.Size(338, 287);
            this.ppcSticker.TabIndex = 0;
            this.ppcSticker.Zoom = 1D;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImport.Location = new System.Drawing.Point(12, 600);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(90, 28);
            this.btnImport.TabIndex = 5;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSettings.Location = new System.Drawing.Point(108, 600);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(90, 28);
            this.btnSettings.TabIndex = 6;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemove.Location = new System.Drawing.Point(246, 600);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(90, 28);
            this.btnRemove.TabIndex = 7;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemoveAll.Location = new System.Drawing.Point(342, 600);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(90, 28);
            this.btnRemoveAll.TabIndex = 8;
            this.btnRemoveAll.Text = "Remove All";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(802, 600);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(90, 28);
            this.btnPreview.TabIndex = 9;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(898, 600);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 28);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnRemoveAll);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.grpStickerPreview);
            this.Controls.Add(this.dgvLabels);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.cbSearchBy);
            this.Controls.Add(this.lblSearchBy);
            this.Controls.Add(this.cbBranch);
            this.Controls.Add(this.lblBranch);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barcode Printer";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLabels)).EndInit();
            this.grpStickerPreview.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBranch;
        private System.Windows.Forms.ComboBox cbBranch;
        private System.Windows.Forms.Label lblSearchBy;
        private System.Windows.Forms.ComboBox cbSearchBy;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcWid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStockNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcClientBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChineseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSellingPrice;
        private System.Windows.Forms.DataGridView dgvLabels;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLabelBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLabelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLabelPrintCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLabelPrice;
        private System.Windows.Forms.BindingSource bsLabels;
        private System.Windows.Forms.GroupBox grpStickerPreview;
        private System.Windows.Forms.PrintPreviewControl ppcSticker;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnRemoveAll;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnPrint;
    }
}
