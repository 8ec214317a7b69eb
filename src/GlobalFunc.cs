using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.Globalization;
using System.IO;
using Microsoft.Win32;

namespace BewAktiv
{
    /// <summary>
    /// GlobalFunc
    /// Klasse wird in verschiedenen Klassen verwendet (statisch)
    /// Stellt diverse Hilfsfunktionen bereit
    /// </summary>
    public class GlobalFunc
    {
        //variables for regkey saves:
        public static string FormSizeKey = "frmsz";     //form size
        public static string FormPositionKey = "frmps"; //form position

        private static string _HTMLHeader = "<html><head><title>{0}</title></head><body><font face='Verdana'><h1><br>{1}</h1></font><font face='Times,Arial,Verdana'>";
        private static string _HTMLFooter = "</font><font face='arial' size='1'><p align='left'>{0}</p></font></body></html>";

        #region CONSTANTS / READ ONLY VARIABLES
        public const string DatabaseFileName = "bwaktiv.sdf";
        #endregion
        #region VARIABLES
        /// <summary>
        /// This connection is opened only by the MainForm constructor through OpenConnection. After
        /// the parameterless constructor it stays null, so every DBGet* scalar method and DBAktion
        /// throws, shows a message and returns its failure value.
        /// </summary>
        public SqlCeConnection Connection;
        private MainForm formBewAktiv;
        public MainForm MainForm
        {
            set { formBewAktiv = value; }
            get { return formBewAktiv; }
        }
        /// <summary>
        /// The path is relative, so the database file is looked up relative to the process's
        /// current directory.
        /// </summary>
        private string dbConnectionString = "Data Source = " + GlobalFunc.DatabaseFileName;
        #endregion
        #region CONSTRUCTORS
        /// <summary>
        /// Konstruktor ohne Übergabe des Parent's
        /// Notwendig für Codeview-Anzeige auf form
        /// </summary>
        public GlobalFunc()
        {

        }
        /// <summary>
        /// Konstruktor
        /// Als Parameter wird der Parent(mdiparent - form1) benötigt
        /// Dadurch hat diese Klasse Zugriff auf den Parent und es
        /// können einige Funktionen realisiert werden
        /// </summary>
        /// <param name="form1"></param>
        public GlobalFunc(MainForm form1)
        {
            // The form is stored before the connection is opened, so it is already set for any
            // caller that reads MainForm afterwards.
            this.formBewAktiv = form1;
            OpenConnection();
        }
        #endregion
        #region FUNCTIONS (PUBLIC)
        /// <summary>
        /// OpenConnection
        /// </summary>
        /// <returns>true ok</returns>
        public bool OpenConnection()
        {
            try
            {
                this.Connection = new SqlCeConnection(dbConnectionString);
                this.Connection.Open();
                if (this.Connection.State == ConnectionState.Open)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|Init]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                ShowError(errMsg);
            }
            return false;
        }

        /// <summary>
        /// This opens its own connection through the adapter, so it does not see uncommitted
        /// changes made inside a transaction on Connection. It returns null after showing the
        /// error, and callers must check for null.
        /// </summary>
        public System.Data.DataTable DBGetDataTable(string expression)
        {
            try
            {
                SqlCeDataAdapter da = new SqlCeDataAdapter(expression, dbConnectionString);
                DataTable _tb = new DataTable();
                da.Fill(_tb);
                return _tb;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBGetDataTable]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return null;
        }

        /// <summary>
        /// This works like DBGetDataTable, but each result set of the statement becomes one table
        /// in the DataSet. It returns null on failure.
        /// </summary>
        public System.Data.DataSet DBGetDataSet(string expression)
        {
            try
            {
                SqlCeDataAdapter da = new SqlCeDataAdapter(expression, dbConnectionString);
                DataSet _ds = new DataSet();
                da.Fill(_ds);
                return _ds;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBGetDataSet]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return null;
        }

        /// <summary>
        /// Diese DBGetString-Overload führt eine SQL-Abfrage aus (SELECT-Anweisung)
        /// und liefert das Ergebnis als String zurück.
        /// </summary>
        /// <param name="expression">Select-Anweisung</param>
        /// <returns>String with datbase result</returns>
        public string DBGetString(string expression)
        {
            string strReturn;
            try
            {
                System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(expression, this.Connection);
                Object obj = cmd.ExecuteScalar();
                // The unboxing cast needs a string column. Any other column type throws, and the
                // catch then returns an empty string.
                strReturn = (obj == null || obj == DBNull.Value) ? string.Empty : (string)obj;
                return strReturn;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBGetString]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return string.Empty;
        }

        /// <summary>
        /// Diese DBGetString-Overload führt eine SQL-Abfrage aus (SELECT-Anweisung)
        /// und liefert das Ergebnis als String zurück.
        /// </summary>
        /// <param name="expression">Select-Anweisung</param>
        /// <param name="transaction">SqlCeTransaction-Obj</param>
        /// <returns>String with datbase result</returns>
        public string DBGetString(string expression, System.Data.SqlServerCe.SqlCeTransaction transaction)
        {
            string strReturn;
            try
            {
                System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(expression, this.Connection);
                cmd.Transaction = transaction;
                Object obj = cmd.ExecuteScalar();
                strReturn = (obj == null || obj == DBNull.Value) ? string.Empty : (string)obj;
                return strReturn;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBGetString]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return string.Empty;
        }

        /// <summary>
        /// Diese DBGetInt-Overload führt eine SQL-Abfrage aus (SELECT-Anweisung)
        /// und liefert das Ergebnis als Int zurück.
        /// </summary>
        /// <param name="expression">Select-Anweisung</param>
        /// <returns>Int with datbase result</returns>
        public int DBGetInt(string expression)
        {
            Int32 iReturn;
            try
            {
                System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(expression, this.Connection);
                Object obj = cmd.ExecuteScalar();
                // Unboxing to Int32 succeeds only when the provider returns exactly an int. Any
                // other numeric type throws InvalidCastException, which is caught, and the method
                // returns -1.
                iReturn = (obj == null || obj == DBNull.Value) ? -1 : (Int32)obj;
                return iReturn;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBGetInt]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return -1;
        }

        /// <summary>
        /// Diese DBGetInt-Overload führt eine SQL-Abfrage aus (SELECT-Anweisung)
        /// und liefert das Ergebnis als Int zurück.
        /// </summary>
        /// <param name="expression">Select-Anweisung</param>
        /// <param name="transaction">SqlCeTransaction-Obj</param>
        /// <returns>Int with datbase result</returns>
        public int DBGetInt(string expression, System.Data.SqlServerCe.SqlCeTransaction transaction)
        {
            Int32 iReturn;
            try
            {
                System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(expression, this.Connection);
                cmd.Transaction = transaction;
                Object obj = cmd.ExecuteScalar();
                iReturn = (obj == null || obj == DBNull.Value) ? -1 : (Int32)obj;
                return iReturn;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBGetInt]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return -1;
        }

        /// <summary>
        /// Diese DBGetLong-Overload führt eine SQL-Abfrage aus (SELECT-Anweisung)
        /// und liefert das Ergebnis als Long zurück.
        /// </summary>
        /// <param name="expression">Select-Anweisung</param>
        /// <returns>Long with datbase result</returns>
        public long DBGetLong(string expression)
        {
            long lReturn;
            try
            {
                System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(expression, this.Connection);
                Object obj = cmd.ExecuteScalar();
                lReturn = (obj == null || obj == DBNull.Value) ? -1 : (Int64)obj;
                return lReturn;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBGetLong]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return -1;
        }

