namespace BewAktiv
{
    partial class AboutForm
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
            this.pbBewAktiv = new System.Windows.Forms.PictureBox();
            this.lbVersionText = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.lbAboutRegState = new System.Windows.Forms.Label();
            this.lbInformation = new System.Windows.Forms.Label();
            this.lbaboutText = new System.Windows.Forms.Label();
            this.lbHomepage = new System.Windows.Forms.LinkLabel();
            this.btOK = new System.Windows.Forms.Button();
            this.lbCopyrights = new System.Windows.Forms.Label();
            this.lbOwnerName = new System.Windows.Forms.Label();
            this.lbOwnerAddress = new System.Windows.Forms.Label();
            this.lbOwnerCity = new System.Windows.Forms.Label();
            this.lbOwnerEmail = new System.Windows.Forms.Label();
            this.gbRegInfos = new System.Windows.Forms.GroupBox();
            this.gbCopyrights = new System.Windows.Forms.GroupBox();
            this.gbAboutFullVersionSW = new System.Windows.Forms.GroupBox();
            this.lbHomepageSW = new System.Windows.Forms.LinkLabel();
            this.lbAboutFullVersionSW = new System.Windows.Forms.Label();
            this.gbAboutFullVersion = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbBewAktiv)).BeginInit();
            this.gbRegInfos.SuspendLayout();
            this.gbCopyrights.SuspendLayout();
            this.gbAboutFullVersionSW.SuspendLayout();
            this.gbAboutFullVersion.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbBewAktiv
            // 
            this.pbBewAktiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBewAktiv.Image = global::BewAktiv.Properties.Resources.BewerbungAktiv_klein2;
            this.pbBewAktiv.Location = new System.Drawing.Point(0, 0);
            this.pbBewAktiv.Name = "pbBewAktiv";
            this.pbBewAktiv.Size = new System.Drawing.Size(366, 70);
            this.pbBewAktiv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBewAktiv.TabIndex = 0;
            this.pbBewAktiv.TabStop = false;
            // 
            // lbVersionText
            // 
            this.lbVersionText.AutoSize = true;
            this.lbVersionText.Location = new System.Drawing.Point(18, 83);
            this.lbVersionText.Name = "lbVersionText";
            this.lbVersionText.Size = new System.Drawing.Size(42, 13);
            this.lbVersionText.TabIndex = 1;
            this.lbVersionText.Text = "Version";
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.Location = new System.Drawing.Point(66, 83);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(46, 13);
            this.lbVersion.TabIndex = 2;
            this.lbVersion.Text = "# . # . #";
            // 
            // lbAboutRegState
            // 
            this.lbAboutRegState.AutoSize = true;
            this.lbAboutRegState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAboutRegState.Location = new System.Drawing.Point(11, 15);
            this.lbAboutRegState.Name = "lbAboutRegState";
            this.lbAboutRegState.Size = new System.Drawing.Size(120, 13);
            this.lbAboutRegState.TabIndex = 3;
            this.lbAboutRegState.Text = "~aboutRegStateSW";
            // 
            // lbInformation
            // 
            this.lbInformation.Location = new System.Drawing.Point(11, 34);
            this.lbInformation.Name = "lbInformation";
            this.lbInformation.Size = new System.Drawing.Size(195, 78);
            this.lbInformation.TabIndex = 4;
            this.lbInformation.Text = "~infoTextSW";
            // 
            // lbaboutText
            // 
            this.lbaboutText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbaboutText.Location = new System.Drawing.Point(14, 20);
            this.lbaboutText.Name = "lbaboutText";
            this.lbaboutText.Size = new System.Drawing.Size(333, 28);
            this.lbaboutText.TabIndex = 9;
            this.lbaboutText.Text = "~infoAboutFullVersionSW";
            // 
            // lbHomepage
            // 
            this.lbHomepage.AutoSize = true;
            this.lbHomepage.Location = new System.Drawing.Point(35, 94);
            this.lbHomepage.Name = "lbHomepage";
            this.lbHomepage.Size = new System.Drawing.Size(95, 13);
            this.lbHomepage.TabIndex = 11;
            this.lbHomepage.TabStop = true;
            this.lbHomepage.Text = "~infoLinkLabelSW";
            this.lbHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_Click);
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.Location = new System.Drawing.Point(12, 342);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(342, 29);
            this.btOK.TabIndex = 12;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.OK_Click);
            // 
            // lbCopyrights
            // 
            this.lbCopyrights.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCopyrights.AutoSize = true;
            this.lbCopyrights.Location = new System.Drawing.Point(7, 15);
            this.lbCopyrights.Name = "lbCopyrights";
            this.lbCopyrights.Size = new System.Drawing.Size(114, 13);
            this.lbCopyrights.TabIndex = 13;
            this.lbCopyrights.Text = "Copyrights 2005-{0} by";
            // 
            // lbOwnerName
            // 
            this.lbOwnerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOwnerName.AutoSize = true;
            this.lbOwnerName.Location = new System.Drawing.Point(66, 31);
            this.lbOwnerName.Name = "lbOwnerName";
            this.lbOwnerName.Size = new System.Drawing.Size(64, 13);
            this.lbOwnerName.TabIndex = 14;
            this.lbOwnerName.Text = "Max Beispiel";
            // 
            // lbOwnerAddress
            // 
            this.lbOwnerAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOwnerAddress.AutoSize = true;
            this.lbOwnerAddress.Location = new System.Drawing.Point(53, 47);
            this.lbOwnerAddress.Name = "lbOwnerAddress";
            this.lbOwnerAddress.Size = new System.Drawing.Size(77, 13);
            this.lbOwnerAddress.TabIndex = 15;
            this.lbOwnerAddress.Text = "Musterweg 1";
            // 
            // lbOwnerCity
            // 
            this.lbOwnerCity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOwnerCity.AutoSize = true;
            this.lbOwnerCity.Location = new System.Drawing.Point(32, 63);
            this.lbOwnerCity.Name = "lbOwnerCity";
            this.lbOwnerCity.Size = new System.Drawing.Size(98, 13);
            this.lbOwnerCity.TabIndex = 16;
            this.lbOwnerCity.Text = "12345 Musterstadt";
            // 
            // lbOwnerEmail
            // 
            this.lbOwnerEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOwnerEmail.AutoSize = true;
            this.lbOwnerEmail.Location = new System.Drawing.Point(34, 79);
            this.lbOwnerEmail.Name = "lbOwnerEmail";
            this.lbOwnerEmail.Size = new System.Drawing.Size(96, 13);
            this.lbOwnerEmail.TabIndex = 17;
            this.lbOwnerEmail.Text = "info@publisher.example";
            // 
            // gbRegInfos
            // 
            this.gbRegInfos.Controls.Add(this.lbAboutRegState);
            this.gbRegInfos.Controls.Add(this.lbInformation);
            this.gbRegInfos.Location = new System.Drawing.Point(7, 99);
            this.gbRegInfos.Name = "gbRegInfos";
            this.gbRegInfos.Size = new System.Drawing.Size(219, 117);
            this.gbRegInfos.TabIndex = 19;
            this.gbRegInfos.TabStop = false;
            // 
            // gbCopyrights
            // 
            this.gbCopyrights.Controls.Add(this.lbCopyrights);
            this.gbCopyrights.Controls.Add(this.lbHomepage);
            this.gbCopyrights.Controls.Add(this.lbOwnerName);
            this.gbCopyrights.Controls.Add(this.lbOwnerEmail);
            this.gbCopyrights.Controls.Add(this.lbOwnerAddress);
            this.gbCopyrights.Controls.Add(this.lbOwnerCity);
            this.gbCopyrights.Location = new System.Drawing.Point(219, 99);
            this.gbCopyrights.Name = "gbCopyrights";
            this.gbCopyrights.Size = new System.Drawing.Size(140, 117);
            this.gbCopyrights.TabIndex = 20;
            this.gbCopyrights.TabStop = false;
            // 
            // gbAboutFullVersionSW
            // 
            this.gbAboutFullVersionSW.Controls.Add(this.lbHomepageSW);
            this.gbAboutFullVersionSW.Controls.Add(this.lbaboutText);
            this.gbAboutFullVersionSW.Location = new System.Drawing.Point(7, 259);
            this.gbAboutFullVersionSW.Name = "gbAboutFullVersionSW";
            this.gbAboutFullVersionSW.Size = new System.Drawing.Size(352, 71);
            this.gbAboutFullVersionSW.TabIndex = 7;
            this.gbAboutFullVersionSW.TabStop = false;
            // 
            // lbHomepageSW
            // 
            this.lbHomepageSW.AutoSize = true;
            this.lbHomepageSW.Location = new System.Drawing.Point(14, 48);
            this.lbHomepageSW.Name = "lbHomepageSW";
            this.lbHomepageSW.Size = new System.Drawing.Size(95, 13);
            this.lbHomepageSW.TabIndex = 12;
            this.lbHomepageSW.TabStop = true;
            this.lbHomepageSW.Text = "~infoLinkLabelSW";
            this.lbHomepageSW.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_Click);
            // 
            // lbAboutFullVersionSW
            // 
            this.lbAboutFullVersionSW.Location = new System.Drawing.Point(11, 15);
            this.lbAboutFullVersionSW.Name = "lbAboutFullVersionSW";
            this.lbAboutFullVersionSW.Size = new System.Drawing.Size(333, 37);
            this.lbAboutFullVersionSW.TabIndex = 7;
            this.lbAboutFullVersionSW.Text = "~infoText2";
            // 
            // gbAboutFullVersion
            // 
            this.gbAboutFullVersion.Controls.Add(this.lbAboutFullVersionSW);
            this.gbAboutFullVersion.Location = new System.Drawing.Point(7, 208);
            this.gbAboutFullVersion.Name = "gbAboutFullVersion";
            this.gbAboutFullVersion.Size = new System.Drawing.Size(352, 55);
            this.gbAboutFullVersion.TabIndex = 18;
            this.gbAboutFullVersion.TabStop = false;
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 383);
            this.Controls.Add(this.gbCopyrights);
            this.Controls.Add(this.gbRegInfos);
            this.Controls.Add(this.gbAboutFullVersion);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.lbVersionText);
            this.Controls.Add(this.pbBewAktiv);
            this.Controls.Add(this.gbAboutFullVersionSW);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~programminformation";
            this.Load += new System.EventHandler(this.Info_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbBewAktiv)).EndInit();
            this.gbRegInfos.ResumeLayout(false);
            this.gbRegInfos.PerformLayout();
            this.gbCopyrights.ResumeLayout(false);
            this.gbCopyrights.PerformLayout();
            this.gbAboutFullVersionSW.ResumeLayout(false);
            this.gbAboutFullVersionSW.PerformLayout();
            this.gbAboutFullVersion.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbBewAktiv;
        private System.Windows.Forms.Label lbVersionText;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.Label lbAboutRegState;
        private System.Windows.Forms.Label lbInformation;
        private System.Windows.Forms.Label lbaboutText;
        private System.Windows.Forms.LinkLabel lbHomepage;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Label lbCopyrights;
        private System.Windows.Forms.Label lbOwnerName;
        private System.Windows.Forms.Label lbOwnerAddress;
        private System.Windows.Forms.Label lbOwnerCity;
        private System.Windows.Forms.Label lbOwnerEmail;
        private System.Windows.Forms.GroupBox gbRegInfos;
        private System.Windows.Forms.GroupBox gbCopyrights;
        private System.Windows.Forms.GroupBox gbAboutFullVersionSW;
        private System.Windows.Forms.Label lbAboutFullVersionSW;
        private System.Windows.Forms.GroupBox gbAboutFullVersion;
        private System.Windows.Forms.LinkLabel lbHomepageSW;
    }
}
