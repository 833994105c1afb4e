// Stand-in for the System.Data.OleDb members that DBHelper and the DAL call. Mono's OleDb is not
// implemented and no Access (Jet) engine exists here, so these hand on to SQLite through
// Mono.Data.Sqlite. Parameters are bound by position, as OLE DB does, and Access's
// "select top N ..." is sent to SQLite as "select ... limit N".
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Integer = 3, VarChar = 200 }

    public class OleDbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public object Value { get; set; }
    }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        public OleDbConnection(string connectionString)
        {
            Connection = new SqliteConnection(connectionString);
        }

        public void Open() { Connection.Open(); }
        public void Dispose() { Connection.Dispose(); }
    }

    public class OleDbCommand
    {
        private readonly string sql;
        private readonly OleDbConnection connection;
        public readonly List<OleDbParameter> Parameters = new List<OleDbParameter>();

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            this.sql = sql;
            this.connection = connection;
        }

        internal SqliteCommand ToSqlite()
        {
            string text = Regex.Replace(sql, @"^\s*select\s+top\s+(\d+)\s+(.*)$", "select $2 limit $1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            SqliteCommand command = new SqliteCommand(Regex.Replace(text, @"@\w+", "?"), connection.Connection);
            foreach (OleDbParameter p in Parameters)
            {
                command.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            }
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite()) { return command.ExecuteNonQuery(); }
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand command) { this.command = command; }

        public int Fill(DataTable table)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command.ToSqlite())) { return adapter.Fill(table); }
        }
    }
}
