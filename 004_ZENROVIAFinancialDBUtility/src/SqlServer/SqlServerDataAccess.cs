/*
 * Runs SQL Server commands through System.Data.SqlClient for the Dal layer. Every Execute call
 * builds a fresh SqlCommand in PrepareCommand, which attaches the shared connection and any
 * transaction begun here, then copies the QueryParameterCollection into SqlParameters. While
 * IsLocalOpen is true, the non-query, dataset and scalar calls wrap execution in OpenInner and
 * CloseInner, so each call gets its own open-close cycle. Once a caller supplies a connection or
 * begins a transaction, the flag goes false and the caller owns opening and closing. The reader
 * and XML reader calls never touch the connection state.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZENROVIA.Financial.DBUtility.SqlServer
{
    /// <summary>
    /// The SQL Server data access that DataAccessFactory gives for DatabaseType.MSSQLServer, in the
    /// style of OLEDBDataAccess over System.Data.SqlClient.
    /// </summary>
    public class SqlServerDataAccess : AbstractDataAccess
    {
        private SqlConnection m_DbConnection;
        /// <summary>
        /// Starts true, so a new instance manages its own connection on each call.
        /// </summary>
        private bool m_IsLocalOpen = true;
        /// <summary>
        /// Stays null until BeginTransaction; PrepareCommand attaches it to every command built
        /// afterwards.
        /// </summary>
        private SqlTransaction trans = null;

        public SqlServerDataAccess(string connectionString)
        {
            IsLocalOpen = true;
            m_DbConnection = new SqlConnection(connectionString);
        }

        public override DatabaseType DatabaseType
        {
            get { return DatabaseType.MSSQLServer; }
        }

        public override bool IsLocalOpen
        { get { return m_IsLocalOpen; } set { m_IsLocalOpen = value; } }

        public override IDbConnection DbConnection
        {
            get { return m_DbConnection; }
            set
            {
                // An outside connection is opened and closed by its owner, so the per-call open
                // and close are switched off.
                IsLocalOpen = false;
                // A connection that is not a SqlConnection leaves the field null.
                m_DbConnection = value as SqlConnection;
            }
        }

        public override IDbTransaction BeginTransaction()
        {
            // Commands then run inside the transaction on a connection the caller keeps open; only
            // the IsLocalOpen setter turns per-call opening back on.
            IsLocalOpen = false;
            trans = m_DbConnection.BeginTransaction();
            return trans;
        }

        public override int ExecuteNonQuery(CommandType commandType, string commandText, QueryParameterCollection commandParameters, DataRow row, SqlStruct sqlStruct)
        {
            SqlCommand cmd = new SqlCommand();
            try
            {
                if (sqlStruct == null)
                    PrepareCommand(cmd, commandType, commandText, commandParameters);
                else
                {
                    // Each ParamFields entry becomes a parameter valued from the row, and the
                    // added parameters remain in the caller's collection after the call.
                    for (int i = 0; i < sqlStruct.ParamFields.Length; i++)
                    {
                        // A name with '_' as its second character reads the row's Original
                        // version, and any other name reads the current one. For example, "@_Id"
                        // (index 1) reads the value before edits, while "@Id" (IndexOf gives -1)
                        // reads the current value.
                        if (sqlStruct.ParamFields[i].ParamName.IndexOf('_') != 1)
                            commandParameters.Add(sqlStruct.ParamFields[i].ParamName, row[sqlStruct.ParamFields[i].FieldName]);
                        else
                            commandParameters.Add(sqlStruct.ParamFields[i].ParamName, row[sqlStruct.ParamFields[i].FieldName, DataRowVersion.Original]);
                    }
                    // The struct's SQL always runs as text, whatever commandType was passed.
                    PrepareCommand(cmd, CommandType.Text, sqlStruct.SqlString, commandParameters);
                }
                if (IsLocalOpen)
                    OpenInner();
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Parameters.Clear();
                if (IsLocalOpen)
                    CloseInner();
            }
        }

        public override DataSet ExecuteDataset(CommandType commandType, string commandText, QueryParameterCollection commandParameters, DataSet ds, string tableName)
        {
            // Passing 0 for maxRecords selects the unpaged fill below.
            return ExecuteDataset(commandType, commandText, commandParameters, ds, 0, 0, tableName);
        }

        public override DataSet ExecuteDataset(string commandText, QueryParameterCollection commandParameters, DataSet ds, int startRecord, int maxRecords, string tableName)
        {
            return ExecuteDataset(CommandType.Text, commandText, commandParameters, ds, startRecord, maxRecords, tableName);
        }

        private DataSet ExecuteDataset(CommandType commandType, string commandText, QueryParameterCollection commandParameters, DataSet ds, int startRecord, int maxRecords, string tableName)
        {
            SqlCommand cmd = new SqlCommand();
            try
            {
                PrepareCommand(cmd, commandType, commandText, commandParameters);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                if (IsLocalOpen)
                    OpenInner();
                // A null or blank tableName fills ds under the adapter's default table names and
                // ignores paging. Otherwise, startRecord 20 with maxRecords 10 loads zero-based
                // rows 20 to 29 into tableName, and maxRecords 0 loads every row.
                if (tableName == null || tableName.Trim() == string.Empty)
                    da.Fill(ds);
                else if (maxRecords > 0)
                    da.Fill(ds, startRecord, maxRecords, tableName);
                else
                    da.Fill(ds, tableName);
            }
            finally
            {
                cmd.Parameters.Clear();
                if (IsLocalOpen)
                    CloseInner();
            }
            return ds;
        }

        public override IDataReader ExecuteReader(CommandType commandType, string commandText, QueryParameterCollection commandParameters)
        {
            SqlCommand cmd = new SqlCommand();
            PrepareCommand(cmd, commandType, commandText, commandParameters);
            // This call is not wrapped in OpenInner and CloseInner, so the connection must already
            // be open and must stay open for the reader's lifetime.
            SqlDataReader retval = cmd.ExecuteReader();
            cmd.Parameters.Clear();
            return retval;
        }

        public override object ExecuteScalar(CommandType commandType, string commandText, QueryParameterCollection commandParameters)
        {
            SqlCommand cmd = new SqlCommand();
            try
            {
                PrepareCommand(cmd, commandType, commandText, commandParameters);
                if (IsLocalOpen)
                    OpenInner();
                return cmd.ExecuteScalar();
            }
            finally
            {
                cmd.Parameters.Clear();
                if (IsLocalOpen)
                    CloseInner();
            }
        }

        public override System.Xml.XmlReader ExecuteXmlReader(CommandType commandType, string commandText, QueryParameterCollection commandParameters)
        {
            SqlCommand cmd = new SqlCommand();
            PrepareCommand(cmd, commandType, commandText, commandParameters);
            // Like ExecuteReader, this runs on the connection as it stands, without opening or
            // closing it.
            return cmd.ExecuteXmlReader();
        }

        private void PrepareCommand(SqlCommand cmd, CommandType commandType, string commandText, QueryParameterCollection commandParameters)
        {
            cmd.CommandType = commandType;
            cmd.CommandText = commandText.TrimStart();
            cmd.Connection = m_DbConnection;
            // This is null before BeginTransaction, so commands run outside any transaction until
            // then.
            cmd.Transaction = trans;
            if (commandParameters == null)
                return;
            foreach (QueryParameter p in commandParameters)
            {
                // A null value becomes DBNull.Value, so the parameter is sent as SQL NULL. Only
                // the name, value and Direction are copied; SqlParameter infers type and size from
                // the value.
                SqlParameter parm = new SqlParameter(p.ParameterName, p.Value ?? DBNull.Value);
                parm.Direction = p.Direction;
                cmd.Parameters.Add(parm);
            }
        }
    }
}
