// Stand-in for the System.Data.OleDb members that Miredex.Data.DBConnection calls (Mono has no
// OLE DB). Compiled into Miredex.Data, where it takes the place of the framework's types, and
// hands every call on to a PostgreSQL server through Npgsql. The connection string keeps its OLE
// DB form: Provider is dropped, Data Source names the host and Initial Catalog the database.
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace System.Data.OleDb
{
    /// <summary>
    /// A part with no '=', such as "abc", is skipped here. The framework's OleDbConnection throws
    /// ArgumentException for a connection string like that.
    /// </summary>
    public sealed class OleDbConnection
    {
        internal NpgsqlConnection connection = new NpgsqlConnection();
        private string connectionString = "";

        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder();
                foreach(string part in value.Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if(eq <= 0)
                    {
                        continue;
                    }
                    string key = part.Substring(0, eq).Trim().ToLowerInvariant();
                    string v = part.Substring(eq + 1).Trim();
                    if(key == "provider")
                    {
                        continue;
                    }
                    b[key == "data source" ? "Host" : key == "initial catalog" ? "Database" : key] = v;
                }
                connection.ConnectionString = b.ConnectionString;
                connectionString = value;
            }
        }

        public string DataSource
        {
            get { return connection.Host; }
        }

        public ConnectionState State
        {
            get { return connection.State; }
        }

        public void Open()
        {
            connection.Open();
        }

        public void Close()
        {
            connection.Close();
        }
    }

    /// <summary>Parameters go to the server by position, as OLE DB binds them; names are not used.</summary>
    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> parameters = new List<object>();

        /// <summary>
        /// This stub accepts any object and casts it to IDataParameter only when a command is
        /// built. The framework's Add(object) throws InvalidCastException at once for anything but
        /// an OleDbParameter.
        /// </summary>
        public int Add(object value)
        {
            parameters.Add(value);
            return parameters.Count - 1;
        }

        public void Clear()
        {
            parameters.Clear();
        }
    }

    public sealed class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        internal NpgsqlCommand Create()
        {
            if(Connection == null)
            {
                throw new InvalidOperationException("Connection property has not been initialized.");
            }
            NpgsqlCommand c = new NpgsqlCommand(CommandText, Connection.connection) { CommandType = CommandType };
            foreach(IDataParameter p in Parameters.parameters)
            {
                c.Parameters.Add(new NpgsqlParameter { Value = p.Value ?? DBNull.Value });
            }
            return c;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Create().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using(NpgsqlCommand c = Create())
            {
                return c.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using(NpgsqlCommand c = Create())
            {
                return c.ExecuteScalar();
            }
        }
    }

    public sealed class OleDbDataReader
    {
        private readonly NpgsqlDataReader reader;

        internal OleDbDataReader(NpgsqlDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public object GetValue(int ordinal)
        {
            return reader.GetValue(ordinal);
        }

        public void Close()
        {
            reader.Close();
        }
    }

    public sealed class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            using(NpgsqlDataAdapter a = new NpgsqlDataAdapter(SelectCommand.Create()))
            {
                return a.Fill(dataSet);
            }
        }
    }
}
