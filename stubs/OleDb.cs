// Stand-in for System.Data.OleDb, which Mono does not implement: only the members that
// Database.cs calls, handing the work on to SQLite through Mono.Data.Sqlite. It opens the file
// that the connection string's Data Source names. Fenlerix compiles it only where the build is
// not on Windows; there the real OleDb and an Access database are used.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Char,
        Integer,
        Boolean,
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            // Throws ArgumentException for a string that is not key=value pairs, as OleDb does.
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object dataSource;
            if (!builder.TryGetValue("Data Source", out dataSource))
                throw new ArgumentException("The connection string names no Data Source.", "connectionString");
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = dataSource.ToString();
            Inner = new SqliteConnection(sqlite.ConnectionString);
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly SqliteCommand inner;
        public readonly OleDbParameterCollection Parameters;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            inner = new SqliteCommand(commandText, connection.Inner);
            Parameters = new OleDbParameterCollection(inner);
        }

        public int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return inner.ExecuteScalar();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        public OleDbParameter Add(string name, OleDbType type)
        {
            SqliteParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            // Char leaves the type to the value, as SQLite keeps each value's own type.
            if (type == OleDbType.Integer)
                parameter.DbType = DbType.Int32;
            else if (type == OleDbType.Boolean)
                parameter.DbType = DbType.Boolean;
            command.Parameters.Add(parameter);
            return new OleDbParameter(parameter);
        }
    }

    public sealed class OleDbParameter
    {
        private readonly SqliteParameter inner;

        internal OleDbParameter(SqliteParameter inner)
        {
            this.inner = inner;
        }

        public object Value
        {
            get { return inner.Value; }
            set { inner.Value = value; }
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly SqliteDataAdapter inner;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            inner = new SqliteDataAdapter(selectCommandText, connection.Inner);
        }

        // Opens a closed connection for the query and closes it again, as OleDb's Fill does.
        public int Fill(DataTable table)
        {
            return inner.Fill(table);
        }
    }
}
