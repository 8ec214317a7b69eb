// Stand-in for SQL Server Compact's SqlCeDataAdapter: fills tables from a SELECT on a connection of
// its own, typed as SQL Server Compact types them (see SqlCeDialect).
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataAdapter
    {
        private readonly string selectCommandText;
        private readonly string connectionString;
        private readonly SqlCeCommand selectCommand;

        public SqlCeDataAdapter(string selectCommandText, string selectConnectionString)
        {
            this.selectCommandText = selectCommandText;
            connectionString = selectConnectionString;
        }

        /// <summary>Runs the command, with its parameters, on the command's own open connection.</summary>
        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            int rows = 0;
            Run(delegate (SqliteDataReader reader) { rows = Load(reader, dataTable); });
            return rows;
        }

        /// <summary>Each result set of the statement becomes one table, named Table, Table1, ...</summary>
        public int Fill(DataSet dataSet)
        {
            int rows = 0;
            Run(delegate (SqliteDataReader reader)
            {
                do
                {
                    // The real adapter fills an existing table named Table through its default
                    // mapping, but this stub always adds a new table, so a DataSet that already
                    // holds Table gets Table1.
                    string name = dataSet.Tables.Count == 0 ? "Table" : "Table" + dataSet.Tables.Count;
                    rows += Load(reader, dataSet.Tables.Add(name));
                } while (reader.NextResult());
            });
            return rows;
        }

        private void Run(Action<SqliteDataReader> read)
        {
            if (selectCommand != null)
            {
                // Unlike the real SqlCeDataAdapter, which opens a closed connection for the fill
                // and closes it afterwards, this stub leaves that to Prepare, which throws when
                // the command's connection is not open.
                using (SqliteDataReader reader = selectCommand.Prepare().ExecuteReader())
                {
                    read(reader);
                }
                return;
            }
            SqlCeConnection connection = new SqlCeConnection(connectionString);
            connection.Open();
            try
            {
                SqliteCommand command = new SqliteCommand(SqlCeDialect.ToSqlite(selectCommandText), connection.Inner);
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    read(reader);
                }
            }
            finally
            {
                connection.Inner.Close();
            }
        }

        /// <summary>
        /// Reads the whole result first, so that each column gets the one type its values share:
        /// whole numbers that fit become Int32, and dates from expressions become DateTime.
        /// </summary>
        private static int Load(SqliteDataReader reader, DataTable table)
        {
            int count = reader.FieldCount;
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] values = new object[count];
                for (int i = 0; i < count; i++)
                {
                    values[i] = SqlCeDialect.ToCeValue(reader.GetValue(i), reader.GetDataTypeName(i));
                }
                rows.Add(values);
            }

            for (int i = 0; i < count; i++)
            {
                bool fitsInt32 = true;
                foreach (object[] values in rows)
                {
                    if (values[i] is long && SqlCeDialect.Narrow((long)values[i]) is long) { fitsInt32 = false; }
                }
                Type type = null;
                foreach (object[] values in rows)
                {
                    if (values[i] == null || values[i] == DBNull.Value)
                    {
                        continue;
                    }
                    if (fitsInt32 && values[i] is long)
                    {
                        values[i] = (int)(long)values[i];
                    }
                    Type valueType = values[i].GetType();
                    type = (type == null || type == valueType) ? valueType : typeof(object);
                }
                if (type == null)
                {
                    type = reader.GetFieldType(i) == typeof(long) ? typeof(int) : reader.GetFieldType(i);
                }
                string name = reader.GetName(i);
                for (int n = 1; table.Columns.Contains(name); n++)
                {
                    name = reader.GetName(i) + n;
                }
                table.Columns.Add(name, type);
            }

            table.BeginLoadData();
            foreach (object[] values in rows)
            {
                table.LoadDataRow(values, true);
            }
            table.EndLoadData();
            return rows.Count;
        }
    }
}
