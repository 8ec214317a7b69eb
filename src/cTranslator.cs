/*
 * Loads one language's "~key" to text pairs from an XML wordbook and applies them to Windows Forms
 * user interfaces. The wordbook comes from the file on disk or, if that file is missing, from an
 * embedded resource. The constructor and both Reload overloads call ReadLanguage, which opens the
 * XML and passes the reader to the recursive GetXMLTranslations. That method fills the
 * translations table and LanguageIds and sets CurrentLanguage. GetTranslation looks keys up in
 * that table, and Translate walks a form, control or tool strip item tree, keeping each original
 * "~key" in the object's Tag so that a later call after Reload can switch the language again.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace BewAktiv    {

    // This encapsulates Language into a object you can pass around.
    public class cTranslator : Form    {


        #region Attributes

        /// <summary>
        /// Path of the wordbook XML given to the constructor. Every Reload reads it again.
        /// </summary>
        private string _file;


        #endregion
        #region Properties

        // Language code that is currently used
        public string CurrentLanguage { get; set; }
        #endregion

        #region Memvars

        // look up table with text to language
        private Hashtable translations = new Hashtable();
        // hashtables for Lang-Sets
        public Hashtable ExtraTranslations = new Hashtable();
        #endregion

        #region Constructor

        /// <summary>
        /// Loading starts immediately. A null or empty languageShortCut makes the first code listed
        /// in the wordbook's language set the active one. Read errors are reported to the user, not
        /// thrown.
        /// </summary>
        public cTranslator(string fileName, string languageShortCut)
        {
            _file = fileName;
            ReadLanguage(languageShortCut);
        }
        #endregion


        #region Public Methods


        public void Reload(string languageShortCut)
        {
            // The table must be cleared first because GetXMLTranslations never overwrites a key
            // that already exists. Without the clear, texts of the previous language would stay.
            translations.Clear();
            ReadLanguage(languageShortCut);
        }

        public void Reload()
        {
            // A null code lets the loader take the first language code listed in the wordbook, as
            // on a fresh start with no code given.
            string languageShortCut = null;
            translations.Clear();
            ReadLanguage(languageShortCut);
        }


        private void ReadLanguage(string languageShortCut)
        {
            try
            {
                XmlReader xr = null;

                // A file on disk takes precedence over the embedded resource.
                string lngFile = _file;
                if (File.Exists(lngFile))
                {
                    xr = XmlReader.Create(lngFile, new XmlReaderSettings());
                }
                else
                {
                    // fallback to resource file
                    Assembly asm = Assembly.GetExecutingAssembly();
                    Stream stream = asm.GetManifestResourceStream("BewAktiv.language.xml");
                    if (stream != null)
                    {
                        // CloseInput = true makes the xr.Close() below also close the resource
                        // stream.
                        xr = XmlReader.Create(stream, new XmlReaderSettings { CloseInput = true });
                    }
                    else
                    {
                        // With neither source, the method returns before LanguageIds is recreated.
                        // The list keeps its previous value, which is null if no load ever
                        // succeeded. The translations table stays as the caller left it, which is
                        // empty after Reload.
                        return;
                    }
                }

                // create public result collection
                LanguageIds = new List<string>();

                // fetch lng sets
                GetXMLTranslations(xr, translations, languageShortCut);
                xr.Close();
            }
            catch (Exception ex)
            {
                // Failures are shown in a message box and passed to MainForm.ShowError, then
                // swallowed. Callers get no return value or exception to detect them.
                MessageBox.Show(ex.Message, "TranslatorInitialisation", MessageBoxButtons.OK);
                MainForm.ShowError("cTranslator: " + ex.Message);
            }
        }

        /// <summary>
        /// Only values that begin with "~" are looked up, so idents in the wordbook must carry the
        /// tilde themselves. Anything else comes back unchanged: a value without a tilde, an
        /// unknown key, or a key whose language attribute was missing and was stored as null.
        /// Example: with "~save" mapped to "Speichern", "~save" gives "Speichern", while "~xyz"
        /// gives "~xyz" and "Save" gives "Save".
        /// </summary>
        public string GetTranslation(string tildeVariable)
        {
            string result = tildeVariable;
            if (tildeVariable.StartsWith("~") && translations.ContainsKey(tildeVariable) && translations[tildeVariable] != null)
                result = translations[tildeVariable].ToString();

            return result;
        }

        /// <summary>
        /// This list is created again on every successful load and filled from the 'languages' or
        /// 'lang-codes' attributes.
        /// </summary>
        public List<string> LanguageIds
        {
            set;
            get;
        }

        /// <summary>
        /// Returns the live table, not a copy. Changes made through it take effect in
        /// GetTranslation at once.
        /// </summary>
        public Hashtable TranslationTable
        {
            get
            {
                return translations;
            }
        }

        /// <summary>
        /// Counts every stored ident, including those stored with a null text.
        /// </summary>
        public int Count
        {
            get { return translations.Count; }
        }

        // Recursivly extracts and hashes translations of text objects. 
        private bool GetXMLTranslations(XmlReader xr, Hashtable hashTranslations, string languageShortCut)  
        {
            // Each call reads the children of one element: it stops at that element's EndElement
            // and returns, recursing into every child element except 'text'. An empty element has
            // no EndElement. The IsEmptyElement check returns at once for one, so the nested call
            // does not read past it into its parent's end tag.
            try
            {
                // Skip end dokument 
                if (xr.IsEmptyElement) 
                    return false;
                // Walk through the document 
                while (xr.Read())  
                {
                    // Currently the content is 'branch' of the XML, typical
                    // element nodes are 'text' or 'translations' - nodes
                    switch (xr.NodeType)  
                    {
                        case XmlNodeType.Element:

                            // Translation text element, with id (ident) and value 
                            // Example: <text ident="some text">translated text</text>
                            if (xr.Name == "text")
                            {
                                // The ident is stored exactly as written. The text comes from the
                                // attribute named by the language code, not from element content.
                                // Example: a text element with ident "~ok", en "OK" and de "Gut",
                                // read with code "de", stores "~ok" -> "Gut". A missing attribute
                                // stores null. Only the first occurrence of an ident is kept and
                                // later duplicates are ignored.
                                string ident = xr.GetAttribute("ident");
                                string text = xr.GetAttribute(languageShortCut); // === LANGUAGE CODE

                                // Create new linkage between text-id and translated text
                                if (!string.IsNullOrEmpty(ident) && !hashTranslations.ContainsKey(ident))
                                    hashTranslations.Add(ident, text);

                            }


                            // Language specification on wordbook subset,
                            // these are only neccessary to set my main programm to use the correct set.
                            //
                            // Example: <translation langid="2" languages="en,de,es,pt">
                            //          or
                            //          <lang-strings lang-ids="3,0,2" lang-codes="ar,en,es">
                            else if (xr.Name == "translation" || xr.Name == "lang-strings")  
                            {
                                // set new available languages
                                string languages = "";
                                // The two element names carry the comma-separated list in
                                // different attributes. Codes from every such element are
                                // appended, so LanguageIds can contain repeats when the wordbook
                                // has several sets.
                                if (xr.Name == "translation")
                                    languages = xr.GetAttribute("languages");
                                else
                                    languages = xr.GetAttribute("lang-codes");
                                // Split does not trim, so "en, de" yields "en" and " de". The
                                // second would then be looked up as an attribute named with a
                                // leading space.
                                string[] lngs = languages.Split(',');
                                if(lngs != null)
                                    LanguageIds.AddRange(lngs);

                                // set default fallback or first language in case the 
                                // TranslateTo property is not explicitley set.
                                if (String.IsNullOrEmpty(languageShortCut))
                                    if(LanguageIds.Count > 0)
                                        languageShortCut = LanguageIds[0];
                                    else
                                        throw new Exception("No wordbooks was defined in translation file.");

                                // languageShortCut is this call's own parameter. A default picked
                                // just above applies to this subtree and to later siblings read by
                                // this same call, not to the caller. Example: with languages
                                // "en,de" and no code given, "en" is chosen and nested text
                                // elements store their 'en' attribute. The exception thrown when
                                // the list is empty is caught by this same call.
                                GetXMLTranslations(xr, hashTranslations, languageShortCut); // one step deeper
                            }

                            // Loop till we reach the required language subtree: <translaton lang = "en">
                            // which is evaluated in the XmlNodeType.Element block above.
                            else
                            {
                                // Any other element, such as the root or a grouping element, is
                                // descended into with the current code, so text elements are found
                                // at any depth.
                                GetXMLTranslations(xr, hashTranslations, languageShortCut); 
                            }

                            break;

                        // This end tag belongs to the element whose children this call is reading,
                        // so returning here resumes the caller at the right place. CurrentLanguage
                        // is set at each such return. Trace: for root > translation(languages
                        // "en,de") > text, with no code, the call reading root's children picks
                        // "en". The nested call ends at the translation's end tag and the
                        // root-level call ends at root's end tag, both setting "en".
                        case XmlNodeType.EndElement:
                            CurrentLanguage = languageShortCut;
                            return true;

                    } // switch ends
                } // read while
                // Reached when the reader has no more nodes. This is how the outermost call,
                // started by ReadLanguage, ends.
                return true;
            }
            catch (Exception ex)
            {
                // Errors are caught at the level where they occur. Callers ignore the returned
                // bool, so outer levels keep reading from wherever the reader stopped.
                // CurrentLanguage is cleared here, but an outer level's next end tag sets it
                // again.
                MessageBox.Show(ex.Message, "Reading translations", MessageBoxButtons.OK);
                MainForm.ShowError("GetXMLTranslations: " + ex.Message);
                CurrentLanguage = null;
                return false;
            }
        }


        #endregion

        #region Format Form

        /// <summary>
        /// Styles the form as a small fixed tool window without a control box, icon or taskbar
        /// entry.
        /// </summary>
        private void InitializeComponent()
        {
			this.SuspendLayout();
			// 
			// cTranslator
			// 
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(168, 177);
			this.ControlBox = false;
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "cTranslator";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "     MyFuckingCrazyTranslator";
			this.ResumeLayout(false);

        }
        #endregion
           


        #region (Public) Language Helper Methods
        // Goes trough a Form and all its child controls nad sets their language
        public void Translate(object obj, ToolTip toolTip)
        {
            // Dispatch is by runtime type and the first matching branch wins. A derived type must
            // therefore be tested before its base, as ToolStripDropDownButton is tested before
            // ToolStripDropDownItem.
            if (obj is Form)
            {
                    Form frm = (Form)obj;
                    // Child controls are translated before the form's own caption. Containers
                    // among them recurse further.
                    foreach (Control ctrl in frm.Controls) {
                        Translate(ctrl, toolTip);
                    }

                    // translate may be called multiple time
                    if (IgnoreTag(frm.Tag))
                        frm.Tag = frm.Text;

                    // Tag now holds the "~key" that was copied from the designed Text. Example: a
                    // caption designed as "~ok" gets Tag "~ok" and Text "OK". After Reload, a
                    // second call finds "~ok" still in Tag and shows the new language. A caption
                    // without a tilde, such as "Help", is copied into Tag again on each call and
                    // left as it is.
                    frm.Text = GetTranslation(frm.Tag.ToString());
                }

            // BUTTONS ! 
            else if (obj is Button)
            {
                {
                    Button button = (Button)obj;
                    if (IgnoreTag(button.Tag))
                        button.Tag = button.Text;
                    button.Text = GetTranslation(button.Tag.ToString());

                    // toolTip?
                    if (toolTip != null && button.Image != null)
                    {
                        // A tooltip is set only for buttons that show an image, and it repeats the
                        // translated caption.
                        toolTip.SetToolTip(button, GetTranslation(button.Tag.ToString()));
                    }
                }
            }

            // LABELS ! 
            else if (obj is Label)
            {
                {
                    Label label = (Label)obj;
                    if (IgnoreTag(label.Tag))
                        label.Tag = label.Text;
                    string s = GetTranslation(label.Tag.ToString());
                    // The pattern \\n matches a literal backslash followed by n. A wordbook text
                    // written as Line one\nLine two is therefore shown on two lines.
                    s = Regex.Replace(s, @"\\n", Environment.NewLine);
                    label.Text = s;
                }
            }

            // RICHTEXTBOXES ! 
            else if (obj is RichTextBox)
            {
                {
                    RichTextBox rtb = (RichTextBox)obj;
                    if (IgnoreTag(rtb.Tag))
                        rtb.Tag = rtb.Text;
                    rtb.Text = GetTranslation(rtb.Tag.ToString());
                }
            }

            // GROUPBOXES ! 
            else if (obj is GroupBox)
            {
                {
                    GroupBox gb = (GroupBox)obj;
                    if (IgnoreTag(gb.Tag))
                        gb.Tag = gb.Text;
                    gb.Text = GetTranslation(gb.Tag.ToString());
                    // The group box's caption is translated first, then each child control.
                    foreach (Control ctrl in gb.Controls)
                    {
                        Translate(ctrl, toolTip);
                    }
                }
            }

            // PANELS ! 
            else if (obj is Panel)
            {
                {
                    Panel panel = (Panel)obj;
                    // A panel's own Text is not translated here; only its child controls are
                    // walked.
                    foreach (Control ctrl in panel.Controls)
                    {
                        Translate(ctrl, toolTip);
                    }
                }
            }

            // TOOLSTRIP ! 
            else if (obj is ToolStrip)
            {
                {
                    ToolStrip toolStrip = (ToolStrip)obj;
                    if (IgnoreTag(toolStrip.Tag))
                        toolStrip.Tag = toolStrip.Text;
                    toolStrip.Text = GetTranslation(toolStrip.Tag.ToString());
                    // Separators are skipped. Each other item goes back through Translate: a
                    // ToolStripComboBox hits an empty branch, and an item type with no branch at
                    // all is reported as unknown.
                    foreach (ToolStripItem tsi in toolStrip.Items)
                    {
                        if (tsi is ToolStripSeparator) 
                            continue;
                        Translate(tsi, toolTip);
                    }
                }
            }

            // TOOLSTRIPBUTTON ! 
            else if (obj is ToolStripButton)
            {
                {
                    ToolStripButton toolStripButton = (ToolStripButton)obj;
                    // Mono leaves the Text of a button without caption null, where .NET gives "".
                    if (IgnoreTag(toolStripButton.Tag))
                        toolStripButton.Tag = toolStripButton.Text ?? string.Empty;
                    toolStripButton.Text = GetTranslation(toolStripButton.Tag.ToString());
                }
            }

            // TOOLSTRIPLABEL ! 
            else if (obj is ToolStripLabel)
            {
                {
                    ToolStripLabel toolStripLabel = (ToolStripLabel)obj;
                    if (IgnoreTag(toolStripLabel.Tag))
                        toolStripLabel.Tag = toolStripLabel.Text;
                    toolStripLabel.Text = GetTranslation(toolStripLabel.Tag.ToString());
                }
            }

            // COMBOBOXES ! 
            else if (obj is ComboBox)
            {
                {
                    ComboBox comboBox = (ComboBox)obj;
                    // A combo box with a ValueMember set is skipped entirely, items included.
                    if (!String.IsNullOrEmpty(comboBox.ValueMember))
                        return;
                    // Plain string items are "~key" texts themselves. As with the other
                    // controls, the keys are kept in the Tag, since translate may be called
                    // multiple time.
                    if (!(comboBox.Tag is object[]))
                    {
                        // Runs only on the first call. It snapshots the original items, which are
                        // the keys, into Tag.
                        object[] keys = new object[comboBox.Items.Count];
                        comboBox.Items.CopyTo(keys, 0);
                        comboBox.Tag = keys;
                    }
                    object[] items = (object[])comboBox.Tag;
                    // Items are always translated from the keys kept in Tag, never from the
                    // already translated items. The loop stops at the shorter of the two lengths,
                    // so items added after the first call stay untranslated. Example: items "~red"
                    // and "~blue" are kept in Tag, and each call rewrites Items[0] and Items[1]
                    // from their translations.
                    for (int i = 0; i < items.Length && i < comboBox.Items.Count; i++)
                    {
                        // Non-string items are passed back to Translate and handled by their own
                        // type's branch.
                        if (items[i] is string)
                            comboBox.Items[i] = GetTranslation((string)items[i]);
                        else
                            Translate(items[i], toolTip);
                    }
                }
            }

            // TOOLSTRIPDROPDOWNBUTTON ! 
            else if (obj is ToolStripDropDownButton)
            {
                {
                    ToolStripDropDownButton toolStripDropDownButton = (ToolStripDropDownButton)obj;
                    if (IgnoreTag(toolStripDropDownButton.Tag))
                        toolStripDropDownButton.Tag = toolStripDropDownButton.Text;
                    toolStripDropDownButton.Text = GetTranslation(toolStripDropDownButton.Tag.ToString());
                    // The caption is translated first, then every drop-down entry except
                    // separators, recursively.
                    foreach (object item in toolStripDropDownButton.DropDownItems)
                    {
                        if (item is ToolStripSeparator)
                            continue;
                        Translate(item, toolTip);
                    }
                }
            }

            // TOOLSTRIPDROPDOWNITEM ! 
            else if (obj is ToolStripDropDownItem)
            {
                {
                    ToolStripDropDownItem toolStripDropDownItem = (ToolStripDropDownItem)obj;
                    if (IgnoreTag(toolStripDropDownItem.Tag))
                        toolStripDropDownItem.Tag = toolStripDropDownItem.Text;
                    toolStripDropDownItem.Text = GetTranslation(toolStripDropDownItem.Tag.ToString());
                    // Menu items are drop-down items too: their sub-items are walked here.
                    foreach (object item in toolStripDropDownItem.DropDownItems)
                    {
                        if (item is ToolStripSeparator)
                            continue;
                        Translate(item, toolTip);
                    }
                }
            }

            // TOOLSTRIPMENUITEM ! 
            else if (obj is ToolStripMenuItem)
            {
                {
                    ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)obj;
                    if (IgnoreTag(toolStripMenuItem.Tag))
                        toolStripMenuItem.Tag = toolStripMenuItem.Text;
                    toolStripMenuItem.Text = GetTranslation(toolStripMenuItem.Tag.ToString());
                }
            }

            // CONTEXTMENU ! 
            else if (obj is ContextMenuStrip)
            {
                {
                    ContextMenuStrip menu = (ContextMenuStrip)obj;
                    if (IgnoreTag(menu.Tag))
                        menu.Tag = menu.Text;
                    menu.Text = GetTranslation(menu.Tag.ToString());
                    foreach (ToolStripMenuItem item in menu.Items)
                        Translate(item, toolTip);
                }
            }

            // NOTIFYICON ! 
            else if (obj is NotifyIcon)
            {
                {
                    // A NotifyIcon is a component, not a control, so the Form branch never reaches
                    // it through Controls. It has to be passed to Translate directly.
                    NotifyIcon notifyIcon = (NotifyIcon)obj;
                    if (IgnoreTag(notifyIcon.Tag))
                        notifyIcon.Tag = notifyIcon.Text;
                    notifyIcon.Text = GetTranslation(notifyIcon.Tag.ToString());
                    if (notifyIcon.ContextMenuStrip != null)
                    {
                        foreach (object item in notifyIcon.ContextMenuStrip.Items)
                        {
                            // Only ToolStripMenuItem entries of the icon's context menu are
                            // translated. Separators and other item kinds are passed over.
                            if (item is ToolStripMenuItem)
                            Translate(item, toolTip);
                        }
                    }
                }
            }

            // DATAGRIDVIEW ! 
            else if (obj is DataGridView)
            {
                {
                    DataGridView dgw = (DataGridView)obj;

                    // Only the column headers are translated, not the cell contents.
                    foreach (DataGridViewColumn column in dgw.Columns)
                        Translate(column, toolTip);
                }
            }
            // DATAGRIDVIEW COLUMN ! 
            else if (obj is DataGridViewColumn)
            {
                {
                    DataGridViewColumn column = (DataGridViewColumn)obj;
                    if (IgnoreTag(column.Tag))
                        column.Tag = column.HeaderText;
                    string s = GetTranslation(column.Tag.ToString());
                    s = Regex.Replace(s, @"\\n", Environment.NewLine);
                    column.HeaderText = s;
                }
            }

            // CHECKBOX ! 
            else if (obj is CheckBox)
            {
                {
                    CheckBox checkBox = (CheckBox)obj;
                    if (IgnoreTag(checkBox.Tag))
                        checkBox.Tag = checkBox.Text;
                    checkBox.Text = GetTranslation(checkBox.Tag.ToString());
                }
            }

            // LISTVIEW ! 
            else if (obj is ListView)
            {
                {
                    ListView lv = (ListView)obj;

                    // Each column header follows the same Tag scheme and backslash-n line breaks
                    // as labels. The attached context menu, if any, goes through Translate as
                    // well.
                    for (int i = 0; i < lv.Columns.Count; i++)
                    {
                        if (IgnoreTag(lv.Columns[i].Tag))
                            lv.Columns[i].Tag = lv.Columns[i].Text;
                        string s = GetTranslation(lv.Columns[i].Tag.ToString());
                        s = Regex.Replace(s, @"\\n", Environment.NewLine);
                        lv.Columns[i].Text = s;
                    }
                    if (lv.ContextMenuStrip != null)
                        Translate(lv.ContextMenuStrip, toolTip);
                }
            }

            // TABCONTROLLS ! 
            else if (obj is TabControl)
            {
                    TabControl tabControl = (TabControl)obj;
                    // Each page's caption is translated, then the controls placed on that page.
                    foreach (TabPage tabPage in tabControl.TabPages)
                    {
                        if (IgnoreTag(tabPage.Tag))
                            tabPage.Tag = tabPage.Text;
                        tabPage.Text = GetTranslation(tabPage.Tag.ToString());
                        foreach (Object ctrl in tabPage.Controls)
                        {
                            Translate(ctrl, toolTip);
                        }
                    }
            }
            else if (obj is WebBrowser) { }
            else if (obj is DateTimePicker) { }
            else if (obj is MonthCalendar) { }
            else if (obj is ListBox) { }
            else if (obj is CheckedListBox) { }
            else if (obj is ToolStripSeparator) { }
            else if (obj is ToolStripComboBox) { }
            else if (obj is DataRowView) { }
            else if (obj is TextBox) { }
            else if (obj is TreeView) { }
            else if (obj is ProgressBar) { }
            else if (obj is PictureBox) { }

            //when using MDI you may want to translate also MDIControls independent form its mdi form
            else if (obj is MdiClient)
            {
                    MdiClient mdiClient = (MdiClient)obj;
                    // Only visible MDI children are translated. Hidden ones keep their current
                    // texts until they are passed in later.
                    foreach (Form form in mdiClient.MdiChildren)
                    {
                        if (form.Visible)
                            Translate(form, toolTip);
                    }
            }
            // Tilde is sometimes not correcty set. Check it first.
            else
            {
                // Types listed in the empty branches above are left unchanged on purpose. Only an
                // object whose type has no branch at all reaches this report.
                MainForm.ShowError("No translation object type found: " + obj.ToString());
            }
        }

        /// <summary>
        /// Returns true when the Tag holds no key yet, meaning the caller should copy the current
        /// text into it.
        /// </summary>
        private bool IgnoreTag(object tag)
        {
            try
            {
                // Covers a null tag, an empty string, or text that does not start with "~".
                return ((tag == null || String.IsNullOrEmpty(tag.ToString()) ||
                        !tag.ToString().StartsWith("~")));
            }
            catch
            {
                // If ToString throws, false is returned, so the caller leaves the Tag as it is.
                return false;
            }
        }
        #endregion

    }
    
}
