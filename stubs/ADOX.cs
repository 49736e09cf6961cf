// Stand-in for ADOX.Catalog, the COM library that creates an Access database file; there is no
// COM here. Create makes the empty file named by the connection string's Data Source as an SQLite
// database, which the OleDb stand-in beside this file opens.
using Mono.Data.Sqlite;

namespace ADOX
{
    public class Catalog
    {
        public void Create(string connectionString)
        {
            SqliteConnection.CreateFile(System.Data.OleDb.OleDbConnection.DataSource(connectionString));
        }
    }
}
