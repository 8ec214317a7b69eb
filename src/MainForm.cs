/*
 * Runs the application's MDI main window. On load it restores its position and size from the
 * registry, reads the last chosen language, translates its own controls and opens the database
 * connection. If the connection succeeds it fills the language drop-down; if it fails it shows an
 * error and disables most toolbar buttons. Each list button opens one child form of its type, or
 * brings an open one to the front, and places it from registry values under the same key path.
 * Picking a language stores it, reloads the translator and rebuilds the drop-down, and closing the
 * form saves its size and position.
 */
using System;
using System.Windows.Forms;

namespace BewAktiv
{
    public class MainForm : System.Windows.Forms.Form
    {
        #region enum ChangeState
        /// <summary>
        /// None is the first member, so default(ChangeState) and an unset field of this type are
        /// None.
        /// </summary>
        public enum ChangeState
        {
            None,
            DataChanged,
            DataAdded,
            DataDeleted,
            DataUnchanged,
            DataRelatedChanged,
        }
        #endregion  // enum ChangeState

        #region Konstanten
        private const string KeyFileName = "bewaktivkey11";
        #endregion  // Konstanten

        #region private Felder
        /// <summary>
        /// Null until MainForm_Load runs; it is created there with a back-reference to this form.
        /// </summary>
        public GlobalFunc globals;
        public cTranslator translator;
        #endregion  // private Felder

        #region public
        /// <summary>
        /// These hold the child forms last created by the toolbar handlers. Each one is set only
        /// when a new instance is created.
        /// </summary>
        public CompanyListForm companyListForm;
        public ApplicationListForm applicationsForm;
        public InterviewListForm interviewsForm;
        public JobseekListForm otherJobsForm;

        private KeyFileReader.KeyData m_keyData;
        /// <summary>
        /// Compared with each language item's Tag in FillLanguageSelection to pick the item to
        /// highlight; stays "" when the registry read fails.
        /// </summary>
        public string currentLanguage = "";

        public static string AppTitle = "BewerbungAktiv";

        /// <summary>
        /// One registry key is shared by this form's size and position, every child form's size and
        /// position, and the language value.
        /// </summary>
        public static string RegistryKeyPath = @"Software\BewerbungAktiv";
        public static string LanguageValueName = @"Language";

        #endregion  // public


        #region Constructors
        public MainForm()
        {
            InitializeComponent();
        }
        #endregion  // Constructors

        #region private Methoden

        #region EventHandler

        #region Form-Events
        /// <summary>
        /// The order matters: translator must exist before FillLanguageSelection and
        /// DropDownClicked run, because both use it.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            globals = new GlobalFunc();
            globals.MainForm = this;

            // An empty point means nothing is stored and the designer location stays. A stored
            // position of exactly (0,0) is also empty, so it is ignored the same way.
            System.Drawing.Point p = GlobalFunc.LoadFormPosition(this, RegistryKeyPath);
            if (!p.IsEmpty)
            { this.Location = p; }

            // The size comes back as a Point with X as width and Y as height, and is converted
            // through Size(Point).
            System.Drawing.Point s = GlobalFunc.LoadFormSize(this, RegistryKeyPath);
            if (!s.IsEmpty)
            { this.Size = new System.Drawing.Size(s); }

            // letzte gewählte Sprache holen
            try
            {
                // A registry failure is swallowed here, so the translator is then built with an
                // empty language string.
                using (GlobalFunc.CurrentUserRegistry regFuncs = new GlobalFunc.CurrentUserRegistry())
                {
                    currentLanguage = regFuncs.Read(RegistryKeyPath, LanguageValueName);
                }
            }
            catch
            { }

            translator = new cTranslator(null, currentLanguage);
            translator.Translate(this, null);

