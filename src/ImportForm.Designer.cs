namespace Barcode_Printer
{
    partial class ImportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm));
            this.txtImportSearch = new System.Windows.Forms.TextBox();
            this.lblImportSource = new System.Windows.Forms.Label();
            this.dgvImport = new System.Windows.Forms.DataGridView();
            this.dgvcRowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDateCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImportWid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblImportSearch = new System.Windows.Forms.Label();
            this.cbImportSource = new System.Windows.Forms.ComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.keyDownTimer = new System.Windows.Forms.Timer(this.components);
            this.picLoading = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // txtImportSearch
            // 
            this.txtImportSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtImportSearch.Location = new System.Drawing.Point(139, 48);
            this.txtImportSearch.Name = "txtImportSearch";
            this.txtImportSearch.Size = new System.Drawing.Size(274, 26);
            this.txtImportSearch.TabIndex = 0;
            this.txtImportSearch.Visible = false;
            this.txtImportSearch.TextChanged += new System.EventHandler(this.txtImportSearch_TextChanged);
            this.txtImportSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtImportSearch_KeyPress);
            // 
            // lblImportSource
            // 
            this.lblImportSource.AutoSize = true;
            this.lblImportSource.BackColor = System.Drawing.Color.Transparent;
            this.lblImportSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblImportSource.ForeColor = System.Drawing.Color.Black;
            this.lblImportSource.Location = new System.Drawing.Point(5, 15);
            this.lblImportSource.Name = "lblImportSource";
            this.lblImportSource.Size = new System.Drawing.Size(128, 20);
            this.lblImportSource.TabIndex = 5;
            this.lblImportSource.Text = "Import Source:";
            // 
            // dgvImport
            // 
            this.dgvImport.AllowUserToAddRows = false;
            this.dgvImport.AllowUserToDeleteRows = false;
            this.dgvImport.AllowUserToResizeColumns = false;
            this.dgvImport.AllowUserToResizeRows = false;
            this.dgvImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvImport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvImport.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvImport.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvImport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcRowNumber,
            this.dgvcInvoiceNo,
            this.dgvcDrNo,
            this.dgvcOrderDate,
            this.dgvcDateCreated,
            this.dgvcImportWid});
            this.dgvImport.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvImport.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvImport.Location = new System.Drawing.Point(9, 80);
            this.dgvImport.MultiSelect = false;
            this.dgvImport.Name = "dgvImport";
            this.dgvImport.ReadOnly = true;
            this.dgvImport.RowHeadersVisible = false;
            this.dgvImport.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvImport.RowTemplate.Height = 23;
            this.dgvImport.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvImport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvImport.Size = new System.Drawing.Size(442, 159);
            this.dgvImport.TabIndex = 3;
            this.dgvImport.Visible = false;
            this.dgvImport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvImport_CellDoubleClick);
            // 
            // dgvcRowNumber
            // 
            this.dgvcRowNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcRowNumber.DataPropertyName = "Row Number";
            this.dgvcRowNumber.FillWeight = 50F;
            this.dgvcRowNumber.HeaderText = "No.";
            this.dgvcRowNumber.Name = "dgvcRowNumber";
            this.dgvcRowNumber.ReadOnly = true;
            // 
            // dgvcInvoiceNo
            // 
            this.dgvcInvoiceNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcInvoiceNo.DataPropertyName = "InvoiceNo";
            this.dgvcInvoiceNo.FillWeight = 50F;
            this.dgvcInvoiceNo.HeaderText = "Invoice No.";
            this.dgvcInvoiceNo.Name = "dgvcInvoiceNo";
            this.dgvcInvoiceNo.ReadOnly = true;
            // 
            // dgvcDrNo
            // 
            this.dgvcDrNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcDrNo.DataPropertyName = "DrNo.";
            this.dgvcDrNo.FillWeight = 50F;
            this.dgvcDrNo.HeaderText = "Dr No.";
            this.dgvcDrNo.Name = "dgvcDrNo";
            this.dgvcDrNo.ReadOnly = true;
            // 
            // dgvcOrderDate
            // 
            this.dgvcOrderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcOrderDate.DataPropertyName = "OrderDate";
            this.dgvcOrderDate.FillWeight = 60F;
            this.dgvcOrderDate.HeaderText = "Order Date";
            this.dgvcOrderDate.Name = "dgvcOrderDate";
            this.dgvcOrderDate.ReadOnly = true;
            // 
            // dgvcDateCreated
            // 
            this.dgvcDateCreated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcDateCreated.DataPropertyName = "DateCreated";
            this.dgvcDateCreated.FillWeight = 60F;
            this.dgvcDateCreated.HeaderText = "Date Created";
            this.dgvcDateCreated.Name = "dgvcDateCreated";
            this.dgvcDateCreated.ReadOnly = true;
            this.dgvcDateCreated.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgvcImportWid
            // 
            this.dgvcImportWid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvcImportWid.DataPropertyName = "ImportWid";
            this.dgvcImportWid.FillWeight = 1F;
            this.dgvcImportWid.HeaderText = "hidden_ImportWid";
            this.dgvcImportWid.Name = "dgvcImportWid";
            this.dgvcImportWid.ReadOnly = true;
            this.dgvcImportWid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcImportWid.Visible = false;
            this.dgvcImportWid.Width = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(376, 245);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblImportSearch
            // 
            this.lblImportSearch.AutoSize = true;
            this.lblImportSearch.BackColor = System.Drawing.Color.Transparent;
            this.lblImportSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblImportSearch.ForeColor = System.Drawing.Color.Black;
            this.lblImportSearch.Location = new System.Drawing.Point(62, 48);
            this.lblImportSearch.Name = "lblImportSearch";
            this.lblImportSearch.Size = new System.Drawing.Size(71, 20);
            this.lblImportSearch.TabIndex = 6;
            this.lblImportSearch.Text = "Search:";
            this.lblImportSearch.Visible = false;
            // 
            // cbImportSource
            // 
            this.cbImportSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbImportSource.FormattingEnabled = true;
            this.cbImportSource.Location = new System.Drawing.Point(139, 12);
            this.cbImportSource.Name = "cbImportSource";
            this.cbImportSource.Size = new System.Drawing.Size(274, 28);
            this.cbImportSource.TabIndex = 104;
            this.cbImportSource.SelectedIndexChanged += new System.EventHandler(this.cbImportSource_SelectedIndexChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // keyDownTimer
            // 
            this.keyDownTimer.Interval = 400;
            this.keyDownTimer.Tick += new System.EventHandler(this.keyDownTimer_Tick);
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.Transparent;
            this.picLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
            this.picLoading.Location = new System.Drawing.Point(418, 47);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(29, 29);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLoading.TabIndex = 112;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // ImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(463, 279);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.cbImportSource);
            this.Controls.Add(this.lblImportSearch);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dgvImport);
            this.Controls.Add(this.txtImportSearch);
            this.Controls.Add(this.lblImportSource);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import";
            this.Load += new System.EventHandler(this.ImportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImportForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtImportSearch;
        private System.Windows.Forms.Label lblImportSource;
        private System.Windows.Forms.DataGridView dgvImport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblImportSearch;
        private System.Windows.Forms.ComboBox cbImportSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInvoiceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDateCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImportWid;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer keyDownTimer;
        private System.Windows.Forms.PictureBox picLoading;
    }
}
