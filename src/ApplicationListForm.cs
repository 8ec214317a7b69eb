/*
 * Lists every application in a grid, newest date first, filled row by row from a single joined
 * query. Details, or a double click, opens ApplicationForm with the selected row's id, and New
 * opens it with -1. After the dialog closes, DataDeleted is passed to the delete button for the
 * current row, and any other change reloads the list. Delete removes the grid row only when
 * DeleteDataset reports success. Closing saves the window size and position when the main window
 * is Normal, then clears MainForm's reference to this list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BewAktiv
{
    /// <summary>
    /// Liste aller Bewerbungen (MDI-Child), neueste zuerst
    /// </summary>
    public class ApplicationListForm : Form
    {
        private MainForm mainForm;

        private GlobalFunc globalFunc;

        public ApplicationListForm(MainForm form1)
        {
            InitializeComponent();

            mainForm = form1;
            globalFunc = mainForm.globals;
        }

        #region Event Handlers

        private void ApplicationListForm_Load(object sender, EventArgs e)
        {
            // mainForm is checked for null here, unlike the constructor, which already
            // dereferences it.
            if (mainForm != null && mainForm.translator != null)
            {
                mainForm.translator.Translate(this, null);
            }

            RefreshData();
        }

        /// <summary>
        /// Lädt die Liste neu (auch von CompanyForm nach Änderungen aufgerufen)
        /// </summary>
        public void RefreshData()
        {
            try
            {
                // The scroll position is read before RowCount = 0 clears the grid so the reload
                // can return to the same spot. It is restored only if it still fits: a saved 40 is
                // dropped when the list shrinks to 30 rows.
                int lastScrollPos = dataGridViewApplications.FirstDisplayedScrollingRowIndex;
                dataGridViewApplications.RowCount = 0;

                // The SELECT of CompanyForm.LoadApplications, for every company.
                string statement = "SELECT tblBewerbung.ID_BEWERBUNG, tblBeruf.Berufsbezeichnung, tblFirma.Name, tblBranche.Branche, tblBewerbung.Datum_Bewerbung, tblForm.Form, tblBewerbungsanlass.Bewerbungsanlass, tblErgebnis.Ergebnis, tblZwischenergebnis.Zwischenergebnis FROM tblForm RIGHT OUTER JOIN tblErgebnis RIGHT OUTER JOIN tblBeruf RIGHT OUTER JOIN tblZwischenergebnis RIGHT OUTER JOIN tblBewerbung ON tblZwischenergebnis.ID_ZWISCHENERGEBNIS = tblBewerbung.ID_ZWISCHENERGEBNIS LEFT OUTER JOIN tblFirma ON tblBewerbung.ID_FIRMA = tblFirma.ID_FIRMA ON tblBeruf.ID_BERUF = tblBewerbung.ID_BERUF ON tblErgebnis.ID_ERGEBNIS = tblBewerbung.ID_ERGEBNIS ON tblForm.ID_FORM = tblBewerbung.ID_FORM LEFT OUTER JOIN tblBranche ON tblFirma.ID_BRANCHE = tblBranche.ID_BRANCHE LEFT OUTER JOIN tblBewerbungsanlass ON tblBewerbung.ID_BEWERBUNGSANLASS = tblBewerbungsanlass.ID_BEWERBUNGSANLASS ORDER BY tblBewerbung.Datum_Bewerbung DESC";
                // The row indexers below differ in case from the SELECT list (ID_Bewerbung against
                // ID_BEWERBUNG). DataTable matches column names case-insensitively when there is
                // no exact match.
                DataTable workingTable = globalFunc.DBGetDataTable(statement);
                foreach (DataRow row in workingTable.Rows)
                {
                    // The grid is unbound: each row adds one to RowCount, and n is the new last
                    // index, so going from 3 to 4 rows gives n = 3.
                    dataGridViewApplications.RowCount += 1;
                    int n = dataGridViewApplications.RowCount - 1;
                    dataGridViewApplications[columnId.Index, n].Value = (GlobalFunc.IsEmptyValue(row["ID_Bewerbung"]) ? "" : row["ID_Bewerbung"].ToString());
                    dataGridViewApplications[columnCompany.Index, n].Value = (GlobalFunc.IsEmptyValue(row["Name"]) ? "" : row["Name"].ToString());
                    dataGridViewApplications[columnIndustry.Index, n].Value = (GlobalFunc.IsEmptyValue(row["Branche"]) ? "" : row["Branche"].ToString());
                    dataGridViewApplications[columnJob.Index, n].Value = (GlobalFunc.IsEmptyValue(row["Berufsbezeichnung"]) ? "" : row["Berufsbezeichnung"].ToString());
                    dataGridViewApplications[columnDate.Index, n].Value = (GlobalFunc.IsEmptyValue(row["Datum_Bewerbung"]) ? "" : string.Format("{0:d}", Convert.ToDateTime(row["Datum_Bewerbung"])));
                    dataGridViewApplications[columnForm.Index, n].Value = (GlobalFunc.IsEmptyValue(row["Form"]) ? "" : row["Form"].ToString());
                    dataGridViewApplications[columnOccasion.Index, n].Value = (GlobalFunc.IsEmptyValue(row["Bewerbungsanlass"]) ? "" : row["Bewerbungsanlass"].ToString());
                    // The result wins over the interim result, as in the company's list.
                    dataGridViewApplications[columnStatus.Index, n].Value = !GlobalFunc.IsEmptyValue(row["Ergebnis"]) ? row["Ergebnis"].ToString() : (!GlobalFunc.IsEmptyValue(row["Zwischenergebnis"]) ? row["Zwischenergebnis"].ToString() : "");
                }
                if (lastScrollPos < dataGridViewApplications.RowCount && lastScrollPos > -1)
                {
                    dataGridViewApplications.FirstDisplayedScrollingRowIndex = lastScrollPos;
                }
                if (dataGridViewApplications.RowCount > 0)
                {
                    // Column 1 is columnCompany. Column 0 holds the hidden id, and a cell in a
                    // hidden column cannot become CurrentCell.
                    dataGridViewApplications.CurrentCell = dataGridViewApplications[1, 0];
                }
            }
            catch (Exception ex)
            {
                MainForm.ShowError("ApplicationList_FillGrid", ex.Message);
            }

            // This sits outside the try so the label still updates after a failed load, showing
            // however many rows were added before the error.
            labelCount.Text = dataGridViewApplications.RowCount.ToString();
        }

        private void dataGridViewApplications_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            buttonDetails_Click(sender, EventArgs.Empty);
        }

        private void buttonDetails_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewApplications.CurrentCell == null)
                {
                    return;
                }
                // The key comes from the current row's hidden id cell. companyId is -1 because the
                // dialog loads the company from the stored row.
                ApplicationForm application = new ApplicationForm(mainForm, Convert.ToInt32(dataGridViewApplications.CurrentRow.Cells[columnId.Index].Value), -1);
                application.ShowDialog();
                // A deletion is handed to the delete button for the row that was opened.
                if (application.ChangeState == MainForm.ChangeState.DataDeleted)
                {
                    buttonDelete.PerformClick();
                }
                else if (application.ChangeState != MainForm.ChangeState.DataUnchanged)
                {
                    // DataAdded and DataChanged reload the whole list; an unchanged dialog skips
                    // the query.
                    RefreshData();
                }
            }
            catch (Exception ex)
            {
                MainForm.ShowError("ApplicationList_Details", ex.Message);
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            try
            {
                ApplicationForm application = new ApplicationForm(mainForm, -1, -1);
                application.ShowDialog();
                if (application.ChangeState != MainForm.ChangeState.DataUnchanged)
                {
                    RefreshData();
                }
            }
            catch (Exception ex)
            {
                MainForm.ShowError("ApplicationList_New", ex.Message);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewApplications.CurrentRow != null)
                {
                    int id = Convert.ToInt32(dataGridViewApplications.CurrentRow.Cells[columnId.Index].Value);
                    // The current row's company text is passed along with the id, and the empty
                    // array names no further tables. On true, only the grid row is removed, with
                    // no reload.
                    if (globalFunc.DeleteDataset("tblBewerbung", "ID_Bewerbung", id, new string[] { }, dataGridViewApplications.CurrentRow.Cells[columnCompany.Index].Value.ToString(), false))
                    {
                        dataGridViewApplications.Rows.Remove(dataGridViewApplications.CurrentRow);
                    }
                }
                // This runs even without a current row, so the label always matches the grid.
                labelCount.Text = dataGridViewApplications.RowCount.ToString();
            }
            catch (Exception ex)
            {
                MainForm.ShowError("ApplicationList_Delete", ex.Message);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ApplicationListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the reference MainForm holds to this window once the window has closed.
            mainForm.applicationsForm = null;
        }

        private void ApplicationListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The size and position are saved only while the main window is Normal, so a minimized
            // or maximized main window skips the save.
            if (mainForm.WindowState == FormWindowState.Normal)
            {
                GlobalFunc.SaveFormSizeAndPos(this, MainForm.RegistryKeyPath);
            }
        }
        #endregion

        #region Windows Form Designer generated code

        private DataGridView dataGridViewApplications;
        private DataGridViewTextBoxColumn columnId;
        private DataGridViewTextBoxColumn columnCompany;
        private DataGridViewTextBoxColumn columnIndustry;
        private DataGridViewTextBoxColumn columnJob;
        private DataGridViewTextBoxColumn columnDate;
        private DataGridViewTextBoxColumn columnForm;
        private DataGridViewTextBoxColumn columnOccasion;
        private DataGridViewTextBoxColumn columnStatus;
        private Button buttonDetails;
        private Button buttonNew;
        private Button buttonDelete;
        private Button buttonClose;
        private Label labelCount;

        /// <summary>
        /// Users cannot add or delete grid rows, so RowCount equals the number of rows RefreshData
        /// has put in. ReadOnly with FullRowSelect makes a click select the whole row that Details
        /// and Delete then act on.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewApplications = new DataGridView();
            this.columnId = new DataGridViewTextBoxColumn();
            this.columnCompany = new DataGridViewTextBoxColumn();
            this.columnIndustry = new DataGridViewTextBoxColumn();
            this.columnJob = new DataGridViewTextBoxColumn();
            this.columnDate = new DataGridViewTextBoxColumn();
            this.columnForm = new DataGridViewTextBoxColumn();
            this.columnOccasion = new DataGridViewTextBoxColumn();
            this.columnStatus = new DataGridViewTextBoxColumn();
            this.buttonDetails = new Button();
            this.buttonNew = new Button();
            this.buttonDelete = new Button();
            this.buttonClose = new Button();
            this.labelCount = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewApplications)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewApplications
            // 
            this.dataGridViewApplications.AllowUserToAddRows = false;
            this.dataGridViewApplications.AllowUserToDeleteRows = false;
            this.dataGridViewApplications.AllowUserToResizeRows = false;
            this.dataGridViewApplications.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewApplications.Columns.AddRange(new DataGridViewColumn[] {
            this.columnId,
            this.columnCompany,
            this.columnIndustry,
            this.columnJob,
            this.columnDate,
            this.columnForm,
            this.columnOccasion,
            this.columnStatus});
            this.dataGridViewApplications.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewApplications.Name = "dataGridViewApplications";
            this.dataGridViewApplications.ReadOnly = true;
            this.dataGridViewApplications.RowHeadersVisible = false;
            this.dataGridViewApplications.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewApplications.Size = new System.Drawing.Size(828, 419);
            this.dataGridViewApplications.TabIndex = 0;
            this.dataGridViewApplications.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewApplications_CellDoubleClick);
            // 
            // columns
            // 
            this.columnId.HeaderText = "IDBewerbung";
            this.columnId.Name = "columnId";
            this.columnId.Visible = false;
            this.columnCompany.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.columnCompany.HeaderText = "~firma";
            this.columnCompany.Name = "columnCompany";
            this.columnIndustry.HeaderText = "~branche";
            this.columnIndustry.Name = "columnIndustry";
            this.columnJob.HeaderText = "~beruf";
            this.columnJob.Name = "columnJob";
            this.columnJob.Width = 140;
            this.columnDate.HeaderText = "~datum";
            this.columnDate.Name = "columnDate";
            this.columnDate.Width = 80;
            this.columnForm.HeaderText = "~form";
            this.columnForm.Name = "columnForm";
            this.columnForm.Width = 90;
            this.columnOccasion.HeaderText = "~anlass";
            this.columnOccasion.Name = "columnOccasion";
            this.columnOccasion.Width = 90;
            this.columnStatus.HeaderText = "~status";
            this.columnStatus.Name = "columnStatus";
            this.columnStatus.Width = 90;
            // 
            // buttonDetails
            // 
            this.buttonDetails.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonDetails.Image = global::BewAktiv.Properties.Resources.loupe;
            this.buttonDetails.Location = new System.Drawing.Point(11, 445);
            this.buttonDetails.Name = "buttonDetails";
            this.buttonDetails.Size = new System.Drawing.Size(154, 39);
            this.buttonDetails.TabIndex = 1;
            this.buttonDetails.Text = "~details";
            this.buttonDetails.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonDetails.Click += new EventHandler(this.buttonDetails_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonNew.Image = global::BewAktiv.Properties.Resources.CreateNew;
            this.buttonNew.Location = new System.Drawing.Point(176, 445);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(154, 39);
            this.buttonNew.TabIndex = 2;
            this.buttonNew.Text = "~neu";
            this.buttonNew.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonNew.Click += new EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonDelete.Image = global::BewAktiv.Properties.Resources.delete2;
            this.buttonDelete.Location = new System.Drawing.Point(336, 445);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(154, 39);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "~loeschen";
            this.buttonDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Image = global::BewAktiv.Properties.Resources.close;
            this.buttonClose.Location = new System.Drawing.Point(686, 445);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(154, 39);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "~schliessen";
            this.buttonClose.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // labelCount
            // 
            this.labelCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(824, 431);
            this.labelCount.Name = "labelCount";
            this.labelCount.RightToLeft = RightToLeft.Yes;
            this.labelCount.Size = new System.Drawing.Size(13, 13);
            this.labelCount.TabIndex = 5;
            this.labelCount.Text = "0";
            // 
            // ApplicationListForm
            // 
            this.ClientSize = new System.Drawing.Size(852, 491);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.dataGridViewApplications);
            this.Controls.Add(this.buttonDetails);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonClose);
            this.Name = "ApplicationListForm";
            this.Text = "~bewerbungsliste";
            this.FormClosing += new FormClosingEventHandler(this.ApplicationListForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.ApplicationListForm_FormClosed);
            this.Load += new EventHandler(this.ApplicationListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewApplications)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