            // The message is picked by checking whether the database file exists under a relative
            // path, which resolves against the current working directory.
            if (!globals.OpenConnection())
            {
                string errorMsg = null;
                if (!System.IO.File.Exists("bwaktiv.sdf"))
                { errorMsg = "Couldn't find database!" + System.Environment.NewLine + System.Environment.NewLine + @"Please check if the file bwaktiv.sdf exists in startup-directory of the application."; }
                else
                { errorMsg = @"Couldn't initiate and work with SQL-Database!" + System.Environment.NewLine + System.Environment.NewLine + @"Please check the installation of Microsoft NET-Framework 2.0 and/or above."; }

                if (!string.IsNullOrEmpty(errorMsg))
                {
                    MessageBox.Show(errorMsg, AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The language drop-down is not filled in this branch, so it stays empty.
                DisableButtons();
            }
            else
            {
                FillLanguageSelection();
            }

            // The second company-list button and its separator are hidden on every load, whatever
            // the result of the connection attempt.
            tsFirmenliste2.Visible = false;
            tsSeparator2.Visible = false;
            // Without the key file, m_keyData keeps its default value (Loaded false, Data null),
            // and it is passed so to the about and reports dialogs.
            LoadKeyData();
        }

        /// <summary>
        /// disable all buttons except the 'about'- and 'exit'-button
        /// </summary>
        private void DisableButtons()
        {
            // Buttons are matched by Name against the whitelist. tsSprachen is a
            // ToolStripDropDownButton, which is neither type tested here, so it stays enabled.
            // Separators are skipped. Exceptions are swallowed, so a failure can leave only some
            // buttons disabled.
            try
            {
                System.Collections.Generic.List<string> activeButtons = new System.Collections.Generic.List<string>();
                activeButtons.Add("tsInfo");
                activeButtons.Add("tsBeenden");

                foreach (var item in toolStrip1.Items)
                {
                    if (item is ToolStripButton)
                    {
                        ToolStripButton tsbItem = (ToolStripButton)item;

                        if (!activeButtons.Contains(tsbItem.Name))
                        {
                            tsbItem.Enabled = false;
                        }
                    }
                    else if (item is ToolStripComboBox)
                    {
                        ToolStripComboBox tscbItem = (ToolStripComboBox)item;
                        tscbItem.Enabled = false;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Callers run this after Show, so with no stored value the fallback is the location the
        /// form has once shown as an MDI child.
        /// </summary>
        private System.Drawing.Point GetChildFormLocation(System.Windows.Forms.Form frm)
        {
            System.Drawing.Point p = GlobalFunc.LoadFormPosition(frm, RegistryKeyPath);
            if (p != System.Drawing.Point.Empty)
            { return p; }
            return frm.Location;
        }
        /// <summary>
        /// Returns a Point to match LoadFormSize; callers convert it with new Size(Point).
        /// </summary>
        private System.Drawing.Point GetChildFormSize(System.Windows.Forms.Form frm)
        {
            System.Drawing.Point p = GlobalFunc.LoadFormSize(frm, RegistryKeyPath);
            if (p != System.Drawing.Point.Empty)
            { return p; }
            return new System.Drawing.Point(frm.Size.Width, frm.Size.Height);
        }

        void tsFirmen_Click(object sender, EventArgs e)
        {
            // If an instance is already open, IsFormOpen restores and raises it and nothing new is
            // created. Location and size are applied after Show, so the fallbacks read the shown
            // form's own values.
            if (!IsFormOpen(typeof(CompanyListForm), this))
            {
                companyListForm = new CompanyListForm(this, false);
                companyListForm.MdiParent = this;
                companyListForm.Show();

                companyListForm.Location = GetChildFormLocation(companyListForm);
                companyListForm.Size = new System.Drawing.Size(GetChildFormSize(companyListForm));
            }
        }

        void tsFirmen2_Click(object sender, EventArgs e)
        {
            if (!IsFormOpen(typeof(CompanyListAltForm), this))
            {
                CompanyListAltForm companyListAltForm = new CompanyListAltForm(this);
                companyListAltForm.MdiParent = this;
                companyListAltForm.Show();

                companyListAltForm.Location = GetChildFormLocation(companyListAltForm);
                companyListAltForm.Size = new System.Drawing.Size(GetChildFormSize(companyListAltForm));
            }
        }

        /// <summary>
        /// Follows the same open-or-activate pattern as tsFirmen_Click.
        /// </summary>
        void tsBewerbung_Click(object sender, EventArgs e)
        {
            if (!IsFormOpen(typeof(ApplicationListForm), this))
            {
                applicationsForm = new ApplicationListForm(this);
                applicationsForm.MdiParent = this;
                applicationsForm.Show();

                applicationsForm.Location = GetChildFormLocation(applicationsForm);
                applicationsForm.Size = new System.Drawing.Size(GetChildFormSize(applicationsForm));
            }
        }

        void tsVorstellung_Click(object sender, EventArgs e)
        {
            if (!IsFormOpen(typeof(InterviewListForm), this))
            {
                interviewsForm = new InterviewListForm(this);
                interviewsForm.MdiParent = this;
                interviewsForm.Show();

                interviewsForm.Location = GetChildFormLocation(interviewsForm);
                interviewsForm.Size = new System.Drawing.Size(GetChildFormSize(interviewsForm));
            }
        }

        void tsSonstige_Click(object sender, EventArgs e)
        {
            if (!IsFormOpen(typeof(JobseekListForm), this))
            {
                otherJobsForm = new JobseekListForm(this);
                otherJobsForm.MdiParent = this;
                otherJobsForm.Show();

                otherJobsForm.Location = GetChildFormLocation(otherJobsForm);
                otherJobsForm.Size = new System.Drawing.Size(GetChildFormSize(otherJobsForm));
            }
        }

        /// <summary>
        /// Same check with the found form discarded; the restore-and-raise side effect still
        /// happens.
        /// </summary>
        public static bool IsFormOpen(Type formType, MainForm form1)
        {
            Form foundForm;
            return IsFormOpen(formType, form1, out foundForm);
        }
        /// <summary>
        /// Only an exact type match counts, because GetType() is compared, so a subclass of
        /// formType does not match. The first match is set to Normal, which un-minimizes or
        /// un-maximizes it, and is brought to the front before true is returned.
        /// </summary>
        public static bool IsFormOpen(Type formType, MainForm form1, out Form foundForm)
        {
            foundForm = null;

            foreach (Form item in form1.MdiChildren)
            {
                if (item.GetType() == formType)
                {
                    foundForm = item;
                    item.WindowState = FormWindowState.Normal;
                    item.BringToFront();

                    return true;
                }
            }
            return false;
        }

        void tsAbout_Click(object sender, EventArgs e)
        {
            
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly after the dialog returns.
                AboutForm frmAbout = new AboutForm(m_keyData, this);
                frmAbout.ShowDialog();
                frmAbout.Dispose();
            
        }

        void tsAktivierung_Click(object sender, EventArgs e)
        {
        }

        void tsBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The file is looked up relative to the working directory. When it is missing, m_keyData
        /// keeps whatever value it already had.
        /// </summary>
        private void LoadKeyData()
        {
            bool fileExists = System.IO.File.Exists("bewaktivkey11");
            if (fileExists)
            {
                m_keyData = KeyFileReader.ReadKeyFile("bewaktivkey11");
            }
        }

        /// <summary>
        /// The Tag holds the language id that FillLanguageSelection stored. If the registry write
        /// fails, the language still changes for this session but is not remembered for the next
        /// one. The translator is reloaded before Translate so the new texts are used. The
        /// drop-down is rebuilt last so its captions and highlight follow the new language.
        /// </summary>
        private void DropDownClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                ToolStripItem tsi = e.ClickedItem;

                if (tsi.Tag != null && tsi.Tag is string)
                {
                    try
                    {
                        using (GlobalFunc.CurrentUserRegistry regFuncs = new GlobalFunc.CurrentUserRegistry())
                        {
                            regFuncs.Write(RegistryKeyPath, LanguageValueName, tsi.Tag.ToString());
                        }
                    }
                    catch
                    { }

                    currentLanguage = tsi.Tag.ToString();

                    translator.Reload(currentLanguage);
                    translator.Translate(this, null);

                    FillLanguageSelection();
                }
            }
            catch (Exception ex)
            {
                ShowError("DropDownClicked", ex.Message);
            }
        }

        /// <summary>
        /// Clears and rebuilds the drop-down on every call, so repeated calls never add duplicate
        /// items. Each caption is a translation looked up by "~language_" plus the id; for example,
        /// id "en" gives key "~language_en". The item whose id equals currentLanguage gets a
        /// light-gray background.
        /// </summary>
        private void FillLanguageSelection()
        {
            try
            {
                tsSprachen.DropDown.Items.Clear();
                if ((translator != null) && (translator.LanguageIds != null))
                {
                    foreach (string sprache in translator.LanguageIds)
                    {
                        ToolStripItem tsi = tsSprachen.DropDown.Items.Add(translator.GetTranslation("~language_" + sprache));
                        tsi.Tag = sprache;

                        if (tsi.Tag.ToString() == currentLanguage)
                        {
                            tsi.BackColor = System.Drawing.Color.LightGray;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError("FillLanguageSelection", ex.Message);
            }
        }
        /// <summary>
        /// The title is AppTitle, a colon and msgTitle, e.g. "BewerbungAktiv: DropDownClicked".
        /// </summary>
        public static void ShowError(string msgTitle, string msgText)
        { MessageBox.Show(msgText, AppTitle + ": " + msgTitle); }
        public static void ShowError(string message)
        { MessageBox.Show(message, AppTitle); }

        /// <summary>
        /// Runs on every close, so the size and position in use at exit are the ones restored by
        /// the next MainForm_Load.
        /// </summary>
        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalFunc.SaveFormSizeAndPos(this, RegistryKeyPath);
        }
        #endregion  // Form-Events

        #endregion  // EventHandler

        #region local
        /// <summary>
        /// The textbox name comes from the ninth character of the label name: "lblDatum1" gives
        /// Substring(8,1) = "1", so it looks for "txtDatum1" among the label's parent's controls.
        /// It returns null for a non-Label or when no control has that name. A name shorter than
        /// nine characters, or a match that is not a TextBox, throws; the error is shown and null
        /// is returned.
        /// </summary>
        public static TextBox GetDatumTextBox(object clickedObject)
        {
            TextBox datumTextBox = null;
            try
            {
                if (clickedObject is Label)
                {
                    Label lblClicked = (Label)clickedObject;
                    string datumTxtBoxName = "txtDatum" + lblClicked.Name.Substring(8, 1);
                    datumTextBox = ((TextBox)lblClicked.Parent.Controls[datumTxtBoxName]);
                }
            }
            catch (Exception ex)
            {
                ShowError("GetDatumTextBoxName", ex.Message);
            }
            return datumTextBox;
        }

        /// <summary>
        /// Opens the reports dialog modally with the current key data, then disposes it after it
        /// closes.
        /// </summary>
        void tsBerichte_Click(object sender, EventArgs e)
        {
                ReportsForm frmBerichte = new ReportsForm(m_keyData, this);
                frmBerichte.ShowDialog();
                frmBerichte.Dispose();
        }

        #endregion  // local
        #endregion  // private Methoden

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsFirmenliste;
        private System.Windows.Forms.ToolStripButton tsBewerbungen;
        private System.Windows.Forms.ToolStripButton tsVorstellungen;
        private System.Windows.Forms.ToolStripButton tsSonstigeJobsuche;
        private System.Windows.Forms.ToolStripButton tsBerichte;
        private System.Windows.Forms.ToolStripButton tsInfo;
        private System.Windows.Forms.ToolStripButton tsBeenden;
        private System.Windows.Forms.ToolStripSeparator tsSeparator2;
        private System.Windows.Forms.ToolStripSeparator tsSeparator3;
        private System.Windows.Forms.ToolStripSeparator tsSeparator4;
        private System.Windows.Forms.ToolStripSeparator tsSeparator5;
        private System.Windows.Forms.ToolStripSeparator tsSeparator8;
        private System.Windows.Forms.ToolStripSeparator tsSeparator6;
        public System.Windows.Forms.ImageList imgListIcons;
        private System.Windows.Forms.ToolStripDropDownButton tsSprachen;
        private System.Windows.Forms.ToolStripSeparator tsSeparator7;
        private System.Windows.Forms.ToolStripButton tsDummy1;
        private System.Windows.Forms.ToolStripButton tsDummy5;
        private System.Windows.Forms.ToolStripButton tsDummy4;
        private System.Windows.Forms.ToolStripButton tsDummy3;
        private System.Windows.Forms.ToolStripButton tsDummy2;
        private System.Windows.Forms.ToolStripSeparator tsSeparator1;
        private System.Windows.Forms.ToolStripButton tsFirmenliste2;

        /// <summary>
        /// components owns the ImageList, so disposing it releases the icons.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of AddRange is the toolbar order under Flow layout. Texts starting with "~"
        /// have the same form as the keys given to translator.GetTranslation, and the whole form is
        /// passed to translator.Translate on load. IsMdiContainer must be true for the MdiParent
        /// assignments in the click handlers. The Load and FormClosing handlers are attached at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsFirmenliste = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsFirmenliste2 = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBewerbungen = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsVorstellungen = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSonstigeJobsuche = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBerichte = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsInfo = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBeenden = new System.Windows.Forms.ToolStripButton();
            this.tsDummy5 = new System.Windows.Forms.ToolStripButton();
            this.tsDummy4 = new System.Windows.Forms.ToolStripButton();
            this.tsDummy3 = new System.Windows.Forms.ToolStripButton();
            this.tsDummy2 = new System.Windows.Forms.ToolStripButton();
            this.tsDummy1 = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSprachen = new System.Windows.Forms.ToolStripDropDownButton();
            this.imgListIcons = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsFirmenliste,
            this.tsSeparator1,
            this.tsFirmenliste2,
            this.tsSeparator2,
            this.tsBewerbungen,
            this.tsSeparator3,
            this.tsVorstellungen,
            this.tsSeparator4,
            this.tsSonstigeJobsuche,
            this.tsSeparator5,
            this.tsBerichte,
            this.tsSeparator6,
            this.tsInfo,
            this.tsSeparator7,
            this.tsBeenden,
            this.tsDummy5,
            this.tsDummy4,
            this.tsDummy3,
            this.tsDummy2,
            this.tsDummy1,
            this.tsSeparator8,
            this.tsSprachen});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ShowItemToolTips = false;
            this.toolStrip1.Size = new System.Drawing.Size(1053, 57);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsFirmenliste
            // 
            this.tsFirmenliste.AutoSize = false;
            this.tsFirmenliste.Image = ((System.Drawing.Image)(resources.GetObject("tsFirmenliste.Image")));
            this.tsFirmenliste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsFirmenliste.Name = "tsFirmenliste";
            this.tsFirmenliste.Size = new System.Drawing.Size(100, 35);
            this.tsFirmenliste.Text = "~firmenliste";
            this.tsFirmenliste.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsFirmenliste.Click += new System.EventHandler(this.tsFirmen_Click);
            // 
            // tsSeparator1
            // 
            this.tsSeparator1.Name = "tsSeparator1";
            this.tsSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsFirmenliste2
            // 
            this.tsFirmenliste2.AutoSize = false;
            this.tsFirmenliste2.Image = ((System.Drawing.Image)(resources.GetObject("tsFirmenliste2.Image")));
            this.tsFirmenliste2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsFirmenliste2.Name = "tsFirmenliste2";
            this.tsFirmenliste2.Size = new System.Drawing.Size(100, 35);
            this.tsFirmenliste2.Text = "~firmenliste2";
            this.tsFirmenliste2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsFirmenliste2.Click += new System.EventHandler(this.tsFirmen2_Click);
            // 
            // tsSeparator2
            // 
            this.tsSeparator2.Name = "tsSeparator2";
            this.tsSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsBewerbungen
            // 
            this.tsBewerbungen.AutoSize = false;
            this.tsBewerbungen.Image = ((System.Drawing.Image)(resources.GetObject("tsBewerbungen.Image")));
            this.tsBewerbungen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBewerbungen.Name = "tsBewerbungen";
            this.tsBewerbungen.Size = new System.Drawing.Size(100, 35);
            this.tsBewerbungen.Text = "~bewerbungen";
            this.tsBewerbungen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBewerbungen.Click += new System.EventHandler(this.tsBewerbung_Click);
            // 
            // tsSeparator3
            // 
            this.tsSeparator3.Name = "tsSeparator3";
            this.tsSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsVorstellungen
            // 
            this.tsVorstellungen.AutoSize = false;
            this.tsVorstellungen.Image = ((System.Drawing.Image)(resources.GetObject("tsVorstellungen.Image")));
            this.tsVorstellungen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsVorstellungen.Name = "tsVorstellungen";
            this.tsVorstellungen.Size = new System.Drawing.Size(100, 35);
            this.tsVorstellungen.Text = "~vorstellungen";
            this.tsVorstellungen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsVorstellungen.Click += new System.EventHandler(this.tsVorstellung_Click);
            // 
            // tsSeparator4
            // 
            this.tsSeparator4.Name = "tsSeparator4";
            this.tsSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // tsSonstigeJobsuche
            // 
            this.tsSonstigeJobsuche.AutoSize = false;
            this.tsSonstigeJobsuche.Image = ((System.Drawing.Image)(resources.GetObject("tsSonstigeJobsuche.Image")));
            this.tsSonstigeJobsuche.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSonstigeJobsuche.Name = "tsSonstigeJobsuche";
            this.tsSonstigeJobsuche.Size = new System.Drawing.Size(105, 35);
            this.tsSonstigeJobsuche.Text = "~sonstigeJobsuche";
            this.tsSonstigeJobsuche.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsSonstigeJobsuche.Click += new System.EventHandler(this.tsSonstige_Click);
            // 
            // tsSeparator5
            // 
            this.tsSeparator5.Name = "tsSeparator5";
            this.tsSeparator5.Size = new System.Drawing.Size(6, 23);
            // 
            // tsBerichte
            // 
            this.tsBerichte.AutoSize = false;
            this.tsBerichte.Image = ((System.Drawing.Image)(resources.GetObject("tsBerichte.Image")));
            this.tsBerichte.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBerichte.Name = "tsBerichte";
            this.tsBerichte.Size = new System.Drawing.Size(100, 35);
            this.tsBerichte.Text = "~berichte";
            this.tsBerichte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBerichte.Click += new System.EventHandler(this.tsBerichte_Click);
            // 
            // tsSeparator6
            // 
            this.tsSeparator6.Name = "tsSeparator6";
            this.tsSeparator6.Size = new System.Drawing.Size(6, 23);
            // 
            // tsInfo
            // 
            this.tsInfo.AutoSize = false;
            this.tsInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsInfo.Image")));
            this.tsInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Size = new System.Drawing.Size(100, 35);
            this.tsInfo.Text = "~info";
            this.tsInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsInfo.Click += new System.EventHandler(this.tsAbout_Click);
            // 
            // tsSeparator7
            // 
            this.tsSeparator7.Name = "tsSeparator7";
            this.tsSeparator7.Size = new System.Drawing.Size(6, 23);
            // 
            // tsBeenden
            // 
            this.tsBeenden.AutoSize = false;
            this.tsBeenden.Image = ((System.Drawing.Image)(resources.GetObject("tsBeenden.Image")));
            this.tsBeenden.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBeenden.Name = "tsBeenden";
            this.tsBeenden.Size = new System.Drawing.Size(100, 35);
            this.tsBeenden.Text = "~beenden";
            this.tsBeenden.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBeenden.Click += new System.EventHandler(this.tsBeenden_Click);
            // 
            // tsDummy5
            // 
            this.tsDummy5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.tsDummy5.Enabled = false;
            this.tsDummy5.Image = ((System.Drawing.Image)(resources.GetObject("tsDummy5.Image")));
            this.tsDummy5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDummy5.Name = "tsDummy5";
            this.tsDummy5.Size = new System.Drawing.Size(23, 4);
            // 
            // tsDummy4
            // 
            this.tsDummy4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.tsDummy4.Enabled = false;
            this.tsDummy4.Image = ((System.Drawing.Image)(resources.GetObject("tsDummy4.Image")));
            this.tsDummy4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDummy4.Name = "tsDummy4";
            this.tsDummy4.Size = new System.Drawing.Size(23, 4);
            // 
            // tsDummy3
            // 
            this.tsDummy3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.tsDummy3.Enabled = false;
            this.tsDummy3.Image = ((System.Drawing.Image)(resources.GetObject("tsDummy3.Image")));
            this.tsDummy3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDummy3.Name = "tsDummy3";
            this.tsDummy3.Size = new System.Drawing.Size(23, 4);
            // 
            // tsDummy2
            // 
            this.tsDummy2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.tsDummy2.Enabled = false;
            this.tsDummy2.Image = ((System.Drawing.Image)(resources.GetObject("tsDummy2.Image")));
            this.tsDummy2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDummy2.Name = "tsDummy2";
            this.tsDummy2.Size = new System.Drawing.Size(23, 4);
            // 
            // tsDummy1
            // 
            this.tsDummy1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.tsDummy1.Enabled = false;
            this.tsDummy1.Image = ((System.Drawing.Image)(resources.GetObject("tsDummy1.Image")));
            this.tsDummy1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDummy1.Name = "tsDummy1";
            this.tsDummy1.Size = new System.Drawing.Size(23, 4);
            // 
            // tsSeparator8
            // 
            this.tsSeparator8.Name = "tsSeparator8";
            this.tsSeparator8.Size = new System.Drawing.Size(6, 23);
            // 
            // tsSprachen
            // 
            this.tsSprachen.Image = ((System.Drawing.Image)(resources.GetObject("tsSprachen.Image")));
            this.tsSprachen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSprachen.Name = "tsSprachen";
            this.tsSprachen.Size = new System.Drawing.Size(76, 35);
            this.tsSprachen.Text = "~sprachen";
            this.tsSprachen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsSprachen.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DropDownClicked);
            // 
            // imgListIcons
            // 
            this.imgListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListIcons.ImageStream")));
            this.imgListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListIcons.Images.SetKeyName(0, "close.ico");
            this.imgListIcons.Images.SetKeyName(1, "close_pressed.ico");
            this.imgListIcons.Images.SetKeyName(2, "delete2.ico");
            this.imgListIcons.Images.SetKeyName(3, "delete2_pressed.ico");
            this.imgListIcons.Images.SetKeyName(4, "loupe.ico");
            this.imgListIcons.Images.SetKeyName(5, "loupe_pressed.ico");
            this.imgListIcons.Images.SetKeyName(6, "new.ico");
            this.imgListIcons.Images.SetKeyName(7, "new_pressed.ico");
            this.imgListIcons.Images.SetKeyName(8, "save&close2.ico");
            this.imgListIcons.Images.SetKeyName(9, "save&close2_pressed.ico");
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BewAktiv.Properties.Resources.Label_eng_v2_800;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1053, 625);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(959, 77);
            this.Name = "MainForm";
            this.Text = "BewAktiv";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion  // Designer
    }
}
