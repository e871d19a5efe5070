/*
 * Maps rows of the BUDGET_IMPORT_ADJUST table to and from BudgetImportAdjustModel objects. Reads
 * go through SelectAll, or through SelectByCondation, which SelectOneByPrimary calls with a key
 * condition. Writes go through Insert, Update and DeleteByCondation, which DeleteOneByPrimary
 * calls. Each operation first builds its SQL text from the ColNames and TableName constants. It
 * then executes that text through DataAccess with named parameters. On failure it logs the message
 * and the SQL, then rethrows. DataRowToModel is the single row-to-model conversion used by every
 * method that returns models.
 */
using ZENROVIA.Financial.DBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;


namespace ZENROVIA.Financial.Access
{
  /// <summary>
  /// DataAccess and Log are not declared in this class, so they come through DalBase. Log is
  /// reached through the class name, so it is a static member.
  /// </summary>
  public class BudgetImportAdjustDal : DalBase
  {
    #region Private Constaints
    /// <summary>
    /// SQL中表的字段名
    /// </summary>
    private const string ColNames = "[BUDGET_IMPORT_ADJUST_ID],[BUDGET_ADJUST_ID],[BUDGET_CODE],[IMPORT_DATE],[IMPORT_USER_ID],[IMPORT_INDEX]";
    /// <summary>
    /// SQL中表名称
    /// </summary>
    private const string TableName = "BUDGET_IMPORT_ADJUST";
    #endregion
    
    #region PublicMethod
    #region Constructor
    /// <summary>
    /// 构造函数
    /// </summary>
    public BudgetImportAdjustDal()
    {
    }
    /// <summary>
    /// Passes the given IDataAccess to DalBase, so this instance runs its statements through that
    /// object instead of whatever the parameterless constructor leaves in place.
    /// </summary>
    public BudgetImportAdjustDal(IDataAccess pDataaccess)
        : base(pDataaccess)
    {
    }
    #endregion
    
