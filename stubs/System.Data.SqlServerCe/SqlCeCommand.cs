// Stand-in for SQL Server Compact's SqlCeCommand: runs the statement on SQLite after SqlCeDialect
// has turned the SQL Server Compact syntax the program writes into SQLite's, and hands the values
// back typed as SQL Server Compact does.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand
    {
        private readonly SqlCeConnection connection;
        private readonly SqliteCommand inner = new SqliteCommand();

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            this.connection = connection;
            CommandText = commandText;
            CommandType = CommandType.Text;
            Parameters = new SqlCeParameterCollection(inner.Parameters);
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public SqlCeTransaction Transaction { get; set; }

        public SqlCeParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return Prepare().ExecuteNonQuery();
        }

        /// <summary>The first column of the first row; @@IDENTITY comes back as a decimal, as SQL Server Compact gives it.</summary>
        public object ExecuteScalar()
        {
            using (SqliteDataReader reader = Prepare().ExecuteReader())
            {
                if (!reader.Read() || reader.FieldCount == 0)
                {
                    return null;
                }
                object value = SqlCeDialect.ToCeValue(reader.GetValue(0), reader.GetDataTypeName(0));
                if (value is long)
                {
                    return SqlCeDialect.AsksIdentity(CommandText) ? (object)Convert.ToDecimal(value) : SqlCeDialect.Narrow((long)value);
                }
                return value;
            }
        }

        internal SqliteCommand Prepare()
        {
            if (connection == null || connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The command requires an open connection.");
            }
            inner.Connection = connection.Inner;
            inner.Transaction = Transaction != null ? Transaction.Inner : null;
            inner.CommandText = SqlCeDialect.ToSqlite(CommandText);
            return inner;
        }
    }

    /// <summary>Stand-in for SqlCeParameterCollection: named values ("@name") for the statement.</summary>
    public sealed class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection inner;

        internal SqlCeParameterCollection(SqliteParameterCollection inner)
        {
            this.inner = inner;
        }

        public void AddWithValue(string parameterName, object value)
        {
            inner.AddWithValue(parameterName, value ?? DBNull.Value);
        }
    }
}
