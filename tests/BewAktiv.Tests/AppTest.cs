using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BewAktiv.Tests
{
    /// <summary>
    /// Each test starts the program as a new user would: its own working directory holding a
    /// fresh bwaktiv.sdf (or none), and no settings in the registry.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        protected readonly string Dir;
        private readonly string previousDir;
        protected MainForm Main;

        protected AppTest() : this(true)
        {
        }

        protected AppTest(bool withDatabase)
        {
            Ui.Reset();
            Registry.CurrentUser.DeleteSubKeyTree(MainForm.RegistryKeyPath, false);
            Dir = Path.Combine(Path.GetTempPath(), "bewaktiv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            if (withDatabase)
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bwaktiv.sdf"), Path.Combine(Dir, "bwaktiv.sdf"));
            }
            previousDir = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Dir;
        }

        protected MainForm Start()
        {
            Main = Ui.Run(() => { MainForm form = new MainForm(); form.Show(); return form; });
            return Main;
        }

        /// <summary>Clicks a button of the main window's toolbar.</summary>
        protected void Toolbar(string button)
        {
            Ui.Run(() => Ui.Click(Ui.Get<ToolStripButton>(Main, button)));
        }

        /// <summary>A statement through the program's GlobalFunc.DBAktion.</summary>
        protected int Exec(string sql)
        {
            return Ui.Run(() => Main.globals.DBAktion(sql));
        }

        /// <summary>A number through the program's GlobalFunc.DBGetInt.</summary>
        protected int Number(string sql)
        {
            return Ui.Run(() => Main.globals.DBGetInt(sql));
        }

        protected string Text(string sql)
        {
            return Ui.Run(() => Main.globals.DBGetString(sql));
        }

        /// <summary>The texts of one column of a grid, row by row.</summary>
        protected static string[] Column(Form form, string grid, string column)
        {
            DataGridView view = Ui.Get<DataGridView>(form, grid);
            int index = Ui.Get<DataGridViewColumn>(form, column).Index;
            return view.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[index].Value).ToArray();
        }

        /// <summary>The index of the row whose hidden id column holds id.</summary>
        protected static int Row(DataGridView grid, string id)
        {
            return grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == id).Index;
        }

        public void Dispose()
        {
            Ui.Run(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    if (form.Modal) { form.DialogResult = DialogResult.Cancel; }
                }
                if (Main != null && !Main.IsDisposed) { Main.Close(); Main.Dispose(); }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name != "MessageBoxForm") { form.Dispose(); }
                }
            });
            Environment.CurrentDirectory = previousDir;
            Registry.CurrentUser.DeleteSubKeyTree(MainForm.RegistryKeyPath, false);
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
