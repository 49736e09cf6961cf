// Stand-in for System.Data.OleDb with the Jet provider (Microsoft.Jet.OLEDB.4.0), which Mono does
// not implement. Only the members that MainWindow calls, handing the work on to SQLite through
// Mono.Data.Sqlite: the file named by the connection string's Data Source is an SQLite database.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection Connection;

        // No file is made before Open.
        public OleDbConnection(string connectionString)
        {
            Connection = new SqliteConnection("Data Source=" + DataSource(connectionString));
        }

        public ConnectionState State
        {
            get { return Connection.State; }
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Close()
        {
            Connection.Close();
        }

        // The file of Jet's "Provider=...;Data Source=file;...".
        internal static string DataSource(string connectionString)
        {
            return Regex.Match(connectionString, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        // Jet's SQL in SQLite's words: an AUTOINCREMENT column becomes an INTEGER column, which the
        // table's PRIMARY KEY makes SQLite's own row number; WITH COMPRESSION has no meaning there;
        // @@Identity is the row number of the last insert on this connection.
        internal static string ToSqlite(string sql)
        {
            sql = Regex.Replace(sql, @"\] AUTOINCREMENT", "] INTEGER", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, " WITH COMPRESSION", "", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, "@@Identity", "last_insert_rowid()", RegexOptions.IgnoreCase);
        }
    }

    public class OleDbCommand
    {
        SqliteCommand command;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            command = new SqliteCommand(OleDbConnection.ToSqlite(sql), connection.Connection);
            Parameters = new OleDbParameterCollection(command);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }

        // Jet's counts and identities are 32-bit integers.
        public object ExecuteScalar()
        {
            object value = command.ExecuteScalar();
            return value is long ? (object)Convert.ToInt32(value) : value;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(command.ExecuteReader());
        }
    }

    public class OleDbParameterCollection
    {
        SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        // Jet binds by position: the name is a label only, the value goes to the next "?".
        public void AddWithValue(string parameterName, object value)
        {
            command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbDataReader
    {
        SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }
    }

    public class OleDbDataAdapter
    {
        SqliteDataAdapter adapter;

        public OleDbDataAdapter(string sql, string connectionString)
        {
            adapter = new SqliteDataAdapter(OleDbConnection.ToSqlite(sql), new OleDbConnection(connectionString).Connection);
        }

        public int Fill(DataTable table)
        {
            return adapter.Fill(table);
        }
    }

    // MainWindow only constructs it; it writes no commands here.
    public class OleDbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
        }
    }
}
