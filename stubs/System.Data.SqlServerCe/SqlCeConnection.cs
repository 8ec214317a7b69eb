// Stand-in for SQL Server Compact's SqlCeConnection: opens the .sdf file as an SQLite database
// through Mono.Data.Sqlite. Like SQL Server Compact, it never creates a missing file.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection
    {
        internal readonly SqliteConnection Inner;
        private readonly string path;

        public SqlCeConnection(string connectionString)
        {
            path = ParseDataSource(connectionString);
            Inner = new SqliteConnection("Data Source=" + path + ";Version=3;Default Timeout=10");
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("The database file cannot be found. [ Data Source = " + path + " ]", path);
            }
            SqlCeDialect.Register();
            Inner.Open();
        }

        public SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(null, this);
        }

        public SqlCeTransaction BeginTransaction()
        {
            return new SqlCeTransaction(Inner.BeginTransaction());
        }

        /// <summary>Reads the file name from "Data Source = name", the only key the program passes.</summary>
        private static string ParseDataSource(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new char[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    return pair[1].Trim();
                }
            }
            throw new ArgumentException("The connection string names no Data Source.");
        }
    }
}
