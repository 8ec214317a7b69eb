/*
 * Asks for one line of text, at most 100 characters, under a prompt the caller passes in. OK and
 * Cancel close the form through their DialogResult values, and Enter and Esc press them. The
 * caller then reads Input. On load, the "~" texts are translated when a main form with a
 * translator was given.
 */
using System;
using System.Windows.Forms;

namespace BewAktiv
{
    /// <summary>
    /// InputDialog
    /// Modale Abfrage eines neuen Wertes (z.B. Branche), siehe GlobalFunc.AddComboBoxValue
    /// </summary>
    public class InputDialog : Form
    {
        private MainForm mainForm;

        public InputDialog(string prompt, MainForm form1)
        {
            InitializeComponent();
            mainForm = form1;
            lblPrompt.Text = prompt;
        }

        /// <summary>Der eingegebene Text</summary>
        public string Input
        {
            // Returns the typed text whichever button closed the dialog, so the caller checks the
            // dialog result first.
            get { return txtInput.Text; }
        }

        private void InputDialog_Load(object sender, EventArgs e)
        {
            // A null main form is allowed; the "~" texts are then left as they are.
            if (mainForm != null && mainForm.translator != null)
            {
                mainForm.translator.Translate(this, null);
            }
        }

        #region Windows Form Designer generated code

        private Label lblPrompt;
        private TextBox txtInput;
        private Button btnOk;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lblPrompt = new Label();
            this.txtInput = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Location = new System.Drawing.Point(12, 9);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(300, 32);
            this.lblPrompt.TabIndex = 0;
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(12, 44);
            this.txtInput.MaxLength = 100;
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(300, 20);
            this.txtInput.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(156, 76);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "~ok";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "~abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // InputDialog
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 111);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = MainForm.AppTitle;
            this.Load += new EventHandler(this.InputDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
