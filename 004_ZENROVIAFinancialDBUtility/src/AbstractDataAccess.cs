/*
 * Gives the database back ends one shared set of calls for running commands. The many
 * ExecuteNonQuery, ExecuteDataset, ExecuteReader, ExecuteScalar and ExecuteXmlReader overloads
 * only fill in defaults (CommandType.Text, null parameters, a fresh DataSet, no table name) and
 * forward to one abstract method per operation, which each subclass implements. Subclasses also
 * supply the connection and the transaction. The IsLocalOpen flag is the state shared with
 * subclasses: while it is true, a subclass may open and close the connection around each call
 * through OpenInner and CloseInner. Open and Close switch the flag off and on, so a caller can
 * keep one connection open across many calls.
 */
using System;
using System.Data;
using System.Xml;

namespace ZENROVIA.Financial.DBUtility
{
 /// <summary>
 /// Description of IDataAccess.
 /// </summary>
    public abstract class AbstractDataAccess : IDataAccess
    {

        #region IDataAccess implement

        #region Properties

        /// <summary>
        /// If implicitly open am IDbConnection
        /// controls if the connection is opened implicitly.
        /// </summary>
        /// 
        public abstract bool IsLocalOpen { get; set; }

        /// <summary>
        /// Return the DatabaseType supported
        /// </summary>
        public abstract DatabaseType DatabaseType { get;}
        #endregion

        #region transaction
        /// <summary>
        /// Begins a transaction on this instance's wrapped IDbConnection object
        /// and returns the <see cref="System.Data.IDbTransaction"/>.
        /// </summary>
        /// <returns></returns>
        public abstract IDbTransaction BeginTransaction();

        #endregion

        #region DbConnection realted methods
       /// <summary>
       /// Opens the connection only when its state is Closed, so a connection that is already open
       /// is reused as it is; the OLE DB subclass calls this before a command when IsLocalOpen is
       /// true.
       /// </summary>
       internal void OpenInner()
        {
            if(DbConnection.State.Equals(ConnectionState.Closed))
            {
                DbConnection.Open();
            }
        }

        /// <summary>
        /// IsLocalOpen is cleared before opening, so later commands leave the connection open until
        /// Close is called; on an already open connection this only clears the flag.
        /// </summary>
        public void Open()
        {
            IsLocalOpen = false;
            if(DbConnection.State.Equals(ConnectionState.Closed))
            {
                DbConnection.Open();
            }
        }

        /// <summary>
        /// Sets IsLocalOpen back to true, so later commands can again open and close the connection
        /// themselves, then closes it.
        /// </summary>
        public void Close()
        {
            IsLocalOpen = true;
            DbConnection.Close();
        }

       /// <summary>
       /// Closes without touching IsLocalOpen; OLEDBDataAccess calls it in its finally blocks so a
       /// per-call connection is released even when the command throws.
       /// </summary>
       internal void CloseInner()
       {
           DbConnection.Close();
       }


        /// <summary>
        /// True only for the Closed state; any other state reads as not closed. SingleTransaction
        /// uses this to decide whether to call Open.
        /// </summary>
        public bool IsClosed
        {
            get
            {
                return  DbConnection.State.Equals(ConnectionState.Closed);
            }
        }

        /// <summary>
        /// Abstract so each subclass keeps its own provider-typed connection; every connection
        /// method in this class works through this property.
        /// </summary>
        public abstract IDbConnection DbConnection
        {get;set;}
        #endregion

        #region Execute without return result DataRow

        /// <summary>
        /// These overloads only add defaults: no DataRow and no SqlStruct, no parameters where none
        /// are given, and CommandType.Text where no type is given.
        /// </summary>
        public int ExecuteNonQuery(CommandType commandType, string commandText)
        {
            return ExecuteNonQuery(commandType,commandText,null,null,null);
        }
        public int ExecuteNonQuery(string commandText)
        {
            return ExecuteNonQuery(CommandType.Text,commandText,null,null,null);
        }

        public int ExecuteNonQuery(string commandText, QueryParameterCollection commandParameters)
        {
            return ExecuteNonQuery(CommandType.Text,commandText,commandParameters,null,null);
        }
        public int ExecuteNonQuery(CommandType commandType, string commandText, 
            QueryParameterCollection commandParameters)
        {
            return ExecuteNonQuery(commandType,commandText,commandParameters,null,null);
        }

        /// <summary>
        /// The single NonQuery path: with a null sqlStruct, commandText and commandParameters run
        /// as given; otherwise the subclass takes the SQL from sqlStruct and fills the parameters
        /// from row.
        /// </summary>
        public abstract int ExecuteNonQuery(CommandType commandType, string commandText, 
            QueryParameterCollection commandParameters,DataRow row, SqlStruct sqlStruct);

        #endregion

        #region Execute with return result DataRow
        /// <summary>
        /// Overloads without a DataSet argument create a new empty DataSet on each call, so the
        /// result never shares tables with an earlier call.
        /// </summary>
        public DataSet ExecuteDataset(CommandType commandType, string commandText)
        {
            return ExecuteDataset(commandType,commandText,null,new DataSet(),null);
        }
        public DataSet ExecuteDataset(string commandText)
        {
            return ExecuteDataset(CommandType.Text,commandText,null,new DataSet(),null);
        }

        public DataSet ExecuteDataset(CommandType commandType,string commandText, 
            QueryParameterCollection commandParameters)
        {
            return ExecuteDataset(commandType,commandText,commandParameters,new DataSet(),null);
        }
        public DataSet ExecuteDataset(string commandText, 
            QueryParameterCollection commandParameters)
        {
            return ExecuteDataset(CommandType.Text,commandText,commandParameters,new DataSet(),null);
        }

