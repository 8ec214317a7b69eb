/*
 * StartTests stores language, position and size in the registry before Start, then checks that the
 * main window starts with them. MissingDatabaseTests passes false to AppTest, after which Start
 * reports that it cannot find the database. It then checks that the main window falls back to only
 * info and exit, and that no database file is created.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BewAktiv.Tests
{
    public class StartTests : AppTest
    {
        [Fact]
        public void StartTranslatesListsLanguagesAndRestoresTheStoredWindow()
        {
            using (GlobalFunc.CurrentUserRegistry reg = new GlobalFunc.CurrentUserRegistry())
            {
                // The values are written before Start so the start can read them.
                reg.Write(MainForm.RegistryKeyPath, MainForm.LanguageValueName, "en");
                // Position and size are stored as comma-separated pairs: 40,30 becomes the Point
                // and 1000,700 the Size.
                reg.Write(MainForm.RegistryKeyPath, "MainForm_frmps", "40,30");
                reg.Write(MainForm.RegistryKeyPath, "MainForm_frmsz", "1000,700");
            }
            Start();

            Ui.Run(() =>
            {
                Assert.Equal("Company list", Ui.Get<ToolStripButton>(Main, "tsFirmenliste").Text);
                ToolStripItem[] languages = Ui.Get<ToolStripDropDownButton>(Main, "tsSprachen").DropDownItems.Cast<ToolStripItem>().ToArray();
                // With English active, the language names are shown in English, in the order
                // German, English.
                Assert.Equal(new[] { "German", "English" }, languages.Select(i => i.Text));
                Assert.Equal(new[] { "de", "en" }, languages.Select(i => (string)i.Tag));
                Assert.Equal(Color.LightGray, languages[1].BackColor);
                // Only the active language is marked gray.
                Assert.NotEqual(Color.LightGray, languages[0].BackColor);
                Assert.Equal(new Point(40, 30), Main.Location);
                Assert.Equal(new Size(1000, 700), Main.Size);
            });
            Assert.Empty(Ui.Messages);
        }
    }

    public class MissingDatabaseTests : AppTest
    {
        public MissingDatabaseTests() : base(false)
        {
        }

        [Fact]
        public void WithoutTheDatabaseOnlyInfoAndExitStayEnabled()
        {
            Start();

            Assert.Contains(Ui.Messages, m => m.StartsWith("Couldn't find database!"));
            Ui.Run(() =>
            {
                ToolStrip toolStrip = Ui.Get<ToolStrip>(Main, "toolStrip1");
                string[] enabled = toolStrip.Items.OfType<ToolStripButton>().Where(b => b.Enabled).Select(b => b.Name).ToArray();
                // All other toolbar buttons are disabled, and no languages are listed.
                Assert.Equal(new[] { "tsInfo", "tsBeenden" }, enabled);
                Assert.Empty(Ui.Get<ToolStripDropDownButton>(Main, "tsSprachen").DropDownItems);
            });
            // The start does not create a database file in place of the missing one.
            Assert.False(System.IO.File.Exists(System.IO.Path.Combine(Dir, "bwaktiv.sdf")));
        }
    }
}
