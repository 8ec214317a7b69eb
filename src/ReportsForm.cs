/*
 * Offers one button per report and opens the matching report when one is pressed. The constructor
 * disables btn_b and btn_s unless the key data is loaded and valid; otherwise it hides the
 * shareware hint.
 */
using System;
using System.Windows.Forms;

namespace BewAktiv
{
    public partial class ReportsForm : Form
    {
        #region Fields & Consts

        private MainForm mainForm;

        private GlobalFunc globalFunc;

        private KeyFileReader.KeyData keyData;

        #endregion

        #region Ctors

        public ReportsForm(KeyFileReader.KeyData kd, MainForm form1)
        {
            InitializeComponent();

            mainForm = form1;            
            globalFunc = mainForm.globals;
            keyData = kd;

            if (!kd.Loaded || !keyData.IsValid)
            {
                btn_b.Enabled = false;
                btn_s.Enabled = false;
            }
            else
            {
                labelSharewareHint.Visible = false;
            }
        }
        #endregion

        #region Private Methods

        private void ReportButton_Click(object sender, EventArgs e)
        {
            if (sender is Button && ((Button)sender).Tag != null)
            {
                Button btn = (Button)sender;
                try
                {
                    // The report letter is the part of the button name after the underscore. For
                    // example, btn_v yields "v", and its first char 'v' goes to
                    // ReportSelectionForm. The designer sets every button's Tag to an empty
                    // string, which passes the null check.
                    string item = btn.Name.Split('_')[1];
                    ReportSelectionForm report = new ReportSelectionForm(item[0], mainForm, keyData);
                    // The "m" report is created directly without showing the selection dialog. In
                    // both cases the form is disposed right after use.
                    if (item == "m")
                    {
                        report.CreateReport();
                    }
                    else
                    {
                        report.ShowDialog();
                    }
                    report.Dispose();
                }
                catch (Exception ex)
                {
                    MainForm.ShowError("Report_Button", ex.Message);
                }
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ReportsForm_Load(object sender, EventArgs e)
        {
            if (mainForm != null && mainForm.translator != null)
            {
                mainForm.translator.Translate(this, null);
            }
        }
        #endregion
    }
}
