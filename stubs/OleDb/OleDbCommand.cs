// Stands in for System.Data.OleDb.OleDbCommand, OleDbParameter(Collection), OleDbType and
// OleDbException with the Jet 4.0 provider: the command's Access SQL is read as Jet reads it
// (JetSql) and run on the SQLite file; parameters bind by position, in the order of their markers.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand()
        {
            CommandType = CommandType.Text;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
            : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        /// <summary>
        /// Never read: every command runs as SQL text, so StoredProcedure or TableDirect changes
        /// nothing here, unlike the real OleDbCommand.
        /// </summary>
        public CommandType CommandType { get; set; }

        public OleDbConnection Connection { get; set; }

        /// <summary>
        /// SQLite's transaction belongs to the connection, so every command on it takes part.
        /// </summary>
        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Prepare())
            {
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                catch (SqliteException e)
                {
                    throw new OleDbException(e.Message, e);
                }
            }
        }

        public object ExecuteScalar()
        {
            DataTable table = ExecuteTable();
            return table.Rows.Count > 0 && table.Columns.Count > 0 ? table.Rows[0][0] : null;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(ExecuteTable());
        }

        /// <summary>
        /// The rows are read in full before the reader is handed back, so CloseConnection closes
        /// the connection at once: nothing the reader does needs it afterwards.
        /// </summary>
        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            OleDbDataReader reader = ExecuteReader();
            if ((behavior & CommandBehavior.CloseConnection) != 0)
            {
                Connection.Close();
            }
            return reader;
        }

        /// <summary>
        /// Runs the command and reads its rows into a table, typed as Jet would type them.
        /// </summary>
        internal DataTable ExecuteTable()
        {
            using (SqliteCommand cmd = Prepare())
            {
                try
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        return JetSql.ReadTable(reader, CommandText);
                    }
                }
                catch (SqliteException e)
                {
                    throw new OleDbException(e.Message, e);
                }
            }
        }

        private SqliteCommand Prepare()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The command requires an open and available Connection.");
            }
            int markers;
            string text = JetSql.Translate(CommandText, Connection.Attach, out markers);
            if (markers > Parameters.Count)
            {
                throw new OleDbException("No value given for one or more required parameters.", null);
            }
            SqliteCommand cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = text;
            for (int i = 0; i < markers; i++)
            {
                cmd.Parameters.Add(new SqliteParameter("@jet" + (i + 1), JetSql.ToSqlite(Parameters[i].Value)));
            }
            cmd.CommandText = JetSql.Crosstab(text, query =>
            {
                cmd.CommandText = query;
                List<object> values = new List<object>();
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        values.Add(reader.GetValue(0));
                    }
                }
                return values;
            });
            return cmd;
        }

        public void Dispose()
        {
        }
    }

    internal sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }

        /// <summary>
        /// Direction and OleDbType are stored but never used: Prepare passes only Value on to
        /// SQLite, so there are no output parameters and no conversion to the declared type, which
        /// the real OleDbParameter does.
        /// </summary>
        public ParameterDirection Direction { get; set; }

        public OleDbType OleDbType { get; set; }
    }

    internal sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public int Count
        {
            get { return items.Count; }
        }

        public OleDbParameter this[int index]
        {
            get { return items[index]; }
        }

        public OleDbParameter Add(OleDbParameter parameter)
        {
            items.Add(parameter);
            return parameter;
        }

        public void Clear()
        {
            items.Clear();
        }
    }

    internal enum OleDbType
    {
        Date = 7,
    }

    internal sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
