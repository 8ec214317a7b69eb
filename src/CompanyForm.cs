/*
 * Edits one company row of tblFirma in a form, together with read-only grids of that company's
 * applications and interviews. CompanyId is the shared state: -1 means an unsaved company, so
 * saving runs an INSERT and then reads the new identity back, while any other value is updated in
 * place; previous/next reassign it and reload everything through LoadForm. Child dialogs for
 * applications and interviews are opened from the grids, and the grids reload when those dialogs
 * report a change. Every edit path records its effect in ClosingResult, and the closing handler
 * reads it to decide which lists on the main form to refresh.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Collections.Generic;
#endregion

namespace BewAktiv
{

    /// <summary>
    /// The constructor must run before Load: Load calls LoadForm, which needs globalFunc, CompanyId
    /// and the designer controls set up there.
    /// </summary>
    public class CompanyForm : Form
    {

        #region Declarations

        /// <summary>
        /// -1 marks a company that is not yet in the database; SaveCompany replaces it with the new
        /// identity after an INSERT, and the previous and next buttons overwrite it.
        /// </summary>
        public int CompanyId;
        /// <summary>
        /// Most handlers raise this only while it is still DataUnchanged, so the first change
        /// recorded is kept; Delete and New overwrite it whatever it holds. FormClosing reads it to
        /// pick which other forms to refresh.
        /// </summary>
        public MainForm.ChangeState ClosingResult = MainForm.ChangeState.DataUnchanged;
        /// <summary>
        /// Every database read and write on this form goes through this object, taken from the main
        /// form.
        /// </summary>
        private GlobalFunc globalFunc;
        /// <summary>
        /// Holds the result of the last LoadCompany query, or null when that query returned null.
        /// SetNew does not reset it, and btnSectorMinus reads the stored ID_Branche from it.
        /// </summary>
        private DataTable companyTable;
        private MainForm mainForm;

        /// <summary>
        /// Two styles of the same font, swapped onto the clickable labels by the mouse enter and
        /// leave handlers.
        /// </summary>
        private Font regularFont;
        private Font boldFont;

        /// <summary>
        /// The order that previous and next step through. Each click copies it into a List so it
        /// can be searched with IndexOf.
        /// </summary>
        private int[] companyIds;
        #endregion

        #region Constructor

        /// <summary>
        /// idsFirma is the order the previous and next buttons step through. When it is null,
        /// stepping does nothing. idFirma is -1 for a new company.
        /// </summary>
        public CompanyForm(MainForm form1, int idFirma, int[] idsFirma)
        {
            CompanyId = idFirma;
            mainForm = form1;
            globalFunc = mainForm.globals;
            companyIds = idsFirma;

            // Has to come before the font lines below, because they read
            // lblApplicationDetails.Font and that label only exists once this has run.
            InitializeComponent();

            regularFont = new Font(lblApplicationDetails.Font, FontStyle.Regular);
            boldFont = new Font(lblApplicationDetails.Font, FontStyle.Bold);

            // Translate GUI.
            if (form1.translator != null)
            {
                // Runs after InitializeComponent, so every control created there is in place when
                // the form is handed to the translator. It is skipped when the main form has no
                // translator.
                form1.translator.Translate(this, null);
            }
        }
        #endregion

        #region Events

        private void CompanyForm_Load(object sender, EventArgs e)
        {
            // The Load event only delegates; the navigation buttons call LoadForm again for each
            // company they move to.
            LoadForm();
        }
        /// <summary>
        /// Also called directly by the previous and next handlers, so it must fully replace the
        /// shown data for whatever CompanyId currently holds. Any unsaved edits are overwritten;
        /// nothing is saved first.
        /// </summary>
        private void LoadForm()
        {
            // The designer gives txtRemark a multi-line placeholder text. Clearing it here keeps
            // that text from showing when LoadCompany returns no table and leaves the field
            // untouched.
            txtRemark.Text = "";

            // Both lookup lists are filled before LoadCompany, so its SelectedValue assignments
            // have items to match.
            FillBranches();
            FillSalutations();

            if (CompanyId > -1)
            {
                LoadCompany();
                LoadApplications();
                LoadInterviews();
            }
            else
            {
                SetNew();
            }
        }
        private void LoadCompany()
        {
            // Load Company data
            try
            {
                companyTable = null;
                // The ID filter yields at most one row, and only Rows[0] is read below. If the
                // query returns a table with no rows, Rows[0] throws and the catch reports it.
                companyTable = globalFunc.DBGetDataTable("SELECT * FROM tblFirma WHERE ID_Firma = " + CompanyId + " ORDER BY Name");
                // A null table turns off the three edit groups, Ok, Delete and the six grid action
                // labels. Cancel, Save, New and the navigation buttons stay enabled.
                if (companyTable == null)
                {
                    grpCompany.Enabled = false;
                    grpContactPerson.Enabled = false;
                    grpRemark.Enabled = false;
                    btnOk.Enabled = false;
                    btnDelete.Enabled = false;
                    lblApplicationDetails.Enabled = false;
                    lblApplicationNew.Enabled = false;
                    lblApplicationDelete.Enabled = false;
                    lblInterviewDetails.Enabled = false;
                    lblInterviewNew.Enabled = false;
                    lblInterviewDelete.Enabled = false;
                }
                else
                {
                    // Each field follows the same pattern: GlobalFunc.IsEmptyValue screens out
                    // missing database values, which become an empty string; anything else is
                    // shown through ToString.
                    txtCompanyName.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Name"])) ? companyTable.Rows[0]["Name"].ToString() : "";
                    txtAddition1.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Zusatz1"])) ? companyTable.Rows[0]["Zusatz1"].ToString() : "";
                    txtAddition2.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Zusatz2"])) ? companyTable.Rows[0]["Zusatz2"].ToString() : "";
                    txtStreet.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Strasse"])) ? companyTable.Rows[0]["Strasse"].ToString() : "";
                    txtZip.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["PLZ"])) ? companyTable.Rows[0]["PLZ"].ToString() : "";
                    txtCity.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Ort"])) ? companyTable.Rows[0]["Ort"].ToString() : "";
                    txtState.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Bundesland"])) ? companyTable.Rows[0]["Bundesland"].ToString() : "";
                    txtCountry.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Land"])) ? companyTable.Rows[0]["Land"].ToString() : "";
                    // A missing branch ID assigns -1 as the selected value instead of leaving the
                    // previous company's selection in place.
                    lstSector.SelectedValue = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["ID_Branche"])) ? Convert.ToInt32(companyTable.Rows[0]["ID_Branche"]) : -1;
                    txtPhone.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Telefon"])) ? companyTable.Rows[0]["Telefon"].ToString() : "";
                    txtFax.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Fax"])) ? companyTable.Rows[0]["Fax"].ToString() : "";
                    txtEmail.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["EMail"])) ? companyTable.Rows[0]["EMail"].ToString() : "";
                    txtWebpage.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Internet"])) ? companyTable.Rows[0]["Internet"].ToString() : "";
                    // The salutation combo takes the same approach: a stored ID is converted to
                    // int, and a missing one assigns -1.
                    cboSalutation.SelectedValue = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["ID_Anrede"])) ? Convert.ToInt32(companyTable.Rows[0]["ID_Anrede"]) : -1;
                    txtContactName.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Kontaktperson_Name"])) ? companyTable.Rows[0]["Kontaktperson_Name"].ToString() : "";
                    txtContactPosition.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Kontaktperson_Position"])) ? companyTable.Rows[0]["Kontaktperson_Position"].ToString() : "";
                    txtContactPhone.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Kontaktperson_Telefon"])) ? companyTable.Rows[0]["Kontaktperson_Telefon"].ToString() : "";
                    txtContactFax.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Kontaktperson_Fax"])) ? companyTable.Rows[0]["Kontaktperson_Fax"].ToString() : "";
                    txtContactEmail.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Kontaktperson_EMail"])) ? companyTable.Rows[0]["Kontaktperson_EMail"].ToString() : "";
                    // The Vormerken flag goes through Convert.ToBoolean; a missing value leaves
                    // the box unchecked.
                    chkMarkCompany.Checked = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Vormerken"])) ? Convert.ToBoolean(companyTable.Rows[0]["Vormerken"]) : false;
                    txtRemark.Text = (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["Bemerkung"])) ? companyTable.Rows[0]["Bemerkung"].ToString() : "";
                }

            }
            catch (Exception ex)
            {
                MainForm.ShowError("Company_LoadCompany", ex.Message);
            }
        }
        private void LoadApplications()
        {
            // Load applications
            try
            {
                // Builds one row per application, with the job, form, occasion, result and
                // interim-result names joined in from the lookup tables. The WHERE clause on
                // tblFirma.ID_FIRMA limits the rows to this company.
                string sqlString = "SELECT tblBewerbung.ID_BEWERBUNG, tblBeruf.Berufsbezeichnung, tblFirma.Name, tblBranche.Branche, tblBewerbung.Datum_Bewerbung, tblForm.Form, tblBewerbungsanlass.Bewerbungsanlass, tblErgebnis.Ergebnis, tblZwischenergebnis.Zwischenergebnis FROM tblForm RIGHT OUTER JOIN tblErgebnis RIGHT OUTER JOIN tblBeruf RIGHT OUTER JOIN tblZwischenergebnis RIGHT OUTER JOIN tblBewerbung ON tblZwischenergebnis.ID_ZWISCHENERGEBNIS = tblBewerbung.ID_ZWISCHENERGEBNIS LEFT OUTER JOIN tblFirma ON tblBewerbung.ID_FIRMA = tblFirma.ID_FIRMA ON tblBeruf.ID_BERUF = tblBewerbung.ID_BERUF ON tblErgebnis.ID_ERGEBNIS = tblBewerbung.ID_ERGEBNIS ON tblForm.ID_FORM = tblBewerbung.ID_FORM LEFT OUTER JOIN tblBranche ON tblFirma.ID_BRANCHE = tblBranche.ID_BRANCHE LEFT OUTER JOIN tblBewerbungsanlass ON tblBewerbung.ID_BEWERBUNGSANLASS = tblBewerbungsanlass.ID_BEWERBUNGSANLASS WHERE tblFirma.ID_FIRMA = " + CompanyId.ToString();

                DataTable dataTable = globalFunc.DBGetDataTable(sqlString);
                // A null result returns before the grid is cleared, so the rows from the previous
                // load remain visible.
                if (dataTable == null)
                {
                    return;
                }
                // The grid has no data source. Setting RowCount to 0 drops the old rows, and each
                // loop pass adds one row by incrementing RowCount; the new row's index is then
                // RowCount - 1.
                dgvApplications.RowCount = 0;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    dgvApplications.RowCount++;
                    dgvApplications[colApplicationId.Index, dgvApplications.RowCount - 1].Value = (!GlobalFunc.IsEmptyValue(dataRow["ID_Bewerbung"])) ? dataRow["ID_Bewerbung"].ToString() : "";
                    dgvApplications[colApplicationJob.Index, dgvApplications.RowCount - 1].Value = (!GlobalFunc.IsEmptyValue(dataRow["Berufsbezeichnung"])) ? dataRow["Berufsbezeichnung"].ToString() : "";
                    // {0:d} renders the date in the current culture's short date pattern.
                    dgvApplications[colApplicationDate.Index, dgvApplications.RowCount - 1].Value = (!GlobalFunc.IsEmptyValue(dataRow["Datum_Bewerbung"])) ? String.Format("{0:d}", dataRow["Datum_Bewerbung"]) : "";
                    dgvApplications[colApplicationForm.Index, dgvApplications.RowCount - 1].Value = (!GlobalFunc.IsEmptyValue(dataRow["Form"])) ? dataRow["Form"].ToString() : "";
                    dgvApplications[colApplicationOccasion.Index, dgvApplications.RowCount - 1].Value = (!GlobalFunc.IsEmptyValue(dataRow["Bewerbungsanlass"])) ? dataRow["Bewerbungsanlass"].ToString() : "";
                    // Status prefers the final result and falls back to the interim result. For
                    // example, if Ergebnis is empty and Zwischenergebnis holds "X", the cell shows
                    // "X"; if both are empty, it shows "".
                    dgvApplications[colApplicationStatus.Index, dgvApplications.RowCount - 1].Value = (!GlobalFunc.IsEmptyValue(dataRow["Ergebnis"])) ? dataRow["Ergebnis"].ToString() : (!GlobalFunc.IsEmptyValue(dataRow["Zwischenergebnis"])) ? dataRow["Zwischenergebnis"].ToString() : "";
                }

            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_LoadApplication", pException.Message);
            }
        }
        private void LoadInterviews()
        {
            // Load interview
            try
            {
                // The LEFT OUTER JOIN keeps interviews that have no job, and their
                // Berufsbezeichnung column comes back empty.
                DataTable dataTable = globalFunc.DBGetDataTable("SELECT * FROM tblVorstellung LEFT OUTER JOIN tblBeruf ON tblVorstellung.ID_Beruf = tblBeruf.ID_Beruf WHERE ID_Firma = " + CompanyId.ToString());
                if (dataTable == null)
                {
                    return;
                }
                dgvInterviews.RowCount = 0;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    dgvInterviews.RowCount++;
                    dgvInterviews[colInterviewId.Index, dgvInterviews.RowCount - 1].Value = (!GlobalFunc.IsEmptyValue(dataRow["ID_Vorstellung"])) ? dataRow["ID_Vorstellung"].ToString() : "";
                    dgvInterviews[colInterviewJob.Index, dgvInterviews.RowCount - 1].Value = (!GlobalFunc.IsEmptyValue(dataRow["Berufsbezeichnung"])) ? dataRow["Berufsbezeichnung"].ToString() : "";
                    // Date and time come from the same DatumZeit value: the date uses the {0:d}
                    // short date and the time uses the {0:t} short time of the converted DateTime.
                    dgvInterviews[colInterviewDate.Index, dgvInterviews.RowCount - 1].Value = (!GlobalFunc.IsEmptyValue(dataRow["DatumZeit"])) ? String.Format("{0:d}", dataRow["DatumZeit"]) : "";
                    dgvInterviews[colInterviewTime.Index, dgvInterviews.RowCount - 1].Value = (!GlobalFunc.IsEmptyValue(dataRow["DatumZeit"])) ? String.Format("{0:t}", Convert.ToDateTime(dataRow["DatumZeit"])) : "";
                }

            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_LoadInterview", pException.Message);
            }
        }
        public void FillSalutations()
        {
            // Fills the salutation combo from tblAnrede, with ID_Anrede as the value column and
            // Anrede as the text column.
            globalFunc.ObjectBoxFill(cboSalutation, "tblAnrede", "ID_Anrede", "Anrede", true);
        }
        public void FillBranches()
        {
            // Fills the sector list from tblBranche. It is also called after a sector is added or
            // deleted, so the list reflects the table again.
            globalFunc.ObjectBoxFill(lstSector, "tblBranche", "ID_Branche", "Branche");
        }
        private void btnSectorMinus_Click(object sender, EventArgs e)
        {
            // Delete sector
            try
            {
                // Remembers the company's stored branch, not the highlighted item. After the list
                // is refilled, the stored branch is reselected. It stays -1 for a new company, or
                // when no company row was loaded.
                int id_branche = -1;
                if (lstSector.SelectedIndex > -1)
                {
                    if ((companyTable != null) && (!GlobalFunc.IsEmptyValue(companyTable.Rows[0]["ID_Branche"])))
                    {
                        id_branche = Convert.ToInt32(companyTable.Rows[0]["ID_Branche"]);
                    }
                    // The list is refilled only when ObjectBoxDelete returns true; tblFirma is
                    // handed to it in the table array.
                    if (globalFunc.ObjectBoxDelete(lstSector, "tblBranche", "ID_Branche", new string[] { "tblFirma" }))
                    {
                        FillBranches();
                        lstSector.SelectedValue = id_branche;
                    }
                }
            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_SectorMinus", pException.Message);
            }
        }
        private void btnSectorPlus_Click(object sender, EventArgs e)
        {
            // Add sector

            try
            {
                // AddListBoxValue returns the ID of the added sector. The list is then refilled
                // from the table, and that ID is selected.
                int _item = globalFunc.AddListBoxValue(lstSector, "tblBranche", "Branche");
                FillBranches();
                lstSector.SelectedValue = _item;
            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_SectorPlus", pException.Message);
            }
        }
        /// <summary>
        /// Closes without saving. ClosingResult keeps whatever earlier actions in this form
        /// recorded, so FormClosing can still trigger refreshes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Validation comes first; if it fails, the method returns and the form stays open with
        /// nothing saved.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            //Save and close
            if (!CheckInputs())
            {
                return;
            }
            SaveCompany();
            // DataChanged is set only if nothing was recorded before, so an earlier
            // DataRelatedChanged survives. That keeps FormClosing refreshing the application and
            // interview forms too.
            if (ClosingResult == MainForm.ChangeState.DataUnchanged)
            {
                ClosingResult = MainForm.ChangeState.DataChanged;
            }
            Close();
        }
        /// <summary>
        /// Turns every field into a SQL literal, runs one UPDATE or INSERT through DBAktion, and
        /// after an INSERT stores the new identity in CompanyId. Errors are shown through ShowError
        /// and are not passed on.
        /// </summary>
        private void SaveCompany()
        {
            string companyIdText;

            // Save
            try
            {
                // Company
                companyIdText = CompanyId.ToString();
                // An empty box becomes NULL. Otherwise the text is trimmed, single quotes are
                // doubled, and the result is wrapped in quotes: "O'Neil " becomes 'O''Neil'. A box
                // holding only spaces is not empty, so it is saved as '' rather than NULL.
                string companyName = (!(string.IsNullOrEmpty(txtCompanyName.Text)) ? "'" + txtCompanyName.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string addition1 = (!(string.IsNullOrEmpty(txtAddition1.Text)) ? "'" + txtAddition1.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string addition2 = (!(string.IsNullOrEmpty(txtAddition2.Text)) ? "'" + txtAddition2.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string street = (!(string.IsNullOrEmpty(txtStreet.Text)) ? "'" + txtStreet.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string zip = (!(string.IsNullOrEmpty(txtZip.Text)) ? "'" + txtZip.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string city = (!(string.IsNullOrEmpty(txtCity.Text)) ? "'" + txtCity.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string state = (!(string.IsNullOrEmpty(txtState.Text)) ? "'" + txtState.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string country = (!(string.IsNullOrEmpty(txtCountry.Text)) ? "'" + txtCountry.Text.Trim().Replace("'", "''") + "'" : "NULL");
                // Only an index above 0 counts as a chosen sector, so both the first list item and
                // no selection write the number -1 rather than NULL. For example, SelectedIndex 0
                // gives "-1".
                string branchId = (lstSector.SelectedIndex > 0) ? lstSector.SelectedValue.ToString() : "-1";
                string phone = (!(string.IsNullOrEmpty(txtPhone.Text)) ? "'" + txtPhone.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string fax = (!(string.IsNullOrEmpty(txtFax.Text)) ? "'" + txtFax.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string email = (!(string.IsNullOrEmpty(txtEmail.Text)) ? "'" + txtEmail.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string webpage = (!(string.IsNullOrEmpty(txtWebpage.Text)) ? "'" + txtWebpage.Text.Trim().Replace("'", "''") + "'" : "NULL");
                // Unlike the sector, a salutation at index 0 or with no selection writes NULL.
                string salutationId = (cboSalutation.SelectedIndex > 0) ? cboSalutation.SelectedValue.ToString() : "NULL";
                string contactName = (!(string.IsNullOrEmpty(txtContactName.Text)) ? "'" + txtContactName.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string contactPosition = (!(string.IsNullOrEmpty(txtContactPosition.Text)) ? "'" + txtContactPosition.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string contactPhone = (!(string.IsNullOrEmpty(txtContactPhone.Text)) ? "'" + txtContactPhone.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string contactFax = (!(string.IsNullOrEmpty(txtContactFax.Text)) ? "'" + txtContactFax.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string contactEmail = (!(string.IsNullOrEmpty(txtContactEmail.Text)) ? "'" + txtContactEmail.Text.Trim().Replace("'", "''") + "'" : "NULL");
                // The checkbox is written as the number 1 or 0.
                string marked = (chkMarkCompany.Checked ? "1" : "0");
                string remark = (!(string.IsNullOrEmpty(txtRemark.Text)) ? "'" + txtRemark.Text.Trim().Replace("'", "''") + "'" : "NULL");
                string sql;
                string separator = ", ";
                // The same literals feed both statements. The UPDATE targets the loaded ID; the
                // INSERT lists the columns in the same order as the VALUES built below.
                if (CompanyId > -1)
                {
                    sql = "UPDATE tblFirma SET Name = " + companyName + separator + "Zusatz1 = " + addition1 + separator + "Zusatz2 = " + addition2 + separator + "Strasse = " + street + separator + "PLZ = " + zip + separator + "Ort = " + city + separator + "Bundesland = " + state + separator + "Land = " + country + separator + "ID_BRANCHE = " + branchId + separator + "Telefon = " + phone + separator + "Fax = " + fax + separator + "EMail = " + email + separator + "Internet = " + webpage + separator + "ID_Anrede = " + salutationId + separator + "Kontaktperson_Name = " + contactName + separator + "Kontaktperson_Position = " + contactPosition + separator + "Kontaktperson_Telefon = " + contactPhone + separator + "Kontaktperson_Fax = " + contactFax + separator + "Kontaktperson_EMail = " + contactEmail + separator + "Vormerken = " + marked + separator + "Bemerkung = " + remark + " WHERE ID_Firma = " + companyIdText;
                }
                else
                {
                    sql = "INSERT INTO tblFirma (Name, Zusatz1, Zusatz2, Strasse, PLZ, Ort, Bundesland, Land, ID_BRANCHE, Telefon, Fax, EMail, Internet, ID_ANREDE, Kontaktperson_Name, Kontaktperson_Position, Kontaktperson_Telefon, Kontaktperson_Fax, Kontaktperson_EMail, Vormerken, Bemerkung) VALUES (" + companyName + separator + addition1 + separator + addition2 + separator + street + separator + zip + separator + city + separator + state + separator + country + separator + branchId + separator + phone + separator + fax + separator + email + separator + webpage + separator + salutationId + separator + contactName + separator + contactPosition + separator + contactPhone + separator + contactFax + separator + contactEmail + separator + marked + separator + remark + ")";
                }
                globalFunc.DBAktion(sql);

                if (CompanyId < 0)
                {
                    // Reading @@IDENTITY right after the INSERT turns this form into an edit of
                    // the new row, so a later Save or Ok runs an UPDATE instead of inserting a
                    // second company.
                    CompanyId = Convert.ToInt32(globalFunc.DBGetDecimal("SELECT @@IDENTITY AS ID FROM tblFirma"));
                }

            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_Save", pException.Message);
            }
        }
        private bool CheckInputs()
        {
            try
            {
                // Collects every failing check into one message; the company name is the only
                // check. A name made only of spaces passes, because IsNullOrEmpty is used.
                string message = "";
                if (string.IsNullOrEmpty(txtCompanyName.Text))
                {
                    message += "Geben Sie einen Firmennamen an!\n";
                }
                if (!string.IsNullOrEmpty(message))
                {
                    MessageBox.Show(message, "Hinweis", MessageBoxButtons.OK);
                    return false;
                }
            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_CheckInputs", pException.Message);
            }
            // Also reached when the try block threw, so an exception during validation lets the
            // save go ahead.
            return true;
        }
        private void SetNew()
        {
            // Clear
            try
            {
                // Resetting the ID is what makes the next SaveCompany run an INSERT.
                CompanyId = -1;
                txtCompanyName.Text = "";
                txtAddition1.Text = "";
                txtAddition2.Text = "";
                txtStreet.Text = "";
                txtZip.Text = "";
                txtCity.Text = "";
                txtRemark.Text = "";
                txtCountry.Text = "";
                txtPhone.Text = "";
                txtFax.Text = "";
                txtWebpage.Text = "";
                txtEmail.Text = "";
                // Index -1 leaves the combo with no selection, which SaveCompany writes as NULL.
                cboSalutation.SelectedIndex = -1;
                txtContactName.Text = "";
                txtContactPosition.Text = "";
                txtContactPhone.Text = "";
                txtContactFax.Text = "";
                txtContactEmail.Text = "";
                txtRemark.Text = "";

                // An unsaved company has no related rows, so both grids are emptied.
                dgvApplications.RowCount = 0;
                dgvInterviews.RowCount = 0;
            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_SetNew", pException.Message);
            }
        }
        /// <summary>
        /// The cast relies on this handler being attached only to Label controls, which is how
        /// InitializeComponent wires it.
        /// </summary>
        private void Label_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Font = boldFont;
        }
        private void Label_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Font = regularFont;
        }

        /// <summary>
        /// Writes without closing and, unlike Ok and New, without calling CheckInputs first.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save only
            SaveCompany();
            if (ClosingResult == MainForm.ChangeState.DataUnchanged)
            {
                ClosingResult = MainForm.ChangeState.DataChanged;
            }
        }
        /// <summary>
        /// No row is removed here. For an existing company the form records DataDeleted and closes,
        /// leaving the handling of that result outside this form. For an unsaved company it just
        /// closes with its current ClosingResult.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete
            try
            {
                if (CompanyId > -1)
                {
                    ClosingResult = MainForm.ChangeState.DataDeleted;
                }
                Close();
            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_Delete", pException.Message);
            }
        }
        /// <summary>
        /// Saves the current entry, then clears the form for another one. The message is checked
        /// before DataAdded is assigned: on the first press with nothing changed earlier, no
        /// message appears; on a second press, DataAdded from the first press triggers it.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // New
            try
            {
                if (!CheckInputs())
                {
                    return;
                }
                SaveCompany();
                SetNew();
                if (ClosingResult != MainForm.ChangeState.DataUnchanged)
                {
                    MessageBox.Show(mainForm.translator.GetTranslation("~dataSaved"), MainForm.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Overwrites any earlier state, including DataRelatedChanged, so on close only the
                // company list is refreshed.
                ClosingResult = MainForm.ChangeState.DataAdded;
            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_New", pException.Message);
            }
        }
        private void lblApplicationNew_Click(object sender, EventArgs e)
        {
            // Add new application
            try
            {
                // Passes -1 and this form's CompanyId, which is still -1 while the company is
                // unsaved.
                ApplicationForm application = new ApplicationForm(mainForm, -1, CompanyId);
                application.ShowDialog();
                // The grid is reloaded only when the dialog reports a change; an unchanged dialog
                // leaves the grid and ClosingResult as they were.
                if (application.ChangeState != MainForm.ChangeState.DataUnchanged)
                {
                    LoadApplications();
                    if (ClosingResult == MainForm.ChangeState.DataUnchanged)
                    {
                        ClosingResult = MainForm.ChangeState.DataRelatedChanged;
                    }
                }
            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_NewApplication", pException.Message);
            }
        }
        private void lblInterviewNew_Click(object sender, EventArgs e)
        {
            // Add new interview
            try
            {
                // InterviewForm takes the ID, the company ID and the main form in a different
                // order from ApplicationForm.
                InterviewForm interview = new InterviewForm(-1, CompanyId, mainForm);
                interview.ShowDialog();
                if (interview.LastChange != MainForm.ChangeState.DataUnchanged)
                {
                    LoadInterviews();
                    if (ClosingResult == MainForm.ChangeState.DataUnchanged)
                    {
                        ClosingResult = MainForm.ChangeState.DataRelatedChanged;
                    }
                }
            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_NewInterview", pException.Message);
            }
        }
        private void lblApplicationDetails_Click(object sender, EventArgs e)
        {
            // Show application details
            try
            {
                // A null CurrentCell means the grid is empty or nothing is selected, so there is
                // no ID to open.
                if (dgvApplications.CurrentCell == null)
                {
                    return;
                }
                // The ID comes from the hidden ID column of the current row. The column's Index is
                // used so that column order in the designer does not matter here.
                int applicationId = Convert.ToInt32(dgvApplications[colApplicationId.Index, dgvApplications.CurrentRow.Index].Value);
                ApplicationForm application = new ApplicationForm(mainForm, applicationId, CompanyId);
                application.ShowDialog();
                if (application.ChangeState != MainForm.ChangeState.DataUnchanged)
                {
                    // The scroll position is captured before LoadApplications, because resetting
                    // RowCount loses it.
                    int _index = dgvApplications.FirstDisplayedScrollingRowIndex;
                    LoadApplications();
                    if (ClosingResult == MainForm.ChangeState.DataUnchanged)
                    {
                        ClosingResult = MainForm.ChangeState.DataRelatedChanged;
                    }
                    // Apply scrollbar position
                    if ((application.ChangeState == MainForm.ChangeState.DataDeleted) && (_index < dgvApplications.RowCount) && (_index > -1))
                    {
                        dgvApplications.FirstDisplayedScrollingRowIndex = _index;
                    }
                }
                if (application.ChangeState == MainForm.ChangeState.DataDeleted)
                {
                    // The reload above moved the current row; the opened application is deleted.
                    GlobalFunc.SelectRowById(dgvApplications, colApplicationId.Index, applicationId);
                    // The delete handler removes the current row both in the database and in the
                    // grid, so it depends on SelectRowById having made the deleted ID's row
                    // current again.
                    lblApplicationDelete_Click(sender, EventArgs.Empty);
                }
            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_ApplicationDetails", pException.Message);
            }
        }
        private void dgvApplications_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The clicked cell from the event args is not used; the details handler works on
            // whatever row is current.
            lblApplicationDetails_Click(this, EventArgs.Empty);
        }
        private void lblInterviewDetails_Click(object sender, EventArgs e)
        {
            // Show interview details
            try
            {
                if (dgvInterviews.CurrentCell == null)
                {
                    return;
                }
                int interviewId = Convert.ToInt32(dgvInterviews.CurrentRow.Cells[colInterviewId.Index].Value);
                // This constructor takes no company ID, unlike the one used for new interviews.
                InterviewForm interview = new InterviewForm(interviewId, mainForm);
                interview.ShowDialog();
                if (interview.LastChange != MainForm.ChangeState.DataUnchanged)
                {
                    int _index = dgvInterviews.FirstDisplayedScrollingRowIndex;
                    LoadInterviews();
                    if (ClosingResult == MainForm.ChangeState.DataUnchanged)
                    {
                        ClosingResult = MainForm.ChangeState.DataRelatedChanged;
                    }
                    // Apply scrollbar position
                    if ((_index < dgvInterviews.RowCount) && (_index > -1))
                    {
                        dgvInterviews.FirstDisplayedScrollingRowIndex = _index;
                    }
                }
                if (interview.LastChange == MainForm.ChangeState.DataDeleted)
                {
                    // The reload above moved the current row; the opened interview is deleted.
                    GlobalFunc.SelectRowById(dgvInterviews, colInterviewId.Index, interviewId);
                    lblInterviewDelete_Click(this, EventArgs.Empty);
                }
            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_InterviewDetails", pException.Message);
            }
        }
        private void dgvInterviews_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            lblInterviewDetails_Click(this, EventArgs.Empty);
        }
        private void lblApplicationDelete_Click(object sender, EventArgs e)
        {
            // Delete selected application
            try
            {
                if (dgvApplications.CurrentRow != null)
                {
                    int id = Convert.ToInt32(dgvApplications.CurrentRow.Cells[colApplicationId.Index].Value);
                    string userMessage = "";
                    // The grid row is removed only when DeleteDataset returns true, but
                    // ClosingResult is raised either way.
                    bool deleted = globalFunc.DeleteDataset("tblBewerbung", "ID_Bewerbung", id, new string[0], userMessage, false);
                    if (deleted)
                    {
                        dgvApplications.Rows.Remove(dgvApplications.CurrentRow);
                    }
                    if (ClosingResult == MainForm.ChangeState.DataUnchanged)
                    {
                        ClosingResult = MainForm.ChangeState.DataRelatedChanged;
                    }
                }
            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_ApplicationDelete", pException.Message);
            }
        }
        private void lblInterviewDelete_Click(object sender, EventArgs e)
        {
            // Delete selected interview
            try
            {
                if (dgvInterviews.CurrentRow != null)
                {
                    int id = Convert.ToInt32(dgvInterviews.CurrentRow.Cells[colInterviewId.Index].Value);
                    string userMessage = "";
                    // Runs the same sequence as the application delete, against tblVorstellung and
                    // ID_Vorstellung.
                    bool deleted = globalFunc.DeleteDataset("tblVorstellung", "ID_Vorstellung", id, new string[0], userMessage, false);
                    if (deleted)
                    {
                        dgvInterviews.Rows.Remove(dgvInterviews.CurrentRow);
                    }
                    if (ClosingResult == MainForm.ChangeState.DataUnchanged)
                    {
                        ClosingResult = MainForm.ChangeState.DataRelatedChanged;
                    }
                }
            }
            catch (Exception pException)
            {
                MainForm.ShowError("Company_InterviewDelete", pException.Message);
            }
        }
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Show previous item
            if (companyIds != null)
            {
                // When CompanyId is not in the list, IndexOf gives -1: nothing loads, Previous is
                // disabled and Next stays enabled. For example, with ids {7, 9, 12} and CompanyId
                // 9, the index is 1, so the form moves to 7 and then disables Previous.
                List<int> aryIDsCompany = new List<int>(companyIds);
                int index = -1;
                if (CompanyId > -1)
                {
                    index = aryIDsCompany.IndexOf(CompanyId);
                }
                else
                {
                    // An unsaved company counts as index 0, so Previous does not move and gets
                    // disabled.
                    index = 0;
                }
                // Show previous item
                if (index > 0)
                {
                    index -= 1;
                    CompanyId = aryIDsCompany[index];
                    LoadForm();
                }
                // Enable /Disable buttons
                btnPrevious.Enabled = (index > 0);
                // The button states are computed from the index after any move, so they stay
                // correct even when no move happened.
                btnNext.Enabled = ((index + 1) < aryIDsCompany.Count);
            }
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Show next item
            if (companyIds != null)
            {
                List<int> aryIDsCompany = new List<int>(companyIds);
                int index = -1;
                if (CompanyId > -1)
                {
                    index = aryIDsCompany.IndexOf(CompanyId);
                }
                else
                {
                    index = 0;
                }
                // Show next item
                if ((index + 1) < aryIDsCompany.Count)
                {
                    index += 1;
                    CompanyId = aryIDsCompany[index];
                    LoadForm();
                }
                // Enable /Disable buttons
                btnPrevious.Enabled = (index > 0);
                btnNext.Enabled = ((index + 1) < aryIDsCompany.Count);
            }
        }
        /// <summary>
        /// Any recorded change refreshes the company list. Only DataRelatedChanged also refreshes
        /// the application and interview forms, so DataChanged, DataAdded and DataDeleted refresh
        /// the company list alone. Each form is refreshed only if the main form currently holds
        /// one.
        /// </summary>
        private void CompanyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ClosingResult != MainForm.ChangeState.DataUnchanged)
            {
                if (mainForm.companyListForm != null)
                {
                    mainForm.companyListForm.RefreshGrid();
                }
                if (ClosingResult == MainForm.ChangeState.DataRelatedChanged)
                {
                    if (mainForm.applicationsForm != null)
                    {
                        mainForm.applicationsForm.RefreshData();
                    }
                    if (mainForm.interviewsForm != null)
                    {
                        mainForm.interviewsForm.LoadInterviews();
                    }
                }
            }
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Label lblContactPerson;
        private Label lblContactFax;
        private TextBox txtContactFax;
        private Label lblContactPhone;
        private TextBox txtContactPhone;
        private Label lblContactEmail;
        private TextBox txtContactEmail;
        private Label lblContactName;
        private TextBox txtContactName;
        private Label lblContactPosition;
        private TextBox txtContactPosition;
        private Button btnCancel;
        private Button btnDelete;
        private Panel pnlRelated;
        private DataGridView dgvApplications;
        private Label lblApplications;
        private Label lblInterviews;
        private DataGridView dgvInterviews;
        private Label lblInterviewDelete;
        private Label lblInterviewNew;
        private Label lblInterviewDetails;
        private Label lblApplicationDelete;
        private Label lblApplicationNew;
        private Label lblApplicationDetails;
        private Button btnOk;
        private Panel pnlButtons;
        private GroupBox grpContactPerson;
        private TextBox txtRemark;
        private Label lblRemark;
        private GroupBox grpRemark;
        private GroupBox grpCompany;
        private Label lblAddition2;
        private TextBox txtAddition2;
        private Button btnSectorMinus;
        private Label lblState;
        private TextBox txtState;
        private Button btnSectorPlus;
        private Label lblCountry;
        private TextBox txtCountry;
        private Label lblSector;
        private Label lblCity;
        private TextBox txtCity;
        private ListBox lstSector;
        private Label lblZip;
        private TextBox txtZip;
        private Label lblStreet;
        private TextBox txtStreet;
        private Label lblAddition1;
        private TextBox txtAddition1;
        private Label lblCompanyName;
        private TextBox txtCompanyName;
        private TextBox txtPhone;
        private Label lblPhone;
        private TextBox txtFax;
        private Label lblFax;
        private TextBox txtEmail;
        private Label lblWebpage;
        private Label lblEmail;
        private TextBox txtWebpage;
        private CheckBox chkMarkCompany;
        private Button btnNext;
        private Button btnPrevious;
        private ComboBox cboSalutation;
        private Label lblSalutation;
        private Button btnNew;
        private ImageList imgList_OK;
        private ImageList imgList_Abbrechen;
        private ImageList imgList_Neu;
        private ImageList imgList_Loeschen;
        private DataGridViewTextBoxColumn colInterviewId;
        private DataGridViewTextBoxColumn colInterviewJob;
        private DataGridViewTextBoxColumn colInterviewDate;
        private DataGridViewTextBoxColumn colInterviewTime;
        private DataGridViewTextBoxColumn colApplicationId;
        private DataGridViewTextBoxColumn colApplicationJob;
        private DataGridViewTextBoxColumn colApplicationDate;
        private DataGridViewTextBoxColumn colApplicationForm;
        private DataGridViewTextBoxColumn colApplicationOccasion;
        private DataGridViewTextBoxColumn colApplicationStatus;
        private Button btnSave;

        protected override void Dispose(bool disposing)
        {
            // components owns the four ImageLists that were created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every event handler used above, including Load and
        /// FormClosing. The AddRange order of the grid columns sets the Index values that the
        /// loaders and ID lookups read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyForm));
            this.lblContactPerson = new Label();
            this.lblContactFax = new Label();
            this.txtContactFax = new TextBox();
            this.lblContactPhone = new Label();
            this.txtContactPhone = new TextBox();
            this.lblContactEmail = new Label();
            this.txtContactEmail = new TextBox();
            this.lblContactName = new Label();
            this.txtContactName = new TextBox();
            this.lblContactPosition = new Label();
            this.txtContactPosition = new TextBox();
            this.btnCancel = new Button();
            this.imgList_Abbrechen = new ImageList(this.components);
            this.btnDelete = new Button();
            this.imgList_Loeschen = new ImageList(this.components);
            this.pnlRelated = new Panel();
            this.lblInterviewDelete = new Label();
            this.lblInterviewNew = new Label();
            this.lblInterviewDetails = new Label();
            this.lblApplicationDelete = new Label();
            this.lblApplicationNew = new Label();
            this.lblApplicationDetails = new Label();
            this.lblInterviews = new Label();
            this.dgvInterviews = new DataGridView();
            this.colInterviewId = new DataGridViewTextBoxColumn();
            this.colInterviewJob = new DataGridViewTextBoxColumn();
            this.colInterviewDate = new DataGridViewTextBoxColumn();
            this.colInterviewTime = new DataGridViewTextBoxColumn();
            this.lblApplications = new Label();
            this.dgvApplications = new DataGridView();
            this.colApplicationId = new DataGridViewTextBoxColumn();
            this.colApplicationJob = new DataGridViewTextBoxColumn();
            this.colApplicationDate = new DataGridViewTextBoxColumn();
            this.colApplicationForm = new DataGridViewTextBoxColumn();
            this.colApplicationOccasion = new DataGridViewTextBoxColumn();
            this.colApplicationStatus = new DataGridViewTextBoxColumn();
            this.btnOk = new Button();
            this.imgList_OK = new ImageList(this.components);
            this.pnlButtons = new Panel();
            this.btnSave = new Button();
            this.btnNew = new Button();
            this.imgList_Neu = new ImageList(this.components);
            this.btnNext = new Button();
            this.btnPrevious = new Button();
            this.chkMarkCompany = new CheckBox();
            this.grpContactPerson = new GroupBox();
            this.cboSalutation = new ComboBox();
            this.lblSalutation = new Label();
            this.txtRemark = new TextBox();
            this.lblRemark = new Label();
            this.grpRemark = new GroupBox();
            this.grpCompany = new GroupBox();
            this.lblAddition2 = new Label();
            this.txtAddition2 = new TextBox();
            this.btnSectorMinus = new Button();
            this.lblState = new Label();
            this.txtState = new TextBox();
            this.btnSectorPlus = new Button();
            this.lblCountry = new Label();
            this.txtCountry = new TextBox();
            this.lblSector = new Label();
            this.lblCity = new Label();
            this.txtCity = new TextBox();
            this.lstSector = new ListBox();
            this.lblZip = new Label();
            this.txtZip = new TextBox();
            this.lblStreet = new Label();
            this.txtStreet = new TextBox();
            this.lblAddition1 = new Label();
            this.txtAddition1 = new TextBox();
            this.lblCompanyName = new Label();
            this.txtCompanyName = new TextBox();
            this.txtPhone = new TextBox();
            this.lblPhone = new Label();
            this.txtFax = new TextBox();
            this.lblFax = new Label();
            this.txtEmail = new TextBox();
            this.lblWebpage = new Label();
            this.lblEmail = new Label();
            this.txtWebpage = new TextBox();
            this.pnlRelated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterviews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApplications)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.grpContactPerson.SuspendLayout();
            this.grpRemark.SuspendLayout();
            this.grpCompany.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.AutoSize = true;
            this.lblContactPerson.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblContactPerson.Location = new Point(10, 19);
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.Size = new Size(116, 16);
            this.lblContactPerson.TabIndex = 0;
            this.lblContactPerson.Text = "~kontaktperson";
            // 
            // lblContactFax
            // 
            this.lblContactFax.AutoSize = true;
            this.lblContactFax.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblContactFax.Location = new Point(311, 50);
            this.lblContactFax.Name = "lblContactFax";
            this.lblContactFax.Size = new Size(34, 16);
            this.lblContactFax.TabIndex = 9;
            this.lblContactFax.Text = "~fax";
            // 
            // txtContactFax
            // 
            this.txtContactFax.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContactFax.Location = new Point(381, 47);
            this.txtContactFax.MaxLength = 50;
            this.txtContactFax.Name = "txtContactFax";
            this.txtContactFax.Size = new Size(200, 22);
            this.txtContactFax.TabIndex = 10;
            // 
            // lblContactPhone
            // 
            this.lblContactPhone.AutoSize = true;
            this.lblContactPhone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblContactPhone.Location = new Point(308, 22);
            this.lblContactPhone.Name = "lblContactPhone";
            this.lblContactPhone.Size = new Size(57, 16);
            this.lblContactPhone.TabIndex = 7;
            this.lblContactPhone.Text = "~telefon";
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContactPhone.Location = new Point(381, 19);
            this.txtContactPhone.MaxLength = 50;
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Size = new Size(200, 22);
            this.txtContactPhone.TabIndex = 8;
            // 
            // lblContactEmail
            // 
            this.lblContactEmail.AutoSize = true;
            this.lblContactEmail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblContactEmail.Location = new Point(309, 78);
            this.lblContactEmail.Name = "lblContactEmail";
            this.lblContactEmail.Size = new Size(50, 16);
            this.lblContactEmail.TabIndex = 11;
            this.lblContactEmail.Text = "~email";
            // 
            // txtContactEmail
            // 
            this.txtContactEmail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContactEmail.Location = new Point(381, 75);
            this.txtContactEmail.MaxLength = 50;
            this.txtContactEmail.Name = "txtContactEmail";
            this.txtContactEmail.Size = new Size(200, 22);
            this.txtContactEmail.TabIndex = 12;
            // 
            // lblContactName
            // 
            this.lblContactName.AutoSize = true;
            this.lblContactName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblContactName.Location = new Point(10, 50);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new Size(51, 16);
            this.lblContactName.TabIndex = 3;
            this.lblContactName.Text = "~name";
            // 
            // txtContactName
            // 
            this.txtContactName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContactName.Location = new Point(97, 47);
            this.txtContactName.MaxLength = 50;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new Size(200, 22);
            this.txtContactName.TabIndex = 4;
            // 
            // lblContactPosition
            // 
            this.lblContactPosition.AutoSize = true;
            this.lblContactPosition.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblContactPosition.Location = new Point(9, 78);
            this.lblContactPosition.Name = "lblContactPosition";
            this.lblContactPosition.Size = new Size(64, 16);
            this.lblContactPosition.TabIndex = 5;
            this.lblContactPosition.Text = "~position";
            // 
            // txtContactPosition
            // 
            this.txtContactPosition.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContactPosition.Location = new Point(97, 75);
            this.txtContactPosition.MaxLength = 50;
            this.txtContactPosition.Name = "txtContactPosition";
            this.txtContactPosition.Size = new Size(200, 22);
            this.txtContactPosition.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ImageList = this.imgList_Abbrechen;
            this.btnCancel.Location = new Point(258, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(111, 39);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "~abbrechen";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // imgList_Abbrechen
            // 
            this.imgList_Abbrechen.ImageStream = ((ImageListStreamer)(resources.GetObject("imgList_Abbrechen.ImageStream")));
            this.imgList_Abbrechen.TransparentColor = Color.Transparent;
            this.imgList_Abbrechen.Images.SetKeyName(0, "close.ico");
            this.imgList_Abbrechen.Images.SetKeyName(1, "close_pressed.ico");
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ImageList = this.imgList_Loeschen;
            this.btnDelete.Location = new Point(503, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(111, 39);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "~loeschen";
            this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // imgList_Loeschen
            // 
            this.imgList_Loeschen.ImageStream = ((ImageListStreamer)(resources.GetObject("imgList_Loeschen.ImageStream")));
            this.imgList_Loeschen.TransparentColor = Color.Transparent;
            this.imgList_Loeschen.Images.SetKeyName(0, "delete2.ico");
            this.imgList_Loeschen.Images.SetKeyName(1, "delete2_pressed.ico");
            // 
            // pnlRelated
            // 
            this.pnlRelated.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlRelated.BackColor = Color.Bisque;
            this.pnlRelated.Controls.Add(this.lblInterviewDelete);
            this.pnlRelated.Controls.Add(this.lblInterviewNew);
            this.pnlRelated.Controls.Add(this.lblInterviewDetails);
            this.pnlRelated.Controls.Add(this.lblApplicationDelete);
            this.pnlRelated.Controls.Add(this.lblApplicationNew);
            this.pnlRelated.Controls.Add(this.lblApplicationDetails);
            this.pnlRelated.Controls.Add(this.lblInterviews);
            this.pnlRelated.Controls.Add(this.dgvInterviews);
            this.pnlRelated.Controls.Add(this.lblApplications);
            this.pnlRelated.Controls.Add(this.dgvApplications);
            this.pnlRelated.Location = new Point(596, -1);
            this.pnlRelated.Name = "pnlRelated";
            this.pnlRelated.Size = new Size(348, 445);
            this.pnlRelated.TabIndex = 4;
            // 
            // lblInterviewDelete
            // 
            this.lblInterviewDelete.AutoSize = true;
            this.lblInterviewDelete.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblInterviewDelete.Location = new Point(275, 413);
            this.lblInterviewDelete.Name = "lblInterviewDelete";
            this.lblInterviewDelete.Size = new Size(72, 16);
            this.lblInterviewDelete.TabIndex = 9;
            this.lblInterviewDelete.Text = "~loeschen";
            this.lblInterviewDelete.Click += new EventHandler(this.lblInterviewDelete_Click);
            this.lblInterviewDelete.MouseEnter += new EventHandler(this.Label_MouseEnter);
            this.lblInterviewDelete.MouseLeave += new EventHandler(this.Label_MouseLeave);
            // 
            // lblInterviewNew
            // 
            this.lblInterviewNew.AutoSize = true;
            this.lblInterviewNew.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblInterviewNew.Location = new Point(203, 413);
            this.lblInterviewNew.Name = "lblInterviewNew";
            this.lblInterviewNew.Size = new Size(39, 16);
            this.lblInterviewNew.TabIndex = 8;
            this.lblInterviewNew.Text = "~neu";
            this.lblInterviewNew.Click += new EventHandler(this.lblInterviewNew_Click);
            this.lblInterviewNew.MouseEnter += new EventHandler(this.Label_MouseEnter);
            this.lblInterviewNew.MouseLeave += new EventHandler(this.Label_MouseLeave);
            // 
            // lblInterviewDetails
            // 
            this.lblInterviewDetails.AutoSize = true;
            this.lblInterviewDetails.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblInterviewDetails.Location = new Point(7, 413);
            this.lblInterviewDetails.Name = "lblInterviewDetails";
            this.lblInterviewDetails.Size = new Size(97, 16);
            this.lblInterviewDetails.TabIndex = 7;
            this.lblInterviewDetails.Text = "~zuDenDetails";
            this.lblInterviewDetails.Click += new EventHandler(this.lblInterviewDetails_Click);
            this.lblInterviewDetails.MouseEnter += new EventHandler(this.Label_MouseEnter);
            this.lblInterviewDetails.MouseLeave += new EventHandler(this.Label_MouseLeave);
            // 
            // lblApplicationDelete
            // 
            this.lblApplicationDelete.AutoSize = true;
            this.lblApplicationDelete.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblApplicationDelete.Location = new Point(275, 198);
            this.lblApplicationDelete.Name = "lblApplicationDelete";
            this.lblApplicationDelete.Size = new Size(72, 16);
            this.lblApplicationDelete.TabIndex = 4;
            this.lblApplicationDelete.Text = "~loeschen";
            this.lblApplicationDelete.Click += new EventHandler(this.lblApplicationDelete_Click);
            this.lblApplicationDelete.MouseEnter += new EventHandler(this.Label_MouseEnter);
            this.lblApplicationDelete.MouseLeave += new EventHandler(this.Label_MouseLeave);
            // 
            // lblApplicationNew
            // 
            this.lblApplicationNew.AutoSize = true;
            this.lblApplicationNew.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblApplicationNew.Location = new Point(203, 198);
            this.lblApplicationNew.Name = "lblApplicationNew";
            this.lblApplicationNew.Size = new Size(39, 16);
            this.lblApplicationNew.TabIndex = 3;
            this.lblApplicationNew.Text = "~neu";
            this.lblApplicationNew.Click += new EventHandler(this.lblApplicationNew_Click);
            this.lblApplicationNew.MouseEnter += new EventHandler(this.Label_MouseEnter);
            this.lblApplicationNew.MouseLeave += new EventHandler(this.Label_MouseLeave);
            // 
            // lblApplicationDetails
            // 
            this.lblApplicationDetails.AutoSize = true;
            this.lblApplicationDetails.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblApplicationDetails.Location = new Point(7, 198);
            this.lblApplicationDetails.Name = "lblApplicationDetails";
            this.lblApplicationDetails.Size = new Size(97, 16);
            this.lblApplicationDetails.TabIndex = 2;
            this.lblApplicationDetails.Text = "~zuDenDetails";
            this.lblApplicationDetails.Click += new EventHandler(this.lblApplicationDetails_Click);
            this.lblApplicationDetails.MouseEnter += new EventHandler(this.Label_MouseEnter);
            this.lblApplicationDetails.MouseLeave += new EventHandler(this.Label_MouseLeave);
            // 
            // lblInterviews
            // 
            this.lblInterviews.AutoSize = true;
            this.lblInterviews.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblInterviews.Location = new Point(7, 230);
            this.lblInterviews.Name = "lblInterviews";
            this.lblInterviews.Size = new Size(185, 16);
            this.lblInterviews.TabIndex = 5;
            this.lblInterviews.Text = "~vorstellungsgespraeche";
            // 
            // dgvInterviews
            // 
            this.dgvInterviews.AllowUserToAddRows = false;
            this.dgvInterviews.AllowUserToDeleteRows = false;
            this.dgvInterviews.AllowUserToResizeRows = false;
            this.dgvInterviews.BackgroundColor = Color.White;
            this.dgvInterviews.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInterviews.Columns.AddRange(new DataGridViewColumn[] {
            this.colInterviewId,
            this.colInterviewJob,
            this.colInterviewDate,
            this.colInterviewTime});
            this.dgvInterviews.Location = new Point(10, 249);
            this.dgvInterviews.Name = "dgvInterviews";
            this.dgvInterviews.ReadOnly = true;
            this.dgvInterviews.RowHeadersVisible = false;
            this.dgvInterviews.ScrollBars = ScrollBars.Vertical;
            this.dgvInterviews.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInterviews.Size = new Size(330, 160);
            this.dgvInterviews.TabIndex = 6;
            this.dgvInterviews.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvInterviews_CellMouseDoubleClick);
            // 
            // colInterviewId
            // 
            this.colInterviewId.DataPropertyName = "ID_VORSTELLUNG";
            this.colInterviewId.HeaderText = "ID_VORSTELLUNG";
            this.colInterviewId.Name = "colInterviewId";
            this.colInterviewId.ReadOnly = true;
            this.colInterviewId.Visible = false;
            // 
            // colInterviewJob
            // 
            this.colInterviewJob.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colInterviewJob.HeaderText = "~beruf";
            this.colInterviewJob.Name = "colInterviewJob";
            this.colInterviewJob.ReadOnly = true;
            // 
            // colInterviewDate
            // 
            this.colInterviewDate.DataPropertyName = "Datum";
            this.colInterviewDate.HeaderText = "~datum";
            this.colInterviewDate.Name = "colInterviewDate";
            this.colInterviewDate.ReadOnly = true;
            this.colInterviewDate.Width = 65;
            // 
            // colInterviewTime
            // 
            this.colInterviewTime.DataPropertyName = "Zeit";
            this.colInterviewTime.HeaderText = "~uhrzeit";
            this.colInterviewTime.Name = "colInterviewTime";
            this.colInterviewTime.ReadOnly = true;
            this.colInterviewTime.Width = 70;
            // 
            // lblApplications
            // 
            this.lblApplications.AutoSize = true;
            this.lblApplications.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblApplications.Location = new Point(7, 14);
            this.lblApplications.Name = "lblApplications";
            this.lblApplications.Size = new Size(111, 16);
            this.lblApplications.TabIndex = 0;
            this.lblApplications.Text = "~bewerbungen";
            // 
            // dgvApplications
            // 
            this.dgvApplications.AllowUserToAddRows = false;
            this.dgvApplications.AllowUserToDeleteRows = false;
            this.dgvApplications.AllowUserToResizeRows = false;
            this.dgvApplications.BackgroundColor = Color.White;
            this.dgvApplications.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvApplications.Columns.AddRange(new DataGridViewColumn[] {
            this.colApplicationId,
            this.colApplicationJob,
            this.colApplicationDate,
            this.colApplicationForm,
            this.colApplicationOccasion,
            this.colApplicationStatus});
            this.dgvApplications.Location = new Point(10, 34);
            this.dgvApplications.Name = "dgvApplications";
            this.dgvApplications.ReadOnly = true;
            this.dgvApplications.RowHeadersVisible = false;
            this.dgvApplications.ScrollBars = ScrollBars.Vertical;
            this.dgvApplications.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvApplications.Size = new Size(330, 160);
            this.dgvApplications.TabIndex = 1;
            this.dgvApplications.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvApplications_CellMouseDoubleClick);
            // 
            // colApplicationId
            // 
            this.colApplicationId.DataPropertyName = "ID_BEWERBUNG";
            this.colApplicationId.HeaderText = "ID_BEWERBUNG";
            this.colApplicationId.Name = "colApplicationId";
            this.colApplicationId.ReadOnly = true;
            this.colApplicationId.Visible = false;
            // 
            // colApplicationJob
            // 
            this.colApplicationJob.DataPropertyName = "Berufsbezeichnung";
            this.colApplicationJob.HeaderText = "~beruf";
            this.colApplicationJob.Name = "colApplicationJob";
            this.colApplicationJob.ReadOnly = true;
            this.colApplicationJob.Width = 80;
            // 
            // colApplicationDate
            // 
            this.colApplicationDate.DataPropertyName = "Datum_Bewerbung";
            this.colApplicationDate.HeaderText = "~datum";
            this.colApplicationDate.Name = "colApplicationDate";
            this.colApplicationDate.ReadOnly = true;
            this.colApplicationDate.Width = 65;
            // 
            // colApplicationForm
            // 
            this.colApplicationForm.DataPropertyName = "Form";
            this.colApplicationForm.HeaderText = "~form";
            this.colApplicationForm.Name = "colApplicationForm";
            this.colApplicationForm.ReadOnly = true;
            this.colApplicationForm.Width = 65;
            // 
            // colApplicationOccasion
            // 
            this.colApplicationOccasion.DataPropertyName = "Bewerbungsanlass";
            this.colApplicationOccasion.HeaderText = "~anlass";
            this.colApplicationOccasion.Name = "colApplicationOccasion";
            this.colApplicationOccasion.ReadOnly = true;
            this.colApplicationOccasion.Width = 70;
            // 
            // colApplicationStatus
            // 
            this.colApplicationStatus.DataPropertyName = "Ergebnis";
            this.colApplicationStatus.HeaderText = "~status";
            this.colApplicationStatus.Name = "colApplicationStatus";
            this.colApplicationStatus.ReadOnly = true;
            this.colApplicationStatus.Width = 70;
            // 
            // btnOk
            // 
            this.btnOk.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ImageList = this.imgList_OK;
            this.btnOk.Location = new Point(13, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(111, 39);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "~ok";
            this.btnOk.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // imgList_OK
            // 
            this.imgList_OK.ImageStream = ((ImageListStreamer)(resources.GetObject("imgList_OK.ImageStream")));
            this.imgList_OK.TransparentColor = Color.Transparent;
            this.imgList_OK.Images.SetKeyName(0, "save&close2.ico");
            this.imgList_OK.Images.SetKeyName(1, "save&close2_pressed.ico");
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = Color.WhiteSmoke;
            this.pnlButtons.BackgroundImageLayout = ImageLayout.None;
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnNew);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Controls.Add(this.btnPrevious);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.chkMarkCompany);
            this.pnlButtons.Location = new Point(-2, 437);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(945, 63);
            this.pnlButtons.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ImageList = this.imgList_Abbrechen;
            this.btnSave.Location = new Point(133, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(111, 39);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "~speichern";
            this.btnSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.ImageList = this.imgList_Neu;
            this.btnNew.Location = new Point(383, 12);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(111, 39);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "~neu";
            this.btnNew.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // imgList_Neu
            // 
            this.imgList_Neu.ImageStream = ((ImageListStreamer)(resources.GetObject("imgList_Neu.ImageStream")));
            this.imgList_Neu.TransparentColor = Color.Transparent;
            this.imgList_Neu.Images.SetKeyName(0, "new.ico");
            this.imgList_Neu.Images.SetKeyName(1, "new_pressed.ico");
            // 
            // btnNext
            // 
            this.btnNext.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new Point(705, 12);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(42, 39);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevious.Location = new Point(657, 12);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(42, 39);
            this.btnPrevious.TabIndex = 4;
            this.btnPrevious.Text = "<";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            // 
            // chkMarkCompany
            // 
            this.chkMarkCompany.AutoSize = true;
            this.chkMarkCompany.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkMarkCompany.Location = new Point(779, 20);
            this.chkMarkCompany.Name = "chkMarkCompany";
            this.chkMarkCompany.Size = new Size(125, 20);
            this.chkMarkCompany.TabIndex = 6;
            this.chkMarkCompany.Text = "~firmaMarkieren";
            this.chkMarkCompany.UseVisualStyleBackColor = true;
            // 
            // grpContactPerson
            // 
            this.grpContactPerson.Controls.Add(this.cboSalutation);
            this.grpContactPerson.Controls.Add(this.lblSalutation);
            this.grpContactPerson.Controls.Add(this.lblContactPerson);
            this.grpContactPerson.Controls.Add(this.txtContactEmail);
            this.grpContactPerson.Controls.Add(this.txtContactName);
            this.grpContactPerson.Controls.Add(this.lblContactFax);
            this.grpContactPerson.Controls.Add(this.lblContactName);
            this.grpContactPerson.Controls.Add(this.lblContactEmail);
            this.grpContactPerson.Controls.Add(this.txtContactFax);
            this.grpContactPerson.Controls.Add(this.txtContactPosition);
            this.grpContactPerson.Controls.Add(this.lblContactPhone);
            this.grpContactPerson.Controls.Add(this.txtContactPhone);
            this.grpContactPerson.Controls.Add(this.lblContactPosition);
            this.grpContactPerson.Location = new Point(4, 244);
            this.grpContactPerson.Name = "grpContactPerson";
            this.grpContactPerson.Size = new Size(601, 137);
            this.grpContactPerson.TabIndex = 1;
            this.grpContactPerson.TabStop = false;
            // 
            // cboSalutation
            // 
            this.cboSalutation.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.cboSalutation.FormattingEnabled = true;
            this.cboSalutation.Location = new Point(224, 17);
            this.cboSalutation.Name = "cboSalutation";
            this.cboSalutation.Size = new Size(73, 24);
            this.cboSalutation.TabIndex = 2;
            // 
            // lblSalutation
            // 
            this.lblSalutation.AutoSize = true;
            this.lblSalutation.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSalutation.Location = new Point(166, 20);
            this.lblSalutation.Name = "lblSalutation";
            this.lblSalutation.Size = new Size(60, 16);
            this.lblSalutation.TabIndex = 1;
            this.lblSalutation.Text = "~anrede";
            // 
            // txtRemark
            // 
            this.txtRemark.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.Location = new Point(98, 19);
            this.txtRemark.MaxLength = 255;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = ScrollBars.Vertical;
            this.txtRemark.Size = new Size(485, 60);
            this.txtRemark.TabIndex = 1;
            this.txtRemark.Text = "1\r\n2\r\n3\r\n4";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRemark.Location = new Point(10, 22);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(95, 16);
            this.lblRemark.TabIndex = 0;
            this.lblRemark.Text = "~bemerkung";
            // 
            // grpRemark
            // 
            this.grpRemark.Controls.Add(this.txtRemark);
            this.grpRemark.Controls.Add(this.lblRemark);
            this.grpRemark.Location = new Point(4, 347);
            this.grpRemark.Name = "grpRemark";
            this.grpRemark.Size = new Size(598, 92);
            this.grpRemark.TabIndex = 2;
            this.grpRemark.TabStop = false;
            // 
            // grpCompany
            // 
            this.grpCompany.Controls.Add(this.lblAddition2);
            this.grpCompany.Controls.Add(this.txtAddition2);
            this.grpCompany.Controls.Add(this.btnSectorMinus);
            this.grpCompany.Controls.Add(this.lblState);
            this.grpCompany.Controls.Add(this.txtState);
            this.grpCompany.Controls.Add(this.btnSectorPlus);
            this.grpCompany.Controls.Add(this.lblCountry);
            this.grpCompany.Controls.Add(this.txtCountry);
            this.grpCompany.Controls.Add(this.lblSector);
            this.grpCompany.Controls.Add(this.lblCity);
            this.grpCompany.Controls.Add(this.txtCity);
            this.grpCompany.Controls.Add(this.lstSector);
            this.grpCompany.Controls.Add(this.lblZip);
            this.grpCompany.Controls.Add(this.txtZip);
            this.grpCompany.Controls.Add(this.lblStreet);
            this.grpCompany.Controls.Add(this.txtStreet);
            this.grpCompany.Controls.Add(this.lblAddition1);
            this.grpCompany.Controls.Add(this.txtAddition1);
            this.grpCompany.Controls.Add(this.lblCompanyName);
            this.grpCompany.Controls.Add(this.txtCompanyName);
            this.grpCompany.Controls.Add(this.txtPhone);
            this.grpCompany.Controls.Add(this.lblPhone);
            this.grpCompany.Controls.Add(this.txtFax);
            this.grpCompany.Controls.Add(this.lblFax);
            this.grpCompany.Controls.Add(this.txtEmail);
            this.grpCompany.Controls.Add(this.lblWebpage);
            this.grpCompany.Controls.Add(this.lblEmail);
            this.grpCompany.Controls.Add(this.txtWebpage);
            this.grpCompany.Location = new Point(4, 2);
            this.grpCompany.Name = "grpCompany";
            this.grpCompany.Size = new Size(599, 258);
            this.grpCompany.TabIndex = 0;
            this.grpCompany.TabStop = false;
            // 
            // lblAddition2
            // 
            this.lblAddition2.AutoSize = true;
            this.lblAddition2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAddition2.Location = new Point(10, 84);
            this.lblAddition2.Name = "lblAddition2";
            this.lblAddition2.Size = new Size(61, 16);
            this.lblAddition2.TabIndex = 4;
            this.lblAddition2.Text = "~zusatz2";
            // 
            // txtAddition2
            // 
            this.txtAddition2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAddition2.Location = new Point(97, 81);
            this.txtAddition2.MaxLength = 50;
            this.txtAddition2.Name = "txtAddition2";
            this.txtAddition2.Size = new Size(200, 22);
            this.txtAddition2.TabIndex = 5;
            // 
            // btnSectorMinus
            // 
            this.btnSectorMinus.FlatStyle = FlatStyle.Popup;
            this.btnSectorMinus.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSectorMinus.ForeColor = Color.FromArgb(192, 0, 0);
            this.btnSectorMinus.Location = new Point(552, 94);
            this.btnSectorMinus.Name = "btnSectorMinus";
            this.btnSectorMinus.Size = new Size(29, 25);
            this.btnSectorMinus.TabIndex = 19;
            this.btnSectorMinus.Text = "-";
            this.btnSectorMinus.UseVisualStyleBackColor = true;
            this.btnSectorMinus.Click += new EventHandler(this.btnSectorMinus_Click);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Location = new Point(9, 188);
            this.lblState.Name = "lblState";
            this.lblState.Size = new Size(88, 16);
            this.lblState.TabIndex = 12;
            this.lblState.Text = "~bundesland";
            // 
            // txtState
            // 
            this.txtState.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Location = new Point(97, 182);
            this.txtState.MaxLength = 50;
            this.txtState.Name = "txtState";
            this.txtState.Size = new Size(200, 22);
            this.txtState.TabIndex = 13;
            // 
            // btnSectorPlus
            // 
            this.btnSectorPlus.FlatStyle = FlatStyle.Popup;
            this.btnSectorPlus.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSectorPlus.ForeColor = Color.Green;
            this.btnSectorPlus.Location = new Point(552, 53);
            this.btnSectorPlus.Name = "btnSectorPlus";
            this.btnSectorPlus.Size = new Size(29, 25);
            this.btnSectorPlus.TabIndex = 18;
            this.btnSectorPlus.Text = "+";
            this.btnSectorPlus.UseVisualStyleBackColor = true;
            this.btnSectorPlus.Click += new EventHandler(this.btnSectorPlus_Click);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.Location = new Point(9, 216);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new Size(43, 16);
            this.lblCountry.TabIndex = 14;
            this.lblCountry.Text = "~land";
            // 
            // txtCountry
            // 
            this.txtCountry.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCountry.Location = new Point(97, 213);
            this.txtCountry.MaxLength = 50;
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new Size(200, 22);
            this.txtCountry.TabIndex = 15;
            // 
            // lblSector
            // 
            this.lblSector.AutoSize = true;
            this.lblSector.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSector.Location = new Point(309, 51);
            this.lblSector.Name = "lblSector";
            this.lblSector.Size = new Size(66, 16);
            this.lblSector.TabIndex = 16;
            this.lblSector.Text = "~branche";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.Location = new Point(42, 149);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new Size(32, 16);
            this.lblCity.TabIndex = 9;
            this.lblCity.Text = "~ort";
            // 
            // txtCity
            // 
            this.txtCity.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCity.Location = new Point(160, 146);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new Size(137, 22);
            this.txtCity.TabIndex = 11;
            // 
            // lstSector
            // 
            this.lstSector.BorderStyle = BorderStyle.FixedSingle;
            this.lstSector.DisplayMember = "ID_Branche";
            this.lstSector.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstSector.FormattingEnabled = true;
            this.lstSector.ItemHeight = 16;
            this.lstSector.Location = new Point(382, 53);
            this.lstSector.Name = "lstSector";
            this.lstSector.Size = new Size(165, 66);
            this.lstSector.TabIndex = 17;
            this.lstSector.ValueMember = "ID_Branche";
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblZip.Location = new Point(10, 149);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new Size(34, 16);
            this.lblZip.TabIndex = 8;
            this.lblZip.Text = "~plz";
            // 
            // txtZip
            // 
            this.txtZip.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtZip.Location = new Point(97, 146);
            this.txtZip.MaxLength = 10;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new Size(56, 22);
            this.txtZip.TabIndex = 10;
            // 
            // lblStreet
            // 
            this.lblStreet.AutoSize = true;
            this.lblStreet.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStreet.Location = new Point(10, 119);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Size = new Size(61, 16);
            this.lblStreet.TabIndex = 6;
            this.lblStreet.Text = "~strasse";
            // 
            // txtStreet
            // 
            this.txtStreet.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtStreet.Location = new Point(97, 116);
            this.txtStreet.MaxLength = 50;
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new Size(200, 22);
            this.txtStreet.TabIndex = 7;
            // 
            // lblAddition1
            // 
            this.lblAddition1.AutoSize = true;
            this.lblAddition1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAddition1.Location = new Point(10, 53);
            this.lblAddition1.Name = "lblAddition1";
            this.lblAddition1.Size = new Size(61, 16);
            this.lblAddition1.TabIndex = 2;
            this.lblAddition1.Text = "~zusatz1";
            // 
            // txtAddition1
            // 
            this.txtAddition1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAddition1.Location = new Point(97, 51);
            this.txtAddition1.MaxLength = 50;
            this.txtAddition1.Name = "txtAddition1";
            this.txtAddition1.Size = new Size(200, 22);
            this.txtAddition1.TabIndex = 3;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.Location = new Point(10, 20);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new Size(129, 16);
            this.lblCompanyName.TabIndex = 0;
            this.lblCompanyName.Text = "~c_o_m_p_a_n_y";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCompanyName.Location = new Point(97, 17);
            this.txtCompanyName.MaxLength = 50;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new Size(485, 22);
            this.txtCompanyName.TabIndex = 1;
            // 
            // txtPhone
            // 
            this.txtPhone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.Location = new Point(381, 129);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(200, 22);
            this.txtPhone.TabIndex = 21;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Location = new Point(310, 132);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(57, 16);
            this.lblPhone.TabIndex = 20;
            this.lblPhone.Text = "~telefon";
            // 
            // txtFax
            // 
            this.txtFax.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFax.Location = new Point(381, 157);
            this.txtFax.MaxLength = 50;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new Size(200, 22);
            this.txtFax.TabIndex = 23;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFax.Location = new Point(311, 157);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new Size(34, 16);
            this.lblFax.TabIndex = 22;
            this.lblFax.Text = "~fax";
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Location = new Point(381, 185);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(200, 22);
            this.txtEmail.TabIndex = 25;
            // 
            // lblWebpage
            // 
            this.lblWebpage.AutoSize = true;
            this.lblWebpage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblWebpage.Location = new Point(311, 213);
            this.lblWebpage.Name = "lblWebpage";
            this.lblWebpage.Size = new Size(74, 16);
            this.lblWebpage.TabIndex = 26;
            this.lblWebpage.Text = "~webpage";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new Point(311, 188);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new Size(50, 16);
            this.lblEmail.TabIndex = 24;
            this.lblEmail.Text = "~email";
            // 
            // txtWebpage
            // 
            this.txtWebpage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtWebpage.Location = new Point(382, 213);
            this.txtWebpage.MaxLength = 50;
            this.txtWebpage.Name = "txtWebpage";
            this.txtWebpage.Size = new Size(200, 22);
            this.txtWebpage.TabIndex = 27;
            // 
            // CompanyForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(943, 500);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlRelated);
            this.Controls.Add(this.grpRemark);
            this.Controls.Add(this.grpContactPerson);
            this.Controls.Add(this.grpCompany);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompanyForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "~firma";
            this.FormClosing += new FormClosingEventHandler(this.CompanyForm_FormClosing);
            this.Load += new EventHandler(this.CompanyForm_Load);
            this.pnlRelated.ResumeLayout(false);
            this.pnlRelated.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterviews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApplications)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.grpContactPerson.ResumeLayout(false);
            this.grpContactPerson.PerformLayout();
            this.grpRemark.ResumeLayout(false);
            this.grpRemark.PerformLayout();
            this.grpCompany.ResumeLayout(false);
            this.grpCompany.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