        /// <summary>
        /// Overloads that take ds fill the caller's DataSet and return that same instance, so
        /// repeated calls fill into one DataSet.
        /// </summary>
        public DataSet ExecuteDataset(CommandType commandType, string commandText, DataSet ds)
        {
            return ExecuteDataset(commandType,commandText,null,ds,null);
        }
        public DataSet ExecuteDataset(string commandText, DataSet ds)
        {
            return ExecuteDataset(CommandType.Text,commandText,null,ds,null);
        }

        public DataSet ExecuteDataset(string commandText, QueryParameterCollection commandParameters, DataSet ds)
        {
            return ExecuteDataset(CommandType.Text,commandText,commandParameters,ds,null);
        }

        /// <summary>
        /// A null or empty tableName makes the subclass call Fill without a name, leaving the table
        /// name to the adapter; a given name fills that table.
        /// </summary>
        public DataSet ExecuteDataset(CommandType commandType, string commandText, string tableName)
        {
            return ExecuteDataset(commandType,commandText,null,new DataSet(),tableName);
        }
        public DataSet ExecuteDataset(string commandText, string tableName)
        {
            return ExecuteDataset(CommandType.Text,commandText,null,new DataSet(),tableName);
        }

        public DataSet ExecuteDataset(CommandType commandType, string commandText, QueryParameterCollection commandParameters, 
                    string tableName)
        {
            return ExecuteDataset(commandType,commandText,commandParameters,new DataSet(),tableName);
        }
        public DataSet ExecuteDataset(string commandText, QueryParameterCollection commandParameters, 
            string tableName)
        {
            return ExecuteDataset(CommandType.Text,commandText,commandParameters,new DataSet(),tableName);
        }

        public DataSet ExecuteDataset(CommandType commandType, string commandText, 
            DataSet ds, string tableName)
        {
            return ExecuteDataset(commandType,commandText,null,ds,tableName);
        }

        public DataSet ExecuteDataset(string commandText, DataSet ds, string tableName)
        {
            return ExecuteDataset(CommandType.Text,commandText,null,ds,tableName);
        }
        public DataSet ExecuteDataset(string commandText, QueryParameterCollection commandParameters, DataSet ds, string tableName)
        {
            return ExecuteDataset(CommandType.Text,commandText,commandParameters,ds,tableName);
        }
        /// <summary>
        /// retrun a datasut of specifed dataset
        /// </summary>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param>
        /// <param name="ds"></param>
        /// <param name="commandParameters"></param>
        /// <returns></returns>
        public DataSet ExecuteDataset(CommandType commandType, string commandText,QueryParameterCollection commandParameters, DataSet ds)
        {
            return ExecuteDataset(commandType,commandText,commandParameters,ds,null);
        }

        /// <summary>
        /// Every non-paged ExecuteDataset overload above ends here.
        /// </summary>
        public abstract DataSet ExecuteDataset(CommandType commandType, string commandText, QueryParameterCollection commandParameters,DataSet ds, string tableName);


        /// <summary>
        /// Paged variant with no forwarding overloads; subclasses run it as CommandType.Text and
        /// use startRecord and maxRecords only together with a non-blank tableName.
        /// </summary>
        public abstract DataSet ExecuteDataset(string commandText, QueryParameterCollection commandParameters,DataSet ds,int startRecord,int maxRecords,string tableName);


        #endregion

        #region ExecuteReader DataReader
        /// <summary>
        /// The reader is returned to the caller, and closing it is left to the caller.
        /// </summary>
        public IDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            return ExecuteReader(commandType,commandText,null);
        }

        public IDataReader ExecuteReader(string commandText)
        {
            return ExecuteReader(CommandType.Text,commandText,null);
        }

        public IDataReader ExecuteReader(string commandText, QueryParameterCollection commandParameters)
        {
            return ExecuteReader(CommandType.Text,commandText,commandParameters);
        }
        public abstract IDataReader ExecuteReader(CommandType commandType, string commandText,QueryParameterCollection commandParameters);
        #endregion

        #region ExecuteScalar object
        /// <summary>
        /// The result is what the provider's ExecuteScalar gives, the first column of the first
        /// row.
        /// </summary>
        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            return ExecuteScalar(commandType,commandText,null);
        }

        public object ExecuteScalar(string commandText)
        {
            return ExecuteScalar(CommandType.Text,commandText,null);
        }

        public object ExecuteScalar(string commandText, QueryParameterCollection commandParameters)
        {
            return ExecuteScalar(CommandType.Text,commandText,commandParameters);
        }
        public abstract object ExecuteScalar(CommandType commandType, string commandText,QueryParameterCollection commandParameters);
        #endregion


        #region ExecuteXmlReader
        public XmlReader ExecuteXmlReader(CommandType commandType, string commandText)
        {
            return ExecuteXmlReader(commandType,commandText,null);
        }

        public XmlReader ExecuteXmlReader(string commandText)
        {
            return ExecuteXmlReader(CommandType.Text,commandText,null);
        }

        public XmlReader ExecuteXmlReader(string commandText,QueryParameterCollection commandParameters)
        {
            return ExecuteXmlReader(CommandType.Text,commandText,commandParameters);
        }
        public abstract XmlReader ExecuteXmlReader(CommandType commandType, string commandText,QueryParameterCollection commandParameters);

        #endregion
        #endregion
    }
}
