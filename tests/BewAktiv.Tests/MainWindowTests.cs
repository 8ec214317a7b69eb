/*
 * Covers the main window: the about box without a key file, switching the interface language, how
 * the translator handles menus, combo boxes and wordbook files, and keeping window size and
 * position between starts. To simulate the next start, a test closes Main and puts a new MainForm
 * in its place. The restored language and window layout then show that they were stored, partly in
 * the current user's registry.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BewAktiv.Tests
{
    public class MainWindowTests : AppTest
    {
        public MainWindowTests()
        {
            Start();
        }

        [Fact]
        public void AboutShowsVersionYearAndLinksButNoRegistrationWithoutAKeyFile()
        {
            // Queued before the tsInfo click, which shows the about box modally.
            Ui.Expect<AboutForm>(a =>
            {
                // The version label must equal the main assembly's version.
                Assert.Equal(typeof(MainForm).Assembly.GetName().Version.ToString(), Ui.Get<Label>(a, "lbVersion").Text);
                Assert.Equal("Copyrights 2005-" + DateTime.Now.Year + " by", Ui.Get<Label>(a, "lbCopyrights").Text);
                LinkLabel homepage = Ui.Get<LinkLabel>(a, "lbHomepage");
                // The target of each link is kept in the link's LinkData, not in its text.
                Assert.Equal("http://www.publisher.example", homepage.Links[0].LinkData);
                Assert.Equal("http://www.vendor.example", Ui.Get<LinkLabel>(a, "lbHomepageSW").Links[0].LinkData);
                // Without a key file the about box shows the unregistered and shareware texts.
                Assert.Equal("Diese Version ist nicht registriert.", Ui.Get<Label>(a, "lbInformation").Text);
                Assert.Equal("Sharewareversion", Ui.Get<Label>(a, "lbAboutRegState").Text);
                Assert.Equal("Programminformation", a.Text);
                Ui.Click(Ui.Get<Button>(a, "btOK"));
            });
            Toolbar("tsInfo");
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void LanguageSwitchRetranslatesTheOpenWindowsAndIsKeptForTheNextStart()
        {
            Toolbar("tsFirmenliste");
            Ui.Run(() =>
            {
                ToolStripDropDownButton languages = Ui.Get<ToolStripDropDownButton>(Main, "tsSprachen");
                Assert.Equal("Firmenliste", Ui.Open<CompanyListForm>().Text);
                // The language items are found by their Tag, here the code "en".
                languages.DropDownItems.Cast<ToolStripItem>().Single(i => (string)i.Tag == "en").PerformClick();

                Assert.Equal("Company list", Ui.Get<ToolStripButton>(Main, "tsFirmenliste").Text);
                Assert.Equal("Company list", Ui.Open<CompanyListForm>().Text);
                // Windows that were already open are retranslated, down to their buttons.
                Assert.Equal("Delete", Ui.Get<Button>(Ui.Open<CompanyListForm>(), "btnDelete").Text);
                ToolStripItem[] items = languages.DropDownItems.Cast<ToolStripItem>().ToArray();
                Assert.Equal(new[] { "de", "en" }, items.Select(i => (string)i.Tag));
                // The active language item is marked with a light gray background.
                Assert.Equal(Color.LightGray, items[1].BackColor);
                Main.Close();
                // A fresh MainForm shows English texts, so the choice survived closing the old
                // one.
                Main = new MainForm();
                Main.Show();
                Assert.Equal("Reports", Ui.Get<ToolStripButton>(Main, "tsBerichte").Text);
            });
            using (GlobalFunc.CurrentUserRegistry reg = new GlobalFunc.CurrentUserRegistry())
            {
                Assert.Equal("en", reg.Read(MainForm.RegistryKeyPath, MainForm.LanguageValueName));
            }
        }

        [Fact]
        public void TranslationReachesSubmenusAndTheStringItemsOfAComboBoxOnEverySwitch()
        {
            Ui.Run(() =>
            {
                // A throwaway form with a submenu item and combo items that hold tilde keys, like
                // the key looked up directly in the wordbook test.
                Form form = new Form();
                MenuStrip menu = new MenuStrip();
                ToolStripMenuItem reports = new ToolStripMenuItem("~berichte");
                reports.DropDownItems.Add(new ToolStripMenuItem("~beenden"));
                menu.Items.Add(reports);
                ComboBox box = new ComboBox();
                box.Items.AddRange(new object[] { "~berichte", "~beenden" });
                form.Controls.Add(menu);
                form.Controls.Add(box);

                // Before any Reload the texts come out German.
                Main.translator.Translate(form, null);
                Assert.Equal("Beenden", reports.DropDownItems[0].Text);
                Assert.Equal(new[] { "Berichte", "Beenden" }, box.Items.Cast<string>());
                Main.translator.Reload("en");
                // The combo items already read "Berichte" and "Beenden", yet they turn into
                // English. So a second Translate still knows their original keys.
                Main.translator.Translate(form, null);
                Assert.Equal("Exit", reports.DropDownItems[0].Text);
                Assert.Equal(new[] { "Reports", "Exit" }, box.Items.Cast<string>());
                form.Dispose();
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void AWordbookOfLangStringsTakesItsLanguagesFromTheCodes()
        {
            string file = System.IO.Path.Combine(Dir, "wordbook.xml");
            System.IO.File.WriteAllText(file, "<lang-strings lang-ids=\"3,0\" lang-codes=\"en,de\">"
                + "<text ident=\"~beenden\" en=\"Exit\" de=\"Beenden\"/></lang-strings>");
            Ui.Run(() =>
            {
                // The wordbook file is passed directly to a new translator, separate from the one
                // Main uses.
                cTranslator translator = new cTranslator(file, null);
                // LanguageIds follows the order of lang-codes, not the numbers in lang-ids.
                Assert.Equal(new[] { "en", "de" }, translator.LanguageIds);
                Assert.Equal("Exit", translator.GetTranslation("~beenden"));
                translator.Dispose();
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void ExitAndClosingAListKeepTheirSizeAndPositionForTheNextTime()
        {
            Toolbar("tsFirmenliste");
            Ui.Run(() =>
            {
                CompanyListForm list = Ui.Open<CompanyListForm>();
                // The list's layout is set before it closes, because closing is when the list
                // stores its own size and position.
                list.Location = new Point(15, 25);
                list.Size = new Size(900, 500);
                list.Close();
                Main.Location = new Point(60, 50);
                Main.Size = new Size(1020, 720);
            });
            // Exit stores Main's position and size.
            Toolbar("tsBeenden");
            Ui.Run(() =>
            {
                // Exit may dispose Main or only hide it. Either way it must no longer be visible.
                Assert.True(Main.IsDisposed || !Main.Visible);
                Main = new MainForm();
                Main.Show();
                Assert.Equal(new Point(60, 50), Main.Location);
                Assert.Equal(new Size(1020, 720), Main.Size);
            });
            Toolbar("tsFirmenliste");
            Ui.Run(() =>
            {
                CompanyListForm list = Ui.Open<CompanyListForm>();
                // The reopened list gets the layout it had when it was closed.
                Assert.Equal(new Point(15, 25), list.Location);
                Assert.Equal(new Size(900, 500), list.Size);
            });
        }
    }
}