    #region Select
    /// <summary>
    /// 从数据库中查询表的所有数据,将数据返回到List集合
    /// </summary>
    /// <returns>返回BudgetImportAdjust的集合</returns>
    public List<BudgetImportAdjustModel> SelectAll()
    {
      // strSQL is declared before the try so the catch block can include whatever SQL was built
      // when the error occurred.
      string strSQL = string.Empty;
      DataTable dt = null;
      try
      {
        // Both database types get the same statement text here. The branch only gives a place to
        // vary the SQL per database type.
        if (PersistenceProperty.DatabaseType == DatabaseType.Access)
        {
            strSQL = string.Format(@"select {0} from {1}", ColNames, TableName);
        }
        else
        {
              strSQL = string.Format(@"select {0} from {1}", ColNames, TableName);
        }
        // Only the first table of the returned DataSet is used.
        dt = DataAccess.ExecuteDataset(strSQL).Tables[0];
      }
      catch (Exception ex)
      {
        // The error is logged together with the SQL and then rethrown. The caller still sees the
        // exception, and no partial list is returned.
        BudgetImportAdjustDal.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BudgetImportAdjustDal", ex.Message, strSQL));
        throw ex;
      }
      //转化为Model集合
      List<BudgetImportAdjustModel> lstReturn = new List<BudgetImportAdjustModel>(dt.Rows.Count);
      foreach (DataRow dr in dt.Rows)
      {
        lstReturn.Add(this.DataRowToModel(dr));
      }
      return lstReturn;
    }
    /// <summary>
    /// 根据表达式和参数执行查询
    /// </summary>
    /// <param name="pCondation">表达式</param>
    /// <param name="pCollection">参数集合.参数名称必须和表达式中一样</param>
    /// <returns>返回一个Datable</returns>
    public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
    {
      // Rejects a missing condition or an empty parameter collection before any SQL is built. A
      // caller therefore cannot select the whole table through this method; SelectAll is the way
      // to do that.
      if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
      {
        throw new Exception(@"BudgetImportAdjustDal->SelectByCondation[0]->查询条件不能为空。");
      }
      string strSQL = string.Empty;
      DataTable dt = null;
      try
      {
        if (PersistenceProperty.DatabaseType == DatabaseType.Access)
        {
            // pCondation is spliced into the where clause as written. Every @name it mentions must
            // have a matching entry in pCollection, which is passed along with the statement when
            // it is executed.
            strSQL = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
        }
        else
        {
              strSQL = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
        }
        dt = DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];
      }
      catch (Exception ex)
      {
        BudgetImportAdjustDal.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BudgetImportAdjustDal", ex.Message, strSQL));
        throw ex;
      }
      // Returns the raw DataTable rather than models, so callers convert the rows themselves, for
      // example with DataRowToModel.
      return dt;
    }
    /// <summary>
    /// 根据单一表达式和参数执行查询 主键查询
    /// </summary>
    /// <param name="pBudgetImportAdjustId">对应BUDGET_IMPORT_ADJUST_ID字段的值</param>
    /// <returns>返回查询序列的第一行数据.当没有数据返回时返回null</returns>
    public BudgetImportAdjustModel SelectOneByPrimary(string pBudgetImportAdjustId)
    {
      // Builds a one-parameter equality condition on the key and reuses SelectByCondation, so the
      // same logging and rethrow apply.
      QueryParameterCollection collection = new QueryParameterCollection();
      collection.Add("@BUDGET_IMPORT_ADJUST_ID", pBudgetImportAdjustId);
      DataTable dt = this.SelectByCondation("BUDGET_IMPORT_ADJUST_ID=@BUDGET_IMPORT_ADJUST_ID", collection);
      // If several rows share the key, only the first row is converted; if none match, null is
      // returned.
      if (dt != null && dt.Rows.Count > 0)
      {
        return this.DataRowToModel(dt.Rows[0]);
      }
      return null;
    }
    #endregion
    #region Insert
    /// <summary>
    /// 向数据库插入数据
    /// </summary>
    /// <param name="pBudgetImportAdjust">要插入数据库的BudgetImportAdjust对象</param>
    /// <returns>返回是否成功插入数据.true for success;otherwise.</returns>
    public bool Insert(BudgetImportAdjustModel pBudgetImportAdjust)
    {
      bool bReturn = false;
      string strSQL = string.Empty;
      // These placeholders line up one-for-one with ColNames, which makes six parameters for six
      // columns.
      string strValues = @"@BUDGET_IMPORT_ADJUST_ID,@BUDGET_ADJUST_ID,@BUDGET_CODE,@IMPORT_DATE,@IMPORT_USER_ID,@IMPORT_INDEX";
      string colName = ColNames;
      try
      {
        if (PersistenceProperty.DatabaseType == DatabaseType.Access)
        {
            strSQL = string.Format(@"insert into {0}({1}) values({2}) ",
                 BudgetImportAdjustDal.TableName,
                 colName,
                 strValues);
        }
        else
        {
              strSQL = string.Format(@"insert into {0}({1}) values({2}) ",
                 BudgetImportAdjustDal.TableName,
                 colName,
                 strValues);
        }
        QueryParameterCollection collection = new QueryParameterCollection();
        // An empty string is turned into null on the caller's model object itself, so the model
        // passed in is changed by this call. For example, a BudgetCode of "" is stored as NULL and
        // reads back as null. The same rule applies to every string field below.
        if (pBudgetImportAdjust.BudgetImportAdjustId != null && pBudgetImportAdjust.BudgetImportAdjustId.Length == 0)
        {
          pBudgetImportAdjust.BudgetImportAdjustId = null;
        }
        collection.Add("@BUDGET_IMPORT_ADJUST_ID", pBudgetImportAdjust.BudgetImportAdjustId);
        if (pBudgetImportAdjust.BudgetAdjustId != null && pBudgetImportAdjust.BudgetAdjustId.Length == 0)
        {
          pBudgetImportAdjust.BudgetAdjustId = null;
        }
        collection.Add("@BUDGET_ADJUST_ID", pBudgetImportAdjust.BudgetAdjustId);
        if (pBudgetImportAdjust.BudgetCode != null && pBudgetImportAdjust.BudgetCode.Length == 0)
        {
          pBudgetImportAdjust.BudgetCode = null;
        }
        collection.Add("@BUDGET_CODE", pBudgetImportAdjust.BudgetCode);
        // ImportDate and ImportIndex are passed through unchanged; only the string fields get the
        // empty-to-null step.
        collection.Add("@IMPORT_DATE", pBudgetImportAdjust.ImportDate);
        if (pBudgetImportAdjust.ImportUserId != null && pBudgetImportAdjust.ImportUserId.Length == 0)
        {
          pBudgetImportAdjust.ImportUserId = null;
        }
        collection.Add("@IMPORT_USER_ID", pBudgetImportAdjust.ImportUserId);
        collection.Add("@IMPORT_INDEX", pBudgetImportAdjust.ImportIndex);
        // Returns true when at least one row was inserted. Database errors do not give false; they
        // are logged and rethrown.
        bReturn = DataAccess.ExecuteNonQuery(strSQL, collection) > 0;
      }
      catch (Exception ex)
      {
        BudgetImportAdjustDal.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BudgetImportAdjustDal", ex.Message, strSQL));
        throw ex;
      }
      return bReturn;
    }
    #endregion
    #region Update
    /// <summary>
    /// 更新表数据
    /// </summary>
    /// <param name="pBudgetImportAdjust">要更新的BudgetImportAdjust对象</param>
    /// <returns>true for success;otherwise.</returns>
    public bool Update(BudgetImportAdjustModel pBudgetImportAdjust)
    {
      bool bReturn = false;
      string strSQL = string.Empty;
      // The key column is left out of the set list and used only in the where clause, so Update
      // can never change a row's BUDGET_IMPORT_ADJUST_ID.
      string strSet = @"[BUDGET_ADJUST_ID]=@BUDGET_ADJUST_ID,[BUDGET_CODE]=@BUDGET_CODE,[IMPORT_DATE]=@IMPORT_DATE,[IMPORT_USER_ID]=@IMPORT_USER_ID,[IMPORT_INDEX]=@IMPORT_INDEX";
      string strWhere = @"[BUDGET_IMPORT_ADJUST_ID]=@BUDGET_IMPORT_ADJUST_ID";
      try
      {
        if (PersistenceProperty.DatabaseType == DatabaseType.Access)
        {
            strSQL = string.Format(@"update {0} set {1} where {2}",
                 BudgetImportAdjustDal.TableName,
                 strSet,
                 strWhere);
        }
        else
        {
              strSQL = string.Format(@"update {0} set {1} where {2}",
                 BudgetImportAdjustDal.TableName,
                 strSet,
                 strWhere);
        }
        // Parameters are added in the order their placeholders appear in the statement: the set
        // columns first, the key last. A provider that binds by position still matches each value
        // to the right column.
        QueryParameterCollection collection = new QueryParameterCollection();
        if (pBudgetImportAdjust.BudgetAdjustId != null && pBudgetImportAdjust.BudgetAdjustId.Length == 0)
        {
          pBudgetImportAdjust.BudgetAdjustId = null;
        }
        collection.Add("@BUDGET_ADJUST_ID", pBudgetImportAdjust.BudgetAdjustId);
        if (pBudgetImportAdjust.BudgetCode != null && pBudgetImportAdjust.BudgetCode.Length == 0)
        {
          pBudgetImportAdjust.BudgetCode = null;
        }
        collection.Add("@BUDGET_CODE", pBudgetImportAdjust.BudgetCode);
        collection.Add("@IMPORT_DATE", pBudgetImportAdjust.ImportDate);
        if (pBudgetImportAdjust.ImportUserId != null && pBudgetImportAdjust.ImportUserId.Length == 0)
        {
          pBudgetImportAdjust.ImportUserId = null;
        }
        collection.Add("@IMPORT_USER_ID", pBudgetImportAdjust.ImportUserId);
        collection.Add("@IMPORT_INDEX", pBudgetImportAdjust.ImportIndex);
        // The key is added without the empty-to-null step. An empty key is sent as an empty string
        // and matches only a row whose key is empty.
        collection.Add("@BUDGET_IMPORT_ADJUST_ID", pBudgetImportAdjust.BudgetImportAdjustId);
        // Returns false when no row has the given key, and true when at least one row was updated.
        bReturn = DataAccess.ExecuteNonQuery(strSQL, collection) > 0;
      }
      catch (Exception ex)
      {
        BudgetImportAdjustDal.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BudgetImportAdjustDal", ex.Message, strSQL));
        throw ex;
      }
      return bReturn;
    }
    #endregion
    #region Delete
    /// <summary>
    /// 删除满足条件表达式的数据
    /// </summary>
    public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
    {
      bool bReturn = false;
      // Uses the same guard as SelectByCondation, so an empty condition cannot turn into a delete
      // of every row.
      if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
      {
        throw new Exception(@"BudgetImportAdjustDal->SelectByCondation[0]->删除条件不能为空。");
      }
      string strSQL = string.Empty;
      try
      {
        if (PersistenceProperty.DatabaseType == DatabaseType.Access)
        {
            strSQL = string.Format(@"delete from {0} where {1}", BudgetImportAdjustDal.TableName, pCondation);
        }
        else
        {
              strSQL = string.Format(@"delete from {0} where {1}", BudgetImportAdjustDal.TableName, pCondation);
        }
        // Returns true if one or more rows were deleted, and false when the condition matched
        // nothing.
        bReturn = DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0;
      }
      catch (Exception ex)
      {
        BudgetImportAdjustDal.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BudgetImportAdjustDal", ex.Message, strSQL));
        throw ex;
      }
      return bReturn;
    }
    /// <summary>
    /// 根据单一表达式（主键查询）删除数据
    /// </summary>
    /// <param name="pBudgetImportAdjustId">对应BUDGET_IMPORT_ADJUST_ID字段的值</param>
    /// <returns>true for success;otherwise.</returns>
    public bool DeleteOneByPrimary(string pBudgetImportAdjustId )
    {
      // Deletes by key through DeleteByCondation, so that method's guard and logging apply here
      // too.
      QueryParameterCollection collection = new QueryParameterCollection();
      collection.Add("@BUDGET_IMPORT_ADJUST_ID", pBudgetImportAdjustId);
      return this.DeleteByCondation("BUDGET_IMPORT_ADJUST_ID=@BUDGET_IMPORT_ADJUST_ID", collection);
    }
    #endregion
    #region Datarow转化为实体
    /// <summary>
    /// dataRow转化为对应的实体
    /// </summary>
    /// <param name="dr">包含行数据的DataRow</param>
    /// <returns>返回对应的实体对象</returns>
    public BudgetImportAdjustModel DataRowToModel(DataRow dr)
    {
      // Each property is set only when its column exists in the row's table and holds a non-null
      // value. A DataTable from a query with fewer columns leaves the other properties at the
      // model's defaults.
      BudgetImportAdjustModel model = new BudgetImportAdjustModel();
      if (dr.Table.Columns.Contains("BUDGET_IMPORT_ADJUST_ID")
          && dr["BUDGET_IMPORT_ADJUST_ID"] != null
          && !Convert.IsDBNull(dr["BUDGET_IMPORT_ADJUST_ID"]))
      {
        // Text columns are converted with ToString and trimmed. A fixed-width value such as "B01
        // " comes back as "B01".
        model.BudgetImportAdjustId = dr["BUDGET_IMPORT_ADJUST_ID"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("BUDGET_ADJUST_ID")
          && dr["BUDGET_ADJUST_ID"] != null
          && !Convert.IsDBNull(dr["BUDGET_ADJUST_ID"]))
      {
        model.BudgetAdjustId = dr["BUDGET_ADJUST_ID"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("BUDGET_CODE")
          && dr["BUDGET_CODE"] != null
          && !Convert.IsDBNull(dr["BUDGET_CODE"]))
      {
        model.BudgetCode = dr["BUDGET_CODE"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("IMPORT_DATE")
          && dr["IMPORT_DATE"] != null
          && !Convert.IsDBNull(dr["IMPORT_DATE"]))
      {
        // The date is read as text and parsed with DateTime.TryParse. Text that does not parse
        // leaves ImportDate unset rather than throwing.
        string strTemp = dr["IMPORT_DATE"].ToString().Trim();
        if (!string.IsNullOrEmpty(strTemp))
        {
          DateTime dateValue;
          if (DateTime.TryParse(strTemp, out dateValue))
          {
            model.ImportDate = dateValue;
          }
        }
      }
      if (dr.Table.Columns.Contains("IMPORT_USER_ID")
          && dr["IMPORT_USER_ID"] != null
          && !Convert.IsDBNull(dr["IMPORT_USER_ID"]))
      {
        model.ImportUserId = dr["IMPORT_USER_ID"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("IMPORT_INDEX")
                    && dr["IMPORT_INDEX"] != null
                    && !Convert.IsDBNull(dr["IMPORT_INDEX"]))
      {
        // IMPORT_INDEX is parsed through its trimmed text. For example, "12 " becomes 12, while
        // "abc" leaves ImportIndex at its default.
        string strTemp = dr["IMPORT_INDEX"].ToString().Trim();
        if (!string.IsNullOrEmpty(strTemp))
        {
          int intValue;
          if (int.TryParse(strTemp, out intValue))
          {
            model.ImportIndex = intValue;
          }
        }
      }
      return model;
    }
    #endregion
    #endregion
  }
}
