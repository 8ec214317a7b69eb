/*
 * Lists recorded job interviews in a read-only grid and lets the user open, create or delete them.
 * LoadInterviews queries interviews joined with job, company and industry through globalFunc,
 * refills the unbound grid row by row and updates the count label. The New and Details handlers
 * call LoadInterviews again after their InterviewForm dialog closes. Each row's key sits in the
 * hidden id column, which Details and Delete read and convert to an int. The constructor needs a
 * non-null MainForm, because it reads the shared GlobalFunc instance from it at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BewAktiv
{
    public partial class InterviewListForm : Form
    {
        #region Event Handlers

        /// <summary>
        /// Captions are translated before the grid is filled. The null checks let the form load
        /// without a translator.
        /// </summary>
        private void InterviewListForm_Load(object sender, EventArgs e)
        {
            if (mainForm != null && mainForm.translator != null)
            {
                mainForm.translator.Translate(this, null);
            }

            LoadInterviews();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The owning main form supplies the translator, the shared GlobalFunc instance and the
        /// interviewsForm reference that is cleared on close.
        /// </summary>
        private MainForm mainForm;

        private GlobalFunc globalFunc;

        DataGridViewCellStyle lightGrayColumnStyle = new DataGridViewCellStyle();


        public InterviewListForm(MainForm form1)
        {
            InitializeComponent();

            mainForm = form1;
            globalFunc = mainForm.globals;
        }

        /// <summary>
        /// Setting RowCount to zero drops all existing rows, then one grid row is appended per
        /// result row. A value that GlobalFunc.IsEmptyValue treats as empty becomes an empty
        /// string. Exceptions are reported through MainForm.ShowError, and the count label is
        /// updated afterwards in either case.
        /// </summary>
        public void LoadInterviews()
        {
            try
            {
                //Save the current scroll position
                int lastScrollPos = dataGridViewInterviews.FirstDisplayedScrollingRowIndex;
                dataGridViewInterviews.RowCount = 0;
                DataTable workingTable = null;

                // The RIGHT join from tblBeruf and the LEFT joins keep every tblVorstellung row,
                // even one with no job, company or industry. The newest interviews come first.
                string statement = "SELECT tblVorstellung.ID_VORSTELLUNG, tblVorstellung.DatumZeit, tblVorstellung.Bemerkung, tblVorstellung.Ergebnis, tblFirma.Name, tblBranche.Branche, tblBeruf.Berufsbezeichnung FROM tblBeruf RIGHT OUTER JOIN tblVorstellung ON tblBeruf.ID_BERUF = tblVorstellung.ID_BERUF LEFT OUTER JOIN tblFirma ON tblVorstellung.ID_FIRMA = tblFirma.ID_FIRMA LEFT OUTER JOIN tblBranche ON tblFirma.ID_BRANCHE = tblBranche.ID_BRANCHE ORDER BY DatumZeit DESC;";
                workingTable = globalFunc.DBGetDataTable(statement);
                foreach (DataRow row in workingTable.Rows)
                        {
                            dataGridViewInterviews.RowCount += 1;
                    dataGridViewInterviews[columnId.Index, dataGridViewInterviews.RowCount - 1].Value = (GlobalFunc.IsEmptyValue(row["ID_Vorstellung"]) ? "" : row["ID_Vorstellung"].ToString());
                    dataGridViewInterviews[columnCompany.Index, dataGridViewInterviews.RowCount - 1].Value = (GlobalFunc.IsEmptyValue(row["Name"]) ? "" : row["Name"].ToString());
                    dataGridViewInterviews[columnIndustry.Index, dataGridViewInterviews.RowCount - 1].Value = (GlobalFunc.IsEmptyValue(row["Branche"]) ? "" : row["Branche"].ToString());
                    // The single DatumZeit value fills two cells: {0:d} gives the short date and
                    // {0:t} the short time, both in the current culture.
                    dataGridViewInterviews[columnDate.Index, dataGridViewInterviews.RowCount - 1].Value = (GlobalFunc.IsEmptyValue(row["DatumZeit"]) ? "" : string.Format("{0:d}", Convert.ToDateTime(row["DatumZeit"])));
                    dataGridViewInterviews[columnTime.Index, dataGridViewInterviews.RowCount - 1].Value = (GlobalFunc.IsEmptyValue(row["DatumZeit"]) ? "" : string.Format("{0:t}", Convert.ToDateTime(row["DatumZeit"])));
                    dataGridViewInterviews[columnJob.Index, dataGridViewInterviews.RowCount - 1].Value = (GlobalFunc.IsEmptyValue(row["Berufsbezeichnung"]) ? "" : row["Berufsbezeichnung"].ToString());
                }
                //Restore the scoll position (if possible)
                if (lastScrollPos < dataGridViewInterviews.RowCount && lastScrollPos > -1)
                {
                    // FirstDisplayedScrollingRowIndex is -1 when the grid had no rows, so only an
                    // index inside 0..RowCount-1 is restored. For example, a saved 40 with 30
                    // reloaded rows is skipped and the grid stays at the top.
                    dataGridViewInterviews.FirstDisplayedScrollingRowIndex = lastScrollPos;
                }

                if (dataGridViewInterviews.RowCount > 0)
                {
                    // Column 1 is the company column. Column 0 holds the hidden id, and a hidden
                    // cell cannot become the current cell.
                    dataGridViewInterviews.CurrentCell = dataGridViewInterviews[1, 0];
                }
            }
            catch (Exception ex)
            {
                MainForm.ShowError("InterviewList_FillGrid", ex.Message);
            }

            UpdateCount();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridViewInterviews_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            buttonDetails_Click(sender, EventArgs.Empty);
        }

        private void UpdateCount()
        {
            labelCount.Text = dataGridViewInterviews.RowCount.ToString();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonDetails_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current cell, as in an empty grid, there is no row to open.
                if (dataGridViewInterviews.CurrentCell == null)
                {
                    return;
                }

                // The hidden id cell holds the key as a string. It is converted to an int for
                // InterviewForm, which is shown modally.
                InterviewForm iv = new InterviewForm(Convert.ToInt32(dataGridViewInterviews.CurrentRow.Cells[columnId.Index].Value), mainForm);
                iv.ShowDialog();
                if (iv.LastChange != MainForm.ChangeState.DataUnchanged) //if the data was either changed or deleted, refresh
                {
                    if (iv.LastChange == MainForm.ChangeState.DataDeleted)
                    {
                        // A deletion inside the dialog goes through the Delete button's handler
                        // instead of a reload. That handler calls DeleteDataset for the current
                        // row and removes the row from the grid only when the call returns true.
                        buttonDelete.PerformClick();
                        return;
                    }

                    //Save the current scroll position
                    int lastScrollPos = dataGridViewInterviews.FirstDisplayedScrollingRowIndex;
                    // The scroll position saved here is taken before the reload. It is restored
                    // after LoadInterviews has run its own restore.
                    LoadInterviews();
                    //Restore the scoll position (if possible)
                    if (lastScrollPos < dataGridViewInterviews.RowCount && lastScrollPos > -1)
                    {
                        dataGridViewInterviews.FirstDisplayedScrollingRowIndex = lastScrollPos;
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.ShowError("InterviewList_Details", ex.Message);
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            try
            {
                // An id of -1 opens InterviewForm for a new interview. The grid is reloaded
                // whatever the dialog's outcome.
                InterviewForm iv = new InterviewForm(-1, mainForm);
                iv.ShowDialog();

                //Save the current scroll position
                int lastScrollPos = dataGridViewInterviews.FirstDisplayedScrollingRowIndex;
                LoadInterviews();
                //Restore the scoll position (if possible)
                if (lastScrollPos < dataGridViewInterviews.RowCount && lastScrollPos > -1)
                {
                    dataGridViewInterviews.FirstDisplayedScrollingRowIndex = lastScrollPos;
                }
                UpdateCount();
            }
            catch (Exception ex)
            {
                MainForm.ShowError("InterviewList_New", ex.Message);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewInterviews.CurrentRow != null)
                {
                    // The key comes from the hidden id column, and the company cell's text goes
                    // along with it. LoadInterviews stores an empty string rather than null there,
                    // so ToString has a value to work on.
                    int id_vorstellung = Convert.ToInt32(dataGridViewInterviews.CurrentRow.Cells[columnId.Index].Value);
                    bool success = globalFunc.DeleteDataset("tblVorstellung", "ID_Vorstellung", id_vorstellung, new string[] { }, dataGridViewInterviews.CurrentRow.Cells[columnCompany.Index].Value.ToString(), false);
                    if (success)
                    {
                        // On success only this grid row is removed, with no reload, so the
                        // following UpdateCount shows one row fewer.
                        dataGridViewInterviews.Rows.Remove(dataGridViewInterviews.CurrentRow);
                    }
                }
                UpdateCount();
            }
            catch (Exception ex)
            {
                MainForm.ShowError("InterviewList_Delete", ex.Message);
            }
        }
        #endregion

        #region Event Handlers
        private void InterviewListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing this reference means the main form no longer points at the closed window.
            mainForm.interviewsForm = null;
        }

        private void InterviewListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mainForm.WindowState == FormWindowState.Normal)
            {
                // Size and position are stored under MainForm.RegistryKeyPath only while the main
                // form's window is in the Normal state.
                GlobalFunc.SaveFormSizeAndPos(this, MainForm.RegistryKeyPath);
            }
        }
        #endregion
    }
}
