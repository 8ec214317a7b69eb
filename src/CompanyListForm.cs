/*
 * Lists companies in a grid built from one grouped SQL query that joins each company with its
 * branch, applications and interviews, and lets the user filter, mark, open, create and delete
 * them. Load sets up the columns and date picker while inUpdate holds back refreshes, then calls
 * RefreshGrid. RefreshGrid turns the filter controls into a HAVING clause through
 * GetFilterCondition and passes it to FillGrid, which rebuilds every row, colours the marked ones
 * and stores the shown ids in companyIds. CompanyForm receives those ids, and deletion keeps them
 * in step with the grid, while RefreshRow updates a single row in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace BewAktiv
{
    public partial class CompanyListForm : Form
    {
        #region class fields

        /// <summary>
        /// Owner form, which supplies globals and translator and holds the companyListForm
        /// reference that FormClosed clears.
        /// </summary>
        private MainForm mainForm;	//	mainForm
        /// <summary>
        /// Helper taken from mainForm.globals; every query, update and delete in this form goes
        /// through it.
        /// </summary>
        private GlobalFunc globalFunc;
        /// <summary>
        /// One style instance shared by the zip and last-application columns; Load sets it to right
        /// alignment.
        /// </summary>
        private DataGridViewCellStyle rightAlignedStyle = new DataGridViewCellStyle();
        /// <summary>
        /// Fixed by the constructor; when true, GetFilterCondition always adds the marked condition
        /// whatever chkMarkedCompanies shows.
        /// </summary>
        private bool showOnlyMarked;
        /// <summary>
        /// While true, RefreshGrid returns without querying; Load sets it so that setting the date
        /// picker three times does not reload the grid on each ValueChanged.
        /// </summary>
        private bool inUpdate;
        /// <summary>
        /// Company ids in grid order as FillGrid added them, or null after an empty result; handed
        /// to CompanyForm, and a successful delete drops its id here.
        /// </summary>
        private int[] companyIds;
        /// <summary>
        /// Background for rows whose Vormerken flag is set; FillGrid, RefreshRow and the check box
        /// handler all switch between this and normalRowColor.
        /// </summary>
        private Color markedRowColor = Color.MistyRose; //	markierte Zeile
        private Color normalRowColor = Color.White;     //	normale Zeile

        #endregion class fields

        #region constructor

        /// <summary>
        /// form1 must not be null, because its globals are read at once; the flag decides both the
        /// filter and whether the second list can be opened.
        /// </summary>
        public CompanyListForm(MainForm form1, bool showOnlyMarkedCompanies)
        {
            // Controls must exist before the translator is given this form.
            InitializeComponent();

            mainForm = form1;
            globalFunc = mainForm.globals;
            showOnlyMarked = showOnlyMarkedCompanies;

            // A list restricted to marked companies cannot open the alternative company list.
            btnCompanyList2.Enabled = !showOnlyMarked;

            //  translate it
            if (form1.translator != null)
                form1.translator.Translate(this, null);
        }

        #endregion constructor

        #region call managment
        
        /// <summary>
        /// Runs once before the form is shown; every refresh is held back until the setup below is
        /// done.
        /// </summary>
        private void CompanyListForm_Load(object sender, EventArgs e)
        {
            inUpdate = true;

            try
            {
                // Zip codes and dates are aligned right; the shared style object is changed before
                // it is assigned to the two columns.
                rightAlignedStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCompanies.Columns[colZip.Index].DefaultCellStyle = rightAlignedStyle;
                dgvCompanies.Columns[colLastApplication.Index].DefaultCellStyle = rightAlignedStyle;

                // Only the mark column stays editable, so the check box is the single value a user
                // can change inside the grid.
                dgvCompanies.Columns[colName.Index].ReadOnly = true;
                dgvCompanies.Columns[colZip.Index].ReadOnly = true;
                dgvCompanies.Columns[colCity.Index].ReadOnly = true;
                dgvCompanies.Columns[colCountry.Index].ReadOnly = true;
                dgvCompanies.Columns[colBranch.Index].ReadOnly = true;
                dgvCompanies.Columns[colLastApplication.Index].ReadOnly = true;
                dgvCompanies.Columns[colMarked.Index].ReadOnly = false;

                // Defaults the picker to the first day of the month six months back, e.g. 15 March
                // gives 15 September of the year before, then AddDays(-15 + 1) gives 1 September.
                dtpNoApplicationsSince.Value = DateTime.Now;
                dtpNoApplicationsSince.Value = DateTime.Now.AddMonths(-6);
                dtpNoApplicationsSince.Value = dtpNoApplicationsSince.Value.AddDays(-dtpNoApplicationsSince.Value.Day + 1);
                // Unchecked, so the date filter is off until the user ticks the picker.
                dtpNoApplicationsSince.Checked = false;
            }
            catch (Exception ex)
            {
                // Even after an error the guard is reset and the grid is filled below.
                MainForm.ShowError("Firmlist_Load", ex.Message);
            }

            // The guard must be cleared before RefreshGrid, which would otherwise return at once.
            inUpdate = false;
            RefreshGrid();
        }

        #endregion call managment

        #region FillGridRoutines

        /// <summary>
        /// Reloads the whole grid with the current filter; does nothing while inUpdate is set.
        /// </summary>
        public void RefreshGrid()
        {
            if (inUpdate)
                return;
            
            string havingCondition = GetFilterCondition();
            FillGrid(havingCondition);
        }

        /// <summary>
        /// Füllt das DataGridView mit den übergebenen Suchberdingungen
        /// </summary>
        /// <param name="havingCondition"></param>
        private void FillGrid(string havingCondition)
        {
            try
            {
                // Scroll position is saved before the rows are cleared and restored after the
                // reload.
                int index = dgvCompanies.FirstDisplayedScrollingRowIndex;
                List<int> listMain = null;
                // Clearing first leaves an empty grid when the query fails or returns nothing.
                dgvCompanies.RowCount = 0;
                DataTable t = null;

                // Yields one row per company; the outer joins keep companies with no branch,
                // application or interview, whose maxima come out NULL. Style 104 converts the
                // stored text dates, and {0} falls between GROUP BY and ORDER BY, so the filter
                // acts on the grouped maxima.
                string strSql = "SELECT tblFirma.ID_FIRMA, tblFirma.Name, tblFirma.PLZ, tblFirma.Ort, " +
                    "tblFirma.Land, tblFirma.Vormerken, tblBranche.Branche, " +
                    "MAX(CONVERT(DATETIME,tblBewerbung.Datum_Bewerbung,104)) AS LetzteBewerbung, " +
                    "MAX(CONVERT(DATETIME,tblVorstellung.DatumZeit,104)) AS LetzteVorstellung " +
                    "FROM (tblFirma LEFT OUTER JOIN tblBranche ON tblBranche.ID_BRANCHE = tblFirma.ID_BRANCHE) " +
                    "LEFT OUTER JOIN tblBewerbung ON tblFirma.ID_FIRMA=tblBewerbung.ID_FIRMA " +
                    "LEFT OUTER JOIN tblVorstellung ON tblFirma.ID_FIRMA = tblVorstellung.ID_FIRMA " +
                    "GROUP BY tblFirma.ID_FIRMA, tblFirma.Name, tblFirma.PLZ, tblFirma.Ort, " +
                    "tblFirma.Land, tblFirma.Vormerken, tblBranche.Branche {0} ORDER BY Name;";
                // An empty filter leaves just the plain grouped query.
                strSql = String.Format(strSql, havingCondition);
                t = globalFunc.DBGetDataTable(strSql);

                // On an empty result the method returns with the grid already cleared, the count
                // shown and no ids to step through.
                if (GlobalFunc.IsEmptyValue(t))
                {
                    companyIds = null;
                    UpdateRowCount();
                    return;
                }

                List<DataGridViewRow> rowList = new List<DataGridViewRow>(t != null ? t.Rows.Count : 0);
                foreach (DataRow r in t.Rows)
                {
                    // Each row is cloned from the template and given cells for the grid's columns,
                    // so all rows can be built off the grid and added in one AddRange call.
                    DataGridViewRow row = (DataGridViewRow)dgvCompanies.RowTemplate.Clone();
                    row.CreateCells(dgvCompanies);

                    // Rows with no id are skipped entirely, so the grid rows and companyIds stay
                    // index for index alike.
                    if (!GlobalFunc.IsEmptyValue(r["ID_FIRMA"]))
                    {
                        row.Cells[colId.Index].Value = r["ID_FIRMA"].ToString();
                        row.Cells[colName.Index].Value = !GlobalFunc.IsEmptyValue(r["Name"]) ? r["Name"].ToString() : "";
                        row.Cells[colZip.Index].Value = !GlobalFunc.IsEmptyValue(r["PLZ"]) ? r["PLZ"].ToString() : "";
                        row.Cells[colCity.Index].Value = !GlobalFunc.IsEmptyValue(r["Ort"]) ? r["Ort"].ToString() : "";
                        row.Cells[colCountry.Index].Value = !GlobalFunc.IsEmptyValue(r["Land"]) ? r["Land"].ToString() : "";
                        row.Cells[colBranch.Index].Value = !GlobalFunc.IsEmptyValue(r["Branche"]) ? r["Branche"].ToString() : "";
                        // The date value is turned into text here, so the grid shows it in the
                        // current culture's format.
                        row.Cells[colLastApplication.Index].Value = !GlobalFunc.IsEmptyValue(r["LetzteBewerbung"]) ? r["LetzteBewerbung"].ToString() : "";

                        // A missing flag counts as unmarked; a boolean column value turns into
                        // "True" or "False", which bool.Parse reads, while any other text throws
                        // and ends the fill in the catch below.
                        bool marked = !GlobalFunc.IsEmptyValue(r["Vormerken"]) ? bool.Parse(r["Vormerken"].ToString()) : false;
                        row.Cells[colMarked.Index].Value = marked;
                        row.DefaultCellStyle.BackColor = marked ? markedRowColor : normalRowColor;

                        if (listMain == null) 
                            listMain = new List<int>();
                        listMain.Add(int.Parse(r["ID_FIRMA"].ToString()));
                        
                        rowList.Add(row);
                    }
                }

                if (rowList != null && rowList.Count > 0)
                    dgvCompanies.Rows.AddRange(rowList.ToArray());

                // Restores the old scroll position only if it still exists, e.g. an old index of
                // 40 with 25 rows left keeps the grid at the top.
                if (index < dgvCompanies.RowCount && index > -1)
                    dgvCompanies.FirstDisplayedScrollingRowIndex = index;

                // Column 1 is the name, since the id column at 0 is hidden; this selects the first
                // row.
                if (dgvCompanies.RowCount > 0)
                    dgvCompanies.CurrentCell = dgvCompanies[1, 0];

                // Stays null when no row had an id.
                companyIds = listMain != null ? listMain.ToArray() : null;
            }
            catch (Exception ex)
            {
                MainForm.ShowError("Firmlist_FillGrid", ex.Message);
            }

            // Runs after an error too, so the label always matches the grid.
            UpdateRowCount();
        }

        /// <summary>
        /// Actualizes the line count output
        /// </summary>
        private void UpdateRowCount()
        {
            lblRowCount.Text = dgvCompanies.RowCount.ToString();
        }

        /// <summary>
        /// Aktualisiert die Zeile des DataGridView auf Basis der ID-Firma
        /// </summary>
        /// <param name="IDFirma"></param>
        public void RefreshRow(int IDFirma)
        {
            // Same query as FillGrid but limited to one id, writing the result into the matching
            // grid row without reloading or scrolling. The active filters are not applied again,
            // and an id that is not in the grid changes nothing.
            try
            {
                string strSql = "SELECT tblFirma.ID_FIRMA, tblFirma.Name, tblFirma.PLZ, tblFirma.Ort, " +
                    "tblFirma.Land, tblFirma.Vormerken, tblBranche.Branche, " +
                    "MAX(CONVERT(DATETIME,tblBewerbung.Datum_Bewerbung,104)) AS LetzteBewerbung, " +
                    "MAX(CONVERT(DATETIME,tblVorstellung.DatumZeit,104)) AS LetzteVorstellung " +
                    "FROM tblFirma LEFT OUTER JOIN tblBranche ON tblBranche.ID_BRANCHE = tblFirma.ID_BRANCHE " +
                    "LEFT OUTER JOIN tblBewerbung ON tblFirma.ID_FIRMA=tblBewerbung.ID_FIRMA " +
                    "LEFT OUTER JOIN tblVorstellung ON tblFirma.ID_FIRMA = tblVorstellung.ID_FIRMA " +
                    "GROUP BY tblFirma.ID_FIRMA, tblFirma.Name, tblFirma.PLZ, tblFirma.Ort, " +
                    "tblFirma.Land, tblFirma.Vormerken, tblBranche.Branche " +
                    "HAVING tblFirma.ID_FIRMA = " + IDFirma.ToString();

                DataTable t = globalFunc.DBGetDataTable(strSql);

                // Nothing is changed when the company no longer exists.
                if (GlobalFunc.IsEmptyValue(t))
                    return;

                // suchen der Row
                foreach (DataGridViewRow r in dgvCompanies.Rows)
                {
                    // Compared as text, because FillGrid stores the id as a string.
                    if (r.Cells[colId.Index].Value.ToString() == IDFirma.ToString())
                    {
                        // Change Row
                        r.Cells[colName.Index].Value = !GlobalFunc.IsEmptyValue(t.Rows[0]["Name"]) ? t.Rows[0]["Name"].ToString() : "";
                        r.Cells[colZip.Index].Value = !GlobalFunc.IsEmptyValue(t.Rows[0]["PLZ"]) ? t.Rows[0]["PLZ"].ToString() : "";
                        r.Cells[colCity.Index].Value = !GlobalFunc.IsEmptyValue(t.Rows[0]["Ort"]) ? t.Rows[0]["Ort"].ToString() : "";
                        r.Cells[colCountry.Index].Value = !GlobalFunc.IsEmptyValue(t.Rows[0]["Land"]) ? t.Rows[0]["Land"].ToString() : "";
                        r.Cells[colBranch.Index].Value = !GlobalFunc.IsEmptyValue(t.Rows[0]["Branche"]) ? t.Rows[0]["Branche"].ToString() : "";
                        r.Cells[colLastApplication.Index].Value = !GlobalFunc.IsEmptyValue(t.Rows[0]["LetzteBewerbung"]) ? t.Rows[0]["LetzteBewerbung"].ToString() : "";

                        bool marked = !GlobalFunc.IsEmptyValue(t.Rows[0]["Vormerken"]) ? bool.Parse(t.Rows[0]["Vormerken"].ToString()) : false;
                        r.Cells[colMarked.Index].Value = marked;
                        r.DefaultCellStyle.BackColor = marked ? markedRowColor : normalRowColor;

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.ShowError("Firmlist_UpdateRow", ex.Message);
            }
        }

        #endregion FillGridRoutines

        #region eventManagment

        /// <summary>
        /// A double click anywhere opens the details, except on the mark column, where
        /// btnDetails_Click returns.
        /// </summary>
        private void dgvCompanies_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnDetails.PerformClick();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            try
            {
                // A click that lands on the check box column must not open the detail form.
                if (dgvCompanies.CurrentCell == null || dgvCompanies.CurrentCell.ColumnIndex == colMarked.Index)
                    return;
                // The id comes from the hidden column of the current row.
                int firmaID = Convert.ToInt32(dgvCompanies[colId.Index, dgvCompanies.CurrentRow.Index].Value);
                // Passes all shown ids along with the chosen one.
                CompanyForm frm = new CompanyForm(mainForm, firmaID, companyIds);
                frm.ShowDialog();
                // When the detail form reports a deletion, the delete handler runs on the row of
                // the company the form showed; the refresh on its closing moved the current row.
                if (frm.ClosingResult == MainForm.ChangeState.DataDeleted)
                {
                    GlobalFunc.SelectRowById(dgvCompanies, colId.Index, frm.CompanyId);
                    btnDelete.PerformClick();
                }
                else if (frm.ClosingResult != MainForm.ChangeState.DataUnchanged)
                {
                    // Any other change reloads the whole grid and keeps the scroll position where
                    // the rows allow it.
                    int index = dgvCompanies.FirstDisplayedScrollingRowIndex;
                    RefreshGrid();
                    if (index < dgvCompanies.RowCount && index > -1)
                        dgvCompanies.FirstDisplayedScrollingRowIndex = index;
                }
            }
            catch (Exception ex)
            {
                MainForm.ShowError("Firmenlist_Details", ex.Message);
            }
        }

        private void btnCompanyList2_Click(object sender, EventArgs e)
        {
            // Receives the open form, if there is one, from IsFormOpen.
            Form frm = null;
            // A new CompanyListAltForm is created only when none is open yet. Its location is set
            // after Show, as an MDI child.
            if (!MainForm.IsFormOpen(typeof(CompanyListAltForm), mainForm, out frm))
            {
                CompanyListAltForm form = new CompanyListAltForm(mainForm);
                form.MdiParent = mainForm;
                form.Show();
                form.Location = new Point(0, 0);
            }
        }

        /// <summary>
        /// Clears the flag on every company in tblFirma, shown or not, then resets the mark and
        /// colour on each grid row; under the marked-only filter those rows stay visible until the
        /// next refresh.
        /// </summary>
        private void btnUnmarkAll_Click(object sender, EventArgs e)
        {
            try
            {
                globalFunc.DBAktion("UPDATE tblFirma SET Vormerken = 0");
                foreach (DataGridViewRow r in dgvCompanies.Rows)
                {
                    r.Cells[colMarked.Index].Value = false;
                    r.DefaultCellStyle.BackColor = normalRowColor;
                }
            }
            catch (Exception ex)
            {
                MainForm.ShowError("Firmlist_DemarkAll", ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvCompanies.CurrentRow != null)
                {
                    // The company's name is passed to DeleteDataset as its message text.
                    int fNr = Convert.ToInt32(dgvCompanies.Rows[dgvCompanies.CurrentRow.Index].Cells[colId.Index].Value);
                    string msg = dgvCompanies.Rows[dgvCompanies.CurrentRow.Index].Cells[colName.Index].Value.ToString();
                    // The related tables tblBewerbung and tblVorstellung are passed along with the
                    // company. The grid row and its id in companyIds are removed only when
                    // DeleteDataset returns true.
                    bool bOK = globalFunc.DeleteDataset("tblFirma", "ID_Firma", fNr,
                        new string[] { "tblBewerbung", "tblVorstellung" }, msg, true);

                    if (bOK)
                    {
                        dgvCompanies.Rows.Remove(dgvCompanies.CurrentRow);
                        companyIds = Array.FindAll(companyIds, id => id != fNr);
                    }

                    // Runs whether or not the delete went through.
                    UpdateRowCount();
                }
            }
            catch (Exception ex)
            {
                MainForm.ShowError("Firmlist_Delete", ex.Message);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Id -1 opens the detail form for a new company.
                CompanyForm frm = new CompanyForm(mainForm, -1, companyIds);
                frm.ShowDialog();

                if (frm.ClosingResult == MainForm.ChangeState.DataDeleted)
                {
                    GlobalFunc.SelectRowById(dgvCompanies, colId.Index, frm.CompanyId);
                    btnDelete.PerformClick();
                }
                else if (frm.ClosingResult != MainForm.ChangeState.DataUnchanged)
                {
                    int index = dgvCompanies.FirstDisplayedScrollingRowIndex;
                    RefreshGrid();
                    if (index < dgvCompanies.RowCount && index > -1)
                        dgvCompanies.FirstDisplayedScrollingRowIndex = index;
                }
                else
                    return;

                // Reached only after a change, since the unchanged case returns above.
                UpdateRowCount();
            }
            catch (Exception ex)
            {
                MainForm.ShowError("Firmlist_New", ex.Message);
            }
        }

        /// <summary>
        /// Gibt die Filterbedingung auf Basis der Checkboxen zurück
        /// </summary>
        /// <returns></returns>
        private string GetFilterCondition()
        {
            // Returns an empty string or a HAVING clause; e.g. date filter plus marked gives "
            // HAVING (MAX(...) < 'date' OR MAX(...) IS NULL ) AND  tblFirma.Vormerken = 1 ".
            // Vormerken can be tested in HAVING because it is part of the GROUP BY.
            string filter = "";

            try
            {
                if (dtpNoApplicationsSince.Checked)
                {
                    // Keeps companies whose latest application is older than the chosen date or
                    // that have none at all.
                    string dtValue = GlobalFunc.FormatSqlDate(dtpNoApplicationsSince.Value.ToShortDateString());

                    filter += " HAVING (MAX(CONVERT(DATETIME,tblBewerbung.Datum_Bewerbung,104)) < '" + dtValue +
                        "' OR  MAX(CONVERT(DATETIME,tblBewerbung.Datum_Bewerbung,104)) IS NULL )";
                }
                if (chkWithInterviews.Checked)
                {
                    // The first condition opens the clause, and each later one is joined with AND.
                    if (String.IsNullOrEmpty(filter))
                        filter = " HAVING ";
                    else
                        filter += " AND ";
                    // Keeps only companies with at least one interview.
                    filter += " MAX(CONVERT(DATETIME,tblVorstellung.DatumZeit,104)) IS NOT NULL ";
                }
                if (chkMarkedCompanies.Checked || showOnlyMarked)
                {
                    if (String.IsNullOrEmpty(filter))
                        filter = " HAVING ";
                    else
                        filter += " AND ";
                    filter += " tblFirma.Vormerken = 1 ";
                }
            }
            catch (Exception x)
            {
                MainForm.ShowError("Firmlist_GetFilterCondition", x.Message);
            }

            return filter;
        }

        /// <summary>
        /// Writes a toggled mark straight to tblFirma and recolours the row.
        /// </summary>
        private void dgvCompanies_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex == colMarked.Index)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgvCompanies[colMarked.Index, e.RowIndex];
                    bool bOK = false;
                    try
                    {
                        // EditedFormattedValue shows the state the click has just set, before the
                        // cell value is committed; if it cannot be parsed, bOK stays false and the
                        // flag is written as 0.
                        bOK = bool.Parse(chk.EditedFormattedValue.ToString());
                    }
                    catch (Exception x)
                    {
                        MainForm.ShowError("CellContentClick", x.Message);
                    }
                    // No database update for a row with no id, but the colour still changes.
                    if (dgvCompanies[colId.Index, e.RowIndex].Value != null)
                        globalFunc.DBAktion("UPDATE tblFirma SET Vormerken = " + (bOK ? "1" : "0") +
                            " WHERE ID_Firma = " + dgvCompanies[colId.Index, e.RowIndex].Value.ToString());
                    
                    dgvCompanies.Rows[e.RowIndex].DefaultCellStyle.BackColor = bOK ? markedRowColor : normalRowColor;
                }
            }
            catch (Exception x)
            {
                MainForm.ShowError("Firmlist_CellContent", x.Message);
            }
        }

        /// <summary>
        /// Each filter control reloads the grid as soon as it changes.
        /// </summary>
        private void dtpNoApplicationsSince_ValueChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void chkWithInterviews_CheckedChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void chkMarkedCompanies_CheckedChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void CompanyListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the main form's reference only when it still points to this instance.
            if (mainForm.companyListForm == this)
                mainForm.companyListForm = null;
        }

        /// <summary>
        /// Size and position are saved only while the main window is in normal state, not minimized
        /// or maximized.
        /// </summary>
        private void CompanyListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //	Form-Pos and Size
            if (mainForm.WindowState == FormWindowState.Normal)
                GlobalFunc.SaveFormSizeAndPos(this, MainForm.RegistryKeyPath);
        }

        #endregion eventManagement
    }
}
