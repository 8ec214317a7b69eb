/*
 * Exercises the company list, its filters, marking, deletion and the company dialog's loading,
 * saving and stepping, all through the running main window. The constructor seeds sector IT and
 * three companies: Alpha AG (id 1, Berlin, sector IT, not marked), Beta GmbH (id 2, Bonn, marked)
 * and Gamma KG (id 3, Celle, not marked). Alpha AG has an application from 2024-01-10, Gamma KG
 * one from 2026-12-01, and Beta GmbH an interview on 2026-11-05. The list orders rows by name, so
 * the expected name arrays are alphabetical. The helpers locate rows by the name in cell 1.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BewAktiv.Tests
{
    public class CompanyTests : AppTest
    {
        /// <summary>
        /// The ids 1 to 3 that the tests query assume identities start at 1 in the copied database.
        /// </summary>
        public CompanyTests()
        {
            Start();
            Exec("INSERT INTO tblBranche (Branche) VALUES ('IT')");
            Exec("INSERT INTO tblFirma (Name, Ort, ID_Branche, Vormerken) VALUES ('Alpha AG', 'Berlin', 1, 0)");
            Exec("INSERT INTO tblFirma (Name, Ort, Vormerken) VALUES ('Beta GmbH', 'Bonn', 1)");
            Exec("INSERT INTO tblFirma (Name, Ort, Vormerken) VALUES ('Gamma KG', 'Celle', 0)");
            Exec("INSERT INTO tblBewerbung (ID_Firma, Datum_Bewerbung) VALUES (1, '2024-01-10 00:00:00')");
            Exec("INSERT INTO tblBewerbung (ID_Firma, Datum_Bewerbung) VALUES (3, '2026-12-01 00:00:00')");
            Exec("INSERT INTO tblVorstellung (ID_Firma, DatumZeit) VALUES (2, '2026-11-05 10:30:00')");
        }

        private CompanyListForm OpenList()
        {
            Toolbar("tsFirmenliste");
            return Ui.Open<CompanyListForm>();
        }

        /// <summary>
        /// Cell 1 of each row holds the company name. The returned array follows the grid's row
        /// order.
        /// </summary>
        private static string[] Names(Form list)
        {
            DataGridView grid = Ui.Get<DataGridView>(list, "dgvCompanies");
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
        }

        /// <summary>
        /// Makes the named company's row current, which is what the list's Details and Delete
        /// buttons act on. First throws if no row has that name.
        /// </summary>
        private static void Select(Form list, string name)
        {
            DataGridView grid = Ui.Get<DataGridView>(list, "dgvCompanies");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == name).Cells[1];
        }

        [Fact]
        public void ListShowsCompaniesWithSectorAndLastApplication()
        {
            CompanyListForm list = OpenList();
            Ui.Run(() =>
            {
                DataGridView grid = Ui.Get<DataGridView>(list, "dgvCompanies");
                Assert.Equal(new[] { "Alpha AG", "Beta GmbH", "Gamma KG" }, Names(list));
                // Row 0 is Alpha AG, the only company with a sector.
                Assert.Equal("IT", grid[Ui.Get<DataGridViewColumn>(list, "colBranch").Index, 0].Value);
                // The last application date is compared with DateTime.ToString(), so it includes
                // the time part in the current culture's format.
                Assert.Equal(new DateTime(2024, 1, 10).ToString(), grid[Ui.Get<DataGridViewColumn>(list, "colLastApplication").Index, 0].Value);
                // lblRowCount holds the number of rows shown, here 3.
                Assert.Equal("3", Ui.Get<Label>(list, "lblRowCount").Text);
            });
        }

        [Fact]
        public void FiltersHoldTogether()
        {
            CompanyListForm list = OpenList();
            Ui.Run(() =>
            {
                DateTimePicker since = Ui.Get<DateTimePicker>(list, "dtpNoApplicationsSince");
                // Checking the picker turns the filter on. With 2025-06-01, Alpha AG's 2024
                // application is older and Beta GmbH has none, while Gamma KG's 2026-12-01
                // application excludes it.
                since.Checked = true;
                since.Value = new DateTime(2025, 6, 1);
                // No application since then: the old one and the one without any.
                Assert.Equal(new[] { "Alpha AG", "Beta GmbH" }, Names(list));

                // The interview filter combines with the date filter: of the two remaining
                // companies, only Beta GmbH has an interview.
                Ui.Get<CheckBox>(list, "chkWithInterviews").Checked = true;
                Assert.Equal(new[] { "Beta GmbH" }, Names(list));

                since.Checked = false;
                // The value is changed while the picker is unchecked, so the date must no longer
                // filter.
                since.Value = new DateTime(2025, 6, 2);
                Ui.Get<CheckBox>(list, "chkWithInterviews").Checked = false;
                Ui.Get<CheckBox>(list, "chkMarkedCompanies").Checked = true;
                // The marked filter alone leaves Beta GmbH, the only company with Vormerken = 1.
                Assert.Equal(new[] { "Beta GmbH" }, Names(list));
            });
        }

        [Fact]
        public void MarkBoxWritesTheMarkAndUnmarkAllClearsIt()
        {
            CompanyListForm list = OpenList();
            Ui.Run(() =>
            {
                DataGridView grid = Ui.Get<DataGridView>(list, "dgvCompanies");
                int marked = Ui.Get<DataGridViewColumn>(list, "colMarked").Index;
                // Row 1, Beta GmbH, is marked in the seed data and so is drawn MistyRose.
                Assert.Equal(Color.MistyRose, grid.Rows[1].DefaultCellStyle.BackColor);
                grid[marked, 0].Value = true;
                // Ticking Alpha AG's mark cell and raising the grid's content click must both
                // write Vormerken and recolour row 0.
                Ui.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(marked, 0));
                Assert.Equal(Color.MistyRose, grid.Rows[0].DefaultCellStyle.BackColor);
            });
            // Alpha AG and Beta GmbH are now marked: 2 companies.
            Assert.Equal(2, Number("SELECT COUNT(*) FROM tblFirma WHERE Vormerken = 1"));

            Ui.Run(() => Ui.Click(Ui.Get<Button>(list, "btnUnmarkAll")));
            Assert.Equal(0, Number("SELECT COUNT(*) FROM tblFirma WHERE Vormerken = 1"));
            // After Unmark All, each remaining row is White.
            Ui.Run(() => Assert.All(Ui.Get<DataGridView>(list, "dgvCompanies").Rows.Cast<DataGridViewRow>(), r => Assert.Equal(Color.White, r.DefaultCellStyle.BackColor)));
        }

        [Fact]
        public void DeleteRemovesTheCompanyWithItsApplicationsAndInterviews()
        {
            CompanyListForm list = OpenList();
            Ui.Answer(DialogResult.Yes);
            Ui.Run(() =>
            {
                // Beta GmbH is chosen because it has the interview, so the cascade can be seen.
                Select(list, "Beta GmbH");
                Ui.Click(Ui.Get<Button>(list, "btnDelete"));
                Assert.Equal(new[] { "Alpha AG", "Gamma KG" }, Names(list));
            });
            // Deleting shows exactly one message, which names the company.
            Assert.Contains("Beta GmbH", Ui.Messages.Single());
            Assert.Equal(0, Number("SELECT COUNT(*) FROM tblFirma WHERE ID_Firma = 2"));
            // Beta GmbH's interview is gone. Both applications stay, because they belong to Alpha
            // AG and Gamma KG.
            Assert.Equal(0, Number("SELECT COUNT(*) FROM tblVorstellung"));
            Assert.Equal(2, Number("SELECT COUNT(*) FROM tblBewerbung"));

            // A form opened afterwards steps over the deleted company.
            string next = null;
            // This dialog is opened on Alpha AG. Next must jump from id 1 to Gamma KG, id 3,
            // skipping the deleted id 2.
            Ui.Expect<CompanyForm>(f =>
            {
                Ui.Click(Ui.Get<Button>(f, "btnNext"));
                next = Ui.Get<TextBox>(f, "txtCompanyName").Text;
                Ui.Click(Ui.Get<Button>(f, "btnCancel"));
            });
            Ui.Run(() => { Select(list, "Alpha AG"); Ui.Click(Ui.Get<Button>(list, "btnDetails")); });
            Assert.Equal("Gamma KG", next);
            // Opening and stepping added no further message.
            Assert.Single(Ui.Messages);

            // Answered No, nothing is deleted.
            Ui.Run(() => { Select(list, "Alpha AG"); Ui.Click(Ui.Get<Button>(list, "btnDelete")); });
            // Alpha AG and its application are still there.
            Assert.Equal(2, Number("SELECT COUNT(*) FROM tblFirma"));
            Assert.Equal(2, Number("SELECT COUNT(*) FROM tblBewerbung"));
        }

        [Fact]
        public void NewAndDetailsFromTheListSaveAndRefreshIt()
        {
            CompanyListForm list = OpenList();
            Ui.Expect<CompanyForm>(f =>
            {
                Ui.Get<TextBox>(f, "txtCompanyName").Text = "Delta SE";
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
            });
            Ui.Run(() => Ui.Click(Ui.Get<Button>(list, "btnNew")));
            // The saved company appears in its place by name, between Beta GmbH and Gamma KG.
            Ui.Run(() => Assert.Equal(new[] { "Alpha AG", "Beta GmbH", "Delta SE", "Gamma KG" }, Names(list)));

            Ui.Expect<CompanyForm>(f =>
            {
                // The Details dialog loads Gamma KG's stored city, Celle.
                Assert.Equal("Celle", Ui.Get<TextBox>(f, "txtCity").Text);
                Ui.Get<TextBox>(f, "txtCity").Text = "Hamburg";
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
            });
            // With Delta SE inserted, Gamma KG sits at row index 3. The details are opened from
            // the grid's double-click.
            Ui.Run(() => { Select(list, "Gamma KG"); Ui.Call(Ui.Get<DataGridView>(list, "dgvCompanies"), "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 3)); });
            // The edit is stored on Gamma KG's row, id 3.
            Assert.Equal("Hamburg", Text("SELECT Ort FROM tblFirma WHERE ID_Firma = 3"));
            // The list refreshed, so row 3 shows the new city.
            Ui.Run(() => Assert.Equal("Hamburg", Ui.Get<DataGridView>(list, "dgvCompanies")[Ui.Get<DataGridViewColumn>(list, "colCity").Index, 3].Value));
        }

        [Fact]
        public void DeleteInTheDetailsDeletesTheCompanyThatWasOpened()
        {
            CompanyListForm list = OpenList();
            Ui.Expect<CompanyForm>(f => Ui.Click(Ui.Get<Button>(f, "btnDelete")));
            Ui.Answer(DialogResult.Yes);
            // Deleting in the dialog must remove Gamma KG, the company that dialog was opened on.
            Ui.Run(() => { Select(list, "Gamma KG"); Ui.Click(Ui.Get<Button>(list, "btnDetails")); });

            // One message appears, naming Gamma KG.
            Assert.Contains("Gamma KG", Ui.Messages.Single());
            Assert.Equal(0, Number("SELECT COUNT(*) FROM tblFirma WHERE Name = 'Gamma KG'"));
            Assert.Equal(2, Number("SELECT COUNT(*) FROM tblFirma"));
            Ui.Run(() => Assert.Equal(new[] { "Alpha AG", "Beta GmbH" }, Names(list)));

            // A company saved in a form opened with New, then deleted there.
            Ui.Expect<CompanyForm>(f =>
            {
                Ui.Get<TextBox>(f, "txtCompanyName").Text = "Delta SE";
                // Save inserts Delta SE first, so Delete in the same dialog has a stored row to
                // remove.
                Ui.Click(Ui.Get<Button>(f, "btnSave"));
                Ui.Click(Ui.Get<Button>(f, "btnDelete"));
            });
            Ui.Answer(DialogResult.Yes);
            Ui.Run(() => Ui.Click(Ui.Get<Button>(list, "btnNew")));
            // Delta SE's deletion message comes after the earlier one for Gamma KG, so it is the
            // last.
            Assert.Contains("Delta SE", Ui.Messages.Last());
            // The count is back to 2, and the list shows no Delta SE.
            Assert.Equal(2, Number("SELECT COUNT(*) FROM tblFirma"));
            Ui.Run(() => Assert.Equal(new[] { "Alpha AG", "Beta GmbH" }, Names(list)));
        }

        [Fact]
        public void DetailsLoadSaveStepAndStartANewCompany()
        {
            CompanyListForm list = OpenList();
            Ui.Expect<CompanyForm>(f =>
            {
                // With no row picked, Details opens Alpha AG, whose sector IT is selected in
                // lstSector.
                Assert.Equal("Alpha AG", Ui.Get<TextBox>(f, "txtCompanyName").Text);
                Assert.Equal("IT", Ui.Get<ListBox>(f, "lstSector").Text);
                // Index 1 of the salutation list is Frau, as the checks after stepping back
                // confirm.
                Ui.Get<ComboBox>(f, "cboSalutation").SelectedIndex = 1;
                Ui.Get<TextBox>(f, "txtContactName").Text = "Meier";
                // Save writes the contact before stepping, so that Previous reloads it from the
                // database.
                Ui.Click(Ui.Get<Button>(f, "btnSave"));

                Ui.Click(Ui.Get<Button>(f, "btnNext"));
                Assert.Equal("Beta GmbH", Ui.Get<TextBox>(f, "txtCompanyName").Text);
                // Beta GmbH loads with its mark set and its one interview.
                Assert.True(Ui.Get<CheckBox>(f, "chkMarkCompany").Checked);
                Assert.Equal(1, Ui.Get<DataGridView>(f, "dgvInterviews").RowCount);
                Ui.Click(Ui.Get<Button>(f, "btnPrevious"));
                // Back on Alpha AG, the saved contact name and salutation have been reloaded.
                Assert.Equal("Meier", Ui.Get<TextBox>(f, "txtContactName").Text);
                Assert.Equal("Frau", Ui.Get<ComboBox>(f, "cboSalutation").Text);
                // Alpha AG's one application is listed.
                Assert.Equal(1, Ui.Get<DataGridView>(f, "dgvApplications").RowCount);

                Ui.Click(Ui.Get<Button>(f, "btnNew"));
                Assert.Equal("", Ui.Get<TextBox>(f, "txtCompanyName").Text);
                // New empties the fields and the applications grid of the dialog.
                Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvApplications").RowCount);
                Ui.Get<TextBox>(f, "txtCompanyName").Text = "Epsilon";
                // Ok stores the new company Epsilon, and the dialog closes.
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
            });
            Ui.Run(() => Ui.Click(Ui.Get<Button>(list, "btnDetails")));

            // The salutation is stored as a foreign key, so the join reads back its text, Frau.
            Assert.Equal("Frau", Text("SELECT Anrede FROM tblAnrede JOIN tblFirma ON tblFirma.ID_Anrede = tblAnrede.ID_Anrede WHERE Name = 'Alpha AG'"));
            Assert.Equal(1, Number("SELECT COUNT(*) FROM tblFirma WHERE Name = 'Epsilon'"));
            Ui.Run(() => Assert.Contains("Epsilon", Names(list)));
        }

        [Fact]
        public void StepsFromANewCompanyStartAtTheFirstEntry()
        {
            // A first company by name with a high id: ids in list order are 9, 1, 2, 3.
            Exec("INSERT INTO tblFirma (ID_Firma, Name, Vormerken) VALUES (9, 'Aaron OHG', 0)");
            CompanyListForm list = OpenList();
            Ui.Expect<CompanyForm>(f =>
            {
                // The dialog opened with New has no current company. Previous leaves the fields
                // empty and is then disabled.
                Ui.Click(Ui.Get<Button>(f, "btnPrevious"));
                Assert.Equal("", Ui.Get<TextBox>(f, "txtCompanyName").Text);
                Assert.False(Ui.Get<Button>(f, "btnPrevious").Enabled);
                Ui.Click(Ui.Get<Button>(f, "btnNext"));
                // Next from the new form lands on Alpha AG, id 1, and not on Aaron OHG, which
                // comes first by name.
                Assert.Equal("Alpha AG", Ui.Get<TextBox>(f, "txtCompanyName").Text);
                Ui.Click(Ui.Get<Button>(f, "btnCancel"));
            });
            Ui.Run(() => Ui.Click(Ui.Get<Button>(list, "btnNew")));
        }

        [Fact]
        public void AnEmptyNameIsRefusedAndNothingIsSaved()
        {
            OpenList();
            Ui.Expect<CompanyForm>(f =>
            {
                // Only the city is filled in; the name stays empty.
                Ui.Get<TextBox>(f, "txtCity").Text = "Essen";
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
                // The refused Ok keeps the dialog open, and Cancel closes it.
                Assert.True(f.Visible);
                Ui.Click(Ui.Get<Button>(f, "btnCancel"));
            });
            Ui.Run(() => Ui.Click(Ui.Get<Button>(Ui.Open<CompanyListForm>(), "btnNew")));

            // The notice text ends with a line break.
            Assert.Equal(new[] { "Geben Sie einen Firmennamen an!\n" }, Ui.Messages);
            // The three seeded companies are still the only rows.
            Assert.Equal(3, Number("SELECT COUNT(*) FROM tblFirma"));
        }

        [Fact]
        public void SectorPlusAsksForTheValueAndMinusClearsItsUse()
        {
            OpenList();
            Ui.Expect<CompanyForm>(f =>
            {
                ListBox sector = Ui.Get<ListBox>(f, "lstSector");
                Ui.Expect<InputDialog>(d => { Ui.Get<TextBox>(d, "txtInput").Text = "Handel"; Ui.Click(Ui.Get<Button>(d, "btnOk")); });
                // btnSectorPlus asks for the value through the input dialog. The added sector
                // Handel becomes the selection.
                Ui.Click(Ui.Get<Button>(f, "btnSectorPlus"));
                Assert.Equal("Handel", sector.Text);

                // The same value again gets the notice; Cancel adds nothing.
                Ui.Expect<InputDialog>(d => { Ui.Get<TextBox>(d, "txtInput").Text = "IT"; Ui.Click(Ui.Get<Button>(d, "btnOk")); });
                // Entering IT again, a sector that already exists, gives the notice and adds
                // nothing.
                Ui.Click(Ui.Get<Button>(f, "btnSectorPlus"));
                Ui.Expect<InputDialog>(d => { Ui.Get<TextBox>(d, "txtInput").Text = "Bau"; Ui.Click(Ui.Get<Button>(d, "btnCancel")); });
                // Cancelling the input dialog adds no sector either.
                Ui.Click(Ui.Get<Button>(f, "btnSectorPlus"));

                // Selecting IT, id 1, and confirming Minus deletes it. The message names its use
                // by one company.
                sector.SelectedValue = 1;
                Ui.Answer(DialogResult.Yes);
                Ui.Click(Ui.Get<Button>(f, "btnSectorMinus"));
                // Cancel closes without saving the company. The sector changes are already in the
                // database.
                Ui.Click(Ui.Get<Button>(f, "btnCancel"));
            });
            Ui.Run(() => Ui.Click(Ui.Get<Button>(Ui.Open<CompanyListForm>(), "btnDetails")));

            // Only Handel remains in tblBranche.
            Assert.Equal(1, Number("SELECT COUNT(*) FROM tblBranche"));
            Assert.Equal("Handel", Text("SELECT Branche FROM tblBranche"));
            Assert.Equal("Dieser Wert ist bereits vorhanden!", Ui.Messages[0]);
            Assert.Contains("Firma -> 1", Ui.Messages[1]);
            // Alpha AG's sector is cleared to -1, not left pointing at the deleted id 1.
            Assert.Equal(-1, Number("SELECT ID_Branche FROM tblFirma WHERE ID_Firma = 1"));
        }

        [Fact]
        public void SecondListShowsOnlyMarkedCompanies()
        {
            // The second list is opened through the main form's tsFirmen2_Click handler.
            Ui.Run(() => Ui.Call(Main, "tsFirmen2_Click", Main, EventArgs.Empty));
            CompanyListAltForm list = Ui.Open<CompanyListAltForm>();
            Ui.Run(() =>
            {
                // The second list shows only marked companies: Beta GmbH.
                Assert.Equal(new[] { "Beta GmbH" }, Names(list));
                // While the second list is open, its toolbar button is hidden and the list's own
                // button to it is disabled.
                Assert.False(Ui.Get<ToolStripButton>(Main, "tsFirmenliste2").Visible);
                Assert.False(Ui.Get<Button>(list, "btnCompanyList2").Enabled);
            });

            // Closing the second list leaves the first one refreshed by an edit in the second.
            CompanyListForm first = OpenList();
            Ui.Run(() => list.Close());
            Ui.Run(() => Ui.Call(Main, "tsFirmen2_Click", Main, EventArgs.Empty));
            Ui.Expect<CompanyForm>(f =>
            {
                Ui.Get<TextBox>(f, "txtCity").Text = "Hamburg";
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
            });
            // Details on the second list opens Beta GmbH, its only row.
            Ui.Run(() => Ui.Click(Ui.Get<Button>(Ui.Open<CompanyListAltForm>(), "btnDetails")));
            // Row 1 of the first list is Beta GmbH, and it now shows the city edited through the
            // second list.
            Ui.Run(() => Assert.Equal("Hamburg", Ui.Get<DataGridView>(first, "dgvCompanies")[Ui.Get<DataGridViewColumn>(first, "colCity").Index, 1].Value));
        }
    }
}
