// Stand-in for the Access (Jet) OLE DB provider, which Mono lacks: the System.Data.OleDb classes and
// members that access calls, handing on to SQLite through Mono.Data.Sqlite.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection connection;

        public OleDbConnection(string connectionString)
        {
            connection = new SqliteConnection(connectionString);
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }

    public class OleDbCommand
    {
        internal SqliteCommand command;

        /// <summary>Access's "select top n ..." becomes SQLite's "select ... limit n".</summary>
        public OleDbCommand(string sql, OleDbConnection connection)
        {
            sql = Regex.Replace(sql, @"^\s*select\s+top\s+(\d+)\s+(.*)$", "select $2 limit $1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            command = new SqliteCommand(sql, connection.connection);
        }

        public OleDbParameterCollection Parameters
        {
            get { return new OleDbParameterCollection(command); }
        }
    }

    /// <summary>OLE DB binds parameters by position: the name is not used.</summary>
    public class OleDbParameterCollection
    {
        private SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        public void AddWithValue(string name, object value)
        {
            SqliteParameter parameter = new SqliteParameter();
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }

    public class OleDbDataAdapter
    {
        private OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            return new SqliteDataAdapter(selectCommand.command).Fill(dataSet);
        }
    }
}
