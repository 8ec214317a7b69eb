namespace BewAktiv
{
    partial class CompanyListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyListForm));
            this.dgvCompanies = new System.Windows.Forms.DataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastApplication = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnUnmarkAll = new System.Windows.Forms.Button();
            this.btnDetails = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblRowCount = new System.Windows.Forms.Label();
            this.btnCompanyList2 = new System.Windows.Forms.Button();
            this.pnlDateFilter = new System.Windows.Forms.Panel();
            this.dtpNoApplicationsSince = new System.Windows.Forms.DateTimePicker();
            this.lblNoApplicationsSince = new System.Windows.Forms.Label();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.pnlCheckFilters = new System.Windows.Forms.Panel();
            this.chkMarkedCompanies = new System.Windows.Forms.CheckBox();
            this.chkWithInterviews = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanies)).BeginInit();
            this.pnlDateFilter.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.pnlCheckFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCompanies
            // 
            this.dgvCompanies.AllowUserToAddRows = false;
            this.dgvCompanies.AllowUserToDeleteRows = false;
            this.dgvCompanies.AllowUserToResizeRows = false;
            this.dgvCompanies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCompanies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCompanies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompanies.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colName,
            this.colZip,
            this.colCity,
            this.colCountry,
            this.colBranch,
            this.colLastApplication,
            this.colMarked});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCompanies.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCompanies.Location = new System.Drawing.Point(12, 43);
            this.dgvCompanies.MultiSelect = false;
            this.dgvCompanies.Name = "dgvCompanies";
            this.dgvCompanies.RowHeadersVisible = false;
            this.dgvCompanies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCompanies.Size = new System.Drawing.Size(803, 422);
            this.dgvCompanies.TabIndex = 0;
            this.dgvCompanies.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCompanies_CellContentClick);
            this.dgvCompanies.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCompanies_CellDoubleClick);
            // 
            // colId
            // 
            this.colId.DataPropertyName = "ID_FIRMA";
            this.colId.HeaderText = "ID";
            this.colId.Name = "colId";
            this.colId.Visible = false;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "~firma";
            this.colName.Name = "colName";
            // 
            // colZip
            // 
            this.colZip.DataPropertyName = "PLZ";
            this.colZip.HeaderText = "~plz";
            this.colZip.Name = "colZip";
            this.colZip.Width = 70;
            // 
            // colCity
            // 
            this.colCity.DataPropertyName = "Ort";
            this.colCity.HeaderText = "~ort";
            this.colCity.Name = "colCity";
            this.colCity.Width = 150;
            // 
            // colCountry
            // 
            this.colCountry.DataPropertyName = "Land";
            this.colCountry.HeaderText = "~land";
            this.colCountry.Name = "colCountry";
            this.colCountry.Width = 110;
            // 
            // colBranch
            // 
            this.colBranch.DataPropertyName = "Branche";
            this.colBranch.HeaderText = "~branche";
            this.colBranch.Name = "colBranch";
            // 
            // colLastApplication
            // 
            this.colLastApplication.DataPropertyName = "LetzteBewerbung";
            this.colLastApplication.HeaderText = "~letzteBewerbung";
            this.colLastApplication.Name = "colLastApplication";
            this.colLastApplication.Width = 90;
            // 
            // colMarked
            // 
            this.colMarked.DataPropertyName = "Vormerken";
            this.colMarked.HeaderText = "~merken";
            this.colMarked.Name = "colMarked";
            this.colMarked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMarked.Width = 60;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnClose.Image = global::BewAktiv.Properties.Resources.close;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(661, 481);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(154, 39);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "~schliessen";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnUnmarkAll
            // 
            this.btnUnmarkAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUnmarkAll.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnUnmarkAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUnmarkAll.Location = new System.Drawing.Point(497, 481);
            this.btnUnmarkAll.Name = "btnUnmarkAll";
            this.btnUnmarkAll.Size = new System.Drawing.Size(154, 39);
            this.btnUnmarkAll.TabIndex = 4;
            this.btnUnmarkAll.Text = "~alleDemarkieren";
            this.btnUnmarkAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnmarkAll.UseVisualStyleBackColor = true;
            this.btnUnmarkAll.Click += new System.EventHandler(this.btnUnmarkAll_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetails.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnDetails.Image = global::BewAktiv.Properties.Resources.loupe;
            this.btnDetails.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDetails.Location = new System.Drawing.Point(12, 481);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(154, 39);
            this.btnDetails.TabIndex = 1;
            this.btnDetails.Tag = "";
            this.btnDetails.Text = "~details";
            this.btnDetails.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNew.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnNew.Image = global::BewAktiv.Properties.Resources.CreateNew;
            this.btnNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNew.Location = new System.Drawing.Point(177, 481);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(154, 39);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "~neu";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnDelete.Image = global::BewAktiv.Properties.Resources.delete2;
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelete.Location = new System.Drawing.Point(337, 481);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(154, 39);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "~loeschen";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblRowCount
            // 
            this.lblRowCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRowCount.AutoSize = true;
            this.lblRowCount.Location = new System.Drawing.Point(799, 466);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(13, 13);
            this.lblRowCount.TabIndex = 6;
            this.lblRowCount.Text = "0";
            // 
            // btnCompanyList2
            // 
            this.btnCompanyList2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCompanyList2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnCompanyList2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCompanyList2.Location = new System.Drawing.Point(497, 455);
            this.btnCompanyList2.Name = "btnCompanyList2";
            this.btnCompanyList2.Size = new System.Drawing.Size(154, 24);
            this.btnCompanyList2.TabIndex = 7;
            this.btnCompanyList2.Text = "~firmenliste2";
            this.btnCompanyList2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCompanyList2.UseVisualStyleBackColor = true;
            this.btnCompanyList2.Visible = false;
            this.btnCompanyList2.Click += new System.EventHandler(this.btnCompanyList2_Click);
            // 
            // pnlDateFilter
            // 
            this.pnlDateFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDateFilter.Controls.Add(this.dtpNoApplicationsSince);
            this.pnlDateFilter.Controls.Add(this.lblNoApplicationsSince);
            this.pnlDateFilter.Location = new System.Drawing.Point(76, 6);
            this.pnlDateFilter.Name = "pnlDateFilter";
            this.pnlDateFilter.Size = new System.Drawing.Size(361, 32);
            this.pnlDateFilter.TabIndex = 8;
            // 
            // dtpNoApplicationsSince
            // 
            this.dtpNoApplicationsSince.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtpNoApplicationsSince.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNoApplicationsSince.Location = new System.Drawing.Point(225, 4);
            this.dtpNoApplicationsSince.Name = "dtpNoApplicationsSince";
            this.dtpNoApplicationsSince.ShowCheckBox = true;
            this.dtpNoApplicationsSince.Size = new System.Drawing.Size(113, 22);
            this.dtpNoApplicationsSince.TabIndex = 2;
            this.dtpNoApplicationsSince.ValueChanged += new System.EventHandler(this.dtpNoApplicationsSince_ValueChanged);
            // 
            // lblNoApplicationsSince
            // 
            this.lblNoApplicationsSince.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblNoApplicationsSince.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNoApplicationsSince.Location = new System.Drawing.Point(5, 6);
            this.lblNoApplicationsSince.Name = "lblNoApplicationsSince";
            this.lblNoApplicationsSince.Size = new System.Drawing.Size(213, 18);
            this.lblNoApplicationsSince.TabIndex = 1;
            this.lblNoApplicationsSince.Text = "~firmenOhneBewerbungenSeit";
            this.lblNoApplicationsSince.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Location = new System.Drawing.Point(12, 6);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(65, 32);
            this.pnlSearch.TabIndex = 9;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblSearch.Location = new System.Drawing.Point(8, 7);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(58, 16);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "~search";
            // 
            // pnlCheckFilters
            // 
            this.pnlCheckFilters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCheckFilters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCheckFilters.Controls.Add(this.chkMarkedCompanies);
            this.pnlCheckFilters.Controls.Add(this.chkWithInterviews);
            this.pnlCheckFilters.Location = new System.Drawing.Point(436, 6);
            this.pnlCheckFilters.Name = "pnlCheckFilters";
            this.pnlCheckFilters.Size = new System.Drawing.Size(379, 32);
            this.pnlCheckFilters.TabIndex = 9;
            // 
            // chkMarkedCompanies
            // 
            this.chkMarkedCompanies.AutoSize = true;
            this.chkMarkedCompanies.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkMarkedCompanies.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkMarkedCompanies.Location = new System.Drawing.Point(228, 6);
            this.chkMarkedCompanies.Name = "chkMarkedCompanies";
            this.chkMarkedCompanies.Size = new System.Drawing.Size(133, 20);
            this.chkMarkedCompanies.TabIndex = 1;
            this.chkMarkedCompanies.Text = "~markierteFirmen";
            this.chkMarkedCompanies.UseVisualStyleBackColor = true;
            this.chkMarkedCompanies.CheckedChanged += new System.EventHandler(this.chkMarkedCompanies_CheckedChanged);
            // 
            // chkWithInterviews
            // 
            this.chkWithInterviews.AutoSize = true;
            this.chkWithInterviews.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkWithInterviews.Location = new System.Drawing.Point(20, 6);
            this.chkWithInterviews.Name = "chkWithInterviews";
            this.chkWithInterviews.Size = new System.Drawing.Size(171, 20);
            this.chkWithInterviews.TabIndex = 0;
            this.chkWithInterviews.Text = "~firmenMitVorstellungen";
            this.chkWithInterviews.UseVisualStyleBackColor = true;
            this.chkWithInterviews.CheckedChanged += new System.EventHandler(this.chkWithInterviews_CheckedChanged);
            // 
            // CompanyListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 529);
            this.Controls.Add(this.pnlCheckFilters);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlDateFilter);
            this.Controls.Add(this.btnCompanyList2);
            this.Controls.Add(this.lblRowCount);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnUnmarkAll);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvCompanies);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CompanyListForm";
            this.Text = "~firmenliste";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CompanyListForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CompanyListForm_FormClosed);
            this.Load += new System.EventHandler(this.CompanyListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanies)).EndInit();
            this.pnlDateFilter.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlCheckFilters.ResumeLayout(false);
            this.pnlCheckFilters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvCompanies;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnUnmarkAll;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDetails;
        private System.Windows.Forms.Label lblRowCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZip;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCountry;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastApplication;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMarked;
        private System.Windows.Forms.Button btnCompanyList2;
        private System.Windows.Forms.Panel pnlDateFilter;
        private System.Windows.Forms.Label lblNoApplicationsSince;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Panel pnlCheckFilters;
        private System.Windows.Forms.DateTimePicker dtpNoApplicationsSince;
        private System.Windows.Forms.CheckBox chkMarkedCompanies;
        private System.Windows.Forms.CheckBox chkWithInterviews;
    }
}
