/*
 * Runs commands against an OLE DB data source through OleDbCommand, following the per-call
 * connection rule of its base class. Each execute method prepares a fresh command with
 * PrepareCommand. It opens the connection only while IsLocalOpen is true, and in that mode closes
 * it again in finally. PrepareCommand attaches the shared trans field, so commands join a
 * transaction started by BeginTransaction. It also rewrites string parameters used after LIKE so
 * that '[' and '_' match literally. Two static helpers take the file path out of a connection
 * string and pass it to CryptoTransform along with a backup target.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.IO;


namespace ZENROVIA.Financial.DBUtility.OleDB
{
 /// <summary>
 /// Summary description for OLEDBDataAccess.
 /// </summary>
 public class OLEDBDataAccess : AbstractDataAccess
 {
  #region member variable
  private OleDbConnection m_DbConnection;
  /// <summary>
  /// True means per-call mode; the constructors set it to true, while Open, the DbConnection setter
  /// and BeginTransaction turn it off.
  /// </summary>
  private bool m_IsLocalOpen=true;

  /// <summary>
  /// Set by BeginTransaction and attached by PrepareCommand to each command built afterwards.
  /// </summary>
  private OleDbTransaction trans = null;
  #endregion

  #region constructor implement

  public OLEDBDataAccess()
  {
   IsLocalOpen = true;
  }

  internal OLEDBDataAccess(OleDbConnection conn)
  {
   IsLocalOpen = true;

   m_DbConnection = conn;
  }

  public OLEDBDataAccess(string connectionString)
  {
   IsLocalOpen = true;

   m_DbConnection = new OleDbConnection(connectionString);
  }
  #endregion


  #region properties implement


  public override DatabaseType DatabaseType
  {
   get
   {
    return DatabaseType.MSSQLServer;
   }
  }

  public override bool IsLocalOpen 
  {get{return m_IsLocalOpen;}set{m_IsLocalOpen = value;}}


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
    // A connection handed in from outside is left to the caller, so per-call opening is switched
    // off; a connection that is not an OleDbConnection becomes null through the as-cast.
    IsLocalOpen = false;
    this.m_DbConnection = value as OleDbConnection;
   }
  }
  #region transaction
  public override IDbTransaction BeginTransaction()
  {
   // Per-call mode is switched off first, so the execute methods stop closing the connection while
   // the transaction is in use; the connection must already be open.
   IsLocalOpen = false;
   trans = m_DbConnection.BeginTransaction();
   return trans;
  }

  #endregion
  #endregion


  #region ExecuteNonQuery

  public override int ExecuteNonQuery(CommandType commandType, string commandText, QueryParameterCollection commandParameters,DataRow row, SqlStruct sqlStruct)
  {
   OleDbCommand cmd = new OleDbCommand();
   int retval = -1;
   try
   {
    // With a SqlStruct, its SQL replaces commandText and commandType, and each ParamField adds a
    // value from row to commandParameters. The caller must therefore pass a non-null collection,
    // and the added entries remain in it after the call.
    if(sqlStruct==null)
     PrepareCommand(cmd, commandType, commandText, commandParameters);
    else
    {
     for(int i=0;i<sqlStruct.ParamFields.Length;i++)
     {
      // A name whose first underscore is its second character, such as @_ID (IndexOf gives 1),
      // binds the row's Original version of the field; @ID or @ID_X bind the current value.
      if(sqlStruct.ParamFields[i].ParamName.IndexOf('_') !=1)
       commandParameters.Add(sqlStruct.ParamFields[i].ParamName,row[sqlStruct.ParamFields[i].FieldName]);
      else
       commandParameters.Add(sqlStruct.ParamFields[i].ParamName,row[sqlStruct.ParamFields[i].FieldName,DataRowVersion.Original]);
     }
     PrepareCommand(cmd,CommandType.Text,sqlStruct.SqlString, commandParameters);
    }

    if(IsLocalOpen)
    {
     OpenInner();
    }
    retval = cmd.ExecuteNonQuery();
   }
   catch(Exception EXP)
   {
    throw EXP;
   }
   finally
   {
    // Clearing the parameters and, in per-call mode, closing the connection are done in finally,
    // so both happen even when the command throws.
    cmd.Parameters.Clear();
    if(IsLocalOpen)
    {
     CloseInner();
    }

   }
   return retval;
  }

  #endregion

  #region ExecuteDataset Dataset or DataRow
  public override DataSet ExecuteDataset(CommandType commandType, string commandText, QueryParameterCollection commandParameters,DataSet ds, string tableName)
  {
   OleDbCommand cmd = new OleDbCommand();
   try
   {
    PrepareCommand(cmd, commandType, commandText, commandParameters);
    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
    if(IsLocalOpen)
    {
     OpenInner();
    }
    if(tableName==null || tableName.Length<1)
     da.Fill(ds);
    else
     da.Fill(ds,tableName);
   }
   catch(Exception EXP)
   {
    throw EXP;
   }
   finally
   {
    cmd.Parameters.Clear();
    if(IsLocalOpen)
    {
     CloseInner();
    }

   }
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
   OleDbCommand cmd = new OleDbCommand();
   try
   {
    PrepareCommand(cmd, CommandType.Text, commandText, commandParameters);
    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
    if(IsLocalOpen)
    {
     OpenInner();
    }
    // A blank tableName ignores startRecord and maxRecords and fills every row; with a name,
    // startRecord 20 and maxRecords 10 keep the 21st to 30th rows.
    if(tableName==null || tableName.Trim()==string.Empty)
     da.Fill(ds);
    else
     da.Fill(ds,startRecord,maxRecords,tableName);
   }
   catch(Exception EXP)
   {
    throw EXP;
   }
   finally
   {
    cmd.Parameters.Clear();
    if(IsLocalOpen)
    {
     CloseInner();
    }

   }
   return ds;
  }


  #endregion

  #region ExecuteReader DataReader
  public override IDataReader ExecuteReader(CommandType commandType, string commandText, QueryParameterCollection commandParameters)
  {
   OleDbCommand cmd = new OleDbCommand();
    // In per-call mode the connection is opened here and closed when the reader is closed.
    PrepareCommand(cmd, commandType, commandText, commandParameters);
    OleDbDataReader retval;
    if(IsLocalOpen)
    {
     OpenInner();
     retval = cmd.ExecuteReader(CommandBehavior.CloseConnection);
    }
    else
     retval = cmd.ExecuteReader();
    cmd.Parameters.Clear();
    return retval;
  }


  #endregion

  #region ExecuteScalar object
  public override object ExecuteScalar(CommandType commandType, string commandText, QueryParameterCollection commandParameters)
  {
   OleDbCommand cmd = new OleDbCommand();
   object retval= null;
   try
   {
    PrepareCommand(cmd, commandType, commandText, commandParameters);
    if(IsLocalOpen)
    {
     OpenInner();
    }
    retval = cmd.ExecuteScalar();
   }
   catch(Exception EXP)
   {
  
    throw EXP;
   }
   finally
   {
    cmd.Parameters.Clear();
    if(IsLocalOpen)
    {
     CloseInner();
    }
   }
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
  private void PrepareCommand(OleDbCommand cmd, CommandType commandType, string commandText, QueryParameterCollection commandParameters)
  {
   cmd.CommandType = commandType;
   // Leading whitespace is removed so the SELECT check below also matches statements that begin
   // with spaces or a newline.
   cmd.CommandText = commandText.TrimStart();
   cmd.Connection = m_DbConnection;

   // Attaching trans, which is null until BeginTransaction runs, enlists each command in that
   // transaction.
   cmd.Transaction = trans;
   if(commandParameters!=null && commandParameters.Count>0)
   {
    // Only text beginning with "SELECT " followed by a space counts, so an UPDATE, or a SELECT
    // followed by a newline, skips the LIKE escaping.
    bool isSelectQuery=cmd.CommandText.StartsWith("SELECT ",StringComparison.OrdinalIgnoreCase);
    for(int i=0;i<commandParameters.Count;i++)
    {
     // escape wildcard characters of parameters used in a like statement
     if(isSelectQuery && commandParameters[i].Value is string)
     {
      // Builds a case-insensitive pattern such as like\s+?@name, adding @ when the parameter name
      // lacks it, to find the parameter used right after LIKE.
      string sPattern="like\\s+?";
      if(!commandParameters[i].ParameterName.StartsWith("@"))
      {
       sPattern+="@";
      }
      sPattern+=commandParameters[i].ParameterName;
      Regex regex = new Regex(sPattern, RegexOptions.IgnoreCase );

      if(regex.IsMatch(commandText))
      {
       // '[' is escaped before '_' so the brackets added for '_' are not escaped again: a_b[
       // becomes a[_]b[[]. The escaped value is written back into the caller's collection.
       commandParameters[i].Value=commandParameters[i].Value.ToString().Replace("[","[[]").Replace("_","[_]");
      }
     }

     System.Data.OleDb.OleDbParameter parm = new System.Data.OleDb.OleDbParameter(commandParameters[i].ParameterName,commandParameters[i].Value);
     parm.Direction = commandParameters[i].Direction;

     // DateTime values are sent as OleDbType.Date rather than the type OleDbParameter would infer.
     if(parm.Value is DateTime)
     {
      parm.OleDbType = OleDbType.Date;
     }

     cmd.Parameters.Add(parm);
    }
   }
  }
  #endregion
  #region BackupDatabase
  public static void BackupDatabase(string connectionString,string targetFile)
  {
   string filename= GetFilenameFromConnection(connectionString);
   string dir = Path.GetDirectoryName(targetFile);

   // The target folder is created when missing, so a backup can go into a new directory.
   if(!Directory.Exists(dir))
   {
    Directory.CreateDirectory(dir);
   }

   Comm.CryptoTransform crypto = new ZENROVIA.Comm.CryptoTransform();
   crypto.Encrypt(filename,targetFile);

  }
  private static string GetFilenameFromConnection(string connectionString)
  {
   // Example: Provider=X;Data Source=|DataDirectory|\db.mdb;Mode=1 gives |DataDirectory|\db.mdb
   // after the cut at ';', then db.mdb joined to the application base directory. The key is
   // matched case-sensitively.
   int index = connectionString.IndexOf("Data Source=");
   string datasource = connectionString.Substring(index+ "Data Source=".Length);
   // A quoted value such as 'C:\My Data\a.mdb' is cut at the closing quote instead of at ';'.
   if(datasource.StartsWith("'"))
   {
    datasource= datasource.Substring(1);
    datasource= datasource.Remove(datasource.IndexOf('\''));
   }
   else
   {
    int end = datasource.IndexOf(';');
    if(end>=0)
     datasource= datasource.Remove(end);
   }

   if(datasource.StartsWith("|DataDirectory|"))
   {
    datasource = datasource.Substring("|DataDirectory|".Length);
    datasource = datasource.TrimStart(new char[]{'\\','/'});

    datasource=Path.Combine( AppDomain.CurrentDomain.BaseDirectory,datasource);
   }

   return datasource;
  }

  #endregion
 }
}