        /// <summary>
        /// Diese DBGetLong-Overload führt eine SQL-Abfrage aus (SELECT-Anweisung)
        /// und liefert das Ergebnis als Long zurück.
        /// </summary>
        /// <param name="expression">Select-Anweisung</param>
        /// <param name="transaction">SqlCeTransaction-Obj</param>
        /// <returns>Long Value</returns>
        public long DBGetLong(string expression, System.Data.SqlServerCe.SqlCeTransaction transaction)
        {
            long lReturn;
            try
            {
                System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(expression, this.Connection);
                cmd.Transaction = transaction;
                Object obj = cmd.ExecuteScalar();
                lReturn = (obj == null || obj == DBNull.Value) ? -1 : (Int64)obj;
                return lReturn;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBGetLong]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return -1;
        }

        /// <summary>
        /// Diese DBGetDecimal-Overload führt eine SQL-Abfrage aus (SELECT-Anweisung)
        /// und liefert das Ergebnis als Decimal zurück.
        /// </summary>
        /// <param name="expression">Select-Anweisung</param>
        /// <returns>Decimal Value</returns>
        public decimal DBGetDecimal(string expression)
        {
            decimal decReturn;
            try
            {
                System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(expression, this.Connection);
                Object obj = cmd.ExecuteScalar();
                decReturn = (obj == null || obj == DBNull.Value) ? -1 : (Decimal)obj;
                return decReturn;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBGetDecimal]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return -1;
        }

        /// <summary>
        /// Diese DBGetDecimal-Overload führt eine SQL-Abfrage aus (SELECT-Anweisung)
        /// und liefert das Ergebnis als Decimal zurück.
        /// </summary>
        /// <param name="expression">Select-Anweisung</param>
        /// <param name="transaction">SqlCeTransaction-Obj</param>
        /// <returns>Decimal Value</returns>
        public decimal DBGetDecimal(string expression, System.Data.SqlServerCe.SqlCeTransaction transaction)
        {
            decimal decReturn;
            try
            {
                System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(expression, this.Connection);
                cmd.Transaction = transaction;
                Object obj = cmd.ExecuteScalar();
                decReturn = (obj == null || obj == DBNull.Value) ? -1 : (Decimal)obj;
                return decReturn;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBGetDecimal]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return -1;
        }

        /// <summary>
        /// Funktion zum Ausführen einer DB-Aktion (Insert, Update, Delete, ...)
        /// </summary>
        /// <param name="expression">Statement</param>
        /// <returns>Anzahl bearbeiteter Datensätze innerhalb der DB-Aktion</returns>
        public int DBAktion(string expression)
        {
            int iRecordsAffected = 0;

            try
            {
                System.Data.SqlServerCe.SqlCeCommand cmd = this.Connection.CreateCommand();

                cmd.CommandText = expression;
                cmd.CommandType = CommandType.Text;

                // ExecuteNonQuery returns -1 for statements that report no row count. That value
                // equals the error value, so the delete methods would treat it as a failure.
                iRecordsAffected = cmd.ExecuteNonQuery();
                return iRecordsAffected;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBAktion]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return -1;
        }

        /// <summary>
        /// Diese Overload-Funktion führt einen Befehl aus und ist zur Verwendung für Transactions bestimmt.
        /// </summary>
        /// <param name="expression">Statement</param>
        /// <param name="transaction">SqlCeTransaction-Object.</param>
        /// <returns>Anzahl bearbeiteter Datensätze innerhalb der DB-Aktion</returns>
        public int DBAktion(string expression, System.Data.SqlServerCe.SqlCeTransaction transaction)
        {
            int iRecordsAffected = 0;

            try
            {
                System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(expression, this.Connection);
                cmd.Transaction = transaction;
                iRecordsAffected = cmd.ExecuteNonQuery();
                return iRecordsAffected;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBAktion]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return -1;
        }

        /// <summary>
        /// DBAktion mit Parametern: die Werte heißen in der Anweisung @p0, @p1, ... in der
        /// übergebenen Reihenfolge; null wird zu NULL.
        /// </summary>
        /// <param name="expression">Statement</param>
        /// <param name="values">Werte der Parameter</param>
        /// <returns>Anzahl bearbeiteter Datensätze, -1 bei Fehler</returns>
        public int DBAktionParams(string expression, params object[] values)
        {
            try
            {
                return NewCommand(expression, values).ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBAktionParams]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return -1;
        }

        /// <summary>
        /// DBGetDataTable mit Parametern (@p0, @p1, ...), auf der offenen Connection.
        /// Liefert null bei Fehler.
        /// </summary>
        public System.Data.DataTable DBGetDataTableParams(string expression, params object[] values)
        {
            try
            {
                DataTable _tb = new DataTable();
                new SqlCeDataAdapter(NewCommand(expression, values)).Fill(_tb);
                return _tb;
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|DBGetDataTableParams]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return null;
        }

