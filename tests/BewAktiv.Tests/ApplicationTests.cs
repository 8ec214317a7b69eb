/*
 * Drives the application list and the application dialog through the running main window, against
 * a fresh database that the constructor seeds with one sector, two companies, one value for each
 * lookup table and two applications. Application 1 belongs to Alpha AG, is dated 2026-03-01 and
 * has a job, form, occasion and interim result but no result. Application 2 belongs to Beta GmbH,
 * is dated 2026-05-01 and has an interim result and a result. The tests open the list from the
 * toolbar and work in the dialogs. They then check both the grid columns and the rows in
 * tblBewerbung, read through the program's own database helpers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BewAktiv.Tests
{
    public class ApplicationTests : AppTest
    {
        /// <summary>
        /// Start must run first, because Exec goes through Main.globals and Main is set only by
        /// Start.
        /// </summary>
        public ApplicationTests()
        {
            Start();
            // The rows below assume that identities begin at 1 in the copied empty tables, so the
            // ids 1 and 2 used as foreign keys refer to the rows inserted just before.
            Exec("INSERT INTO tblBranche (Branche) VALUES ('IT')");
            Exec("INSERT INTO tblFirma (Name, ID_Branche) VALUES ('Alpha AG', 1)");
            // Beta GmbH gets no sector, so its industry cell in the list is expected to be empty.
            Exec("INSERT INTO tblFirma (Name) VALUES ('Beta GmbH')");
            Exec("INSERT INTO tblBeruf (Berufsbezeichnung) VALUES ('Entwickler')");
            Exec("INSERT INTO tblForm (Form) VALUES ('E-Mail')");
            Exec("INSERT INTO tblBewerbungsanlass (Bewerbungsanlass) VALUES ('Anzeige')");
            Exec("INSERT INTO tblZwischenergebnis (Zwischenergebnis) VALUES ('Eingangsbestaetigung')");
            Exec("INSERT INTO tblErgebnis (Ergebnis) VALUES ('Absage')");
            Exec("INSERT INTO tblBewerbung (ID_Firma, ID_Beruf, Datum_Bewerbung, ID_Form, ID_Bewerbungsanlass, ID_Zwischenergebnis) VALUES (1, 1, '2026-03-01 00:00:00', 1, 1, 1)");
            // The second application leaves job, form and occasion unset but has both an interim
            // result and a result, which makes it the case for the status column's precedence.
            Exec("INSERT INTO tblBewerbung (ID_Firma, Datum_Bewerbung, ID_Zwischenergebnis, ID_Ergebnis) VALUES (2, '2026-05-01 00:00:00', 1, 1)");
        }

        private ApplicationListForm OpenList()
        {
            // The tsBewerbungen toolbar button opens the application list.
            Toolbar("tsBewerbungen");
            return Ui.Open<ApplicationListForm>();
        }

        [Fact]
        public void ListShowsEveryApplicationNewestFirst()
        {
            ApplicationListForm list = OpenList();
            Ui.Run(() =>
            {
                // Rows sort newest first: Beta GmbH's application from May comes before Alpha AG's
                // from March.
                Assert.Equal(new[] { "Beta GmbH", "Alpha AG" }, Column(list, "dataGridViewApplications", "columnCompany"));
                // Column casts each cell to string, so a null cell would not equal "". Missing
                // lookups must therefore be written as empty strings.
                Assert.Equal(new[] { "", "IT" }, Column(list, "dataGridViewApplications", "columnIndustry"));
                Assert.Equal(new[] { "", "Entwickler" }, Column(list, "dataGridViewApplications", "columnJob"));
                // Dates show in the current culture's short date format, without the time part
                // that is stored.
                Assert.Equal(new[] { string.Format("{0:d}", new DateTime(2026, 5, 1)), string.Format("{0:d}", new DateTime(2026, 3, 1)) }, Column(list, "dataGridViewApplications", "columnDate"));
                Assert.Equal(new[] { "", "E-Mail" }, Column(list, "dataGridViewApplications", "columnForm"));
                Assert.Equal(new[] { "", "Anzeige" }, Column(list, "dataGridViewApplications", "columnOccasion"));
                // The result wins over the interim result.
                Assert.Equal(new[] { "Absage", "Eingangsbestaetigung" }, Column(list, "dataGridViewApplications", "columnStatus"));
                // labelCount holds the number of rows, here 2.
                Assert.Equal("2", Ui.Get<Label>(list, "labelCount").Text);
                Assert.Equal("Bewerbungsliste", list.Text);
            });
        }

        [Fact]
        public void NewAndDetailsFromTheListSaveTheApplication()
        {
            ApplicationListForm list = OpenList();
            // This dialog script runs when New opens the dialog. It picks company 2, adds a job
            // through the input dialog, fills today's date and picks form 1.
            Ui.Expect<ApplicationForm>(f =>
            {
                Ui.Get<ComboBox>(f, "cboCompany").SelectedValue = 2;
                Ui.Expect<InputDialog>(d => { Ui.Get<TextBox>(d, "txtInput").Text = "Tester"; Ui.Click(Ui.Get<Button>(d, "btnOk")); });
                // btnJobPlus asks for the name, Tester. The new job becomes id 2, after
                // Entwickler, which is the id the count query below checks for.
                Ui.Click(Ui.Get<Button>(f, "btnJobPlus"));
                // Clicking lblDatum1 fills the first date box with today's date. The query
                // compares that date through GlobalFunc.FormatSqlDate(DateTime.Today).
                Ui.Click(Ui.Get<Label>(f, "lblDatum1"));
                Ui.Get<ComboBox>(f, "cboForm").SelectedValue = 1;
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
            });
            Ui.Run(() => Ui.Click(Ui.Get<Button>(list, "buttonNew")));

            // Exactly one row must match company 2, job 2, form 1 and today's date.
            Assert.Equal(1, Number("SELECT COUNT(*) FROM tblBewerbung WHERE ID_Firma = 2 AND ID_Beruf = 2 AND ID_Form = 1 AND Datum_Bewerbung = '" + GlobalFunc.FormatSqlDate(DateTime.Today) + "'"));
            // After the dialog closes the list holds three rows, with the new application at the
            // top.
            Ui.Run(() => Assert.Equal(new[] { "Beta GmbH", "Beta GmbH", "Alpha AG" }, Column(list, "dataGridViewApplications", "columnCompany")));
            Ui.Run(() => Assert.Equal("Tester", Column(list, "dataGridViewApplications", "columnJob")[0]));

            // The Details run opens Alpha AG's application. It must load that row's saved company,
            // job and date, and then sets result 1, Absage.
            Ui.Expect<ApplicationForm>(f =>
            {
                Assert.Equal("Alpha AG", Ui.Get<ComboBox>(f, "cboCompany").Text);
                Assert.Equal("Entwickler", Ui.Get<ComboBox>(f, "cboJob").Text);
                Assert.Equal(string.Format("{0:d}", new DateTime(2026, 3, 1)), Ui.Get<TextBox>(f, "txtDatum1").Text);
                Ui.Get<ComboBox>(f, "cboResult").SelectedValue = 1;
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
            });
            Ui.Run(() =>
            {
                DataGridView grid = Ui.Get<DataGridView>(list, "dataGridViewApplications");
                // Alpha AG's application has moved down to row index 2 because of the new one. The
                // details here are reached through the grid's double-click rather than a button.
                grid.CurrentCell = grid[1, 2];
                Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 2));
            });
            // The result chosen in the dialog is stored on application 1.
            Assert.Equal(1, Number("SELECT ID_Ergebnis FROM tblBewerbung WHERE ID_Bewerbung = 1"));
            // The status column now shows Absage, because the result takes precedence over the
            // interim result.
            Ui.Run(() => Assert.Equal("Absage", Column(list, "dataGridViewApplications", "columnStatus")[2]));
        }

        [Fact]
        public void DeleteFromTheListAndFromTheDialogRemovesTheOpenedApplication()
        {
            ApplicationListForm list = OpenList();
            Ui.Answer(DialogResult.Yes);
            // No row was picked, so Delete acts on the current first row: the newest application,
            // id 2.
            Ui.Run(() => Ui.Click(Ui.Get<Button>(list, "buttonDelete")));
            Assert.Equal(0, Number("SELECT COUNT(*) FROM tblBewerbung WHERE ID_Bewerbung = 2"));
            // Only Alpha AG's application remains in the grid.
            Ui.Run(() => Assert.Equal(new[] { "Alpha AG" }, Column(list, "dataGridViewApplications", "columnCompany")));

            // This becomes id 3, because identities go on past the deleted 2. Dated 2026-01-01, it
            // sorts below Alpha AG's application, at row index 1. RefreshData makes it appear in
            // the grid.
            Exec("INSERT INTO tblBewerbung (ID_Firma, Datum_Bewerbung) VALUES (2, '2026-01-01 00:00:00')");
            Ui.Run(() => list.RefreshData());
            Ui.Expect<ApplicationForm>(f => Ui.Click(Ui.Get<Button>(f, "btnDelete")));
            Ui.Answer(DialogResult.Yes);
            Ui.Run(() =>
            {
                DataGridView grid = Ui.Get<DataGridView>(list, "dataGridViewApplications");
                // Row index 1 is application 3. Deleting inside its dialog must remove that row
                // and not some other one.
                grid.CurrentCell = grid[1, 1];
                Ui.Click(Ui.Get<Button>(list, "buttonDetails"));
            });
            Assert.Equal(0, Number("SELECT COUNT(*) FROM tblBewerbung WHERE ID_Bewerbung = 3"));
            // Only application 1 is left.
            Assert.Equal(1, Number("SELECT COUNT(*) FROM tblBewerbung"));
        }

        [Fact]
        public void ADateThatDoesNotParseIsRefused()
        {
            ApplicationListForm list = OpenList();
            Ui.Expect<ApplicationForm>(f =>
            {
                // "31.31.2026" has no valid day or month, so parsing fails.
                Ui.Get<TextBox>(f, "txtDatum1").Text = "31.31.2026";
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
                // The refused Ok leaves the dialog open. Cancel then closes it without saving.
                Assert.True(f.Visible);
                Ui.Click(Ui.Get<Button>(f, "btnCancel"));
            });
            Ui.Run(() => Ui.Click(Ui.Get<Button>(list, "buttonNew")));

            // The notice appears exactly once.
            Assert.Equal(new[] { "Bitte geben Sie ein gültiges Datum und eine gültige Uhrzeit ein!" }, Ui.Messages);
            // The two seeded applications are unchanged in number.
            Assert.Equal(2, Number("SELECT COUNT(*) FROM tblBewerbung"));
        }

        [Fact]
        public void FromACompanyTheDialogAddsEditsAndDeletesItsApplications()
        {
            ApplicationListForm list = OpenList();
            // The company list is opened while the application list stays open, so the test can
            // check that closing the company dialog refreshes that list.
            Toolbar("tsFirmenliste");
            CompanyListForm companies = Ui.Open<CompanyListForm>();
            // Details without a picked row opens the first company by name, Alpha AG.
            Ui.Expect<CompanyForm>(c =>
            {
                DataGridView grid = Ui.Get<DataGridView>(c, "dgvApplications");
                Ui.Expect<ApplicationForm>(f =>
                {
                    // A new application started from the company dialog comes preset with that
                    // company.
                    Assert.Equal("Alpha AG", Ui.Get<ComboBox>(f, "cboCompany").Text);
                    Ui.Get<TextBox>(f, "txtDatum1").Text = string.Format("{0:d}", new DateTime(2026, 4, 2));
                    // It is saved as application 3, dated 2026-04-02.
                    Ui.Click(Ui.Get<Button>(f, "btnOk"));
                });
                Ui.Click(Ui.Get<Label>(c, "lblApplicationNew"));
                // Alpha AG now shows applications 1 and 3.
                Assert.Equal(2, grid.RowCount);

                // Row looks up the row by the hidden id in cell 0, because the grid's order is not
                // assumed here.
                grid.CurrentCell = grid[1, Row(grid, "1")];
                Ui.Expect<ApplicationForm>(f =>
                {
                    Assert.Equal(string.Format("{0:d}", new DateTime(2026, 3, 1)), Ui.Get<TextBox>(f, "txtDatum1").Text);
                    Ui.Get<ComboBox>(f, "cboResult").SelectedValue = 1;
                    Ui.Click(Ui.Get<Button>(f, "btnOk"));
                });
                Ui.Click(Ui.Get<Label>(c, "lblApplicationDetails"));

                // Delete in the dialog: the application that was opened is the one deleted.
                grid.CurrentCell = grid[1, Row(grid, "3")];
                Ui.Expect<ApplicationForm>(f => Ui.Click(Ui.Get<Button>(f, "btnDelete")));
                Ui.Answer(DialogResult.Yes);
                Ui.Click(Ui.Get<Label>(c, "lblApplicationDetails"));
                // Only application 1 remains in the company dialog.
                Assert.Equal(1, grid.RowCount);
                Ui.Click(Ui.Get<Button>(c, "btnOk"));
            });
            Ui.Run(() => Ui.Click(Ui.Get<Button>(companies, "btnDetails")));

            Assert.Equal(0, Number("SELECT COUNT(*) FROM tblBewerbung WHERE ID_Bewerbung = 3"));
            // The result set from within the company dialog is stored on application 1.
            Assert.Equal(1, Number("SELECT ID_Ergebnis FROM tblBewerbung WHERE ID_Bewerbung = 1"));
            // Closing the company refreshed the open application list.
            Ui.Run(() => Assert.Equal(new[] { "Absage", "Absage" }, Column(list, "dataGridViewApplications", "columnStatus")));
        }
    }
}
