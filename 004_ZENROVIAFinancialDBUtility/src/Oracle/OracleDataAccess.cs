/*
 * Runs commands against Oracle through System.Data.OracleClient, with the same overload set as the
 * other back ends. Each execute method first turns every '@' in the command text into ':', so
 * WHERE ID=@ID runs as WHERE ID=:ID. It then builds a command with PrepareCommand, which attaches
 * the shared trans field. None of these methods opens or closes the connection or reads
 * IsLocalOpen. The caller opens the connection beforehand, for example through Open or
 * SingleTransaction.Begin, and closes it afterwards.
 */
using System;
using System.Data;
using System.Data.OracleClient;

namespace ZENROVIA.Financial.DBUtility.Oracle
{
 /// <summary>
 /// Summary description for OracleDataAccess.
 /// </summary>
 public class OracleDataAccess : AbstractDataAccess
 {
  /// <summary>
  /// Kept only for the base class property; no Oracle execute method reads it, and it starts false.
  /// </summary>
  private bool m_IsLocalOpen;
  private OracleConnection m_DbConnection;


  /// <summary>
  /// Set by BeginTransaction and attached by PrepareCommand to each command built afterwards.
  /// </summary>
  private OracleTransaction trans = null;


  #region constructor implement

  public OracleDataAccess()
  {

  }


  public OracleDataAccess(OracleConnection conn)
  {
   m_DbConnection=conn;
  }

  public OracleDataAccess(string ConnectionString)
  {
   m_DbConnection=new OracleConnection(ConnectionString);
  }
  #endregion


  #region properties implement


  public override DatabaseType DatabaseType
  {
   get
   {
    return DatabaseType.Oracle;
   }
  }

  public override bool IsLocalOpen {get{return m_IsLocalOpen;}set{m_IsLocalOpen = value;}}


  /// <summary>
  /// 
  /// </summary>
  public override IDbConnection DbConnection
  {
   get
   {
    return m_DbConnection;
   }
   set
   {
    // The as-cast leaves m_DbConnection null when the value is not an OracleConnection.
    this.m_DbConnection = value as OracleConnection  ;
   }
  }
  #region transaction
  /// <summary>
  /// Unlike the OLE DB version, this leaves IsLocalOpen unchanged; the connection must already be
  /// open.
  /// </summary>
  public override IDbTransaction BeginTransaction()
  {
   trans = m_DbConnection.BeginTransaction();
   return trans;
  }

  #endregion
  #endregion

  #region ExecuteNonQuery

  /// <summary>
  /// 
  /// </summary>
  /// <param name="commandType"></param>
  /// <param name="commandText"></param>
  /// <param name="commandParameters"></param>
  /// <returns></returns>
  public override int ExecuteNonQuery(CommandType commandType, string commandText, QueryParameterCollection commandParameters,DataRow row, SqlStruct sqlStruct)
  {
   // Only the text is converted; names in commandParameters are passed to the command as given.
   if(commandText!=null)
    commandText = commandText.Replace("@",":");

   OracleCommand  cmd = new OracleCommand();
   if(sqlStruct==null)
    PrepareCommand(cmd, commandType, commandText, commandParameters);
   else
   {
    for(int i=0;i<sqlStruct.ParamFields.Length;i++)
    {
     // Same rule as the OLE DB path: names like @_ID (underscore at index 1) read the row's
     // Original version and others read the current one; the SqlStruct text replaces commandText.
     if(sqlStruct.ParamFields[i].ParamName.IndexOf('_') !=1)
      commandParameters.Add(sqlStruct.ParamFields[i].ParamName,row[sqlStruct.ParamFields[i].FieldName]);
     else
      commandParameters.Add(sqlStruct.ParamFields[i].ParamName,row[sqlStruct.ParamFields[i].FieldName,DataRowVersion.Original]);
    }
    PrepareCommand(cmd,CommandType.Text,sqlStruct.SqlString, commandParameters);
   }

   int retval = cmd.ExecuteNonQuery();
   // Output values are copied back by position, which lines up because PrepareCommand added the
   // parameters in the collection's order.
   for(int i=0;i<cmd.Parameters.Count;i++)
   {
    if(cmd.Parameters[i].Direction == ParameterDirection.Output)
     commandParameters[i].Value = cmd.Parameters[i].Value;
   }

   cmd.Parameters.Clear();

   return retval;
  }

  #endregion

