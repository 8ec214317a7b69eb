namespace BewAktiv
{
    partial class InterviewListForm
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterviewListForm));
            this.dataGridViewInterviews = new System.Windows.Forms.DataGridView();
            this.columnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIndustry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnJob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonDetails = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelCount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInterviews)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewInterviews
            // 
            this.dataGridViewInterviews.AllowUserToAddRows = false;
            this.dataGridViewInterviews.AllowUserToDeleteRows = false;
            this.dataGridViewInterviews.AllowUserToResizeRows = false;
            this.dataGridViewInterviews.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewInterviews.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridViewInterviews.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewInterviews.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnId,
            this.columnCompany,
            this.columnIndustry,
            this.columnJob,
            this.columnDate,
            this.columnTime});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewInterviews.DefaultCellStyle = defaultCellStyle;
            this.dataGridViewInterviews.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewInterviews.Name = "dataGridViewInterviews";
            this.dataGridViewInterviews.ReadOnly = true;
            this.dataGridViewInterviews.RowHeadersVisible = false;
            this.dataGridViewInterviews.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewInterviews.Size = new System.Drawing.Size(828, 419);
            this.dataGridViewInterviews.TabIndex = 0;
            this.dataGridViewInterviews.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewInterviews_CellDoubleClick);
            // 
            // columnId
            // 
            this.columnId.HeaderText = "IDVorstellung";
            this.columnId.Name = "columnId";
            this.columnId.ReadOnly = true;
            this.columnId.Visible = false;
            // 
            // columnCompany
            // 
            this.columnCompany.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnCompany.HeaderText = "~firma";
            this.columnCompany.Name = "columnCompany";
            this.columnCompany.ReadOnly = true;
            // 
            // columnIndustry
            // 
            this.columnIndustry.HeaderText = "~branche";
            this.columnIndustry.Name = "columnIndustry";
            this.columnIndustry.ReadOnly = true;
            this.columnIndustry.Width = 180;
            // 
            // columnJob
            // 
            this.columnJob.HeaderText = "~beruf";
            this.columnJob.Name = "columnJob";
            this.columnJob.ReadOnly = true;
            this.columnJob.Width = 180;
            // 
            // columnDate
            // 
            this.columnDate.HeaderText = "~datum";
            this.columnDate.Name = "columnDate";
            this.columnDate.ReadOnly = true;
            // 
            // columnTime
            // 
            this.columnTime.HeaderText = "~uhrzeit";
            this.columnTime.Name = "columnTime";
            this.columnTime.ReadOnly = true;
            // 
            // buttonDetails
            // 
            this.buttonDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDetails.Image = global::BewAktiv.Properties.Resources.loupe;
            this.buttonDetails.Location = new System.Drawing.Point(11, 445);
            this.buttonDetails.Name = "buttonDetails";
            this.buttonDetails.Size = new System.Drawing.Size(154, 39);
            this.buttonDetails.TabIndex = 1;
            this.buttonDetails.Text = "~details";
            this.buttonDetails.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonDetails.UseVisualStyleBackColor = true;
            this.buttonDetails.Click += new System.EventHandler(this.buttonDetails_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNew.Image = global::BewAktiv.Properties.Resources.CreateNew;
            this.buttonNew.Location = new System.Drawing.Point(176, 445);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(154, 39);
            this.buttonNew.TabIndex = 2;
            this.buttonNew.Text = "~neu";
            this.buttonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDelete.Image = global::BewAktiv.Properties.Resources.delete2;
            this.buttonDelete.Location = new System.Drawing.Point(336, 445);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(154, 39);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "~loeschen";
            this.buttonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Image = global::BewAktiv.Properties.Resources.close;
            this.buttonClose.Location = new System.Drawing.Point(686, 445);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(154, 39);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "~schliessen";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelCount
            // 
            this.labelCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCount.AutoSize = true;
            this.labelCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCount.Location = new System.Drawing.Point(824, 431);
            this.labelCount.Name = "labelCount";
            this.labelCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelCount.Size = new System.Drawing.Size(13, 13);
            this.labelCount.TabIndex = 7;
            this.labelCount.Text = "0";
            // 
            // InterviewListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 491);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.dataGridViewInterviews);
            this.Controls.Add(this.buttonDetails);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InterviewListForm";
            this.Text = "~vorstellungsliste";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InterviewListForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InterviewListForm_FormClosed);
            this.Load += new System.EventHandler(this.InterviewListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInterviews)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewInterviews;
        private System.Windows.Forms.Button buttonDetails;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIndustry;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnJob;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTime;
    }
}
