// Stand-in for SQL Server's client (System.Data.SqlClient): SQL Server can't run here.
// It carries only the members the service calls and hands them on to SQLite through Mono.Data.Sqlite;
// the connection string's DataSource is the database file. The T-SQL the code writes is turned into
// SQLite: "with (nolock)" dropped, @@IDENTITY read as last_insert_rowid().
// SqlConnectionStringBuilder is System.Data's own.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal SqliteConnection oSqlite;

        public SqlConnection(string connectionString)
        {
            oSqlite = new SqliteConnection("Data Source=" + new SqlConnectionStringBuilder(connectionString).DataSource);
        }

        public ConnectionState State { get { return oSqlite.State; } }

        public void Open() { oSqlite.Open(); }

        public void Dispose() { oSqlite.Dispose(); }
    }

    public class SqlCommand : IDisposable
    {
        private SqliteCommand oCommand;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            cmdText = Regex.Replace(cmdText, @"\s*with\s*\(\s*nolock\s*\)", " ", RegexOptions.IgnoreCase);
            oCommand = new SqliteCommand(cmdText.Replace("@@IDENTITY", "last_insert_rowid()"), connection.oSqlite);
            Parameters = new SqlParameterCollection(oCommand);
        }

        public SqlParameterCollection Parameters { get; private set; }

        public SqlDataReader ExecuteReader() { return new SqlDataReader(oCommand.ExecuteReader()); }

        public object ExecuteScalar() { return oCommand.ExecuteScalar(); }

        public int ExecuteNonQuery() { return oCommand.ExecuteNonQuery(); }

        public void Dispose() { oCommand.Dispose(); }
    }

    public class SqlParameterCollection
    {
        private SqliteCommand oCommand;

        internal SqlParameterCollection(SqliteCommand command) { oCommand = command; }

        public void Add(string parameterName, object value)
        {
            oCommand.Parameters.AddWithValue(parameterName, value ?? DBNull.Value);
        }
    }

    public class SqlDataReader : IDisposable
    {
        private SqliteDataReader oReader;

        internal SqlDataReader(SqliteDataReader reader) { oReader = reader; }

        public bool Read() { return oReader.Read(); }

        public bool IsDBNull(int i) { return oReader.IsDBNull(i); }

        public object GetValue(int i) { return oReader.GetValue(i); }

        public void Dispose() { oReader.Dispose(); }
    }
}
