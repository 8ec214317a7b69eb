/*
 * Edits one row of tblVorstellung, or a new one when the interview ID is -1, and reports the
 * outcome to the caller through LastChange rather than a return value. Load translates the form,
 * fills the company and job lists, preselects the given company and, for an existing row, fills
 * the fields from the database. OK checks the date and time, runs an UPDATE or an INSERT with one
 * shared parameter array, and closes. Delete only reports. The job + and - buttons edit the job
 * list through GlobalFunc.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BewAktiv
{
    /// <summary>
    /// Detaildialog eines Vorstellungsgesprächs (tblVorstellung); interviewId -1 legt ein neues an
    /// </summary>
    public class InterviewForm : Form
    {
        /// <summary>Tells the caller what happened: DataAdded, DataChanged, or DataDeleted for the caller to delete.</summary>
        public MainForm.ChangeState LastChange = MainForm.ChangeState.DataUnchanged;

        private MainForm mainForm;
        private GlobalFunc globalFunc;
        /// <summary>
        /// A value of -1 means a new interview; the value decides between INSERT and UPDATE and
        /// whether Delete reports anything.
        /// </summary>
        private int interviewId;
        /// <summary>
        /// Preselected in the company list on load. LoadInterview replaces it with the stored
        /// company for an existing interview.
        /// </summary>
        private int companyId;

        public InterviewForm(int interviewId, int companyId, MainForm form1)
        {
            InitializeComponent();
            mainForm = form1;
            globalFunc = mainForm.globals;
            this.interviewId = interviewId;
            this.companyId = companyId;
        }

        /// <summary>
        /// Opens with no company given, passing -1 on as the company ID.
        /// </summary>
        public InterviewForm(int interviewId, MainForm form1)
            : this(interviewId, -1, form1)
        {
        }

        private void InterviewForm_Load(object sender, EventArgs e)
        {
            if (mainForm.translator != null)
            {
                mainForm.translator.Translate(this, null);
            }

            // Both lists are filled before any SelectedValue is set, because a value can only be
            // selected once the list holds it.
            globalFunc.ObjectBoxFill(cboCompany, "tblFirma", "ID_Firma", "Name", true);
            globalFunc.ObjectBoxFill(cboJob, "tblBeruf", "ID_Beruf", "Berufsbezeichnung", true);
            cboCompany.SelectedValue = companyId;
            if (interviewId > -1)
            {
                // Only an existing interview is read back; a new one keeps the empty fields and
                // the preselected company.
                LoadInterview();
            }
        }

        private void LoadInterview()
        {
            try
            {
                DataTable table = globalFunc.DBGetDataTableParams("SELECT * FROM tblVorstellung WHERE ID_Vorstellung = @p0", interviewId);
                if (table == null || table.Rows.Count == 0)
                {
                    return;
                }
                DataRow row = table.Rows[0];
                // An empty column selects -1 instead of handing DBNull to Convert.ToInt32.
                cboCompany.SelectedValue = !GlobalFunc.IsEmptyValue(row["ID_Firma"]) ? Convert.ToInt32(row["ID_Firma"]) : -1;
                cboJob.SelectedValue = !GlobalFunc.IsEmptyValue(row["ID_Beruf"]) ? Convert.ToInt32(row["ID_Beruf"]) : -1;
                // Date and time are kept together in DatumZeit.
                if (!GlobalFunc.IsEmptyValue(row["DatumZeit"]))
                {
                    // Both boxes come from the one DatumZeit value: {0:d} gives the short date and
                    // {0:t} the short time in the current culture.
                    txtDatum1.Text = string.Format("{0:d}", Convert.ToDateTime(row["DatumZeit"]));
                    txtTime.Text = string.Format("{0:t}", Convert.ToDateTime(row["DatumZeit"]));
                }
                txtRemark.Text = !GlobalFunc.IsEmptyValue(row["Bemerkung"]) ? row["Bemerkung"].ToString() : "";
                txtResult.Text = !GlobalFunc.IsEmptyValue(row["Ergebnis"]) ? row["Ergebnis"].ToString() : "";
            }
            catch (Exception ex)
            {
                // The error is shown, not thrown, so the form stays open with whatever fields were
                // filled before the failure.
                MainForm.ShowError("Interview_Load", ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A date or time that does not parse is refused, and nothing is saved.
            string dateTime = txtDatum1.Text + " " + txtTime.Text;
            // The date is checked on its own and again joined with the time, so a bad time fails
            // the second check even when the date passes.
            if (!GlobalFunc.IsValidDate(txtDatum1.Text) || !GlobalFunc.IsValidDate(dateTime))
            {
                MessageBox.Show(mainForm.translator != null ? mainForm.translator.GetTranslation("~gueltigesDatumEingeben") : "~gueltigesDatumEingeben", MainForm.AppTitle, MessageBoxButtons.OK);
                return;
            }
            // The order must match the placeholders: company @p0, job @p1, date and time @p2,
            // remark @p3, result @p4, and the ID @p5, which only the UPDATE uses in its WHERE
            // clause.
            object[] values = { GlobalFunc.ObjectBoxValue(cboCompany), GlobalFunc.ObjectBoxValue(cboJob), GlobalFunc.FormatSqlDate(dateTime),
                txtRemark.Text, txtResult.Text, interviewId };
            if (interviewId > -1)
            {
                // A result above -1 counts as success. Otherwise LastChange stays DataUnchanged.
                if (globalFunc.DBAktionParams("UPDATE tblVorstellung SET ID_Firma = @p0, ID_Beruf = @p1, DatumZeit = @p2, Bemerkung = @p3, Ergebnis = @p4 WHERE ID_Vorstellung = @p5", values) > -1)
                {
                    LastChange = MainForm.ChangeState.DataChanged;
                }
            }
            else if (globalFunc.DBAktionParams("INSERT INTO tblVorstellung (ID_Firma, ID_Beruf, DatumZeit, Bemerkung, Ergebnis) VALUES (@p0, @p1, @p2, @p3, @p4)", values) > -1)
            {
                LastChange = MainForm.ChangeState.DataAdded;
            }
            // Closes whether or not the statement succeeded; the caller learns which from
            // LastChange.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// As CompanyForm's Delete: only reports DataDeleted, and the caller deletes. An
        /// interview that was never saved simply closes.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (interviewId > -1)
            {
                LastChange = MainForm.ChangeState.DataDeleted;
            }
            Close();
        }

        private void lblDatum1_Click(object sender, EventArgs e)
        {
            // Fills the text box that MainForm.GetDatumTextBox pairs with the clicked label with
            // today's short date, and does nothing when it returns null.
            TextBox txtDatum = MainForm.GetDatumTextBox(sender);
            if (txtDatum != null)
            {
                txtDatum.Text = DateTime.Today.ToShortDateString();
            }
        }

        private void btnJobPlus_Click(object sender, EventArgs e)
        {
            globalFunc.ObjectBoxAdd(cboJob, "tblBeruf", "ID_Beruf", "Berufsbezeichnung");
        }

        private void btnJobMinus_Click(object sender, EventArgs e)
        {
            // The three table names are passed as the ones that may refer to a job, so that
            // GlobalFunc can check them before removing the entry.
            globalFunc.ObjectBoxRemove(cboJob, "tblBeruf", "ID_Beruf", "Berufsbezeichnung", new string[] { "tblBewerbung", "tblVorstellung", "tblBemuehung" });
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
        private Label lblTime;
        private TextBox txtTime;
        private Label lblRemark;
        private TextBox txtRemark;
        private Label lblResult;
        private TextBox txtResult;
        private Button btnOk;
        private Button btnCancel;
        private Button btnDelete;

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
            this.lblTime = new Label();
            this.txtTime = new TextBox();
            this.lblRemark = new Label();
            this.txtRemark = new TextBox();
            this.lblResult = new Label();
            this.txtResult = new TextBox();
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
            // lblTime
            // 
            this.lblTime.Location = new Point(12, 108);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(130, 16);
            this.lblTime.TabIndex = 8;
            this.lblTime.Text = "~uhrzeit";
            // 
            // txtTime
            // 
            this.txtTime.MaxLength = 8;
            this.txtTime.Location = new Point(150, 105);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new Size(100, 20);
            this.txtTime.TabIndex = 9;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new Point(12, 138);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(130, 16);
            this.lblRemark.TabIndex = 10;
            this.lblRemark.Text = "~bemerkung";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(150, 135);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = ScrollBars.Vertical;
            this.txtRemark.Size = new Size(316, 80);
            this.txtRemark.TabIndex = 11;
            // 
            // lblResult
            // 
            this.lblResult.Location = new Point(12, 228);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(130, 16);
            this.lblResult.TabIndex = 12;
            this.lblResult.Text = "~ergebnis";
            // 
            // txtResult
            // 
            this.txtResult.MaxLength = 255;
            this.txtResult.Location = new Point(150, 225);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new Size(316, 20);
            this.txtResult.TabIndex = 13;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(12, 265);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(111, 39);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "~ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(140, 265);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(111, 39);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "~abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(355, 265);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(111, 39);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "~loeschen";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // InterviewForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(480, 316);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.cboCompany);
            this.Controls.Add(this.lblJob);
            this.Controls.Add(this.cboJob);
            this.Controls.Add(this.btnJobPlus);
            this.Controls.Add(this.btnJobMinus);
            this.Controls.Add(this.lblDatum1);
            this.Controls.Add(this.txtDatum1);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.txtTime);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InterviewForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "~vorstellungsgespraech";
            this.Load += new EventHandler(this.InterviewForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
