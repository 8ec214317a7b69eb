/*
 * Offers a small dialog where the user narrows one of six report kinds, chosen by a single
 * character, by a company, city or postcode selection and an optional date range, then shows the
 * matching records as an HTML table. The constructor sets the title and disables the inputs that
 * the chosen kind ignores, and the Load handler translates the form and fills the selection box
 * from tblFirma. Creating a report first validates the date boxes. It then picks an SQL template
 * with a {0} slot, builds a WHERE or HAVING fragment from the inputs and inserts it. The rows read
 * through GlobalFunc become string arrays, with "&nbsp;" for empty values, and GlobalFunc turns
 * them into a table between a header and a translated footer that a DocumentPrintForm displays.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace BewAktiv
{
    /// <summary>
    /// Every "~" text in this form is a key passed to MainForm's translator; when there is no
    /// translator, the raw key is what the user sees.
    /// </summary>
    public class ReportSelectionForm : Form
    {
        #region Felddekalrationen

        private IContainer components;

        private Button btnClose;
        private Button btnCreate;

        private Label lblDatumVon;
        private Label lblDatumBis;
        private Label lblFoPlOr;

        /// <summary>
        /// Free-text date inputs, checked by CheckInputs and parsed again in CreateReport; either
        /// may stay empty to leave that end of the range open.
        /// </summary>
        private TextBox txtDatumVon;
        private TextBox txtDatumBis;

        /// <summary>
        /// Holds the company, city or postcode choice, depending on the report kind;
        /// ReportSelection_Load fills it and CreateReport reads its SelectedIndex, SelectedItem and
        /// SelectedValue.
        /// </summary>
        private ComboBox cmbFo;

        private Label lblHinweis;

        /// <summary>
        /// Supplies the translator, which may be null and is checked before each use, and the
        /// GlobalFunc instance kept in _globalFunc; it is also passed on to the print form.
        /// </summary>
        private MainForm _mainForm = null;

        private GlobalFunc _globalFunc = null;

        /// <summary>
        /// Report kind: 'b', 'v' and 's' list records from tblBewerbung, tblVorstellung and
        /// tblBemuehung; 'f', 'p' and 'm' list companies from tblFirma, filtered by city, postcode
        /// or the Vormerken flag.
        /// </summary>
        private char _rType;
        /// <summary>
        /// Taken from the key data's Loaded flag; when true, CreateReport stops after five rows
        /// unless _nHelpStep holds the one value it accepts.
        /// </summary>
        private bool _withHelp = false;
        /// <summary>
        /// Taken from the key data's Checksum and only compared inside CreateReport's row loop.
        /// </summary>
        private int _nHelpStep = -1;

        #endregion fields

        #region Designed

        /// <summary>
        /// Releases the designer container when disposing explicitly; the base Form then disposes
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls at fixed pixel positions. The date boxes accept at most ten
        /// characters, and the selection box autocompletes from its own list items.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.lblDatumVon = new System.Windows.Forms.Label();
            this.txtDatumVon = new System.Windows.Forms.TextBox();
            this.lblDatumBis = new System.Windows.Forms.Label();
            this.txtDatumBis = new System.Windows.Forms.TextBox();
            this.cmbFo = new System.Windows.Forms.ComboBox();
            this.lblFoPlOr = new System.Windows.Forms.Label();
            this.lblHinweis = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            //  
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Location = new System.Drawing.Point(197, 227);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "~schliessen";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreate.Location = new System.Drawing.Point(12, 227);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 8;
            this.btnCreate.Text = "~erstellen";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // lblDatumVon
            // 
            this.lblDatumVon.AutoSize = true;
            this.lblDatumVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatumVon.Location = new System.Drawing.Point(74, 69);
            this.lblDatumVon.Name = "lblDatumVon";
            this.lblDatumVon.Size = new System.Drawing.Size(78, 16);
            this.lblDatumVon.TabIndex = 2;
            this.lblDatumVon.Text = "~datumVon";
            // 
            // txtDatumVon
            // 
            this.txtDatumVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatumVon.Location = new System.Drawing.Point(156, 66);
            this.txtDatumVon.MaxLength = 10;
            this.txtDatumVon.Name = "txtDatumVon";
            this.txtDatumVon.Size = new System.Drawing.Size(116, 22);
            this.txtDatumVon.TabIndex = 4;
            // 
            // lblDatumBis
            // 
            this.lblDatumBis.AutoSize = true;
            this.lblDatumBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatumBis.Location = new System.Drawing.Point(74, 97);
            this.lblDatumBis.Name = "lblDatumBis";
            this.lblDatumBis.Size = new System.Drawing.Size(73, 16);
            this.lblDatumBis.TabIndex = 3;
            this.lblDatumBis.Text = "~datumBis";
            // 
            // txtDatumBis
            // 
            this.txtDatumBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatumBis.Location = new System.Drawing.Point(156, 94);
            this.txtDatumBis.MaxLength = 10;
            this.txtDatumBis.Name = "txtDatumBis";
            this.txtDatumBis.Size = new System.Drawing.Size(116, 22);
            this.txtDatumBis.TabIndex = 5;
            // 
            // cmbFo
            // 
            this.cmbFo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFo.FormattingEnabled = true;
            this.cmbFo.Location = new System.Drawing.Point(12, 24);
            this.cmbFo.Name = "cmbFo";
            this.cmbFo.Size = new System.Drawing.Size(260, 24);
            this.cmbFo.TabIndex = 1;
            // 
            // lblFoPlOr
            // 
            this.lblFoPlOr.AutoSize = true;
            this.lblFoPlOr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFoPlOr.Location = new System.Drawing.Point(9, 9);
            this.lblFoPlOr.Name = "lblFoPlOr";
            this.lblFoPlOr.Size = new System.Drawing.Size(46, 16);
            this.lblFoPlOr.TabIndex = 0;
            this.lblFoPlOr.Text = "~firma";
            // 
            // lblHinweis
            // 
            this.lblHinweis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHinweis.Location = new System.Drawing.Point(12, 139);
            this.lblHinweis.Name = "lblHinweis";
            this.lblHinweis.Size = new System.Drawing.Size(260, 72);
            this.lblHinweis.TabIndex = 6;
            this.lblHinweis.Text = "~reportSelectInfo";
            // 
            // ReportSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.lblHinweis);
            this.Controls.Add(this.cmbFo);
            this.Controls.Add(this.lblFoPlOr);
            this.Controls.Add(this.lblDatumBis);
            this.Controls.Add(this.txtDatumBis);
            this.Controls.Add(this.lblDatumVon);
            this.Controls.Add(this.txtDatumVon);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportSelectionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ReportSelection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designers generated 

        #region BewAktiv Code

        /// <summary>
        /// Takes the report kind, the main form whose translator and globals it uses, and key data
        /// whose two fields control the row limit. InitializeComponent must run first because the
        /// body sets Enabled on the controls it creates. Any exception is reported through
        /// MainForm.ShowError and leaves the form in whatever state it had reached.
        /// </summary>
        public ReportSelectionForm(char berichtArt, MainForm form1, KeyFileReader.KeyData kd)
        {
            this.InitializeComponent();

            try
            {
                // _mainForm must not be null here, because its globals are read at once; a null
                // reference would end in the catch below.
                _mainForm = form1; _globalFunc = _mainForm.globals;
                _withHelp = kd.Loaded; _nHelpStep = kd.Checksum;
                _rType = berichtArt;

                // Standardtexte               
                string sReportSelection = "~bericht"; 
                string sApplications    = "~bewerbungen";
                string sAppointments    = "~vorstellungen";
                string sEfforts         = "~sonstigeBemuehungen";
                string sCompanies       = "~firmen";
                string sCompaniesList   = "~firmenliste2";

                // translated:
                if (_mainForm.translator != null)
                {
                    // Each key is replaced by its translation; without a translator the raw keys
                    // end up in the title.
                    sReportSelection = _mainForm.translator.GetTranslation(sReportSelection);
                    sApplications    = _mainForm.translator.GetTranslation(sApplications);
                    sAppointments    = _mainForm.translator.GetTranslation(sAppointments);
                    sEfforts         = _mainForm.translator.GetTranslation(sEfforts);
                    sCompanies       = _mainForm.translator.GetTranslation(sCompanies);
                    sCompaniesList   = _mainForm.translator.GetTranslation(sCompaniesList);
                }

                // The title becomes "<report>: <kind>" and is reused in CreateReport as the
                // heading of the HTML page.
                this.Text = sReportSelection + ": ";

                // 'b' and 'v' keep all inputs. 's' loses the company box, 'f' and 'p' lose the
                // date range, and 'm' loses both, which matches the filters CreateReport builds
                // for each kind.
                if (berichtArt == 'b') { this.Text += sApplications; }
                else if (berichtArt == 'v') { this.Text += sAppointments; }
                else if (berichtArt == 's') { this.Text += sEfforts; cmbFo.Enabled = false; }
                else if (berichtArt == 'f' || berichtArt == 'p') 
                { 
                    this.Text += sCompanies; 
                    txtDatumVon.Enabled = false; 
                    txtDatumBis.Enabled = false;
                }
                else if (berichtArt == 'm')
                {
                    this.Text += sCompaniesList;
                    cmbFo.Enabled = false;
                    txtDatumVon.Enabled = false;
                    txtDatumBis.Enabled = false;
                }
            }
            catch (Exception ex) { MainForm.ShowError("ReportSelection_Init", ex.Message); }
        }

        #endregion BewAktiv code

        #region Buttons etc.

        private void btnClose_Click(object sender, EventArgs e) { this.Close(); }

        #endregion Buttons etc.

        #region Validation

        /// <summary>
        /// Shows one message box that collects a line for each bad date box, then returns false.
        /// Empty boxes count as valid, so either end of the range may be left open. If validation
        /// itself throws, the error is shown and true is returned.
        /// </summary>
        private bool CheckInputs()
        {
            try
            {
                // Collects one line per invalid box so that both problems are reported in a single
                // message.
                string sFYI = string.Empty;
                DateTime _date;
                // Dates before this lower bound are rejected, so a parseable but implausible value
                // such as DateTime.MinValue is refused.
                DateTime defDateMin = new DateTime(1900, 1, 1);

                if (!string.IsNullOrEmpty(txtDatumVon.Text))
                {
                    // TryParse uses the current culture, the same one DateTime.Parse uses in
                    // CreateReport, so any text accepted here also parses there.
                    if (!DateTime.TryParse(txtDatumVon.Text, out _date) ||
                        _date.CompareTo(defDateMin) < 0 ||
                        _date.CompareTo(DateTime.MaxValue) > 0)
                    {
                        if (_mainForm.translator != null) { sFYI += _mainForm.translator.GetTranslation("~gueltigesStartdatumEingeben"); }
                        // The newline is added even without a translator, so sFYI becomes
                        // non-empty and validation still fails, though with a blank message.
                        sFYI += "\n";
                    }
                }

                if (!string.IsNullOrEmpty(txtDatumBis.Text))
                {
                    if (!DateTime.TryParse(txtDatumBis.Text, out _date) ||
                        _date.CompareTo(defDateMin) < 0 ||
                        _date.CompareTo(DateTime.MaxValue) > 0)
                    {
                        if (_mainForm.translator != null) { sFYI += _mainForm.translator.GetTranslation("~gueltigesEnddatumEingeben"); }
                        sFYI += "\n";
                    }
                }

                if (!string.IsNullOrEmpty(sFYI))
                {
                    MessageBox.Show(sFYI, MainForm.AppTitle, MessageBoxButtons.OK);
                    return false;
                }
            }
            catch (Exception ex) { MainForm.ShowError("ReportSelection_CheckInputs", ex.Message); }

            // Reached on success and also after a caught exception, so an error inside validation
            // does not block report creation.
            return true;
        }
        
        #endregion Validation

        #region Load/Reset etc. Form

        /// <summary>
        /// Translates the form's captions first, then overrides lblFoPlOr for city or postcode
        /// reports so that the more specific text is the one that remains, and finally fills cmbFo
        /// from tblFirma.
        /// </summary>
        private void ReportSelection_Load(object sender, EventArgs e)
        {
            try
            {
                string sCity = "~ort";
                string sPLZ  = "~plz";

                if (_mainForm != null && _mainForm.translator != null) 
                {
                    _mainForm.translator.Translate(this, null);  
                    sCity    = _mainForm.translator.GetTranslation(sCity);  
                    sPLZ     = _mainForm.translator.GetTranslation(sPLZ);  
                }

                // 'f' and 'p' fill the box from the Ort or PLZ column, whose selected value
                // CreateReport compares as a quoted text. Every other kind gets ID_Firma with
                // Name, and CreateReport appends that selected value without quotes.
                if (_rType == 'f')
                {
                    lblFoPlOr.Text = sCity;
                    _globalFunc.ObjectBoxFill(cmbFo, "tblFirma", "Ort");
                }
                else if (_rType == 'p')
                {
                    lblFoPlOr.Text = sPLZ;
                    _globalFunc.ObjectBoxFill(cmbFo, "tblFirma", "PLZ");
                }
                else { _globalFunc.ObjectBoxFill(cmbFo, "tblFirma", "ID_Firma", "Name", true); }
            }
            catch (Exception ex) { MainForm.ShowError("ReportSelection_Load", ex.Message); }
        }

        #endregion Load/Reset etc. Form 

        #region Create

        private void btnCreate_Click(object sender, EventArgs e)
        {
            CreateReport();
        }

        /// <summary>
        /// Validates the inputs, builds one SQL statement from a template for the report kind,
        /// reads it through DBGetDataTable, converts each row into an array of display strings and
        /// hands the HTML result to a new DocumentPrintForm. It stops without output when
        /// validation fails or no rows come back. Every exception, including parse and query
        /// failures, is shown through MainForm.ShowError.
        /// </summary>
        public void CreateReport()
        {
            try
            {
                // Must come before the DateTime.Parse calls below, which throw on text that
                // CheckInputs would have rejected.
                if (!CheckInputs()) { return; }

                // Variablen
                string sql = "";
                // Filter fragment that goes into the template's {0}; when no filter applies it
                // stays empty and the query runs unfiltered.
                string sqlRest = "";
                string sFldDate = null;
                DateTime _d; DateTime _d2;
                DataTable dt = null;
                string sNotFound = "";
                // One string array per output row; its order must match the header array chosen
                // for the same kind further down.
                List<string[]> aList = new List<string[]>();

                string sFirma = "";
                string sBranche = "";
                string sDatum = "";
                string sForm = "";
                string sAnlass = "";
                string sStatus = "";
                string sBemerkung = "";
                string sKosten = "";
                string sOrt = "";
                string sPLZ = "";
                string sLand = "";
                string sUhrzeit = "";
                string sBeruf = "";

                // Counts rows only in the limited mode set by _withHelp.
                int n = 0;

                // SQL erstellen: 
                switch (_rType)
                {
                    // Each template holds a {0} slot for sqlRest; here it sits at the very end, so
                    // a WHERE clause follows all the joins. The nested RIGHT OUTER JOINs keep
                    // every tblBewerbung row even when a lookup row is missing.
                    case 'b': sql = "SELECT tblBewerbung.ID_BEWERBUNG, tblBeruf.Berufsbezeichnung, tblFirma.Name, " +
                            "tblBranche.Branche, tblBewerbung.Datum_Bewerbung, " +
                            "tblForm.Form, tblBewerbungsanlass.Bewerbungsanlass, tblErgebnis.Ergebnis, " +
                            "tblZwischenergebnis.Zwischenergebnis " +
                            "FROM tblForm RIGHT OUTER JOIN tblErgebnis RIGHT OUTER JOIN tblBeruf RIGHT OUTER JOIN " +
                            "tblZwischenergebnis RIGHT OUTER JOIN tblBewerbung ON " +
                            "tblZwischenergebnis.ID_ZWISCHENERGEBNIS = tblBewerbung.ID_ZWISCHENERGEBNIS LEFT OUTER JOIN " +
                            "tblFirma ON tblBewerbung.ID_FIRMA = tblFirma.ID_FIRMA ON " +
                            "tblBeruf.ID_BERUF = tblBewerbung.ID_BERUF ON " +
                            "tblErgebnis.ID_ERGEBNIS = tblBewerbung.ID_ERGEBNIS ON " +
                            "tblForm.ID_FORM = tblBewerbung.ID_FORM LEFT OUTER JOIN tblBranche ON " +
                            "tblFirma.ID_BRANCHE = tblBranche.ID_BRANCHE LEFT OUTER JOIN " +
                            "tblBewerbungsanlass ON " +
                            "tblBewerbung.ID_BEWERBUNGSANLASS = tblBewerbungsanlass.ID_BEWERBUNGSANLASS " +
                            "{0};"; break;
                    // The slot sits before ORDER BY, so the filter becomes a WHERE clause and the
                    // newest interviews come first.
                    case 'v': sql = "SELECT tblVorstellung.ID_VORSTELLUNG, tblVorstellung.DatumZeit, " +
                            "tblVorstellung.Bemerkung, tblVorstellung.Ergebnis, " +
                            "tblFirma.Name, tblBranche.Branche, tblBeruf.Berufsbezeichnung " +
                            "FROM tblBeruf RIGHT OUTER JOIN " +
                            "tblVorstellung ON tblBeruf.ID_BERUF = tblVorstellung.ID_BERUF LEFT OUTER JOIN " +
                            "tblFirma ON tblVorstellung.ID_FIRMA = tblFirma.ID_FIRMA LEFT OUTER JOIN " +
                            "tblBranche ON tblFirma.ID_BRANCHE = tblBranche.ID_BRANCHE {0} " +
                            "ORDER BY DatumZeit DESC;"; break;
                    // No company filter is built for this kind, so only a date range can fill the
                    // slot.
                    case 's': sql = "SELECT tblBemuehung.ID_BEMUEHUNG, tblBemuehung.Art, tblBemuehung.Bemerkung, " +
                            "tblBemuehung.Datum, tblBemuehung.ID_BERUF, tblBemuehung.Kosten, " +
                            "tblBranche.Branche, tblBemuehung.ID_BRANCHE, tblBeruf.Berufsbezeichnung " +
                            "FROM tblBemuehung LEFT OUTER JOIN " +
                            "tblBranche ON tblBemuehung.ID_BRANCHE = tblBranche.ID_BRANCHE LEFT OUTER JOIN " +
                            "tblBeruf ON tblBemuehung.ID_BERUF = tblBeruf.ID_BERUF {0} " +
                            "ORDER BY tblBemuehung.Datum DESC, tblBemuehung.ID_BERUF DESC;"; break;
                    // The company kinds group by company so that Max gives each company's latest
                    // application date, and the LEFT JOINs keep companies that have no
                    // application. Because the slot follows GROUP BY, their filter must be a
                    // HAVING clause on grouped columns.
                    case 'f': sql = "SELECT tblFirma.ID_FIRMA, tblFirma.Name, " +
                            "tblFirma.PLZ, tblFirma.Ort, tblFirma.Land, tblFirma.Vormerken, tblBranche.Branche, " +
                                "Max(tblBewerbung.Datum_Bewerbung) AS LetzteBewerbung " +
                            "FROM (tblFirma " +
                            "LEFT OUTER JOIN tblBranche ON tblBranche.ID_BRANCHE = tblFirma.ID_BRANCHE) " +
                            "LEFT OUTER JOIN tblBewerbung ON tblFirma.ID_FIRMA = tblBewerbung.ID_FIRMA " +
                            "GROUP BY tblFirma.ID_FIRMA, tblFirma.Name, tblFirma.PLZ, tblFirma.Ort, tblFirma.Land, " +
                                "tblFirma.Vormerken, tblBranche.Branche {0} ORDER BY Name;"; break;
                    case 'p': sql = "SELECT tblFirma.ID_FIRMA, tblFirma.Name, " +
                            "tblFirma.PLZ, tblFirma.Ort, tblFirma.Land, tblFirma.Vormerken, tblBranche.Branche, " +
                                "Max(tblBewerbung.Datum_Bewerbung) AS LetzteBewerbung " +
                            "FROM (tblFirma " +
                            "LEFT OUTER JOIN tblBranche ON tblBranche.ID_BRANCHE = tblFirma.ID_BRANCHE) " +
                            "LEFT OUTER JOIN tblBewerbung ON tblFirma.ID_FIRMA = tblBewerbung.ID_FIRMA " +
                            "GROUP BY tblFirma.ID_FIRMA, tblFirma.Name, tblFirma.PLZ, tblFirma.Ort, tblFirma.Land, " +
                                "tblFirma.Vormerken, tblBranche.Branche {0} ORDER BY Name;"; break;
                    // Same statement as 'f' and 'p'; only the HAVING filter built below differs.
                    case 'm': sql = "SELECT tblFirma.ID_FIRMA, tblFirma.Name, " +
                            "tblFirma.PLZ, tblFirma.Ort, tblFirma.Land, tblFirma.Vormerken, tblBranche.Branche, " +
                                "Max(tblBewerbung.Datum_Bewerbung) AS LetzteBewerbung " +
                            "FROM (tblFirma " +
                            "LEFT OUTER JOIN tblBranche ON tblBranche.ID_BRANCHE = tblFirma.ID_BRANCHE) " +
                            "LEFT OUTER JOIN tblBewerbung ON tblFirma.ID_FIRMA = tblBewerbung.ID_FIRMA " +
                            "GROUP BY tblFirma.ID_FIRMA, tblFirma.Name, tblFirma.PLZ, tblFirma.Ort, tblFirma.Land, " +
                                "tblFirma.Vormerken, tblBranche.Branche {0} ORDER BY Name;"; break;
                }

                sqlRest = "";
                // A filter is added when an entry after the first is selected, when the selected
                // item is a plain string, or always for 'm'. For 'm' the clause is complete at
                // once; for the other kinds the selected value is appended next.
                if (cmbFo.SelectedIndex > 0 || cmbFo.SelectedItem is string || _rType == 'm')
                {
                    if (_rType == 'b') { sqlRest += "WHERE tblBewerbung.ID_FIRMA = "; }
                    else if (_rType == 'v') { sqlRest += "WHERE tblFirma.ID_FIRMA = "; }
                    else if (_rType == 'f') { sqlRest += "HAVING tblFirma.Ort = '"; }
                    else if (_rType == 'p') { sqlRest += "HAVING tblFirma.PLZ = '"; }
                    else if (_rType == 'm') { sqlRest += "HAVING tblFirma.Vormerken = 1"; }

                    // The value is trimmed and single quotes are doubled, so a''b stands for a'b
                    // inside the quoted literal used by 'f' and 'p'; for 'b' and 'v' it follows "=
                    // " without quotes.
                    if (cmbFo.SelectedIndex > -1 && _rType != 'm') { sqlRest += cmbFo.SelectedValue.ToString().Trim().Replace("'", "''"); }
                    if (_rType == 'f' || _rType == 'p') { sqlRest += "'"; }

                    // The trailing space separates the filter from the date conditions or the
                    // ORDER BY that follow.
                    sqlRest += " ";
                }                

                // Example for 'b' with company 7 and both dates: sqlRest grows to "WHERE
                // tblBewerbung.ID_FIRMA = 7  AND tblBewerbung.Datum_Bewerbung >= CONVERT(...) AND
                // tblBewerbung.Datum_Bewerbung <= CONVERT(...) ".
                if (!string.IsNullOrEmpty(txtDatumVon.Text) || !string.IsNullOrEmpty(txtDatumBis.Text))
                {
                    // Only 'b', 'v' and 's' have a date column; the company kinds disable both
                    // date boxes, so their empty text normally keeps this branch from running.
                    sFldDate = null;
                    if (_rType == 'b') { sFldDate = "tblBewerbung.Datum_Bewerbung"; }
                    else if (_rType == 'v') { sFldDate = "tblVorstellung.DatumZeit"; }
                    else if (_rType == 's') { sFldDate = "tblBemuehung.Datum"; }

                    if (!string.IsNullOrEmpty(txtDatumVon.Text))
                    {
                        // Without a company filter the date conditions start their own WHERE;
                        // otherwise they are joined with AND.
                        if (string.IsNullOrEmpty(sqlRest)) { sqlRest += " WHERE "; }
                        else { sqlRest += " AND "; }

                        _d = DateTime.Parse(txtDatumVon.Text);
                        // Style 102 makes SQL Server's CONVERT read the text as yyyy.mm.dd, so the
                        // string from FormatSqlDate has to follow that layout.
                        sqlRest += "{0} >= CONVERT(DATETIME, '" + GlobalFunc.FormatSqlDate(_d) + "', 102) ";
                        // Fills the {0} just added with the column name before the next part is
                        // appended, because the template's own {0} is filled later with the whole
                        // of sqlRest.
                        sqlRest = string.Format(sqlRest, sFldDate); 
                    }

                    if (!string.IsNullOrEmpty(txtDatumBis.Text))
                    {
                        if (string.IsNullOrEmpty(sqlRest)) { sqlRest += " WHERE "; }
                        else { sqlRest += " AND "; }
                        // The end date counts whole, up to its last second, so an interview's
                        // time of day on that date is included.
                        _d2 = DateTime.Parse(txtDatumBis.Text).Date.Add(new TimeSpan(23, 59, 59));
                        sqlRest += "{0} <= CONVERT(DATETIME, '" + GlobalFunc.FormatSqlDate(_d2) + "', 102) ";
                        sqlRest = string.Format(sqlRest, sFldDate);
                    }                  
                }

                // JETZT SQL zusammenfassen:
                sql = string.Format(sql, sqlRest);

                // A null table is handled the same as an empty one below.
                dt = _globalFunc.DBGetDataTable(sql);

                if (dt == null || dt.Rows.Count < 1)
                {
                    sNotFound = "~keineDatenGefunden";
                    if (_mainForm.translator != null) { sNotFound = _mainForm.translator.GetTranslation(sNotFound); }
                    System.Windows.Forms.MessageBox.Show(sNotFound, MainForm.AppTitle);
                    // For the 'm' list, an empty result also sets DialogResult to Cancel, which
                    // closes the form when it was opened with ShowDialog.
                    if (_rType == 'm') { this.DialogResult = DialogResult.Cancel; }
                    return;
                }

                // ... sonst die Liste aufbauen:
                foreach (DataRow row in dt.Rows)
                {
                    // In limited mode only the first five rows are converted: n reaches 6 on the
                    // sixth row and the loop breaks, unless _nHelpStep holds 1172.
                    if (_withHelp)
                    {
                        n++;
                        if (n > 5 && _nHelpStep != 1172) { break; }
                    }

                    // A row whose conversion throws shows an error and is left out, because each
                    // array is added only after all its cells are built; the remaining rows still
                    // appear.
                    try
                    { 
                        switch (_rType)
                        {
                            // Each empty database value becomes "&nbsp;", so every table cell has
                            // content and the row keeps its full set of columns.
                            case 'b': sFirma = (!GlobalFunc.IsEmptyValue(row["Name"])) ? row["Name"].ToString() : "&nbsp;";
                                      sBranche = (!GlobalFunc.IsEmptyValue(row["Branche"])) ? row["Branche"].ToString() : "&nbsp;";
                                      sDatum = (!GlobalFunc.IsEmptyValue(row["Datum_Bewerbung"])) ?
                                                    string.Format("{0:d}", Convert.ToDateTime(row["Datum_Bewerbung"])) : "&nbsp;";
                                      sForm = (!GlobalFunc.IsEmptyValue(row["Form"])) ? row["Form"].ToString() : "&nbsp;";
                                      sAnlass = (!GlobalFunc.IsEmptyValue(row["Bewerbungsanlass"])) ? row["Bewerbungsanlass"].ToString() : "&nbsp;";
                                      // Status prefers the Ergebnis column, falls back to
                                      // Zwischenergebnis, and uses "&nbsp;" only when both are
                                      // empty.
                                      sStatus = (!GlobalFunc.IsEmptyValue(row["Ergebnis"])) ? row["Ergebnis"].ToString() :
                                                    (!GlobalFunc.IsEmptyValue(row["Zwischenergebnis"])) ? row["Zwischenergebnis"].ToString() : "&nbsp;";
                                      string[] aData1 = { sFirma, sBranche, sDatum, sForm, sAnlass, sStatus };
                                      aList.Add(aData1); break;
                            case 'v': sFirma = (!GlobalFunc.IsEmptyValue(row["Name"])) ? row["Name"].ToString() : "&nbsp;";
                                      sBranche = (!GlobalFunc.IsEmptyValue(row["Branche"])) ? row["Branche"].ToString() : "&nbsp;";
                                      sDatum = (!GlobalFunc.IsEmptyValue(row["DatumZeit"])) ?
                                                string.Format("{0:d}", Convert.ToDateTime(row["DatumZeit"])) :
                                                "&nbsp;";
                                      // {0:d} and {0:t} use the current culture's short date and
                                      // short time patterns, so the one DatumZeit value fills two
                                      // columns.
                                      sUhrzeit = (!GlobalFunc.IsEmptyValue(row["DatumZeit"])) ?
                                                string.Format("{0:t}", Convert.ToDateTime(row["DatumZeit"])) :
                                                "&nbsp;";
                                      sBeruf = (!GlobalFunc.IsEmptyValue(row["Berufsbezeichnung"])) ? row["Berufsbezeichnung"].ToString() : "&nbsp;";
                                      string[] aData2 = { sFirma, sBranche, sDatum, sUhrzeit, sBeruf };
                                      aList.Add(aData2); break;
                            case 's': sDatum = (!GlobalFunc.IsEmptyValue(row["Datum"])) ?
                                                    string.Format("{0:d}", Convert.ToDateTime(row["Datum"])) : "&nbsp;";
                                      sBeruf = (!GlobalFunc.IsEmptyValue(row["Berufsbezeichnung"])) ? row["Berufsbezeichnung"].ToString() : "&nbsp;";
                                      sBranche = (!GlobalFunc.IsEmptyValue(row["Branche"])) ? row["Branche"].ToString() : "&nbsp;";
                                      sBemerkung = (!GlobalFunc.IsEmptyValue(row["Bemerkung"])) ? row["Bemerkung"].ToString() : "&nbsp;";
                                      // Kosten is printed as the stored value's ToString, without
                                      // currency formatting.
                                      sKosten = (!GlobalFunc.IsEmptyValue(row["Kosten"])) ? row["Kosten"].ToString() : "&nbsp;";
                                      string[] aData3 = { sDatum, sBeruf, sBranche, sBemerkung, sKosten };
                                      aList.Add(aData3); break;
                            case 'm':
                            case 'f':
                            // The three company kinds share both the query columns and this row
                            // layout.
                            case 'p': sFirma = (!GlobalFunc.IsEmptyValue(row["Name"])) ? row["Name"].ToString() : "&nbsp;";
                                      sPLZ = (!GlobalFunc.IsEmptyValue(row["PLZ"])) ? row["PLZ"].ToString() : "&nbsp;";
                                      sOrt = (!GlobalFunc.IsEmptyValue(row["Ort"])) ? row["Ort"].ToString() : "&nbsp;";
                                      sLand = (!GlobalFunc.IsEmptyValue(row["Land"])) ? row["Land"].ToString() : "&nbsp;";
                                      sBranche = (!GlobalFunc.IsEmptyValue(row["Branche"])) ? row["Branche"].ToString() : "&nbsp;";
                                      sDatum = (!GlobalFunc.IsEmptyValue(row["LetzteBewerbung"])) ?
                                                    string.Format("{0:d}", Convert.ToDateTime(row["LetzteBewerbung"])) :
                                                    "&nbsp;";
                                      // Six cells, in the order of the header array built below
                                      // for 'm', 'f' and 'p'.
                                      string[] aData4 = { sFirma, sPLZ, sOrt, sLand, sBranche, sDatum };
                                      aList.Add(aData4); break;                        
                        }
                    }
                    catch (Exception ex) { MainForm.ShowError("BerichtVorauswahl: Datenausgabe", ex.Message); }
               }

                // nach diesen Überschriften soll die Tabelle gebildet werden:
                string sHTMLTable = GlobalFunc.BuildHtmlHeader(this.Text);

                string sKeyFirma    = "~firma";
                string sKeyBranche  = "~branche";
                string sKeyDatum    = "~datum";
                string sKeyForm     = "~form";
                string sKeyAnlass   = "~anlass";
                string sKeyStatus   = "~status";
                string sKeyUhrzeit  = "~uhrzeit";
                string sKeyBeruf    = "~beruf";
                string sKeyBemerkung= "~bemerkung";
                string sKeyKosten   = "~kosten";
                string sKeyPLZ      = "~plz";
                string sKeyOrt      = "~ort";
                string sKeyLand     = "~land";
                string sKeyLBewerbg = "~letzteBewerbung";

                // Header keys fall back to the raw "~" keys when there is no translator, the same
                // rule as every other text here.
                if (_mainForm.translator != null)
                {
                    sKeyFirma   = _mainForm.translator.GetTranslation(sKeyFirma);
                    sKeyBranche = _mainForm.translator.GetTranslation(sKeyBranche);
                    sKeyDatum   = _mainForm.translator.GetTranslation(sKeyDatum);
                    sKeyForm    = _mainForm.translator.GetTranslation(sKeyForm);
                    sKeyAnlass  = _mainForm.translator.GetTranslation(sKeyAnlass);
                    sKeyStatus  = _mainForm.translator.GetTranslation(sKeyStatus);
                    sKeyUhrzeit = _mainForm.translator.GetTranslation(sKeyUhrzeit);
                    sKeyBeruf   = _mainForm.translator.GetTranslation(sKeyBeruf);
                    sKeyBemerkung=_mainForm.translator.GetTranslation(sKeyBemerkung);
                    sKeyKosten  = _mainForm.translator.GetTranslation(sKeyKosten);
                    sKeyPLZ     = _mainForm.translator.GetTranslation(sKeyPLZ);
                    sKeyOrt     = _mainForm.translator.GetTranslation(sKeyOrt);
                    sKeyLand    = _mainForm.translator.GetTranslation(sKeyLand);
                    sKeyLBewerbg= _mainForm.translator.GetTranslation(sKeyLBewerbg);
                }

                // Each header array must have as many entries, in the same order, as the row
                // arrays built for that kind in the loop above.
                switch (_rType)
                {
                    case 'b': sHTMLTable += GlobalFunc.GetHTMLTableString(
                              new string[] { sKeyFirma, sKeyBranche, sKeyDatum, sKeyForm, sKeyAnlass, sKeyStatus }, aList);
                        break;
                    case 'v': sHTMLTable += GlobalFunc.GetHTMLTableString(
                              new string[] { sKeyFirma, sKeyBranche, sKeyDatum, sKeyUhrzeit, sKeyBeruf }, aList);
                        break;
                    case 's': sHTMLTable += GlobalFunc.GetHTMLTableString(
                              new string[] { sKeyDatum, sKeyBeruf, sKeyBranche, sKeyBemerkung, sKeyKosten }, aList);
                        break;
                    case 'm':
                    case 'f':
                    case 'p': sHTMLTable += GlobalFunc.GetHTMLTableString(
                              new string[] { sKeyFirma, sKeyPLZ, sKeyOrt, sKeyLand, sKeyBranche, sKeyLBewerbg }, aList);
                        break;
                }

                DateTime dNow = DateTime.Now;
                DateTime dCDate = new DateTime(2013, 1, 1);
                // The footer shows the current year, but never one earlier than the fixed floor
                // year; if the clock is set before that year, the floor year is used.
                string sYear = (dNow.CompareTo(dCDate) > -1) ? dNow.Year.ToString("0000") : "2013";
                string sCopyRight = "";
                if (_mainForm != null && (_mainForm.translator != null)) 
                {
                    // The footer text is a format string whose {0} receives the year; without a
                    // translator, or when the translation is null, the footer stays empty.
                    string footerFormat = _mainForm.translator.GetTranslation("~printFooterText");
                    if (footerFormat != null) { sCopyRight = string.Format(footerFormat, sYear); }
                }
                sHTMLTable += GlobalFunc.BuildHtmlFooter(sCopyRight);

                // Shown without ShowDialog, so this dialog stays usable and each click opens
                // another print window.
                DocumentPrintForm printForm = new DocumentPrintForm(_mainForm);
                printForm.DocumentText = sHTMLTable;
                printForm.Show();
            }
            catch (Exception ex) { MainForm.ShowError("ReportSelection_Create", ex.Message); }
        }

        #endregion bericht erstellen

    }
}
