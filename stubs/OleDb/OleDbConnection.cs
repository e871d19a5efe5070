// Stands in for System.Data.OleDb.OleDbConnection and OleDbTransaction with the Jet 4.0 provider
// ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=<file>"): the Access file here is a SQLite file,
// opened through Mono.Data.Sqlite. Compiled as internal types into each assembly that calls OleDb.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnection : DbConnection
    {
        private SqliteConnection inner;
        private readonly Dictionary<string, string> attached = new Dictionary<string, string>();

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get; set; }

        public override string Database
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// The file named by "Data Source", its Windows separators read as "/".
        /// </summary>
        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = ConnectionString;
                object source;
                return builder.TryGetValue("Data Source", out source) ? source.ToString().Replace('\\', '/') : string.Empty;
            }
        }

        public override string ServerVersion
        {
            get { return "04.00.0000"; }
        }

        public override ConnectionState State
        {
            get { return inner == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        internal SqliteConnection Inner
        {
            get
            {
                if (inner == null)
                {
                    throw new InvalidOperationException("The connection is closed.");
                }
                return inner;
            }
        }

        public override void Open()
        {
            if (inner != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            // Only "Data Source" is read from the connection string; Provider, a database password
            // and every other key are ignored.
            string path = DataSource;
            // Jet opens an existing file only; SQLite would create an empty one.
            if (!File.Exists(path))
            {
                throw new OleDbException("Could not find file '" + path + "'.", null);
            }
            JetFunctions.Register();
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            inner = new SqliteConnection(builder.ConnectionString);
            // StateChange is never raised by Open or Close here, whereas the real OleDbConnection
            // raises it on each change of state.
            inner.Open();
        }

        public override void Close()
        {
            if (inner != null)
            {
                inner.Dispose();
                inner = null;
                attached.Clear();
            }
        }

        public new OleDbTransaction BeginTransaction()
        {
            return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            try
            {
                return new OleDbTransaction(this, Inner.BeginTransaction());
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            // CreateCommand throws here, whereas the real connection gives a new OleDbCommand
            // bound to it; commands must be built with the OleDbCommand constructors instead.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Jet's inline "[;database=file;pwd=...]" names a second file: it is attached once per open
        /// connection, and its schema name is returned for the SQL.
        /// </summary>
        internal string Attach(string jetPath)
        {
            string path = jetPath.Trim().Replace('\\', '/');
            string schema;
            if (!attached.TryGetValue(path, out schema))
            {
                if (!File.Exists(path))
                {
                    throw new OleDbException("Could not find file '" + path + "'.", null);
                }
                schema = "jet_db" + attached.Count;
                using (SqliteCommand cmd = Inner.CreateCommand())
                {
                    cmd.CommandText = "ATTACH DATABASE ? AS " + schema;
                    cmd.Parameters.Add(new SqliteParameter { Value = path });
                    cmd.ExecuteNonQuery();
                }
                attached[path] = schema;
            }
            return schema;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }
    }

    internal sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection connection;
        private readonly SqliteTransaction inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return IsolationLevel.ReadCommitted; }
        }

        public override void Commit()
        {
            inner.Commit();
        }

        public override void Rollback()
        {
            inner.Rollback();
        }
    }
}