  #region ExecuteDataset Dataset or DataRow
  /// <summary>
  /// 
  /// </summary>
  /// <param name="commandType"></param>
  /// <param name="commandText"></param>
  /// <param name="commandParameters"></param>
  /// <param name="ds"></param>
  /// <param name="tableName"></param>
  /// <returns></returns>
  public override DataSet ExecuteDataset(CommandType commandType, string commandText, QueryParameterCollection commandParameters,DataSet ds, string tableName)
  {
   if(commandText!=null)
    commandText = commandText.Replace("@",":");
   OracleCommand cmd = new OracleCommand();
   PrepareCommand(cmd, commandType, commandText, commandParameters);

   OracleDataAdapter da = new OracleDataAdapter(cmd);
   if(tableName==null || tableName.Length<1)
    da.Fill(ds);
   else
    da.Fill(ds,tableName);
   cmd.Parameters.Clear();
   return ds;
  }


  /// <summary>
  /// 
  /// </summary>
  /// <param name="commandText"></param>
  /// <param name="commandParameters"></param>
  /// <param name="ds"></param>
  /// <param name="startRecord"></param>
  /// <param name="maxRecords"></param>
  /// <param name="tableName"></param>
  /// <returns></returns>
  public override DataSet ExecuteDataset(string commandText, QueryParameterCollection commandParameters,
   DataSet ds,int startRecord,int maxRecords,string tableName)
  {
   if(commandText!=null)
    commandText = commandText.Replace("@",":");
   OracleCommand cmd = new OracleCommand();
   PrepareCommand(cmd, CommandType.Text, commandText, commandParameters);

   OracleDataAdapter da = new OracleDataAdapter(cmd);
   // startRecord and maxRecords take effect only with a non-blank tableName.
   if(tableName==null || tableName.Trim()==string.Empty)
    da.Fill(ds);
   else
    da.Fill(ds,startRecord,maxRecords,tableName);

   cmd.Parameters.Clear();

   return ds;
  }


  #endregion

  #region ExecuteReader DataReader

  /// <summary>
  /// 
  /// </summary>
  /// <param name="commandType"></param>
  /// <param name="commandText"></param>
  /// <param name="commandParameters"></param>
  /// <returns></returns>
  public override IDataReader ExecuteReader(CommandType commandType, string commandText, QueryParameterCollection commandParameters)
  {
   if(commandText!=null)
    commandText = commandText.Replace("@",":");

   OracleCommand cmd = new OracleCommand();
   PrepareCommand(cmd, commandType, commandText, commandParameters);
   // The reader is returned open and closing it is left to the caller; the connection stays open
   // afterwards.
   OracleDataReader retval = cmd.ExecuteReader();
   cmd.Parameters.Clear();

   return retval;

  }


  #endregion

  #region ExecuteScalar object
  public override object ExecuteScalar(CommandType commandType, string commandText, QueryParameterCollection commandParameters)
  {
   if(commandText!=null)
    commandText = commandText.Replace("@",":");

   OracleCommand cmd = new OracleCommand();
   PrepareCommand(cmd, commandType, commandText, commandParameters);

   object retval = cmd.ExecuteScalar();
   cmd.Parameters.Clear();

   return retval;
  }
  #endregion


  #region ExecuteXmlReader XmlReader
  /// <summary>
  /// 
  /// </summary>
  /// <param name="commandType"></param>
  /// <param name="commandText"></param>
  /// <param name="commandParameters"></param>
  /// <returns></returns>
  public override System.Xml.XmlReader ExecuteXmlReader(CommandType commandType, string commandText, QueryParameterCollection commandParameters)
  {
   return null;
  }

  #endregion

  #region execute process of command
  /// <summary>
  /// 
  /// </summary>
  /// <param name="cmd"></param>
  /// <param name="commandType"></param>
  /// <param name="commandText"></param>
  /// <param name="commandParameters"></param>
  private void PrepareCommand(OracleCommand cmd, CommandType commandType, string commandText, QueryParameterCollection commandParameters)
  {
   cmd.CommandType = commandType;
   cmd.CommandText = commandText;
   cmd.Connection = m_DbConnection;

   cmd.Transaction = trans;

   if(commandParameters!=null && commandParameters.Count>0)
   {
    for(int i=0;i<commandParameters.Count;i++)
    {
     // Null values, and values whose ToString gives an empty string, are replaced by DBNull.Value
     // in the caller's collection itself.
     if(commandParameters[i].Value == null || commandParameters[i].Value.ToString()=="")
      commandParameters[i].Value= System.DBNull.Value;

     cmd.Parameters.AddWithValue(commandParameters[i].ParameterName,commandParameters[i].Value);

      // cmd.Parameters[i] is the parameter just added, because the new command starts with no
      // parameters and each pass adds one.
      cmd.Parameters[i].Direction = commandParameters[i].Direction;
      // OrclType is applied only when it is a defined OracleType member; otherwise the type chosen
      // by AddWithValue stays.
      if(Enum.IsDefined(typeof(OracleType),commandParameters[i].OrclType))
       cmd.Parameters[i].OracleType = commandParameters[i].OrclType;
    }
   }
  }
  #endregion
 }
}
