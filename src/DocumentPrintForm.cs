/*
 * Hosts a WebBrowser control in a dialog that shows a document handed in through DocumentText or
 * DocumentStream. The toolbar buttons pass straight to the browser's save-as, print preview and
 * print commands, or close the form. On load, the owning MainForm's translator, when present,
 * translates the form's captions. The caller sets the content after constructing the form, and the
 * setters report errors to the user rather than throwing them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace BewAktiv
{

    // Simple print preview dialog around a web browser control

	public class DocumentPrintForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser;
        private ToolStrip toolStrip1;
        private ToolStripButton btnDrucken;
        private ToolStripButton btnClose;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnDocSaveAs;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Set by the constructor and may be null; it is only used on load to reach the translator.
        /// </summary>
        private MainForm ownerForm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Navigation, drag-and-drop, the context menu and browser shortcuts are turned off, so
        /// links and dropped files cannot replace the shown document.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentPrintForm));
            webBrowser = new WebBrowser();
            toolStrip1 = new ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnDocSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDrucken = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            webBrowser.AllowNavigation = false;
            webBrowser.AllowWebBrowserDrop = false;
            webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            webBrowser.IsWebBrowserContextMenuEnabled = false;
            webBrowser.Location = new System.Drawing.Point(0, 0);
            webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser.Name = "webBrowser";
            webBrowser.Size = new System.Drawing.Size(669, 715);
            webBrowser.TabIndex = 0;
            webBrowser.WebBrowserShortcutsEnabled = false;
            //
            // toolStrip1
            //
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btnDocSaveAs,
            this.toolStripSeparator1,
            this.btnPrintPreview,
            this.toolStripSeparator2,
            this.btnDrucken,
            this.btnClose });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(669, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.Image = global::BewAktiv.Properties.Resources.close;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 22);
            this.btnClose.Text = "~schliessen";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDocSaveAs
            // 
            this.btnDocSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDocSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("btnDocSaveAs.Image")));
            this.btnDocSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDocSaveAs.Name = "btnDocSaveAs";
            this.btnDocSaveAs.Size = new System.Drawing.Size(99, 22);
            this.btnDocSaveAs.Text = "~speichernUnter";
            this.btnDocSaveAs.Click += new System.EventHandler(this.btnDocSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPreview.Image")));
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(97, 22);
            this.btnPrintPreview.Text = "~druckvorschau";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDrucken
            // 
            this.btnDrucken.Image = ((System.Drawing.Image)(resources.GetObject("btnDrucken.Image")));
            this.btnDrucken.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new System.Drawing.Size(78, 22);
            this.btnDrucken.Text = "~drucken";
            this.btnDrucken.Click += new System.EventHandler(this.btnPrint_Click);

            //
            // Form
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(669, 715);
            Controls.Add(this.toolStrip1);
            Controls.Add(webBrowser);
            Name = "DocumentPrintForm";
            Text = "~drucken";
            this.Load += new System.EventHandler(this.PrintPreview_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DocumentPrintForm(MainForm form1)
        {
            InitializeComponent();
            ownerForm = form1;
        }

        private void PrintPreview_Load(object sender, EventArgs e)
        {
            // With no owner or no translator, the captions keep their raw "~" texts.
            if (ownerForm != null && ownerForm.translator != null)
            {
                ownerForm.translator.Translate(this, null);
            }
        }

        /// <summary>
        /// Clears the 'footer' registry value for the internet explorer page setup;
        /// So no footer is printed for the prints
        /// </summary>
        private void ClearRegistry()
        {
            string regKeyPath = @"Software\Microsoft\Internet Explorer\PageSetup";
            bool writable = true;
            string regKeyName = "footer";
            object regValue = String.Empty;
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(regKeyPath, writable);
            regKey.SetValue(regKeyName, regValue);
            regKey.Close();
        }

        public Stream DocumentStream
        {
            get
            {
                return webBrowser.DocumentStream;
            }
            set
            {
                try
                {
                    // Errors are shown through GlobalFunc.ShowError and not rethrown, so the
                    // caller gets no exception.
                    webBrowser.DocumentStream = value;
                }
                catch (Exception e)
                {
                    GlobalFunc.ShowError("DocumentStream\n" + e.Message);
                }
            }
        }

        public string DocumentText
        {
            get
            {
                return webBrowser.DocumentText;
            }
            set
            {
                try
                {
                    // Handled like DocumentStream: failures are reported, not rethrown.
                    webBrowser.DocumentText = value;
                }
                catch (Exception e)
                {
                    GlobalFunc.ShowError("DocumentText" + e.Message);
                }
            }
        }

        /// <summary>
        /// Exposes the control itself so callers can reach browser members this form does not wrap.
        /// </summary>
        public WebBrowser WebBrowser
        {
            get
            {
                return webBrowser;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the loaded document with the current page setup and no printer selection
            // dialog.
            webBrowser.Print();
        }

        private void btnDocSaveAs_Click(object sender, EventArgs e)
        {
            webBrowser.ShowSaveAsDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }
	}
}
