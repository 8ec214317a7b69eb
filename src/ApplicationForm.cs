/*
 * Shows one row of tblBewerbung in a dialog so the user can create, edit or delete it. The
 * constructor stores the main form, that form's globals helper, the application id and a company
 * id to preselect. Load translates the form and fills six combo boxes from their lookup tables. It
 * then preselects the company and, for an existing id, overwrites the fields from the stored row.
 * OK validates the date and runs a parameterized UPDATE or INSERT, while Delete only flags the
 * row. Either way the outcome is recorded in ChangeState, which the caller reads after ShowDialog
 * returns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BewAktiv
{
    /// <summary>
    /// Detaildialog einer Bewerbung (tblBewerbung); applicationId -1 legt eine neue an
    /// </summary>
    public class ApplicationForm : Form
    {
        /// <summary>Tells the caller what happened: DataAdded, DataChanged, or DataDeleted for the caller to delete.</summary>
        public MainForm.ChangeState ChangeState = MainForm.ChangeState.DataUnchanged;

        private MainForm mainForm;
        private GlobalFunc globalFunc;
        /// <summary>
        /// -1 means a new application; any value above -1 is taken as an existing ID_Bewerbung for
        /// loading, updating and deleting.
        /// </summary>
        private int applicationId;
        /// <summary>
        /// Used only to preselect cboCompany when the form loads; for an existing application the
        /// stored ID_Firma replaces it.
        /// </summary>
        private int companyId;

        /// <summary>
        /// globalFunc is read from form1.globals, so form1 must not be null.
        /// </summary>
        public ApplicationForm(MainForm form1, int applicationId, int companyId)
        {
            InitializeComponent();
            mainForm = form1;
            globalFunc = mainForm.globals;
            this.applicationId = applicationId;
            this.companyId = companyId;
        }

        private void ApplicationForm_Load(object sender, EventArgs e)
        {
            if (mainForm.translator != null)
            {
                mainForm.translator.Translate(this, null);
            }

            // The lists are filled first because the SelectedValue assignments below, and those in
            // LoadApplication, choose among the items these calls load.
            globalFunc.ObjectBoxFill(cboCompany, "tblFirma", "ID_Firma", "Name", true);
            globalFunc.ObjectBoxFill(cboJob, "tblBeruf", "ID_Beruf", "Berufsbezeichnung", true);
            globalFunc.ObjectBoxFill(cboForm, "tblForm", "ID_Form", "Form", true);
            globalFunc.ObjectBoxFill(cboOccasion, "tblBewerbungsanlass", "ID_Bewerbungsanlass", "Bewerbungsanlass", true);
            globalFunc.ObjectBoxFill(cboInterimResult, "tblZwischenergebnis", "ID_Zwischenergebnis", "Zwischenergebnis", true);
            globalFunc.ObjectBoxFill(cboResult, "tblErgebnis", "ID_Ergebnis", "Ergebnis", true);

            // This runs for existing rows too, and LoadApplication then replaces it with the
            // stored company. ApplicationListForm always passes -1 here.
            cboCompany.SelectedValue = companyId;
            if (applicationId > -1)
            {
                LoadApplication();
            }
        }

        private void LoadApplication()
        {
            try
            {
                // The id is bound to @p0 rather than pasted into the SQL text. A null or empty
                // result returns early and keeps the values Load has already set.
                DataTable table = globalFunc.DBGetDataTableParams("SELECT * FROM tblBewerbung WHERE ID_Bewerbung = @p0", applicationId);
                if (table == null || table.Rows.Count == 0)
                {
                    return;
                }
                DataRow row = table.Rows[0];
                // Each empty foreign key becomes -1 instead of going through Convert.ToInt32,
                // which throws on DBNull.
                cboCompany.SelectedValue = !GlobalFunc.IsEmptyValue(row["ID_Firma"]) ? Convert.ToInt32(row["ID_Firma"]) : -1;
                cboJob.SelectedValue = !GlobalFunc.IsEmptyValue(row["ID_Beruf"]) ? Convert.ToInt32(row["ID_Beruf"]) : -1;
                cboForm.SelectedValue = !GlobalFunc.IsEmptyValue(row["ID_Form"]) ? Convert.ToInt32(row["ID_Form"]) : -1;
                cboOccasion.SelectedValue = !GlobalFunc.IsEmptyValue(row["ID_Bewerbungsanlass"]) ? Convert.ToInt32(row["ID_Bewerbungsanlass"]) : -1;
                cboInterimResult.SelectedValue = !GlobalFunc.IsEmptyValue(row["ID_Zwischenergebnis"]) ? Convert.ToInt32(row["ID_Zwischenergebnis"]) : -1;
                cboResult.SelectedValue = !GlobalFunc.IsEmptyValue(row["ID_Ergebnis"]) ? Convert.ToInt32(row["ID_Ergebnis"]) : -1;
                // {0:d} is the current culture's short date pattern, the same format
                // lblDatum1_Click writes with ToShortDateString. An empty date leaves the box
                // blank.
                txtDatum1.Text = !GlobalFunc.IsEmptyValue(row["Datum_Bewerbung"]) ? string.Format("{0:d}", Convert.ToDateTime(row["Datum_Bewerbung"])) : "";
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so the dialog stays open with whatever
                // fields were set before the failure.
                MainForm.ShowError("Application_Load", ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A date that does not parse is refused, and nothing is saved.
            if (!GlobalFunc.IsValidDate(txtDatum1.Text))
            {
                MessageBox.Show(mainForm.translator != null ? mainForm.translator.GetTranslation("~gueltigesDatumEingeben") : "~gueltigesDatumEingeben", MainForm.AppTitle, MessageBoxButtons.OK);
                return;
            }
            // Index i binds @pi. applicationId sits at index 7 and is read only by the UPDATE,
            // whose WHERE uses @p7; the INSERT binds @p0 through @p6.
            object[] values = { GlobalFunc.ObjectBoxValue(cboCompany), GlobalFunc.ObjectBoxValue(cboJob), GlobalFunc.FormatSqlDate(txtDatum1.Text),
                GlobalFunc.ObjectBoxValue(cboForm), GlobalFunc.ObjectBoxValue(cboOccasion), GlobalFunc.ObjectBoxValue(cboInterimResult),
                GlobalFunc.ObjectBoxValue(cboResult), applicationId };
            // A result above -1 counts as success. On failure ChangeState stays DataUnchanged, so
            // the caller neither reloads nor deletes.
            if (applicationId > -1)
            {
                if (globalFunc.DBAktionParams("UPDATE tblBewerbung SET ID_Firma = @p0, ID_Beruf = @p1, Datum_Bewerbung = @p2, ID_Form = @p3, ID_Bewerbungsanlass = @p4, ID_Zwischenergebnis = @p5, ID_Ergebnis = @p6 WHERE ID_Bewerbung = @p7", values) > -1)
                {
                    ChangeState = MainForm.ChangeState.DataChanged;
                }
            }
            else if (globalFunc.DBAktionParams("INSERT INTO tblBewerbung (ID_Firma, ID_Beruf, Datum_Bewerbung, ID_Form, ID_Bewerbungsanlass, ID_Zwischenergebnis, ID_Ergebnis) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", values) > -1)
            {
                ChangeState = MainForm.ChangeState.DataAdded;
            }
            // The dialog closes whether or not the save succeeded.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// As CompanyForm's Delete: only reports DataDeleted, and the caller deletes. An
        /// application that was never saved simply closes.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (applicationId > -1)
            {
                ChangeState = MainForm.ChangeState.DataDeleted;
            }
            Close();
        }

        private void lblDatum1_Click(object sender, EventArgs e)
        {
            // The clicked label arrives as sender and MainForm.GetDatumTextBox maps it to its text
            // box. A null result changes nothing.
            TextBox txtDatum = MainForm.GetDatumTextBox(sender);
            if (txtDatum != null)
            {
                txtDatum.Text = DateTime.Today.ToShortDateString();
            }
        }

        /// <summary>
        /// Each Plus/Minus pair edits the lookup table behind one combo box. The removal for jobs
        /// is also given tblVorstellung and tblBemuehung besides tblBewerbung, while the other
        /// removals name only tblBewerbung.
        /// </summary>
        private void btnJobPlus_Click(object sender, EventArgs e)
        {
            globalFunc.ObjectBoxAdd(cboJob, "tblBeruf", "ID_Beruf", "Berufsbezeichnung");
        }
        private void btnJobMinus_Click(object sender, EventArgs e)
        {
            globalFunc.ObjectBoxRemove(cboJob, "tblBeruf", "ID_Beruf", "Berufsbezeichnung", new string[] { "tblBewerbung", "tblVorstellung", "tblBemuehung" });
        }
        private void btnFormPlus_Click(object sender, EventArgs e)
        {
            globalFunc.ObjectBoxAdd(cboForm, "tblForm", "ID_Form", "Form");
        }
        private void btnFormMinus_Click(object sender, EventArgs e)
        {
            globalFunc.ObjectBoxRemove(cboForm, "tblForm", "ID_Form", "Form", new string[] { "tblBewerbung" });
        }
        private void btnOccasionPlus_Click(object sender, EventArgs e)
        {
            globalFunc.ObjectBoxAdd(cboOccasion, "tblBewerbungsanlass", "ID_Bewerbungsanlass", "Bewerbungsanlass");
        }
        private void btnOccasionMinus_Click(object sender, EventArgs e)
        {
            globalFunc.ObjectBoxRemove(cboOccasion, "tblBewerbungsanlass", "ID_Bewerbungsanlass", "Bewerbungsanlass", new string[] { "tblBewerbung" });
        }
        private void btnInterimResultPlus_Click(object sender, EventArgs e)
        {
            globalFunc.ObjectBoxAdd(cboInterimResult, "tblZwischenergebnis", "ID_Zwischenergebnis", "Zwischenergebnis");
        }
        private void btnInterimResultMinus_Click(object sender, EventArgs e)
        {
            globalFunc.ObjectBoxRemove(cboInterimResult, "tblZwischenergebnis", "ID_Zwischenergebnis", "Zwischenergebnis", new string[] { "tblBewerbung" });
        }
        private void btnResultPlus_Click(object sender, EventArgs e)
        {
            globalFunc.ObjectBoxAdd(cboResult, "tblErgebnis", "ID_Ergebnis", "Ergebnis");
        }
        private void btnResultMinus_Click(object sender, EventArgs e)
        {
            globalFunc.ObjectBoxRemove(cboResult, "tblErgebnis", "ID_Ergebnis", "Ergebnis", new string[] { "tblBewerbung" });
        }

        #region Windows Form Designer generated code

        private Label lblCompany;
        private ComboBox cboCompany;
        private Label lblJob;
        private ComboBox cboJob;
        private Button btnJobPlus;
        private Button btnJobMinus;
        private Label lblDatum1;
        private TextBox txtDatum1;
        private Label lblForm;
        private ComboBox cboForm;
        private Button btnFormPlus;
        private Button btnFormMinus;
        private Label lblOccasion;
        private ComboBox cboOccasion;
        private Button btnOccasionPlus;
        private Button btnOccasionMinus;
        private Label lblInterimResult;
        private ComboBox cboInterimResult;
        private Button btnInterimResultPlus;
        private Button btnInterimResultMinus;
        private Label lblResult;
        private ComboBox cboResult;
        private Button btnResultPlus;
        private Button btnResultMinus;
        private Button btnOk;
        private Button btnCancel;
        private Button btnDelete;

        /// <summary>
        /// The ~ texts are keys of the same form as the one passed to GetTranslation in
        /// btnOk_Click, and Load runs Translate over the form. AcceptButton makes Enter go through
        /// btnOk_Click's validation. CancelButton makes Escape close with ChangeState untouched.
        /// txtDatum1 accepts at most 10 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCompany = new Label();
            this.cboCompany = new ComboBox();
            this.lblJob = new Label();
            this.cboJob = new ComboBox();
            this.btnJobPlus = new Button();
            this.btnJobMinus = new Button();
            this.lblDatum1 = new Label();
            this.txtDatum1 = new TextBox();
            this.lblForm = new Label();
            this.cboForm = new ComboBox();
            this.btnFormPlus = new Button();
            this.btnFormMinus = new Button();
            this.lblOccasion = new Label();
            this.cboOccasion = new ComboBox();
            this.btnOccasionPlus = new Button();
            this.btnOccasionMinus = new Button();
            this.lblInterimResult = new Label();
            this.cboInterimResult = new ComboBox();
            this.btnInterimResultPlus = new Button();
            this.btnInterimResultMinus = new Button();
            this.lblResult = new Label();
            this.cboResult = new ComboBox();
            this.btnResultPlus = new Button();
            this.btnResultMinus = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.btnDelete = new Button();
            this.SuspendLayout();
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new Point(12, 18);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new Size(130, 16);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "~firma";
            // 
            // cboCompany
            // 
            this.cboCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCompany.Location = new Point(150, 15);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new Size(260, 21);
            this.cboCompany.TabIndex = 1;
            // 
            // lblJob
            // 
            this.lblJob.Location = new Point(12, 48);
            this.lblJob.Name = "lblJob";
            this.lblJob.Size = new Size(130, 16);
            this.lblJob.TabIndex = 2;
            this.lblJob.Text = "~beruf";
            // 
            // cboJob
            // 
            this.cboJob.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboJob.Location = new Point(150, 45);
            this.cboJob.Name = "cboJob";
            this.cboJob.Size = new Size(260, 21);
            this.cboJob.TabIndex = 3;
            // 
            // btnJobPlus
            // 
            this.btnJobPlus.Location = new Point(416, 44);
            this.btnJobPlus.Name = "btnJobPlus";
            this.btnJobPlus.Size = new Size(24, 23);
            this.btnJobPlus.TabIndex = 4;
            this.btnJobPlus.Text = "+";
            this.btnJobPlus.UseVisualStyleBackColor = true;
            this.btnJobPlus.Click += new EventHandler(this.btnJobPlus_Click);
            // 
            // btnJobMinus
            // 
            this.btnJobMinus.Location = new Point(442, 44);
            this.btnJobMinus.Name = "btnJobMinus";
            this.btnJobMinus.Size = new Size(24, 23);
            this.btnJobMinus.TabIndex = 5;
            this.btnJobMinus.Text = "-";
            this.btnJobMinus.UseVisualStyleBackColor = true;
            this.btnJobMinus.Click += new EventHandler(this.btnJobMinus_Click);
            // 
            // lblDatum1
            // 
            this.lblDatum1.Location = new Point(12, 78);
            this.lblDatum1.Name = "lblDatum1";
            this.lblDatum1.Size = new Size(130, 16);
            this.lblDatum1.TabIndex = 6;
            this.lblDatum1.Text = "~datum";
            this.lblDatum1.Click += new EventHandler(this.lblDatum1_Click);
            // 
            // txtDatum1
            // 
            this.txtDatum1.MaxLength = 10;
            this.txtDatum1.Location = new Point(150, 75);
            this.txtDatum1.Name = "txtDatum1";
            this.txtDatum1.Size = new Size(100, 20);
            this.txtDatum1.TabIndex = 7;
            // 
            // lblForm
            // 
            this.lblForm.Location = new Point(12, 108);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new Size(130, 16);
            this.lblForm.TabIndex = 8;
            this.lblForm.Text = "~form";
            // 
            // cboForm
            // 
            this.cboForm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboForm.Location = new Point(150, 105);
            this.cboForm.Name = "cboForm";
            this.cboForm.Size = new Size(260, 21);
            this.cboForm.TabIndex = 9;
            // 
            // btnFormPlus
            // 
            this.btnFormPlus.Location = new Point(416, 104);
            this.btnFormPlus.Name = "btnFormPlus";
            this.btnFormPlus.Size = new Size(24, 23);
            this.btnFormPlus.TabIndex = 10;
            this.btnFormPlus.Text = "+";
            this.btnFormPlus.UseVisualStyleBackColor = true;
            this.btnFormPlus.Click += new EventHandler(this.btnFormPlus_Click);
            // 
            // btnFormMinus
            // 
            this.btnFormMinus.Location = new Point(442, 104);
            this.btnFormMinus.Name = "btnFormMinus";
            this.btnFormMinus.Size = new Size(24, 23);
            this.btnFormMinus.TabIndex = 11;
            this.btnFormMinus.Text = "-";
            this.btnFormMinus.UseVisualStyleBackColor = true;
            this.btnFormMinus.Click += new EventHandler(this.btnFormMinus_Click);
            // 
            // lblOccasion
            // 
            this.lblOccasion.Location = new Point(12, 138);
            this.lblOccasion.Name = "lblOccasion";
            this.lblOccasion.Size = new Size(130, 16);
            this.lblOccasion.TabIndex = 12;
            this.lblOccasion.Text = "~anlass";
            // 
            // cboOccasion
            // 
            this.cboOccasion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOccasion.Location = new Point(150, 135);
            this.cboOccasion.Name = "cboOccasion";
            this.cboOccasion.Size = new Size(260, 21);
            this.cboOccasion.TabIndex = 13;
            // 
            // btnOccasionPlus
            // 
            this.btnOccasionPlus.Location = new Point(416, 134);
            this.btnOccasionPlus.Name = "btnOccasionPlus";
            this.btnOccasionPlus.Size = new Size(24, 23);
            this.btnOccasionPlus.TabIndex = 14;
            this.btnOccasionPlus.Text = "+";
            this.btnOccasionPlus.UseVisualStyleBackColor = true;
            this.btnOccasionPlus.Click += new EventHandler(this.btnOccasionPlus_Click);
            // 
            // btnOccasionMinus
            // 
            this.btnOccasionMinus.Location = new Point(442, 134);
            this.btnOccasionMinus.Name = "btnOccasionMinus";
            this.btnOccasionMinus.Size = new Size(24, 23);
            this.btnOccasionMinus.TabIndex = 15;
            this.btnOccasionMinus.Text = "-";
            this.btnOccasionMinus.UseVisualStyleBackColor = true;
            this.btnOccasionMinus.Click += new EventHandler(this.btnOccasionMinus_Click);
            // 
            // lblInterimResult
            // 
            this.lblInterimResult.Location = new Point(12, 168);
            this.lblInterimResult.Name = "lblInterimResult";
            this.lblInterimResult.Size = new Size(130, 16);
            this.lblInterimResult.TabIndex = 16;
            this.lblInterimResult.Text = "~zwischenergebnis";
            // 
            // cboInterimResult
            // 
            this.cboInterimResult.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboInterimResult.Location = new Point(150, 165);
            this.cboInterimResult.Name = "cboInterimResult";
            this.cboInterimResult.Size = new Size(260, 21);
            this.cboInterimResult.TabIndex = 17;
            // 
            // btnInterimResultPlus
            // 
            this.btnInterimResultPlus.Location = new Point(416, 164);
            this.btnInterimResultPlus.Name = "btnInterimResultPlus";
            this.btnInterimResultPlus.Size = new Size(24, 23);
            this.btnInterimResultPlus.TabIndex = 18;
            this.btnInterimResultPlus.Text = "+";
            this.btnInterimResultPlus.UseVisualStyleBackColor = true;
            this.btnInterimResultPlus.Click += new EventHandler(this.btnInterimResultPlus_Click);
            // 
            // btnInterimResultMinus
            // 
            this.btnInterimResultMinus.Location = new Point(442, 164);
            this.btnInterimResultMinus.Name = "btnInterimResultMinus";
            this.btnInterimResultMinus.Size = new Size(24, 23);
            this.btnInterimResultMinus.TabIndex = 19;
            this.btnInterimResultMinus.Text = "-";
            this.btnInterimResultMinus.UseVisualStyleBackColor = true;
            this.btnInterimResultMinus.Click += new EventHandler(this.btnInterimResultMinus_Click);
            // 
            // lblResult
            // 
            this.lblResult.Location = new Point(12, 198);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(130, 16);
            this.lblResult.TabIndex = 20;
            this.lblResult.Text = "~ergebnis";
            // 
            // cboResult
            // 
            this.cboResult.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboResult.Location = new Point(150, 195);
            this.cboResult.Name = "cboResult";
            this.cboResult.Size = new Size(260, 21);
            this.cboResult.TabIndex = 21;
            // 
            // btnResultPlus
            // 
            this.btnResultPlus.Location = new Point(416, 194);
            this.btnResultPlus.Name = "btnResultPlus";
            this.btnResultPlus.Size = new Size(24, 23);
            this.btnResultPlus.TabIndex = 22;
            this.btnResultPlus.Text = "+";
            this.btnResultPlus.UseVisualStyleBackColor = true;
            this.btnResultPlus.Click += new EventHandler(this.btnResultPlus_Click);
            // 
            // btnResultMinus
            // 
            this.btnResultMinus.Location = new Point(442, 194);
            this.btnResultMinus.Name = "btnResultMinus";
            this.btnResultMinus.Size = new Size(24, 23);
            this.btnResultMinus.TabIndex = 23;
            this.btnResultMinus.Text = "-";
            this.btnResultMinus.UseVisualStyleBackColor = true;
            this.btnResultMinus.Click += new EventHandler(this.btnResultMinus_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(12, 235);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(111, 39);
            this.btnOk.TabIndex = 24;
            this.btnOk.Text = "~ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(140, 235);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(111, 39);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "~abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(355, 235);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(111, 39);
            this.btnDelete.TabIndex = 26;
            this.btnDelete.Text = "~loeschen";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // ApplicationForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(480, 286);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.cboCompany);
            this.Controls.Add(this.lblJob);
            this.Controls.Add(this.cboJob);
            this.Controls.Add(this.btnJobPlus);
            this.Controls.Add(this.btnJobMinus);
            this.Controls.Add(this.lblDatum1);
            this.Controls.Add(this.txtDatum1);
            this.Controls.Add(this.lblForm);
            this.Controls.Add(this.cboForm);
            this.Controls.Add(this.btnFormPlus);
            this.Controls.Add(this.btnFormMinus);
            this.Controls.Add(this.lblOccasion);
            this.Controls.Add(this.cboOccasion);
            this.Controls.Add(this.btnOccasionPlus);
            this.Controls.Add(this.btnOccasionMinus);
            this.Controls.Add(this.lblInterimResult);
            this.Controls.Add(this.cboInterimResult);
            this.Controls.Add(this.btnInterimResultPlus);
            this.Controls.Add(this.btnInterimResultMinus);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.cboResult);
            this.Controls.Add(this.btnResultPlus);
            this.Controls.Add(this.btnResultMinus);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplicationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "~bewerbung";
            this.Load += new EventHandler(this.ApplicationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