        private SqlCeCommand NewCommand(string expression, object[] values)
        {
            SqlCeCommand cmd = new SqlCeCommand(expression, this.Connection);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// Prüft, ob ein bestimmter Typ für Mdi-Childs bereits geöffnet ist.
        /// </summary>
        /// <param name="MDIParent">MDIParent-Form</param>
        /// <param name="TypeMDIChild">Zu prüfender Typ des Mdi-Childs</param>
        /// <returns>True falls Mdi-Child des zu prüfenden Typs geöffnet ist.</returns>
        public static bool IsMdiChildOpen(Form MDIParent, Type TypeMDIChild)
        {
            foreach (Form MdiChild in MDIParent.MdiChildren)
            {
                if (MdiChild.GetType() == TypeMDIChild)
                {
                    return true;
                }
            } // end of foreach

            return false;
        } // end of IsMdiChildOpen

        /// <summary>
        /// IsCellEmpty
        /// Prüft ob ZelleninhaltNULL oder ZelleninhaltLeer
        /// </summary>
        /// <param name="cell">Zelle</param>
        /// <returns>true ist NULL oder leer</returns>
        public static bool IsCellEmpty(DataGridViewCell cell)
        {
            if (cell.Value != null && cell.Value != DBNull.Value && cell.Value.ToString().Trim() != string.Empty)
            {
                return false;
            }
            return true;
        } //end of IsCellEmpty

        /// <summary>
        /// SelectRowById
        /// Macht die Zeile mit der geg. ID (versteckte ID-Spalte) wieder zur aktuellen Zeile,
        /// z.B. nachdem ein Neuladen die aktuelle Zeile verschoben hat
        /// </summary>
        /// <param name="grid">DataGridView</param>
        /// <param name="idColumnIndex">Index der ID-Spalte; die Spalte danach ist sichtbar</param>
        /// <param name="id">ID</param>
        public static void SelectRowById(DataGridView grid, int idColumnIndex, int id)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (Convert.ToInt32(row.Cells[idColumnIndex].Value) == id)
                {
                    grid.CurrentCell = row.Cells[idColumnIndex + 1];
                }
            }
        } //end of SelectRowById

        /// <summary>
        /// IsEmptyValue
        /// Prüft ob ein Objekt Leer oder null(DBNull) ist
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>true wenn null oder leer</returns>
        public static bool IsEmptyValue(object obj)
        {
            if (obj == null ||
                obj == DBNull.Value ||
                ((obj is string) && string.IsNullOrEmpty(obj.ToString())))
            {
                return true;
            }
            return false;
        } //end of IsEmptyValue

        /// <summary>
        /// Liefert bei geg. Spalte in geg. Dataview die erste leere Cell (Zeile)
        /// </summary>
        /// <param name="_dgv">DataGridView</param>
        /// <param name="col">DataGridViewColumn - Spalte die geprüft wird</param>
        /// <returns>Rowindex</returns>
        public static int FindFirstEmptyRow(DataGridView _dgv, DataGridViewColumn col)
        {
            if (_dgv != null && col != null)
            {
                foreach (DataGridViewRow row in _dgv.Rows)
                {
                    if (IsCellEmpty(_dgv[col.Index, row.Index]))
                    {
                        return row.Index;
                    }
                } //end of foreach(DataGridViewRow row in _dgv.Rows)
            } //end of if(_dgv!=null && col!=null)

            return -1;
        } //end of FindFirstEmptyRow

        /// <summary>
        /// IsValidIPAddress
        /// IP auf gültiges Format überprüfen (xxx.xxx.xxx.xxx)
        /// Nimmt Unterschied zwischen 0.0.0.0 und ..0.0 vor !
        /// </summary>
        /// <param name="strIPAddress">IP xxx.xxx.xxx.xxx</param>
        public static bool IsValidIPAddress(string strIPAddress)
        {
            if (string.IsNullOrEmpty(strIPAddress))
            {
                return false;
            }
            string[] octets = strIPAddress.Split('.');
            for (int i = 0; i < octets.Length; i++)
            {
                // führende Nullen je Oktett entfernen ("010" -> "10", "000" -> "0"); ein leeres
                // Oktett bleibt leer und damit ungültig
                if (octets[i].Length > 0)
                    octets[i] = octets[i].TrimStart('0').PadLeft(1, '0');
            }
            strIPAddress = string.Join(".", octets);

            IPAddress objResult = null;
            if (octets.Length == 4 && IPAddress.TryParse(strIPAddress, out objResult) == true)
            {
                return true;
            }
            return false;
        } //end of IsValidIPAddress

        /// <summary>
        /// Double.Parse() will throw an exception if the input is not a valid double,
        /// an expensive process. Find an alternative that tries the parse without
        /// causing an exception to be thrown. Decimals will also return True.
        /// </summary>
        /// <param name="anyString">Zu prüfender String</param>
        /// <returns>bool</returns>
        public static bool IsNumericString(string anyString)
        {
            if (!string.IsNullOrEmpty(anyString) && anyString.Length > 0)
            {
                double dummy = 0;
                CultureInfo cult = new CultureInfo("en-US", true);
                bool dbResult = double.TryParse(anyString, NumberStyles.Any, cult.NumberFormat, out dummy);

                return dbResult;
            }

            return false;
        } //end of IsNumericString

        /// <summary>
        /// IsValidDate - Try to parse a date
        /// </summary>
        /// <param name="anyString">DateTime</param>
        /// <returns>bool</returns>
        public static bool IsValidDate(string anyString)
        {
            DateTime dt;
            bool result = false;
            try
            {
                result = DateTime.TryParse(anyString, out dt);
                result = result && dt.Year > 1752;
            }
            catch
            {
                return false;
            }
            return result;
        } //end of IsValidDate

        /// <summary>
        /// ObjectBoxFill
        /// fülle ComboBox mit den Werten der geg. Tabelle
        /// </summary>
        /// <param name="box">ComboBox</param>
        /// <param name="dbTableName">dbTableName</param>
        /// <param name="dbColumnNameID">dbColumnNameID</param>
        /// <param name="dbColumnNameText">dbColumnNameText</param>
        /// <param name="emptyRowAtFirst">emptyRowAtFirst</param>
        public void ObjectBoxFill(ComboBox box, string dbTableName, string dbColumnNameID, string dbColumnNameText, bool emptyRowAtFirst)
        {
            try
            {
                box.DataSource = null;
                DataTable myTable;

                String strSelect = "SELECT * FROM " + dbTableName + " ORDER BY " + dbColumnNameText;

                myTable = this.DBGetDataTable(strSelect);
                if (myTable != null)
                {
                    // The empty row is added only when the table has data. An empty table gives a
                    // box with no items at all.
                    if (myTable.Rows.Count > 0)
                    {
                        DataRow newRow = myTable.NewRow();
                        newRow[dbColumnNameID] = -1;
                        newRow[dbColumnNameText] = "";
                        if (emptyRowAtFirst == true)
                        {
                            myTable.Rows.InsertAt(newRow, 0);
                        }
                    }
                }
                box.DataSource = myTable;
                box.DisplayMember = dbColumnNameText;
                box.ValueMember = dbColumnNameID;

                // Without an empty row the first real entry is preselected. With an empty row the
                // selection stays as data binding leaves it.
                if (emptyRowAtFirst == false && box.Items.Count > 0)
                    box.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ShowError("ObjectBoxFill(A): " + ex.Message);
            }
        } //end of function ObjectBoxFill

        /// <summary>
        /// ObjectBoxFill
        /// fülle box mit distinct
        /// z.B. Ortbox
        /// </summary>
        /// <param name="box">ComboBox</param>
        /// <param name="dbTableName">dbTableName</param>
        /// <param name="dbDistinctColumnNameText">dbDistinctColumnNameText</param>
        public void ObjectBoxFill(ComboBox box, string dbTableName, string dbDistinctColumnNameText)
        {
            try
            {
                box.DataSource = null;
                DataTable myTable;
                string strSelect = "SELECT DISTINCT " + dbDistinctColumnNameText + " FROM " + dbTableName;
                myTable = this.DBGetDataTable(strSelect);

                if (myTable != null)
                {
                    if (myTable.Rows.Count > 0)
                    {
                        DataRow newRow = myTable.NewRow();
                        newRow[dbDistinctColumnNameText] = "";
                        myTable.Rows.InsertAt(newRow, 0);
                    }
                }
                box.DataSource = myTable;
                box.DisplayMember = dbDistinctColumnNameText;
                box.ValueMember = dbDistinctColumnNameText;
            }
            catch (Exception ex)
            {
                ShowError("ObjectBoxFill(B): " + ex.Message);
            }
        } //end of function ObjectBoxFill

        /// <summary>
        /// ObjectBoxFill
        /// fülle listenbox mit geg. Werten
        /// </summary>
        /// <param name="box">ListBox</param>
        /// <param name="dbTableName">dbTableName</param>
        /// <param name="dbColumnNameID">dbColumnNameID</param>
        /// <param name="dbColumnNameText">dbColumnNameText</param>
        public void ObjectBoxFill(ListBox box, string dbTableName, string dbColumnNameID, string dbColumnNameText)
        {
            try
            {
                box.DataSource = null;
                DataTable myTable;

                String strSelect = "SELECT * FROM " + dbTableName + " ORDER BY " + dbColumnNameText;
                myTable = this.DBGetDataTable(strSelect);

                System.Data.DataRow newrow;
                if (myTable != null)
                {
                    if (myTable.Rows.Count > 0)
                    {
                        newrow = myTable.NewRow();
                        newrow[dbColumnNameID] = -1;
                        newrow[dbColumnNameText] = "";

                        myTable.Rows.InsertAt(newrow, 0);
                    }
                }
                box.DataSource = myTable;
                box.DisplayMember = dbColumnNameText;
                box.ValueMember = dbColumnNameID;

                // This clears the selection that data binding sets, so nothing is selected right
                // after the fill.
                box.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ShowError("ObjectBoxFill(C): " + ex.Message);
            }
        } //end of function ObjectBoxFill

        /// <summary>
        /// Verdoppelt Hochkommas für die Verwendung in SQL-Stringliteralen
        /// </summary>
        /// <param name="value">Wert</param>
        /// <returns>maskierter Wert</returns>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        } //end of function EscapeSqlValue

        /// <summary>
        /// AddComboBoxValue
        /// Fügt einen neuen Wert dem Object (ComboBox) hinzu
        /// </summary>
        /// <param name="box">ComboBox</param>
        /// <param name="dbTableName">dbTableName</param>
        /// <param name="dbColumnName">dbColumnName</param>
        /// <returns>ID des neuen Datensatzes</returns>
        public int AddComboBoxValue(ComboBox box, String dbTableName, String dbColumnName)
        {
            int intObjectID = -1;

            try
            {
                if (box.SelectedIndex > -1)
                {
                    intObjectID = Convert.ToInt32(box.SelectedValue);
                }

                string strText = "~neuenWertEingeben";
                if (this.formBewAktiv != null && this.formBewAktiv.translator != null)
                {
                    strText = this.formBewAktiv.translator.GetTranslation(strText);
                }

                InputDialog inputDialog = new InputDialog(strText, this.formBewAktiv);
                if (inputDialog.ShowDialog() == DialogResult.OK)
                {
                    // The same escaped value is used both for the duplicate check and for the
                    // insert, so both compare the same literal.
                    string userInput = EscapeSqlValue(inputDialog.Input);
                    string dbResult = DBGetString("SELECT " + dbColumnName + " FROM " + dbTableName + " WHERE " + dbColumnName + " = '" + userInput + "'");
                    // A duplicate is detected only when the matching column value is a non-empty
                    // string. A match on a non-string column cannot be cast in DBGetString, so it
                    // gives an empty string and is not treated as a duplicate.
                    if (!string.IsNullOrEmpty(dbResult))
                    {
                        string strWarning = "~wertBereitsVorhanden";
                        if (this.formBewAktiv != null && this.formBewAktiv.translator != null)
                        {
                            strWarning = this.formBewAktiv.translator.GetTranslation(strWarning);
                        }
                        MessageBox.Show(strWarning, MainForm.AppTitle, MessageBoxButtons.OK);
                        // Convert.ToInt32 returns 0 for a null SelectedValue, so with no selection
                        // a duplicate yields 0 rather than -1.
                        return Convert.ToInt32(box.SelectedValue);
                    }
                    // A failed insert (DBAktion gives -1) has no new identity to read.
                    if (DBAktion("INSERT INTO " + dbTableName + " (" + dbColumnName + ") VALUES ('" + userInput + "')") < 1)
                        return -1;
                    // @@IDENTITY is read on the same connection right after the insert, so it
                    // gives the identity that insert generated.
                    intObjectID = Convert.ToInt32(DBGetDecimal("SELECT @@IDENTITY AS ID FROM " + dbTableName));
                }
                return intObjectID; //alle ok -> Object-ID
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|ComboBoxAdd]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return intObjectID;
        } //end of function AddComboBoxValue

        /// <summary>
        /// AddListBoxValue
        /// </summary>
        /// <param name="box">ListBox</param>
        /// <param name="dbTableName">dbTableName</param>
        /// <param name="dbColumnName">dbColumnName</param>
        /// <returns>ID des Wertes in der DB (-1 falls Fehler, nicht benutzt oder Abbruch)</returns>
        public int AddListBoxValue(ListBox box, String dbTableName, String dbColumnName)
        {
            int intObjectID = -1;
            try
            {
                if (box.SelectedIndex > -1)
                {
                    intObjectID = Convert.ToInt32(box.SelectedValue);
                }

                string strText = "Geben Sie einen neuen Wert ein!";
                if (this.formBewAktiv != null && this.formBewAktiv.translator != null)
                {
                    strText = this.formBewAktiv.translator.GetTranslation("~neuenWertEingeben");
                }

                InputDialog inputDialog;
                inputDialog = new InputDialog(strText, this.formBewAktiv);
                if (inputDialog.ShowDialog() == DialogResult.OK)
                {
                    string userInput = EscapeSqlValue(inputDialog.Input);
                    string dbResult = DBGetString("SELECT " + dbColumnName + " FROM " + dbTableName + " WHERE " + dbColumnName + " = '" + userInput + "'");
                    if (!string.IsNullOrEmpty(dbResult))
                    {
                        string strWarning = "~wertBereitsVorhanden";
                        if (this.formBewAktiv != null && this.formBewAktiv.translator != null)
                        {
                            strWarning = this.formBewAktiv.translator.GetTranslation(strWarning);
                        }
                        MessageBox.Show(strWarning, MainForm.AppTitle, MessageBoxButtons.OK);
                        return Convert.ToInt32(box.SelectedValue);
                    }
                    // A failed insert (DBAktion gives -1) has no new identity to read.
                    if (DBAktion("INSERT INTO " + dbTableName + " (" + dbColumnName + ") VALUES ('" + userInput + "')") < 1)
                        return -1;
                    intObjectID = Convert.ToInt32(DBGetDecimal("SELECT @@IDENTITY AS ID FROM " + dbTableName));
                }
                return intObjectID; //alle ok -> Object-ID
            }
            catch (Exception ex)
            {
                string errMsg;
                errMsg = "Error [GlobalFunc|ComboBoxAdd]: " + ex.Message.ToString()
                    + "\nTargetSite: " + ex.TargetSite.ToString()
                    + "\nType: " + ex.GetType().ToString();
                MessageBox.Show(errMsg);
            }
            return intObjectID;
        } //end of function AddListBoxValue

        /// <summary>
        /// ObjectBoxValue
        /// ID des ausgewählten Eintrags für die DB, null (NULL) ohne Auswahl oder bei der Leerzeile
        /// </summary>
        public static object ObjectBoxValue(ComboBox box)
        {
            if (box.SelectedIndex > -1 && box.SelectedValue != null && Convert.ToInt32(box.SelectedValue) > -1)
            {
                return Convert.ToInt32(box.SelectedValue);
            }
            return null;
        } //end of function ObjectBoxValue

        /// <summary>
        /// ObjectBoxAdd
        /// + neben einer Auswahlliste: neuen Wert erfragen (AddComboBoxValue), Liste neu
        /// füllen und den neuen Wert auswählen
        /// </summary>
        public void ObjectBoxAdd(ComboBox box, string dbTableName, string dbColumnNameID, string dbColumnNameText)
        {
            int id = AddComboBoxValue(box, dbTableName, dbColumnNameText);
            ObjectBoxFill(box, dbTableName, dbColumnNameID, dbColumnNameText, true);
            box.SelectedValue = id;
        } //end of function ObjectBoxAdd

        /// <summary>
        /// ObjectBoxRemove
        /// − neben einer Auswahlliste: ausgewählten Wert löschen (ObjectBoxDelete) und die
        /// Liste neu füllen
        /// </summary>
        public void ObjectBoxRemove(ComboBox box, string dbTableName, string dbColumnNameID, string dbColumnNameText, string[] arrTablesThatUseThis)
        {
            if (ObjectBoxDelete(box, dbTableName, dbColumnNameID, arrTablesThatUseThis))
            {
                ObjectBoxFill(box, dbTableName, dbColumnNameID, dbColumnNameText, true);
            }
        } //end of function ObjectBoxRemove

        /// <summary>
        /// ObjectBoxDelete
        /// löscht aktuell ausgewählten Wert aus Object (ComboBox)
        /// </summary>
        /// <param name="box">ComboBox</param>
        /// <param name="dbTableName">dbTableName</param>
        /// <param name="dbIDColumnName">dbIDColumnName</param>
        /// <param name="arrTablesThatUseThis">arrTablesThatUseThis</param>
        public bool ObjectBoxDelete(ComboBox box, String dbTableName, String dbIDColumnName, string[] arrTablesThatUseThis)
        {
            try
            {
                // The -1 empty row added by ObjectBoxFill is excluded here.
                if (box.SelectedIndex > -1 && box.SelectedValue != null && Convert.ToInt32(box.SelectedValue) > -1)
                {
                    string valInclude = "";
                    int val;
                    // An empty array skips the reference count and the update loop, so only the
                    // row itself is deleted.
                    for (int i = 0; i <= arrTablesThatUseThis.GetUpperBound(0); i++)
                    {
                        // A failed count returns -1, which is not > 0, so that table is left out
                        // of the warning instead of stopping the delete.
                        val = DBGetInt("SELECT COUNT(" + dbIDColumnName + ") AS Anzahl FROM " + arrTablesThatUseThis[i].ToString() + " WHERE " + dbIDColumnName + " = " + box.SelectedValue.ToString());

                        if (val > 0)
                        {
                            // The first three characters of the table name are dropped for
                            // display, so a name like "tblX" is listed as "X". Names shorter than
                            // three characters throw, and the outer catch handles that.
                            valInclude += arrTablesThatUseThis[i].Substring(3) + " -> " + val + "\n";
                        }
                    }

                    string strText = "~moechtenSieDenWertWirklichLoeschen";
                    if (this.formBewAktiv != null && this.formBewAktiv.translator != null)
                    {
                        strText = this.formBewAktiv.translator.GetTranslation(strText);
                    }
                    strText += box.Text + "\n\n";
                    if (valInclude != string.Empty)
                    {
                        string strAdvice = "~datensatzFindetHierVerwendung";
                        if (this.formBewAktiv != null && this.formBewAktiv.translator != null)
                        {
                            strAdvice = this.formBewAktiv.translator.GetTranslation(strAdvice);
                        }
                        strAdvice += "\n";

                        strText += strAdvice + valInclude;
                    }
                    if (MessageBox.Show(strText, MainForm.AppTitle, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }

                    //Löschen
                    SqlCeTransaction transaction = null;
                    try
                    {
                        transaction = this.Connection.BeginTransaction();
                        int sqlresult = 0;
                        string sql;

                        // References are cleared before the row is deleted, so no referencing row
                        // is left pointing at the deleted ID.
                        for (int i = 0; i <= arrTablesThatUseThis.GetUpperBound(0); i++)
                        {
                            sql = "UPDATE " + arrTablesThatUseThis[i].ToString() + " SET " + dbIDColumnName + " = NULL WHERE " + dbIDColumnName + " = " + box.SelectedValue.ToString();
                            sqlresult = this.DBAktion(sql, transaction);
                            if (sqlresult < 0)
                            {
                                if (transaction != null) { transaction.Rollback(); }
                                return false;
                            }
                        }

                        sql = "DELETE FROM " + dbTableName + " WHERE " + dbIDColumnName + " = " + box.SelectedValue.ToString();
                        sqlresult = this.DBAktion(sql, transaction);
                        if (sqlresult < 0)
                        {
                            if (transaction != null) { transaction.Rollback(); }
                            return false;
                        }
                        // Commit is reached only when every statement returned >= 0. An UPDATE
                        // that matches no rows returns 0 and does not cause a rollback.
                        transaction.Commit();
                        return true; //alles ok
                    }
                    catch (Exception ex)
                    {
                        if (transaction != null) { transaction.Rollback(); }
                        MessageBox.Show("Error [Branche|Delete]: " + ex.Message, "Error", MessageBoxButtons.OK);
                        return false;
                    } //end of try-catch             
                } //ende if( box.SelectedValue > -1)
            }
            catch (Exception ex)
            {
                ShowError("ObjectBoxDelete(A): " + ex.Message);
            }
            return false;
        } //end of function ObjectBoxDelete

        /// <summary>
        /// ObjectBoxDelete
        /// löscht aktuell ausgewählten Wert aus Object (ListBox)
        /// </summary>
        /// <param name="box">ListBox</param>
        /// <param name="dbTableName">dbTableName</param>
        /// <param name="dbIDColumnName">dbIDColumnName</param>
        /// <param name="arrTablesThatUseThis">arrTablesThatUseThis</param>
        public bool ObjectBoxDelete(ListBox box, String dbTableName, String dbIDColumnName, string[] arrTablesThatUseThis)
        {
            try
            {
                if (box.SelectedIndex > -1 && box.SelectedValue != null && Convert.ToInt32(box.SelectedValue) > -1)
                {
                    string valInclude = "";
                    int val;
                    for (int i = 0; i <= arrTablesThatUseThis.GetUpperBound(0); i++)
                    {
                        val = DBGetInt("SELECT COUNT(" + dbIDColumnName + ") AS Anzahl FROM " + arrTablesThatUseThis[i].ToString() + " WHERE " + dbIDColumnName + " = " + box.SelectedValue.ToString());
                        if (val > 0)
                        {
                            valInclude += arrTablesThatUseThis[i].Substring(3) + " -> " + val + "\n";
                        }
                    } //end of for

                    string strText = "~moechtenSieDenWertWirklichLoeschen";
                    if (this.formBewAktiv != null && this.formBewAktiv.translator != null)
                    {
                        strText = this.formBewAktiv.translator.GetTranslation(strText);
                    }
                    strText += box.Text + "\n\n";
                    if (valInclude != string.Empty)
                    {
                        string strAdvice = "~datensatzFindetHierVerwendung";
                        if (this.formBewAktiv != null && this.formBewAktiv.translator != null)
                        {
                            strAdvice = this.formBewAktiv.translator.GetTranslation(strAdvice);
                        }
                        strAdvice += "\n";

                        strText += strAdvice + valInclude;
                    }
                    if (MessageBox.Show(strText, MainForm.AppTitle, MessageBoxButtons.YesNo) == DialogResult.No) return false;

                    //Löschen
                    SqlCeTransaction transaction = null;
                    try
                    {
                        transaction = this.Connection.BeginTransaction();
                        int sqlresult = 0;
                        string sql;
                        for (int i = 0; i <= arrTablesThatUseThis.GetUpperBound(0); i++)
                        {
                            sql = "UPDATE " + arrTablesThatUseThis[i].ToString() + " SET " + dbIDColumnName + " = NULL WHERE " + dbIDColumnName + " = " + box.SelectedValue.ToString();
                            sqlresult = this.DBAktion(sql, transaction);
                            if (sqlresult < 0)
                            {
                                if (transaction != null) { transaction.Rollback(); }
                                return false;
                            }
                        }
                        sql = "DELETE FROM " + dbTableName + " WHERE " + dbIDColumnName + " = " + box.SelectedValue.ToString();
                        sqlresult = this.DBAktion(sql, transaction);
                        if (sqlresult < 0)
                        {
                            if (transaction != null) { transaction.Rollback(); }
                            return false;
                        }
                        transaction.Commit();
                        return true; //alles ok
                    }
                    catch (Exception ex)
                    {
                        if (transaction != null) { transaction.Rollback(); }
                        MessageBox.Show("Error [Branche|Delete]: " + ex.Message, "Error", MessageBoxButtons.OK);
                        return false;
                    } //end of try-catch             
                } //ende if( box.SelectedValue > -1)
            }
            catch (Exception ex)
            {
                ShowError("ObjectBoxDelete(B): " + ex.Message);
            }
            return false;
        } //end of function ObjectBoxDelete

        /// <summary>
        /// DeleteDataset
        /// </summary>
        /// <param name="dbTableName">dbTableName</param>
        /// <param name="dbIdentColumnName">dbIdentColumnName</param>
        /// <param name="dbIdentValue">dbIdentValue</param>
        /// <param name="arrTablesThatUseThis">arrTablesThatUseThis</param>
        /// <param name="dataSetUserMsg">dataSetUserMsg</param>
        /// <param name="KillReferencedRecordsets">
        ///     true: Evtl. verwendete Datensätze in anderen Tabellen auch löschen
        ///     false: Verweise in anderen Tabellen auf NULL setzen
        /// </param>
        public bool DeleteDataset(String dbTableName, string dbIdentColumnName, int dbIdentValue, string[] arrTablesThatUseThis, string dataSetUserMsg, bool KillReferencedRecordsets)
        {
            try
            {
                //Löschung Prüfen:
                string valInclude = "";
                int val;
                for (int i = 0; i <= arrTablesThatUseThis.GetUpperBound(0); i++)
                {
                    val = DBGetInt("SELECT COUNT(" + dbIdentColumnName + ") AS Anzahl FROM " + arrTablesThatUseThis[i].ToString() + " WHERE " + dbIdentColumnName + " = " + dbIdentValue);
                    if (val > 0)
                    {
                        valInclude += arrTablesThatUseThis[i].Substring(3) + " -> " + val + "\n";
                    } //end of if(val>0)
                } //end of for

                string strText = "~moechtenSieDenWertWirklichLoeschen";
                if (this.formBewAktiv != null && this.formBewAktiv.translator != null)
                {
                    strText = this.formBewAktiv.translator.GetTranslation(strText);
                }
                strText += dataSetUserMsg + "\n\n";

                if (valInclude != string.Empty)
                {
                    string strAdvice = "~datensatzFindetHierVerwendung";
                    if (this.formBewAktiv != null && this.formBewAktiv.translator != null)
                    {
                        strAdvice = this.formBewAktiv.translator.GetTranslation(strAdvice);
                    }
                    strAdvice += "\n";

                    strText += strAdvice + valInclude;
                }
                if (MessageBox.Show(strText, MainForm.AppTitle, MessageBoxButtons.YesNo) == DialogResult.No)
                    return false;

                SqlCeTransaction transaction = null;
                try
                {
                    transaction = this.Connection.BeginTransaction();
                    int sqlresult = 0;
                    string sql;
                    for (int i = 0; i <= arrTablesThatUseThis.GetUpperBound(0); i++)
                    {
                        // This handles only one level of references. Rows that point at the
                        // deleted referencing rows are not touched.
                        if (KillReferencedRecordsets == false)
                        {
                            sql = "UPDATE " + arrTablesThatUseThis[i].ToString() + " SET " + dbIdentColumnName + " = NULL WHERE " + dbIdentColumnName + " = " + dbIdentValue;
                        }
                        else
                        {
                            //-> Löschung der abhängigen Datensätze
                            sql = "DELETE FROM " + arrTablesThatUseThis[i].ToString() + " WHERE " + dbIdentColumnName + " = " + dbIdentValue;

                        }
                        sqlresult = this.DBAktion(sql, transaction);
                        if (sqlresult < 0)
                        {
                            if (transaction != null) { transaction.Rollback(); }
                            return false; //Rückmeldung durch DBAktion zuvor, daher kein Msg hier
                        }
                    }
                    //Nun normale Löschung
                    sql = "DELETE FROM " + dbTableName + " WHERE " + dbIdentColumnName + " = " + dbIdentValue;
                    sqlresult = this.DBAktion(sql, transaction);
                    if (sqlresult < 0)
                    {
                        if (transaction != null) { transaction.Rollback(); }
                        return false;
                    }
                    transaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    if (transaction != null) { transaction.Rollback(); }
                    MessageBox.Show("Error [GlobalFunc|DeleteDataset]: " + ex.Message, "Error", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                ShowError("DeleteDataset(A): " + ex.Message);
            }
            return false;
        } //end of function DeleteDataset

        /// <summary>
        /// DeleteDataset
        /// </summary>
        /// <param name="dbTableName">dbTableName</param>
        /// <param name="dbIdentColumnName">dbIdentColumnName</param>
        /// <param name="dbIdentValue">dbIdentValue (String als Identifier)</param>
        /// <param name="arrTablesThatUseThis">arrTablesThatUseThis</param>
        /// <param name="dataSetUserMsg">dataSetUserMsg</param>
        /// <param name="KillReferencedRecordsets">
        ///     true: Evtl. verwendete Datensätze in anderen Tabellen auch löschen
        ///     false: Verweise in anderen Tabellen auf NULL setzen
        /// </param>
        public bool DeleteDataset(String dbTableName, string dbIdentColumnName, string dbIdentValue, string[] arrTablesThatUseThis, string dataSetUserMsg, bool KillReferencedRecordsets)
        {
            try
            {
                string identValue = EscapeSqlValue(dbIdentValue);
                //Löschung Prüfen:
                string valInclude = "";
                int val;
                for (int i = 0; i <= arrTablesThatUseThis.GetUpperBound(0); i++)
                {
                    val = DBGetInt("SELECT COUNT(" + dbIdentColumnName + ") AS Anzahl FROM " + arrTablesThatUseThis[i].ToString() + " WHERE " + dbIdentColumnName + " = '" + identValue + "'");
                    if (val > 0)
                    {
                        valInclude += arrTablesThatUseThis[i].Substring(3) + " -> " + val + "\n";
                    } //end of if(val>0)
                } //end of for

                string strText = "~moechtenSieDenWertWirklichLoeschen";
                if (this.formBewAktiv != null && this.formBewAktiv.translator != null)
                {
                    strText = this.formBewAktiv.translator.GetTranslation(strText);
                }
                strText += dataSetUserMsg + "\n\n";
                if (valInclude != string.Empty)
                {
                    string strAdvice = "~datensatzFindetHierVerwendung";
                    if (this.formBewAktiv != null && this.formBewAktiv.translator != null)
                    {
                        strAdvice = this.formBewAktiv.translator.GetTranslation(strAdvice);
                    }
                    strAdvice += "\n";

                    strText += strAdvice + valInclude;
                }
                if (MessageBox.Show(strText, MainForm.AppTitle, MessageBoxButtons.YesNo) == DialogResult.No)
                    return false;

                SqlCeTransaction transaction = null;
                try
                {
                    transaction = this.Connection.BeginTransaction();
                    int sqlresult = 0;
                    string sql;
                    for (int i = 0; i <= arrTablesThatUseThis.GetUpperBound(0); i++)
                    {
                        if (KillReferencedRecordsets == false)
                        {
                            sql = "UPDATE " + arrTablesThatUseThis[i].ToString() + " SET " + dbIdentColumnName + " = NULL WHERE " + dbIdentColumnName + " = '" + identValue + "'";
                        }
                        else
                        {
                            //-> Löschung der abhängigen Datensätze
                            sql = "DELETE FROM " + arrTablesThatUseThis[i].ToString() + " WHERE " + dbIdentColumnName + " = '" + identValue + "'";

                        }
                        sqlresult = this.DBAktion(sql, transaction);
                        if (sqlresult < 0)
                        {
                            if (transaction != null) { transaction.Rollback(); }
                            return false; //Rückmeldung durch DBAktion zuvor, daher kein Msg hier
                        }
                    }
                    //Nun normale Löschung
                    sql = "DELETE FROM " + dbTableName + " WHERE " + dbIdentColumnName + " = '" + identValue + "'";
                    sqlresult = this.DBAktion(sql, transaction);
                    if (sqlresult < 0)
                    {
                        if (transaction != null) { transaction.Rollback(); }
                        return false;
                    }
                    transaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    if (transaction != null) { transaction.Rollback(); }
                    MessageBox.Show("Error [GlobalFunc|DeleteDataset]: " + ex.Message, "Error", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                ShowError("DeleteDataset(B): " + ex.Message);
            }
            return false;
        } //end of function DeleteDataset
        #endregion

        #region FUNCTIONS (PUBLIC/STATIC)

        /// <summary>
        /// WriteHtmlHeader
        /// Erstellt einen Funktionalen HTML-Dokumentkopf
        /// (<html><head><title>Title</title></head><body>)
        /// </summary>
        /// <param name="sw">StreamWriter</param>
        /// <param name="title">Titel des Dokumentes (Fenstertitel im Browser, Titel des Dokumentes)</param>
        public static void WriteHtmlHeader(StreamWriter sw, string title)
        {
            // A null writer is ignored and nothing is written.
            if (sw != null)
            {
                // The title fills both the window title and the h1 heading. It is inserted into
                // the HTML as it is, without HTML encoding.
                sw.Write(string.Format(_HTMLHeader, title, title));
            }
        } //end of WriteHtmlHeader

        /// <summary>
        /// BuildHtmlHeader
        /// Erstellt einen Funktionalen HTML-Dokumentkopf (Verdana) mit Titel und Haupttitel
        /// (<html><head><title>Title</title></head><body><font face="Verdana"><h1>Title</h1>)
        /// </summary>
        /// <param name="title">Titel des Dokumentes (Fenstertitel im Browser, Titel des Dokumentes)</param>
        public static string BuildHtmlHeader(string title)
        {
            // This returns the same markup as WriteHtmlHeader writes. The header leaves body and
            // font open, and BuildHtmlFooter closes them.
            return string.Format(_HTMLHeader, title, title);
        } //end of BuildHtmlHeader

        /// <summary>
        /// WriteHtmlTable
        /// erstellt einen Screen-Aligned Tabelle aus Strings.
        /// </summary>
        /// <param name="sw">StreamWriter</param>
        /// <param name="title">string-array [title]</param>
        /// <param name="data">List - Datenliste</param>
        public static void WriteHtmlTable(StreamWriter sw, string[] title, List<string[]> data)
        {
            if (sw != null)
            {
                sw.WriteLine(GetHTMLTableString(title, data));
            }
        } //end of function WriteHtmlTable

        /// <summary>
        /// GetHTMLTableString
        /// erstellt einen Screen-Aligned Tabelle aus Strings.
        /// </summary>
        /// <param name="title">string-array [title]</param>
        /// <param name="data">List - Datenliste</param>
        public static string GetHTMLTableString(string[] title, List<string[]> data)
        {
            string strReturn = "<table font='Verdana' size='1' border=1>";

            try
            {
                strReturn += "<tr>";
                foreach (string s in title)
                {
                    strReturn += "<th>" + s + "</th>";
                }
                strReturn += "</tr>";

                foreach (string[] line in data)
                {
                    strReturn += "<tr>";
                    foreach (string s in line)
                    {
                        strReturn += "<td>" + s + "</td>";
                    }
                    strReturn += "</tr>";
                }

                strReturn += "</table>";
            }
            catch (Exception ex)
            {
                ShowError("GetHTMLTableString: " + ex.Message);
            }

            return strReturn;
        } //end of function GetHTMLTableString

        /// <summary>
        /// WriteHtmlFooter
        /// Dokumentfooter bzw. Fusszeile
        /// </summary>
        /// <param name="sw">StreamWriter</param>
        /// <param name="footerText">FooterText</param>
        public static void WriteHtmlFooter(StreamWriter sw, string footerText)
        {
            string footerHTML = BuildHtmlFooter(footerText);
            if (sw != null)
            {
                sw.Write(footerHTML);
            }
        } //end of WriteHtmlFooter

        /// <summary>
        /// BuildHtmlFooter
        /// Dokumentfooter bzw. Fusszeile
        /// </summary>
        /// <param name="footerText">FooterText</param>
        public static string BuildHtmlFooter(string footerText)
        {
            // The footer closes the font and body tags that the header opened, so the two must be
            // used as a pair.
            string footerHTML = _HTMLFooter;
            if (!string.IsNullOrEmpty(footerHTML))
            {
                footerHTML = string.Format(footerHTML, footerText);
            }
            return footerHTML;
        } //end of BuildHtmlFooter
        

        /// <summary>
        /// FormatSqlDate()
        /// </summary>
        /// <param name="date">DateTime</param>
        /// <returns>String</returns>
        public static string FormatSqlDate(DateTime date)
        {
            string dbDateString = "";

            // This uses the current culture, but with the digit-only pattern and the "-" literal
            // the output is the same in any Gregorian culture.
            dbDateString = string.Format("{0:yyyy-MM-dd}", date);

            if (date.TimeOfDay.Ticks == 0)
            {
                dbDateString += " 00:00:00";
            }
            else
            {
                dbDateString += " "
                    + date.Hour.ToString("00") + ":"
                    + date.Minute.ToString("00") + ":"
                    + date.Second.ToString("00");
            }

            return dbDateString;
        } //end of function FormatSqlDate

        /// <summary>
        /// FormatSqlDate()
        /// </summary>
        /// <param name="strDate">Datum als String</param>
        /// <returns>String</returns>
        public static string FormatSqlDate(String strDate)
        {
            DateTime date;
            string dbDateString = "";

            if (!DateTime.TryParse(strDate, out date))
                return "";

            dbDateString = string.Format("{0:yyyy-MM-dd}", date);

            if (date.TimeOfDay.Ticks == 0)
            {
                dbDateString += " 00:00:00";
            }
            else
            {
                dbDateString += " "
                    + date.Hour.ToString("00") + ":"
                    + date.Minute.ToString("00") + ":"
                    + date.Second.ToString("00");
            }
            return dbDateString;
        } //end of function FormatSqlDate

        /// <summary>
        /// SaveFormSizeAndPos
        /// Save Size and Location
        /// </summary>
        /// <param name="frm">Form</param>
        /// <param name="subkey">Registry SubKey</param>
        public static void SaveFormSizeAndPos(Form frm, string subkey)
        {
            try
            {
                // Only the Normal state is saved, so the bounds of a minimized or maximized window
                // never overwrite the last normal ones.
                if (frm == null || frm.WindowState != FormWindowState.Normal)
                {
                    return;
                }

                using (CurrentUserRegistry reg = new CurrentUserRegistry())
                {
                    // The value name is the form's Name plus "_frmps" or "_frmsz". Two forms with
                    // the same Name share one entry, and the value is stored as "x,y" or "w,h".
                    reg.Write(subkey, frm.Name + "_" + GlobalFunc.FormPositionKey, frm.Location.X.ToString() + "," + frm.Location.Y.ToString());
                    reg.Write(subkey, frm.Name + "_" + GlobalFunc.FormSizeKey, frm.Width.ToString() + "," + frm.Height.ToString());
                }
            }
            catch (Exception ex)
            {
                ShowError("SaveFormSizeAndPos", ex.Message);
            }
        } //end of function SaveFormSizeAndPos

        /// <summary>
        /// LoadFormSize
        /// </summary>
        /// <param name="frm">Form</param>
        /// <param name="subkey">Registry SubKey</param>
        /// <returns>Form Size</returns>
        public static Point LoadFormSize(Form frm, string subkey)
        {
            Point point = Point.Empty;

            try
            {
                if (frm == null)
                {
                    return point;
                }

                using (CurrentUserRegistry reg = new CurrentUserRegistry())
                {
                    string strValue = reg.Read(subkey, frm.Name + "_" + GlobalFunc.FormSizeKey);
                    // A missing value reads as "", which splits into zero parts, so the length
                    // check fails and Point.Empty stays.
                    string[] strValArray = strValue.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (strValArray != null && strValArray.Length == 2)
                    {
                        int x = 800;
                        int y = 600;
                        if (int.TryParse(strValArray[0], out x) && int.TryParse(strValArray[1], out y))
                        {
                            point.X = x;
                            point.Y = y;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError("SaveFormSizeAndPos", ex.Message);
            }

            return point;
        } //end of function LoadFormSize

        /// <summary>
        /// LoadFormPosition
        /// </summary>
        /// <param name="frm">Form</param>
        /// <param name="subkey">Registry SubKey</param>
        /// <returns>Point of Location</returns>
        public static Point LoadFormPosition(Form frm, string subkey)
        {
            Point point = Point.Empty;

            try
            {
                if (frm == null)
                {
                    return point;
                }

                using (CurrentUserRegistry reg = new CurrentUserRegistry())
                {
                    string strValue = reg.Read(subkey, frm.Name + "_" + GlobalFunc.FormPositionKey);
                    string[] strValArray = strValue.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (strValArray != null && strValArray.Length == 2)
                    {
                        int x = 0;
                        int y = 0;
                        if (int.TryParse(strValArray[0], out x) && int.TryParse(strValArray[1], out y))
                        {
                            point.X = x;
                            point.Y = y;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError("SaveFormSizeAndPos", ex.Message);
            }

            return point;
        } //end of function LoadFormPosition

        /// <summary>
        /// ASSERT (as in C, C++)
        /// Doing assertion tests with this system makes it easier to debug your programs.
        /// An easy way to find the cause of a failure is to add assertions to your code
        /// and to turn them on while debugging. Techniques like this can make a huge
        /// difference in finding bugs. Mysterious failures just do not happen when executables
        /// contain assertions. A certain amount of overhead is incurred by this system,
        /// so you may want to build a component without assertions before shipping it,
        /// and revert back to an assert-enabled build if a bug shows up.
        /// </summary>
        /// <param name="argument">Must be TRUE! or Messagebox shows up!</param>
        /// <param name="message">Message to display when assert failes</param>
        public static void ASSERT(bool argument, string message)
        {
            if (argument == false)
                MessageBox.Show(message, "ASSERT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        } //end of function ASSERT

        public static void ShowError(string msgTitle, string msgText)
        {
            MessageBox.Show(msgText, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowError(string _msgText)
        {
            MessageBox.Show(_msgText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        /// <summary>
        /// CurrentUserRegistry
        /// Klasse zur Registry-Readwrite-Funktionalität
        /// </summary>
        public class CurrentUserRegistry : IDisposable
        {
            bool disposed = false;

            /// <summary>
            /// Read
            /// Read parameter from registry (current user)
            /// </summary>
            /// <param name="subkeyName"></param>
            /// <param name="keyName"></param>
            /// <returns>readValue</returns>
            public string Read(string subkeyName, string keyName)
            {
                string readValue = "";

                RegistryKey rk;
                try
                {
                    rk = Registry.CurrentUser.OpenSubKey(subkeyName);
                    if (rk != null)
                    {
                        object value = rk.GetValue(keyName);
                        if (value is string)
                        {
                            readValue = (string)value;
                        }
                        rk.Close();
                    }
                }
                catch (Exception ex)
                {
                    MainForm.ShowError("RegistryRW.Read", ex.Message);
                }

                return readValue;
            } //end of function Read

            /// <summary>
            /// Write
            /// Write paraeter to registry (current user)
            /// </summary>
            /// <param name="subkeyName"></param>
            /// <param name="keyName"></param>
            /// <param name="value"></param>
            /// <returns>true if success / false if error</returns>
            public bool Write(string subkeyName, string keyName, string value)
            {
                try
                {
                    RegistryKey rk = Registry.CurrentUser.CreateSubKey(subkeyName);
                    if (rk != null)
                    {
                        rk.SetValue(keyName, value);
                        rk.Close();
                        // Flush writes the change to disk right away instead of waiting for the
                        // system to do it lazily.
                        Registry.CurrentUser.Flush();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    MainForm.ShowError("RegistryRW.Write", ex.Message);
                } //end of try-catch

                return false;
            } //end of function Write

            /// <summary>
            /// KeyExists
            /// check if subkey exists in registry (current user)
            /// </summary>
            /// <param name="subkeyName">SubKey</param>
            /// <returns>true if exist, false otherwise</returns>
            public bool KeyExists(string subkeyName)
            {
                bool result = false;
                try
                {
                    RegistryKey rk = Registry.CurrentUser.OpenSubKey(subkeyName);
                    if (rk != null)
                    {
                        result = true;
                        rk.Close();
                    }
                }
                catch
                {
                    //ignore errors, could be caused by missing sub key.
                }
                return result;
            } //end of function KeyExists

            /// <summary>
            /// Implement IDisposable.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            } //end of function Dispose

            /// <summary>
            /// Implement Dispose.
            /// </summary>
            /// <param name="disposing">Manageded disposing flag</param>
            protected virtual void Dispose(bool disposing)
            {
                if (!disposed)
                {
                    disposed = true;
                } //end of if(!this.disposed)
            } //end of function Dispose
        } //end of class CurrentUserRegistry

        /// <summary>
        /// LocalMachineRegistry
        /// Klasse zur Registry-Readwrite-Funktionalität mit Registry-Key in LocalMachine
        /// </summary>
        public class LocalMachineRegistry : IDisposable
        {
            bool disposed = false;

            /// <summary>
            /// Read
            /// Read parameter from registry (local machine)
            /// </summary>
            /// <param name="subkeyName"></param>
            /// <param name="keyName"></param>
            /// <returns>readValue</returns>
            public string Read(string subkeyName, string keyName)
            {
                string readValue = "";

                RegistryKey rk;
                try
                {
                    rk = Registry.LocalMachine.OpenSubKey(subkeyName);
                    if (rk != null)
                    {
                        object value = rk.GetValue(keyName);
                        if (value is string)
                        {
                            readValue = (string)value;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MainForm.ShowError("RegistryRW.Read", ex.Message);
                }
                return readValue;
            } //end of function Read

            /// <summary>
            /// Write
            /// Write paraeter to registry (local machine)
            /// </summary>
            /// <param name="subkeyName"></param>
            /// <param name="keyName"></param>
            /// <param name="value"></param>
            /// <returns>true if success / false if error</returns>
            public bool Write(string subkeyName, string keyName, string value)
            {
                try
                {
                    RegistryKey rk = Registry.LocalMachine.CreateSubKey(subkeyName);
                    if (rk != null)
                    {
                        rk.SetValue(keyName, value);
                        Registry.LocalMachine.Flush();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    MainForm.ShowError("RegistryRW.Write", ex.Message);
                } //end of try-catch
                return false;
            } //end of function Write

            /// <summary>
            /// KeyExists
            /// check if subkey exists in registry (local machine)
            /// </summary>
            /// <param name="subkeyName">SubKey</param>
            /// <returns>true if exist, false otherwise</returns>
            public bool KeyExists(string subkeyName)
            {
                bool result = false;
                try
                {
                    RegistryKey rk = Registry.LocalMachine.OpenSubKey(subkeyName);
                    if (rk != null)
                    {
                        result = true;
                        rk.Close();
                    }
                }
                catch
                {
                    //ignore errors, could be caused by missing sub key.
                }
                return result;
            } //end of function KeyExists

            /// <summary>
            /// Implement IDisposable.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            } //end of function Dispose

            /// <summary>
            /// Implement Dispose.
            /// </summary>
            /// <param name="disposing">Manageded disposing flag</param>
            protected virtual void Dispose(bool disposing)
            {
                if (!disposed)
                {
                    disposed = true;
                } //end of if(!this.disposed)
            } //end of function Dispose
        } //end of class LocalMachineRegistry
    } //end of class GlobalFunc
} //end of namespace BewAktiv
