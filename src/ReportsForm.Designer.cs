namespace BewAktiv
{
    partial class ReportsForm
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
            this.labelApplications = new System.Windows.Forms.Label();
            this.labelInterviews = new System.Windows.Forms.Label();
            this.labelOtherEfforts = new System.Windows.Forms.Label();
            this.labelCompanies = new System.Windows.Forms.Label();
            this.btn_b = new System.Windows.Forms.Button();
            this.btn_v = new System.Windows.Forms.Button();
            this.btn_s = new System.Windows.Forms.Button();
            this.btn_f = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelSharewareHint = new System.Windows.Forms.Label();
            this.btn_m = new System.Windows.Forms.Button();
            this.labelCompanyList = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelApplications
            // 
            this.labelApplications.AutoSize = true;
            this.labelApplications.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApplications.Location = new System.Drawing.Point(22, 21);
            this.labelApplications.Name = "labelApplications";
            this.labelApplications.Size = new System.Drawing.Size(90, 15);
            this.labelApplications.TabIndex = 0;
            this.labelApplications.Text = "~bewerbungen";
            // 
            // labelInterviews
            // 
            this.labelInterviews.AutoSize = true;
            this.labelInterviews.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInterviews.Location = new System.Drawing.Point(22, 50);
            this.labelInterviews.Name = "labelInterviews";
            this.labelInterviews.Size = new System.Drawing.Size(144, 15);
            this.labelInterviews.TabIndex = 2;
            this.labelInterviews.Text = "~vorstellungsgespraeche";
            // 
            // labelOtherEfforts
            // 
            this.labelOtherEfforts.AutoSize = true;
            this.labelOtherEfforts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOtherEfforts.Location = new System.Drawing.Point(22, 79);
            this.labelOtherEfforts.Name = "labelOtherEfforts";
            this.labelOtherEfforts.Size = new System.Drawing.Size(142, 15);
            this.labelOtherEfforts.TabIndex = 4;
            this.labelOtherEfforts.Text = "~sonstigeBemuehungen";
            // 
            // labelCompanies
            // 
            this.labelCompanies.AutoSize = true;
            this.labelCompanies.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCompanies.Location = new System.Drawing.Point(22, 108);
            this.labelCompanies.Name = "labelCompanies";
            this.labelCompanies.Size = new System.Drawing.Size(49, 15);
            this.labelCompanies.TabIndex = 6;
            this.labelCompanies.Text = "~firmen";
            // 
            // btn_b
            // 
            this.btn_b.Location = new System.Drawing.Point(186, 18);
            this.btn_b.Name = "btn_b";
            this.btn_b.Size = new System.Drawing.Size(75, 23);
            this.btn_b.TabIndex = 1;
            this.btn_b.Tag = "";
            this.btn_b.Text = "~auswahl";
            this.btn_b.UseVisualStyleBackColor = true;
            this.btn_b.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // btn_v
            // 
            this.btn_v.Location = new System.Drawing.Point(186, 47);
            this.btn_v.Name = "btn_v";
            this.btn_v.Size = new System.Drawing.Size(75, 23);
            this.btn_v.TabIndex = 3;
            this.btn_v.Tag = "";
            this.btn_v.Text = "~auswahl";
            this.btn_v.UseVisualStyleBackColor = true;
            this.btn_v.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // btn_s
            // 
            this.btn_s.Location = new System.Drawing.Point(186, 76);
            this.btn_s.Name = "btn_s";
            this.btn_s.Size = new System.Drawing.Size(75, 23);
            this.btn_s.TabIndex = 5;
            this.btn_s.Tag = "";
            this.btn_s.Text = "~auswahl";
            this.btn_s.UseVisualStyleBackColor = true;
            this.btn_s.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // btn_f
            // 
            this.btn_f.Location = new System.Drawing.Point(186, 105);
            this.btn_f.Name = "btn_f";
            this.btn_f.Size = new System.Drawing.Size(75, 23);
            this.btn_f.TabIndex = 7;
            this.btn_f.Tag = "";
            this.btn_f.Text = "~auswahl";
            this.btn_f.UseVisualStyleBackColor = true;
            this.btn_f.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonClose.Location = new System.Drawing.Point(105, 209);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 8;
            this.buttonClose.Text = "~schliessen";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelSharewareHint
            // 
            this.labelSharewareHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelSharewareHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSharewareHint.Location = new System.Drawing.Point(22, 169);
            this.labelSharewareHint.Name = "labelSharewareHint";
            this.labelSharewareHint.Size = new System.Drawing.Size(239, 35);
            this.labelSharewareHint.TabIndex = 9;
            this.labelSharewareHint.Text = "In der Sharewareversion steht nur der Bericht \"Firmen\" zur Verfügung.";
            // 
            // btn_m
            // 
            this.btn_m.Location = new System.Drawing.Point(186, 134);
            this.btn_m.Name = "btn_m";
            this.btn_m.Size = new System.Drawing.Size(75, 23);
            this.btn_m.TabIndex = 11;
            this.btn_m.Tag = "";
            this.btn_m.Text = "~auswahl";
            this.btn_m.UseVisualStyleBackColor = true;
            this.btn_m.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // labelCompanyList
            // 
            this.labelCompanyList.AutoSize = true;
            this.labelCompanyList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCompanyList.Location = new System.Drawing.Point(22, 137);
            this.labelCompanyList.Name = "labelCompanyList";
            this.labelCompanyList.Size = new System.Drawing.Size(78, 15);
            this.labelCompanyList.TabIndex = 10;
            this.labelCompanyList.Text = "~firmenliste2";
            // 
            // ReportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 243);
            this.Controls.Add(this.btn_m);
            this.Controls.Add(this.labelCompanyList);
            this.Controls.Add(this.labelSharewareHint);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.btn_f);
            this.Controls.Add(this.btn_s);
            this.Controls.Add(this.btn_v);
            this.Controls.Add(this.btn_b);
            this.Controls.Add(this.labelCompanies);
            this.Controls.Add(this.labelOtherEfforts);
            this.Controls.Add(this.labelInterviews);
            this.Controls.Add(this.labelApplications);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~berichte";
            this.Load += new System.EventHandler(this.ReportsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelApplications;
        private System.Windows.Forms.Label labelInterviews;
        private System.Windows.Forms.Label labelOtherEfforts;
        private System.Windows.Forms.Label labelCompanies;
        private System.Windows.Forms.Button btn_b;
        private System.Windows.Forms.Button btn_v;
        private System.Windows.Forms.Button btn_s;
        private System.Windows.Forms.Button btn_f;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelSharewareHint;
        private System.Windows.Forms.Button btn_m;
        private System.Windows.Forms.Label labelCompanyList;
    }
}
