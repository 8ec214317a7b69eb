/*
 * Lists the rows of tblBemuehung, newest date first and, within a date, highest ID first, and
 * edits the selected row in fields below the grid. effortTable holds the query result, and the
 * grid is filled from it row by row, so grid row n is filled from table row n. effortId ties the
 * fields to a database row. Selecting a row, New, and the reloads after Save and Delete end in
 * ShowEffort, which copies the current row into the fields. Closing stores the window size and
 * clears the main form's reference to this window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BewAktiv
{
    /// <summary>
    /// Sonstige Bemühungen der Jobsuche (tblBemuehung): Liste, neueste zuerst, und darunter
    /// die Felder der ausgewählten Bemühung (MDI-Child)
    /// </summary>
    public class JobseekListForm : Form
    {
        private MainForm mainForm;
        private GlobalFunc globalFunc;
        /// <summary>
        /// Kept after each load because ShowEffort reads the selected row from it by grid index. It
        /// is null until the first load, which the selection handler checks.
        /// </summary>
        private DataTable effortTable;

        /// <summary>ID of the effort in the fields; -1 for a new one.</summary>
        private int effortId = -1;

        /// <summary>Costs are read as GlobalFunc.IsNumericString checks them.</summary>
        private static readonly CultureInfo costCulture = new CultureInfo("en-US", true);

        public JobseekListForm(MainForm form1)
        {
            InitializeComponent();
            mainForm = form1;
            globalFunc = mainForm.globals;
        }

        private void JobseekListForm_Load(object sender, EventArgs e)
        {
            if (mainForm.translator != null)
            {
                mainForm.translator.Translate(this, null);
            }
            // The lists are filled before LoadEfforts, because ShowEffort sets their
            // SelectedValue.
            globalFunc.ObjectBoxFill(cboJob, "tblBeruf", "ID_Beruf", "Berufsbezeichnung", true);
            globalFunc.ObjectBoxFill(cboSector, "tblBranche", "ID_Branche", "Branche", true);
            LoadEfforts();
        }

        private void LoadEfforts()
        {
            try
            {
                // Filling the grid moves the selection, so the effort to show again is kept first.
                int selectId = effortId;
                // Clearing and refilling can move the selection and fire SelectionChanged, which
                // sets effortId to whatever row is current. For example, while ID 7 is edited,
                // adding the first row could set effortId to that row's ID; selectId still holds
                // 7, so row 7 is reselected below.
                dataGridViewEfforts.RowCount = 0;
                // Both LEFT OUTER JOINs keep efforts without a job or sector, whose names then
                // come back empty and show as blank cells.
                effortTable = globalFunc.DBGetDataTable("SELECT tblBemuehung.ID_Bemuehung, tblBemuehung.Datum, tblBemuehung.Art, tblBemuehung.ID_Beruf, tblBeruf.Berufsbezeichnung, tblBemuehung.ID_Branche, tblBranche.Branche, tblBemuehung.Kosten, tblBemuehung.Bemerkung FROM tblBemuehung LEFT OUTER JOIN tblBeruf ON tblBemuehung.ID_Beruf = tblBeruf.ID_Beruf LEFT OUTER JOIN tblBranche ON tblBemuehung.ID_Branche = tblBranche.ID_Branche ORDER BY tblBemuehung.Datum DESC, tblBemuehung.ID_Bemuehung DESC");
                foreach (DataRow row in effortTable.Rows)
                {
                    dataGridViewEfforts.RowCount += 1;
                    int n = dataGridViewEfforts.RowCount - 1;
                    // The ID goes into the hidden first column as text.
                    dataGridViewEfforts[columnId.Index, n].Value = row["ID_Bemuehung"].ToString();
                    dataGridViewEfforts[columnDate.Index, n].Value = GlobalFunc.IsEmptyValue(row["Datum"]) ? "" : string.Format("{0:d}", Convert.ToDateTime(row["Datum"]));
                    dataGridViewEfforts[columnKind.Index, n].Value = GlobalFunc.IsEmptyValue(row["Art"]) ? "" : row["Art"].ToString();
                    dataGridViewEfforts[columnJob.Index, n].Value = GlobalFunc.IsEmptyValue(row["Berufsbezeichnung"]) ? "" : row["Berufsbezeichnung"].ToString();
                    dataGridViewEfforts[columnSector.Index, n].Value = GlobalFunc.IsEmptyValue(row["Branche"]) ? "" : row["Branche"].ToString();
                    // Costs are shown with costCulture, so a stored 12.5 appears as "12.5", the
                    // form that Save parses back.
                    dataGridViewEfforts[columnCosts.Index, n].Value = GlobalFunc.IsEmptyValue(row["Kosten"]) ? "" : Convert.ToDecimal(row["Kosten"]).ToString(costCulture);
                    dataGridViewEfforts[columnRemark.Index, n].Value = GlobalFunc.IsEmptyValue(row["Bemerkung"]) ? "" : row["Bemerkung"].ToString();
                    if (Convert.ToInt32(row["ID_Bemuehung"]) == selectId)
                    {
                        // Column 1 is used, not 0, because column 0 holds the hidden ID and a
                        // hidden cell cannot become the current cell.
                        dataGridViewEfforts.CurrentCell = dataGridViewEfforts[1, n];
                    }
                }
                // Without a remembered ID, as on first load or after a delete, the first row, the
                // newest effort, is selected. With no rows at all, nothing is selected and
                // ShowEffort clears the fields.
                if (selectId < 0 && dataGridViewEfforts.RowCount > 0)
                {
                    dataGridViewEfforts.CurrentCell = dataGridViewEfforts[1, 0];
                }
                // Called directly because the selection events during filling may have shown
                // another row, or none at all.
                ShowEffort();
            }
            catch (Exception ex)
            {
                MainForm.ShowError("Jobseek_FillGrid", ex.Message);
            }
            // Updated outside the try, so the count shows even after a failed load.
            labelCount.Text = dataGridViewEfforts.RowCount.ToString();
        }

        /// <summary>
        /// Shows the fields of the current row, or empty fields for a new effort.
        /// </summary>
        private void ShowEffort()
        {
            // Depends on grid row index equalling table row index. No current row gives empty
            // fields and an effortId of -1, the state that Save treats as new.
            DataRow row = dataGridViewEfforts.CurrentRow != null ? effortTable.Rows[dataGridViewEfforts.CurrentRow.Index] : null;
            effortId = row != null ? Convert.ToInt32(row["ID_Bemuehung"]) : -1;
            txtDatum1.Text = row != null && !GlobalFunc.IsEmptyValue(row["Datum"]) ? string.Format("{0:d}", Convert.ToDateTime(row["Datum"])) : "";
            txtKind.Text = row != null && !GlobalFunc.IsEmptyValue(row["Art"]) ? row["Art"].ToString() : "";
            cboJob.SelectedValue = row != null && !GlobalFunc.IsEmptyValue(row["ID_Beruf"]) ? Convert.ToInt32(row["ID_Beruf"]) : -1;
            cboSector.SelectedValue = row != null && !GlobalFunc.IsEmptyValue(row["ID_Branche"]) ? Convert.ToInt32(row["ID_Branche"]) : -1;
            txtCosts.Text = row != null && !GlobalFunc.IsEmptyValue(row["Kosten"]) ? Convert.ToDecimal(row["Kosten"]).ToString(costCulture) : "";
            txtRemark.Text = row != null && !GlobalFunc.IsEmptyValue(row["Bemerkung"]) ? row["Bemerkung"].ToString() : "";
        }

        private void dataGridViewEfforts_SelectionChanged(object sender, EventArgs e)
        {
            // Skips events before the first load and while no row is current, so clearing the
            // selection does not reset the fields here. New calls ShowEffort itself for that.
            if (effortTable != null && dataGridViewEfforts.CurrentRow != null)
            {
                ShowEffort();
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // Clearing the current cell makes CurrentRow null, so ShowEffort empties the fields
            // and sets effortId to -1, and the next Save inserts.
            dataGridViewEfforts.CurrentCell = null;
            ShowEffort();
            txtDatum1.Focus();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A date or costs that do not parse are refused, and nothing is saved. No costs
                // are stored as NULL.
                string notice = null;
                if (!GlobalFunc.IsValidDate(txtDatum1.Text))
                {
                    notice = "~gueltigesDatumEingeben";
                }
                else if (txtCosts.Text.Trim().Length > 0 && !GlobalFunc.IsNumericString(txtCosts.Text))
                {
                    notice = "~gueltigeKostenEingeben";
                }
                if (notice != null)
                {
                    MessageBox.Show(mainForm.translator != null ? mainForm.translator.GetTranslation(notice) : notice, MainForm.AppTitle, MessageBoxButtons.OK);
                    return;
                }
                // Empty costs go in as null. Otherwise the text is parsed with costCulture and
                // NumberStyles.Any.
                object costs = txtCosts.Text.Trim().Length > 0 ? (object)decimal.Parse(txtCosts.Text, NumberStyles.Any, costCulture) : null;
                // The order matches @p0 to @p5 of both statements. effortId is @p6, used only in
                // the UPDATE's WHERE clause.
                object[] values = { GlobalFunc.FormatSqlDate(txtDatum1.Text), txtKind.Text, GlobalFunc.ObjectBoxValue(cboJob), GlobalFunc.ObjectBoxValue(cboSector), costs, txtRemark.Text, effortId };
                if (effortId > -1)
                {
                    globalFunc.DBAktionParams("UPDATE tblBemuehung SET Datum = @p0, Art = @p1, ID_Beruf = @p2, ID_Branche = @p3, Kosten = @p4, Bemerkung = @p5 WHERE ID_Bemuehung = @p6", values);
                }
                else if (globalFunc.DBAktionParams("INSERT INTO tblBemuehung (Datum, Art, ID_Beruf, ID_Branche, Kosten, Bemerkung) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", values) > -1)
                {
                    // The new row stays in the fields, so a second Save updates it.
                    effortId = Convert.ToInt32(globalFunc.DBGetDecimal("SELECT @@IDENTITY AS ID FROM tblBemuehung"));
                }
                // The reload reselects effortId, the edited or just inserted row, and shows its
                // stored values again.
                LoadEfforts();
            }
            catch (Exception ex)
            {
                MainForm.ShowError("Jobseek_Save", ex.Message);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only with a row selected and on the effortId shown in the fields. The list
                // reloads only when DeleteDataset returns true; otherwise grid and fields stay
                // unchanged.
                if (dataGridViewEfforts.CurrentRow != null && globalFunc.DeleteDataset("tblBemuehung", "ID_Bemuehung", effortId, new string[] { }, txtKind.Text, false))
                {
                    // Reset so the reload selects the first row instead of searching for the
                    // deleted ID.
                    effortId = -1;
                    LoadEfforts();
                }
            }
            catch (Exception ex)
            {
                MainForm.ShowError("Jobseek_Delete", ex.Message);
            }
        }

        private void lblDatum1_Click(object sender, EventArgs e)
        {
            // Fills the text box paired with the clicked label with today's short date, if
            // MainForm.GetDatumTextBox finds one.
            TextBox txtDatum = MainForm.GetDatumTextBox(sender);
            if (txtDatum != null)
            {
                txtDatum.Text = DateTime.Today.ToShortDateString();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void JobseekListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the main form's reference, so it no longer points at this closed window.
            mainForm.otherJobsForm = null;
        }

        private void JobseekListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Size and position are saved only while the main window is in the Normal state, so
            // values taken while it is minimized or maximized are not written.
            if (mainForm.WindowState == FormWindowState.Normal)
            {
                GlobalFunc.SaveFormSizeAndPos(this, MainForm.RegistryKeyPath);
            }
        }

        #region Windows Form Designer generated code

        private DataGridView dataGridViewEfforts;
        private DataGridViewTextBoxColumn columnId;
        private DataGridViewTextBoxColumn columnDate;
        private DataGridViewTextBoxColumn columnKind;
        private DataGridViewTextBoxColumn columnJob;
        private DataGridViewTextBoxColumn columnSector;
        private DataGridViewTextBoxColumn columnCosts;
        private DataGridViewTextBoxColumn columnRemark;
        private Label labelCount;
        private Label lblDatum1;
        private TextBox txtDatum1;
        private Label lblKind;
        private TextBox txtKind;
        private Label lblCosts;
        private TextBox txtCosts;
        private Label lblJob;
        private ComboBox cboJob;
        private Label lblSector;
        private ComboBox cboSector;
        private Label lblRemark;
        private TextBox txtRemark;
        private Button buttonNew;
        private Button buttonSave;
        private Button buttonDelete;
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.dataGridViewEfforts = new DataGridView();
            this.columnId = new DataGridViewTextBoxColumn();
            this.columnDate = new DataGridViewTextBoxColumn();
            this.columnKind = new DataGridViewTextBoxColumn();
            this.columnJob = new DataGridViewTextBoxColumn();
            this.columnSector = new DataGridViewTextBoxColumn();
            this.columnCosts = new DataGridViewTextBoxColumn();
            this.columnRemark = new DataGridViewTextBoxColumn();
            this.labelCount = new Label();
            this.lblDatum1 = new Label();
            this.txtDatum1 = new TextBox();
            this.lblKind = new Label();
            this.txtKind = new TextBox();
            this.lblCosts = new Label();
            this.txtCosts = new TextBox();
            this.lblJob = new Label();
            this.cboJob = new ComboBox();
            this.lblSector = new Label();
            this.cboSector = new ComboBox();
            this.lblRemark = new Label();
            this.txtRemark = new TextBox();
            this.buttonNew = new Button();
            this.buttonSave = new Button();
            this.buttonDelete = new Button();
            this.buttonClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEfforts)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewEfforts
            // 
            this.dataGridViewEfforts.AllowUserToAddRows = false;
            this.dataGridViewEfforts.AllowUserToDeleteRows = false;
            this.dataGridViewEfforts.AllowUserToResizeRows = false;
            this.dataGridViewEfforts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewEfforts.Columns.AddRange(new DataGridViewColumn[] {
            this.columnId,
            this.columnDate,
            this.columnKind,
            this.columnJob,
            this.columnSector,
            this.columnCosts,
            this.columnRemark});
            this.dataGridViewEfforts.Location = new Point(12, 12);
            this.dataGridViewEfforts.MultiSelect = false;
            this.dataGridViewEfforts.Name = "dataGridViewEfforts";
            this.dataGridViewEfforts.ReadOnly = true;
            this.dataGridViewEfforts.RowHeadersVisible = false;
            this.dataGridViewEfforts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEfforts.Size = new Size(828, 295);
            this.dataGridViewEfforts.TabIndex = 0;
            this.dataGridViewEfforts.SelectionChanged += new EventHandler(this.dataGridViewEfforts_SelectionChanged);
            // 
            // columns
            // 
            this.columnId.HeaderText = "IDBemuehung";
            this.columnId.Name = "columnId";
            this.columnId.Visible = false;
            this.columnDate.HeaderText = "~datum";
            this.columnDate.Name = "columnDate";
            this.columnDate.Width = 80;
            this.columnKind.HeaderText = "~art";
            this.columnKind.Name = "columnKind";
            this.columnKind.Width = 150;
            this.columnJob.HeaderText = "~beruf";
            this.columnJob.Name = "columnJob";
            this.columnJob.Width = 140;
            this.columnSector.HeaderText = "~branche";
            this.columnSector.Name = "columnSector";
            this.columnSector.Width = 140;
            this.columnCosts.HeaderText = "~kosten";
            this.columnCosts.Name = "columnCosts";
            this.columnCosts.Width = 70;
            this.columnRemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.columnRemark.HeaderText = "~bemerkung";
            this.columnRemark.Name = "columnRemark";
            // 
            // labelCount
            // 
            this.labelCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new Point(824, 308);
            this.labelCount.Name = "labelCount";
            this.labelCount.RightToLeft = RightToLeft.Yes;
            this.labelCount.Size = new Size(13, 13);
            this.labelCount.TabIndex = 20;
            this.labelCount.Text = "0";
            // 
            // lblDatum1
            // 
            this.lblDatum1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblDatum1.Location = new Point(12, 328);
            this.lblDatum1.Name = "lblDatum1";
            this.lblDatum1.Size = new Size(95, 16);
            this.lblDatum1.TabIndex = 1;
            this.lblDatum1.Text = "~datum";
            this.lblDatum1.Click += new EventHandler(this.lblDatum1_Click);
            // 
            // txtDatum1
            // 
            this.txtDatum1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtDatum1.MaxLength = 10;
            this.txtDatum1.Location = new Point(110, 325);
            this.txtDatum1.Name = "txtDatum1";
            this.txtDatum1.Size = new Size(100, 20);
            this.txtDatum1.TabIndex = 2;
            // 
            // lblKind
            // 
            this.lblKind.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblKind.Location = new Point(230, 328);
            this.lblKind.Name = "lblKind";
            this.lblKind.Size = new Size(95, 16);
            this.lblKind.TabIndex = 3;
            this.lblKind.Text = "~art";
            // 
            // txtKind
            // 
            this.txtKind.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtKind.MaxLength = 100;
            this.txtKind.Location = new Point(330, 325);
            this.txtKind.Name = "txtKind";
            this.txtKind.Size = new Size(200, 20);
            this.txtKind.TabIndex = 4;
            // 
            // lblCosts
            // 
            this.lblCosts.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblCosts.Location = new Point(560, 328);
            this.lblCosts.Name = "lblCosts";
            this.lblCosts.Size = new Size(95, 16);
            this.lblCosts.TabIndex = 5;
            this.lblCosts.Text = "~kosten";
            // 
            // txtCosts
            // 
            this.txtCosts.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtCosts.MaxLength = 12;
            this.txtCosts.Location = new Point(660, 325);
            this.txtCosts.Name = "txtCosts";
            this.txtCosts.Size = new Size(100, 20);
            this.txtCosts.TabIndex = 6;
            // 
            // lblJob
            // 
            this.lblJob.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblJob.Location = new Point(12, 358);
            this.lblJob.Name = "lblJob";
            this.lblJob.Size = new Size(95, 16);
            this.lblJob.TabIndex = 7;
            this.lblJob.Text = "~beruf";
            // 
            // cboJob
            // 
            this.cboJob.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboJob.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboJob.Location = new Point(110, 355);
            this.cboJob.Name = "cboJob";
            this.cboJob.Size = new Size(260, 21);
            this.cboJob.TabIndex = 8;
            // 
            // lblSector
            // 
            this.lblSector.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblSector.Location = new Point(400, 358);
            this.lblSector.Name = "lblSector";
            this.lblSector.Size = new Size(95, 16);
            this.lblSector.TabIndex = 9;
            this.lblSector.Text = "~branche";
            // 
            // cboSector
            // 
            this.cboSector.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboSector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSector.Location = new Point(500, 355);
            this.cboSector.Name = "cboSector";
            this.cboSector.Size = new Size(260, 21);
            this.cboSector.TabIndex = 10;
            // 
            // lblRemark
            // 
            this.lblRemark.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblRemark.Location = new Point(12, 388);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(95, 16);
            this.lblRemark.TabIndex = 11;
            this.lblRemark.Text = "~bemerkung";
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtRemark.Multiline = true;
            this.txtRemark.Location = new Point(110, 385);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(730, 48);
            this.txtRemark.TabIndex = 12;
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonNew.Image = global::BewAktiv.Properties.Resources.CreateNew;
            this.buttonNew.Location = new Point(11, 445);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new Size(154, 39);
            this.buttonNew.TabIndex = 13;
            this.buttonNew.Text = "~neu";
            this.buttonNew.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonNew.Click += new EventHandler(this.buttonNew_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonSave.Location = new Point(176, 445);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(154, 39);
            this.buttonSave.TabIndex = 14;
            this.buttonSave.Text = "~speichern";
            this.buttonSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonDelete.Image = global::BewAktiv.Properties.Resources.delete2;
            this.buttonDelete.Location = new Point(336, 445);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new Size(154, 39);
            this.buttonDelete.TabIndex = 15;
            this.buttonDelete.Text = "~loeschen";
            this.buttonDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonClose.Image = global::BewAktiv.Properties.Resources.close;
            this.buttonClose.Location = new Point(686, 445);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(154, 39);
            this.buttonClose.TabIndex = 16;
            this.buttonClose.Text = "~schliessen";
            this.buttonClose.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // JobseekListForm
            // 
            this.ClientSize = new Size(852, 491);
            this.Controls.Add(this.dataGridViewEfforts);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.lblDatum1);
            this.Controls.Add(this.txtDatum1);
            this.Controls.Add(this.lblKind);
            this.Controls.Add(this.txtKind);
            this.Controls.Add(this.lblCosts);
            this.Controls.Add(this.txtCosts);
            this.Controls.Add(this.lblJob);
            this.Controls.Add(this.cboJob);
            this.Controls.Add(this.lblSector);
            this.Controls.Add(this.cboSector);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonClose);
            this.Name = "JobseekListForm";
            this.Text = "~sonstigeBemuehungen";
            this.FormClosing += new FormClosingEventHandler(this.JobseekListForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.JobseekListForm_FormClosed);
            this.Load += new EventHandler(this.JobseekListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEfforts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
