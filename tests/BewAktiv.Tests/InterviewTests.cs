/*
 * Drives the interview list and the interview dialog through Ui on the window thread, then checks
 * tblVorstellung to see what was saved. The constructor seeds two companies, of which only the
 * first has an industry, plus one job and one interview per company. Each dialog handler is queued
 * with Ui.Expect, and each message-box reply with Ui.Answer, before the click that shows it. The
 * click blocks until the modal window closes, so every handler must close its dialog or Ui.Run
 * times out after a minute.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BewAktiv.Tests
{
    public class InterviewTests : AppTest
    {
        public InterviewTests()
        {
            Start();
            Exec("INSERT INTO tblBranche (Branche) VALUES ('IT')");
            Exec("INSERT INTO tblFirma (Name, ID_Branche) VALUES ('Alpha AG', 1)");
            Exec("INSERT INTO tblFirma (Name) VALUES ('Beta GmbH')");
            Exec("INSERT INTO tblBeruf (Berufsbezeichnung) VALUES ('Entwickler')");
            // Later queries use ID_Firma and ID_Vorstellung 1 and 2, so they assume these rows are
            // numbered in insert order.
            Exec("INSERT INTO tblVorstellung (ID_Firma, ID_Beruf, DatumZeit, Bemerkung) VALUES (1, 1, '2026-03-01 09:15:00', 'erstes')");
            Exec("INSERT INTO tblVorstellung (ID_Firma, DatumZeit) VALUES (2, '2026-05-01 14:00:00')");
        }

        private InterviewListForm OpenList()
        {
            Toolbar("tsVorstellungen");
            return Ui.Open<InterviewListForm>();
        }

        [Fact]
        public void ListNewAndDetailsSaveTheInterview()
        {
            InterviewListForm list = OpenList();
            Ui.Run(() =>
            {
                // The May interview comes before the March one, so the list is ordered newest
                // first.
                Assert.Equal(new[] { "Beta GmbH", "Alpha AG" }, Column(list, "dataGridViewInterviews", "columnCompany"));
                // The second company has no industry, so its cell reads as an empty string.
                Assert.Equal(new[] { "", "IT" }, Column(list, "dataGridViewInterviews", "columnIndustry"));
                // The expected value is formatted with "{0:t}", so the check holds under any
                // culture's short time pattern; index 1 is the March interview.
                Assert.Equal(string.Format("{0:t}", new DateTime(2026, 3, 1, 9, 15, 0)), Column(list, "dataGridViewInterviews", "columnTime")[1]);
            });

            Ui.Expect<InterviewForm>(f =>
            {
                Ui.Get<ComboBox>(f, "cboCompany").SelectedValue = 2;
                Ui.Get<ComboBox>(f, "cboJob").SelectedValue = 1;
                // The label click sets the date to today, which the count query later rebuilds as
                // DateTime.Today plus 16.75 hours, that is 16:45.
                Ui.Click(Ui.Get<Label>(f, "lblDatum1"));
                Ui.Get<TextBox>(f, "txtTime").Text = "16:45";
                Ui.Get<TextBox>(f, "txtRemark").Text = "zweites Gespraech";
                Ui.Get<TextBox>(f, "txtResult").Text = "offen";
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
            });
            Ui.Run(() => Ui.Click(Ui.Get<Button>(list, "buttonNew")));
            Assert.Equal(1, Number("SELECT COUNT(*) FROM tblVorstellung WHERE ID_Firma = 2 AND ID_Beruf = 1 AND Ergebnis = 'offen' AND Bemerkung = 'zweites Gespraech' AND DatumZeit = '" + GlobalFunc.FormatSqlDate(DateTime.Today.AddHours(16.75)) + "'"));
            // The count is 3: the two seeded interviews plus the new one.
            Ui.Run(() => Assert.Equal("3", Ui.Get<Label>(list, "labelCount").Text));

            Ui.Expect<InterviewForm>(f =>
            {
                Assert.Equal("Alpha AG", Ui.Get<ComboBox>(f, "cboCompany").Text);
                Assert.Equal("erstes", Ui.Get<TextBox>(f, "txtRemark").Text);
                Assert.Equal(string.Format("{0:t}", new DateTime(2026, 3, 1, 9, 15, 0)), Ui.Get<TextBox>(f, "txtTime").Text);
                Ui.Get<TextBox>(f, "txtTime").Text = "11:00";
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
            });
            Ui.Run(() =>
            {
                DataGridView grid = Ui.Get<DataGridView>(list, "dataGridViewInterviews");
                // The queued handler expects the first company, so row 2 must hold the March
                // interview, below the new one and the May one.
                grid.CurrentCell = grid[1, 2];
                // OnCellDoubleClick is protected, so it is called through reflection to run the
                // grid's double-click handling.
                Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 2));
            });
            // Only the time was edited, so the stored value keeps the date 2026-03-01 and carries
            // the new time 11:00.
            Assert.Equal("2026-03-01 11:00:00", GlobalFunc.FormatSqlDate(Ui.Run(() => (DateTime)Main.globals.DBGetDataTable("SELECT DatumZeit FROM tblVorstellung WHERE ID_Vorstellung = 1").Rows[0][0])));
        }

        [Fact]
        public void DeleteFromTheListAndFromTheDialogRemovesTheOpenedInterview()
        {
            InterviewListForm list = OpenList();
            // The dialog handler and the Yes for the delete confirmation are both queued before
            // the Details click opens the dialog.
            Ui.Expect<InterviewForm>(f => Ui.Click(Ui.Get<Button>(f, "btnDelete")));
            Ui.Answer(DialogResult.Yes);
            Ui.Run(() =>
            {
                DataGridView grid = Ui.Get<DataGridView>(list, "dataGridViewInterviews");
                // With newest first, row 1 is the March interview, ID 1.
                grid.CurrentCell = grid[1, 1];
                Ui.Click(Ui.Get<Button>(list, "buttonDetails"));
            });
            Assert.Equal(0, Number("SELECT COUNT(*) FROM tblVorstellung WHERE ID_Vorstellung = 1"));

            // This Yes answers the confirmation raised by the list's own Delete button, which
            // removes the remaining interview.
            Ui.Answer(DialogResult.Yes);
            Ui.Run(() => Ui.Click(Ui.Get<Button>(list, "buttonDelete")));
            Assert.Equal(0, Number("SELECT COUNT(*) FROM tblVorstellung"));
            Ui.Run(() => Assert.Equal("0", Ui.Get<Label>(list, "labelCount").Text));
        }

        [Fact]
        public void ADateOrTimeThatDoesNotParseIsRefused()
        {
            InterviewListForm list = OpenList();
            Ui.Expect<InterviewForm>(f =>
            {
                // The first OK is refused for the time 25:61. The second is refused because the
                // date field is empty.
                Ui.Click(Ui.Get<Label>(f, "lblDatum1"));
                Ui.Get<TextBox>(f, "txtTime").Text = "25:61";
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
                Ui.Get<TextBox>(f, "txtTime").Text = "10:00";
                Ui.Get<TextBox>(f, "txtDatum1").Text = "";
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
                // After both refusals the dialog is still open, so Cancel is needed to close it
                // without saving.
                Assert.True(f.Visible);
                Ui.Click(Ui.Get<Button>(f, "btnCancel"));
            });
            Ui.Run(() => Ui.Click(Ui.Get<Button>(list, "buttonNew")));

            Assert.Equal(2, Ui.Messages.Count(m => m == "Bitte geben Sie ein gültiges Datum und eine gültige Uhrzeit ein!"));
            // Nothing was saved, so only the two seeded rows remain.
            Assert.Equal(2, Number("SELECT COUNT(*) FROM tblVorstellung"));
        }

        [Fact]
        public void FromACompanyTheDialogAddsEditsAndDeletesItsInterviews()
        {
            // The interview list is opened first so the last assertion can see it refreshed after
            // the company dialog closes.
            InterviewListForm list = OpenList();
            Toolbar("tsFirmenliste");
            CompanyListForm companies = Ui.Open<CompanyListForm>();
            // Handled when btnDetails opens the selected company, which the inner check expects to
            // be the first one.
            Ui.Expect<CompanyForm>(c =>
            {
                DataGridView grid = Ui.Get<DataGridView>(c, "dgvInterviews");
                // Queued before lblInterviewNew is clicked. The new dialog comes with the company
                // already chosen.
                Ui.Expect<InterviewForm>(f =>
                {
                    Assert.Equal("Alpha AG", Ui.Get<ComboBox>(f, "cboCompany").Text);
                    Ui.Get<TextBox>(f, "txtDatum1").Text = string.Format("{0:d}", new DateTime(2026, 4, 2));
                    Ui.Get<TextBox>(f, "txtTime").Text = "08:30";
                    Ui.Click(Ui.Get<Button>(f, "btnOk"));
                });
                Ui.Click(Ui.Get<Label>(c, "lblInterviewNew"));
                // Two rows: the seeded interview and the one just added, which gets ID 3.
                Assert.Equal(2, grid.RowCount);

                grid.CurrentCell = grid[1, Row(grid, "1")];
                Ui.Expect<InterviewForm>(f =>
                {
                    Ui.Get<TextBox>(f, "txtResult").Text = "Zusage";
                    Ui.Get<TextBox>(f, "txtTime").Text = "11:30";
                    Ui.Click(Ui.Get<Button>(f, "btnOk"));
                });
                // Sets the result of interview 1 and moves its time to 11:30. The date stays
                // 2026-03-01.
                Ui.Click(Ui.Get<Label>(c, "lblInterviewDetails"));

                // Delete in the dialog: the interview that was opened is the one deleted.
                grid.CurrentCell = grid[1, Row(grid, "3")];
                Ui.Expect<InterviewForm>(f => Ui.Click(Ui.Get<Button>(f, "btnDelete")));
                Ui.Answer(DialogResult.Yes);
                Ui.Click(Ui.Get<Label>(c, "lblInterviewDetails"));
                // Only interview 1 is left in the company's grid.
                Assert.Equal(1, grid.RowCount);
                Ui.Click(Ui.Get<Button>(c, "btnOk"));
            });
            Ui.Run(() => Ui.Click(Ui.Get<Button>(companies, "btnDetails")));

            Assert.Equal(0, Number("SELECT COUNT(*) FROM tblVorstellung WHERE ID_Vorstellung = 3"));
            Assert.Equal("Zusage", Text("SELECT Ergebnis FROM tblVorstellung WHERE ID_Vorstellung = 1"));
            // Closing the company refreshed the open interview list.
            Ui.Run(() => Assert.Equal(string.Format("{0:t}", new DateTime(2026, 3, 1, 11, 30, 0)), Column(list, "dataGridViewInterviews", "columnTime")[1]));
        }
    }
}
