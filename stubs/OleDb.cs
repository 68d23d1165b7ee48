// Stand-in for System.Data.OleDb: Linux has no Jet engine and Mono no OleDb. It hands the work to
// SQLite through Mono.Data.Sqlite, opening the connection string's Data Source as an SQLite file.
// Compiled with src/, its types take the place of System.Data's.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string file = ((string)builder["Data Source"]).Replace("|DataDirectory|", AppDomain.CurrentDomain.GetData("DataDirectory") + "/");
            Inner = new SqliteConnection("Data Source=" + file);
        }

        public void Open() { Inner.Open(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbCommand
    {
        readonly SqliteCommand inner;

        public OleDbCommand(string sql, OleDbConnection connection) { inner = new SqliteCommand(sql, connection.Inner); }

        public int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
    }

    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            ((IDbDataAdapter)this).SelectCommand = new SqliteCommand(sql, connection.Inner);
        }
    }
}
