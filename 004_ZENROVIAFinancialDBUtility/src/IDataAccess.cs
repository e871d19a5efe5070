/*
 * Declares the operations the Dal classes use to run SQL without knowing the provider: connection
 * and transaction control, then five families of Execute calls that return an affected-row count,
 * a DataSet, a forward-only reader, a single value or an XML reader. Overloads differ only by
 * which of command type, QueryParameterCollection, target DataSet, table name and paging bounds
 * they take. SqlServerDataAccess overrides only the fullest overload of most families. IsLocalOpen
 * decides whether each call manages the connection itself or runs on a connection and transaction
 * the caller already holds open.
 */
using System.Data;
using System.Xml;

namespace ZENROVIA.Financial.DBUtility
{
    /// <summary>
    /// The data access that the Dal classes call: what AbstractDataAccess implements.
    /// </summary>
    public interface IDataAccess
    {
        /// <summary>
        /// In SqlServerDataAccess, true means every non-query, dataset and scalar call opens the
        /// connection before it runs and closes it after; setting DbConnection or calling
        /// BeginTransaction turns it off.
        /// </summary>
        bool IsLocalOpen { get; set; }
        DatabaseType DatabaseType { get; }
        IDbConnection DbConnection { get; set; }
        bool IsClosed { get; }

        /// <summary>
        /// Later commands are bound to the returned transaction, and the SQL Server version turns
        /// IsLocalOpen off, so the connection must already be open and stays open until the caller
        /// closes it.
        /// </summary>
        IDbTransaction BeginTransaction();
        void Open();
        void Close();

        int ExecuteNonQuery(CommandType commandType, string commandText);
        int ExecuteNonQuery(string commandText);
        int ExecuteNonQuery(string commandText, QueryParameterCollection commandParameters);
        int ExecuteNonQuery(CommandType commandType, string commandText, QueryParameterCollection commandParameters);
        /// <summary>
        /// With a SqlStruct, parameters are taken from the row's fields as listed in its
        /// ParamFields, and its SqlString is run as text in place of commandText.
        /// </summary>
        int ExecuteNonQuery(CommandType commandType, string commandText, QueryParameterCollection commandParameters, DataRow row, SqlStruct sqlStruct);

        DataSet ExecuteDataset(CommandType commandType, string commandText);
        DataSet ExecuteDataset(string commandText);
        DataSet ExecuteDataset(CommandType commandType, string commandText, QueryParameterCollection commandParameters);
        DataSet ExecuteDataset(string commandText, QueryParameterCollection commandParameters);
        DataSet ExecuteDataset(CommandType commandType, string commandText, DataSet ds);
        DataSet ExecuteDataset(string commandText, DataSet ds);
        DataSet ExecuteDataset(string commandText, QueryParameterCollection commandParameters, DataSet ds);
        DataSet ExecuteDataset(CommandType commandType, string commandText, string tableName);
        DataSet ExecuteDataset(string commandText, string tableName);
        DataSet ExecuteDataset(CommandType commandType, string commandText, QueryParameterCollection commandParameters, string tableName);
        DataSet ExecuteDataset(string commandText, QueryParameterCollection commandParameters, string tableName);
        DataSet ExecuteDataset(CommandType commandType, string commandText, DataSet ds, string tableName);
        DataSet ExecuteDataset(string commandText, DataSet ds, string tableName);
        DataSet ExecuteDataset(string commandText, QueryParameterCollection commandParameters, DataSet ds, string tableName);
        DataSet ExecuteDataset(CommandType commandType, string commandText, QueryParameterCollection commandParameters, DataSet ds);
        DataSet ExecuteDataset(CommandType commandType, string commandText, QueryParameterCollection commandParameters, DataSet ds, string tableName);
        /// <summary>
        /// Paging form: when maxRecords is above zero, it fills only that many rows, starting at
        /// zero-based startRecord, into tableName.
        /// </summary>
        DataSet ExecuteDataset(string commandText, QueryParameterCollection commandParameters, DataSet ds, int startRecord, int maxRecords, string tableName);

        /// <summary>
        /// The SQL Server version neither opens nor closes the connection, so it must be open
        /// before the call and stay open while the reader is consumed.
        /// </summary>
        IDataReader ExecuteReader(CommandType commandType, string commandText);
        IDataReader ExecuteReader(string commandText);
        IDataReader ExecuteReader(string commandText, QueryParameterCollection commandParameters);
        IDataReader ExecuteReader(CommandType commandType, string commandText, QueryParameterCollection commandParameters);

        object ExecuteScalar(CommandType commandType, string commandText);
        object ExecuteScalar(string commandText);
        object ExecuteScalar(string commandText, QueryParameterCollection commandParameters);
        object ExecuteScalar(CommandType commandType, string commandText, QueryParameterCollection commandParameters);

        XmlReader ExecuteXmlReader(CommandType commandType, string commandText);
        XmlReader ExecuteXmlReader(string commandText);
        XmlReader ExecuteXmlReader(string commandText, QueryParameterCollection commandParameters);
        XmlReader ExecuteXmlReader(CommandType commandType, string commandText, QueryParameterCollection commandParameters);
    }
}
