/*
 * Checks the list of other job-search efforts (tblBemuehung), which edits the selected effort in
 * fields on the list form itself rather than in a dialog. The constructor seeds one job, one
 * sector and one effort, then opens the list from the toolbar and keeps it in a field. xUnit
 * builds a new instance for each test, so every test starts from this state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BewAktiv.Tests
{
    public class JobseekTests : AppTest
    {
        private readonly JobseekListForm list;

        public JobseekTests()
        {
            Start();
            Exec("INSERT INTO tblBeruf (Berufsbezeichnung) VALUES ('Entwickler')");
            Exec("INSERT INTO tblBranche (Branche) VALUES ('IT')");
            Exec("INSERT INTO tblBemuehung (Art, Datum, ID_Beruf, Kosten, Bemerkung) VALUES ('Messe', '2026-02-01 00:00:00', 1, 12.5, 'Jobmesse')");
            Toolbar("tsSonstigeJobsuche");
            list = Ui.Open<JobseekListForm>();
        }

        /// <summary>
        /// Reads the kind column (cell index 2) of each grid row, in display order.
        /// </summary>
        private static string[] Kinds(Form form)
        {
            return Ui.Get<DataGridView>(form, "dataGridViewEfforts").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToArray();
        }

        [Fact]
        public void AddEditAndDeleteAnEffort()
        {
            Ui.Run(() =>
            {
                // When it opens, the list shows the fields of the selected seeded effort, with its
                // costs written with a dot.
                Assert.Equal("Messe", Ui.Get<TextBox>(list, "txtKind").Text);
                Assert.Equal("12.5", Ui.Get<TextBox>(list, "txtCosts").Text);
                Assert.Equal("Entwickler", Ui.Get<ComboBox>(list, "cboJob").Text);

                Ui.Click(Ui.Get<Button>(list, "buttonNew"));
                Assert.Equal("", Ui.Get<TextBox>(list, "txtKind").Text);
                // Sets today's date, which the later query matches with DateTime.Today.
                Ui.Click(Ui.Get<Label>(list, "lblDatum1"));
                Ui.Get<TextBox>(list, "txtKind").Text = "Initiativanruf";
                Ui.Get<ComboBox>(list, "cboSector").SelectedValue = 1;
                Ui.Get<TextBox>(list, "txtCosts").Text = "3.20";
                Ui.Click(Ui.Get<Button>(list, "buttonSave"));
                // Newest first; the new effort stays in the fields, so a second Save updates it.
                Assert.Equal(new[] { "Initiativanruf", "Messe" }, Kinds(list));
                Ui.Get<TextBox>(list, "txtRemark").Text = "Rueckruf erbeten";
                Ui.Click(Ui.Get<Button>(list, "buttonSave"));
                Assert.Equal("2", Ui.Get<Label>(list, "labelCount").Text);
            });
            Assert.Equal(2, Number("SELECT COUNT(*) FROM tblBemuehung"));
            // "3.20" was stored as 3.2. The remark proves that the second Save updated the same
            // row instead of adding one.
            Assert.Equal("Rueckruf erbeten", Text("SELECT Bemerkung FROM tblBemuehung WHERE Art = 'Initiativanruf' AND ID_Branche = 1 AND Kosten = 3.2 AND Datum = '" + GlobalFunc.FormatSqlDate(DateTime.Today) + "'"));

            Ui.Run(() =>
            {
                DataGridView grid = Ui.Get<DataGridView>(list, "dataGridViewEfforts");
                // Row 1 is the older seeded effort. Saving the changed kind keeps its ID 1, as the
                // count query afterwards shows.
                grid.CurrentCell = grid[1, 1];
                Ui.Get<TextBox>(list, "txtKind").Text = "Karrieremesse";
                Ui.Click(Ui.Get<Button>(list, "buttonSave"));
                // The Yes is queued for the confirmation that Delete raises on the newer effort in
                // row 0.
                Ui.Answer(DialogResult.Yes);
                grid.CurrentCell = grid[1, 0];
                Ui.Click(Ui.Get<Button>(list, "buttonDelete"));
                Assert.Equal(new[] { "Karrieremesse" }, Kinds(list));
            });
            Assert.Equal(1, Number("SELECT COUNT(*) FROM tblBemuehung WHERE ID_Bemuehung = 1 AND Art = 'Karrieremesse'"));
            Assert.Equal(1, Number("SELECT COUNT(*) FROM tblBemuehung"));
        }

        [Fact]
        public void CostsOrADateThatDoNotParseAreRefused()
        {
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(list, "txtCosts").Text = "zwölf";
                Ui.Click(Ui.Get<Button>(list, "buttonSave"));
                // Empty costs pass the costs check. The second Save is refused only for the date,
                // as the expected message order shows.
                Ui.Get<TextBox>(list, "txtCosts").Text = "";
                Ui.Get<TextBox>(list, "txtDatum1").Text = "gestern";
                Ui.Click(Ui.Get<Button>(list, "buttonSave"));
            });
            Assert.Equal(new[] { "Bitte geben Sie gültige Kosten ein (z.B. 12.50)!", "Bitte geben Sie ein gültiges Datum und eine gültige Uhrzeit ein!" }, Ui.Messages);
            // Neither refused Save changed the seeded effort.
            Assert.Equal(1, Number("SELECT COUNT(*) FROM tblBemuehung WHERE Kosten = 12.5 AND Datum = '2026-02-01 00:00:00'"));
        }
    }
}
