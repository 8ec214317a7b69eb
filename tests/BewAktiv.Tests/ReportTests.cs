/*
 * Tests the reports dialog and the selection dialog it opens for each report letter. A created
 * report appears either as an extra DocumentPrintForm window or as the notice "Keine Daten
 * gefunden!". The constructor seeds two unmarked companies in different cities, one interview at
 * the second company, and one application and one effort at the first. FromReportsDialog queues
 * the handlers for both dialogs and then clicks the toolbar, so a selection function only fills
 * fields and creates reports.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BewAktiv.Tests
{
    /// <summary>
    /// Mono's WebBrowser has no engine and keeps no document, so a report shows here as the
    /// report window that opens, or as the notice given instead.
    /// </summary>
    public class ReportTests : AppTest
    {
        public ReportTests()
        {
            Start();
            Exec("INSERT INTO tblBranche (Branche) VALUES ('IT')");
            Exec("INSERT INTO tblFirma (Name, Ort, ID_Branche, Vormerken) VALUES ('Alpha AG', 'Berlin', 1, 0)");
            Exec("INSERT INTO tblFirma (Name, Ort, Vormerken) VALUES ('Beta GmbH', 'Bonn', 0)");
            Exec("INSERT INTO tblBeruf (Berufsbezeichnung) VALUES ('Entwickler')");
            // The interview takes place at 10:00 on 2026-05-04, which makes the end-date cases
            // turn on that day.
            Exec("INSERT INTO tblVorstellung (ID_Firma, ID_Beruf, DatumZeit) VALUES (2, 1, '2026-05-04 10:00:00')");
            Exec("INSERT INTO tblBewerbung (ID_Firma, ID_Beruf, Datum_Bewerbung) VALUES (1, 1, '2026-03-01 00:00:00')");
            Exec("INSERT INTO tblBemuehung (Art, Datum, Kosten) VALUES ('Messe', '2026-02-01 00:00:00', 12.5)");
        }

        /// <summary>
        /// Report windows stay open, so within a test this count only grows.
        /// </summary>
        private static int Reports()
        {
            return Application.OpenForms.OfType<DocumentPrintForm>().Count();
        }

        /// <summary>Opens the reports dialog, clicks the letter's button and lets select fill the selection dialog and create.</summary>
        private void FromReportsDialog(string button, Action<ReportSelectionForm> select)
        {
            // The selection handler is queued inside the reports handler, before the letter button
            // opens the selection dialog modally.
            Ui.Expect<ReportsForm>(r =>
            {
                if (select != null)
                {
                    Ui.Expect<ReportSelectionForm>(s =>
                    {
                        select(s);
                        Ui.Click(Ui.Get<Button>(s, "btnClose"));
                    });
                }
                Ui.Click(Ui.Get<Button>(r, button));
                Ui.Click(Ui.Get<Button>(r, "buttonClose"));
            });
            // The toolbar click comes last because it blocks until the reports dialog closes.
            Toolbar("tsBerichte");
        }

        private static void Create(ReportSelectionForm s)
        {
            Ui.Click(Ui.Get<Button>(s, "btnCreate"));
        }

        [Fact]
        public void InterviewReportFiltersByCompanyAndDates()
        {
            FromReportsDialog("btn_v", s =>
            {
                Assert.Equal("Bericht: Vorstellungen", s.Text);
                // Company 2 with a May date range matches the one interview, so one report opens.
                Ui.Get<ComboBox>(s, "cmbFo").SelectedValue = 2;
                Ui.Get<TextBox>(s, "txtDatumVon").Text = string.Format("{0:d}", new DateTime(2026, 5, 1));
                Ui.Get<TextBox>(s, "txtDatumBis").Text = string.Format("{0:d}", new DateTime(2026, 5, 31));
                Create(s);
                Assert.Equal(1, Reports());
                // Company 1 has no interview, which gives the first notice.
                Ui.Get<ComboBox>(s, "cmbFo").SelectedValue = 1;
                Create(s);
                Ui.Get<ComboBox>(s, "cmbFo").SelectedValue = 2;
                Ui.Get<TextBox>(s, "txtDatumBis").Text = string.Format("{0:d}", new DateTime(2026, 5, 3));
                // An end date of May 3 excludes the interview, which gives the second notice and
                // no new window.
                Create(s);
                Assert.Equal(1, Reports());
                // The end date is the interview's day: held at 10:00, it is in the report.
                Ui.Get<TextBox>(s, "txtDatumBis").Text = string.Format("{0:d}", new DateTime(2026, 5, 4));
                Create(s);
                Assert.Equal(2, Reports());
            });
            Assert.Equal(new[] { "Keine Daten gefunden!", "Keine Daten gefunden!" }, Ui.Messages);
        }

        [Fact]
        public void CompanyReportFiltersByCity()
        {
            FromReportsDialog("btn_f", s =>
            {
                // The company report has no date range, and its combo lists cities.
                Assert.False(Ui.Get<TextBox>(s, "txtDatumVon").Enabled);
                Assert.Equal("Ort", Ui.Get<Label>(s, "lblFoPlOr").Text);
                ComboBox city = Ui.Get<ComboBox>(s, "cmbFo");
                city.SelectedIndex = city.FindStringExact("Bonn");
                Create(s);
            });
            Assert.Empty(Ui.Messages);
            Ui.Run(() => Assert.Equal(1, Reports()));
        }

        [Fact]
        public void MarkedCompaniesReportIsBuiltAtOnce()
        {
            // With no selection function, the btn_m click builds the report straight away. No
            // company is marked yet, so the notice appears.
            FromReportsDialog("btn_m", null);
            Assert.Equal(new[] { "Keine Daten gefunden!" }, Ui.Messages);

            Exec("UPDATE tblFirma SET Vormerken = 1 WHERE ID_Firma = 2");
            FromReportsDialog("btn_m", null);
            // Still a single message: the second run found the marked company and opened a report
            // instead.
            Assert.Single(Ui.Messages);
            Ui.Run(() => Assert.Equal(1, Reports()));
        }

        [Fact]
        public void WithoutAKeyFileApplicationsAndEffortsStayDisabled()
        {
            Ui.Expect<ReportsForm>(r =>
            {
                Assert.False(Ui.Get<Button>(r, "btn_b").Enabled);
                Assert.False(Ui.Get<Button>(r, "btn_s").Enabled);
                Assert.True(Ui.Get<Button>(r, "btn_v").Enabled);
                Assert.True(Ui.Get<Label>(r, "labelSharewareHint").Visible);
                // Clicking the disabled button opens no selection dialog, as the check after the
                // dialog closes confirms.
                Ui.Click(Ui.Get<Button>(r, "btn_b"));
                Ui.Click(Ui.Get<Button>(r, "buttonClose"));
            });
            Toolbar("tsBerichte");
            Ui.Run(() => Assert.Null(Ui.Open<ReportSelectionForm>()));
        }

        [Theory]
        [InlineData('b', "Bericht: Bewerbungen", 2026, 3)]
        [InlineData('s', "Bericht: Sonstige Bemühungen", 2026, 2)]
        public void ApplicationAndEffortReportsFromTheSelection(char letter, string title, int year, int month)
        {
            Ui.Run(() =>
            {
                // Built directly with an empty KeyData because the buttons for these letters are
                // disabled without a key file.
                ReportSelectionForm s = new ReportSelectionForm(letter, Main, default(KeyFileReader.KeyData));
                s.Show();
                Assert.Equal(title, s.Text);
                Ui.Get<TextBox>(s, "txtDatumVon").Text = string.Format("{0:d}", new DateTime(year, month, 1));
                Create(s);
                Assert.Equal(1, Reports());
                // A start date one day after the only matching row excludes it, so this Create
                // shows the notice.
                Ui.Get<TextBox>(s, "txtDatumVon").Text = string.Format("{0:d}", new DateTime(year, month, 2));
                Create(s);
                s.Close();
            });
            Assert.Equal(new[] { "Keine Daten gefunden!" }, Ui.Messages);
        }

        [Fact]
        public void ADateThatDoesNotParseGetsTheNotice()
        {
            FromReportsDialog("btn_v", s =>
            {
                Ui.Get<TextBox>(s, "txtDatumVon").Text = "32.13.2026";
                Ui.Get<TextBox>(s, "txtDatumBis").Text = "1.1.1800";
                Create(s);
            });
            // Both dates are refused, and both complaints arrive in one message, one line each.
            Assert.Equal(new[] { "Bitte geben Sie ein gültiges Startdatum ein!\nBitte geben Sie ein gültiges Enddatum ein!\n" }, Ui.Messages);
            Ui.Run(() => Assert.Equal(0, Reports()));
        }
    }
}
