/*
 * Reads and writes rows of the SYS_CONFIG_PARM configuration table through the DataAccess and Log
 * members inherited from DalBase. Every statement is built with string.Format from the ColNames
 * and TableName constants, and values are bound separately through a QueryParameterCollection. The
 * narrower helpers (SelectOneByPrimary, GetConfigItemValueByCode, SelectItemByConfigCode,
 * DeleteOneByPrimary) each build a one-parameter condition and pass it to SelectByCondation or
 * DeleteByCondation, so the non-empty-condition guard and error logging cover them as well. Rows
 * become SysConfigParmModel objects only through DataRowToModel. Database failures are logged with
 * the failing SQL text and then rethrown to the caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
  /// <summary>
  /// 数据访问类:SysConfigParmDal
  /// </summary>
  public class SysConfigParmDal : DalBase
  {
    /// <summary>
    /// Column list shared by every select and by the insert; Insert pairs these columns with its
    /// placeholders by position, so the two lists must keep the same order.
    /// </summary>
    private const string ColNames = "[CONFIG_ITME_ID],[CONFIG_NAME],[CONFIG_CODE],[CONFIG_ITEM_VALUE],[CONFIG_PERSON],[CONFIG_DATE],[DATA_SIGN],[REMARK_INFO]";
    private const string TableName = "SYS_CONFIG_PARM";
    public SysConfigParmDal() : base() { }
    public SysConfigParmDal(IDataAccess pDataaccess) : base(pDataaccess) { }
    #region 构建实体方法
    /// <summary>
    /// Loads every row of the table with no filter and converts each one through DataRowToModel; an
    /// empty table yields an empty list, not null.
    /// </summary>
    public List<SysConfigParmModel> SelectAll()
    {
      string strSql = string.Empty;
      DataTable dt = null;
      try
      {
        #region SQL
        // Both branches build the same text, so the configured database type does not change this
        // statement.
        if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
        {
          strSql = string.Format("select {0} from {1}", ColNames, TableName);
        }
        else
        {
          strSql = string.Format("select {0} from {1}", ColNames, TableName);
        }
        #endregion
        dt = DataAccess.ExecuteDataset(strSql).Tables[0];
      }
      catch (Exception ex)
      {
        // The failing SQL is logged before the exception is rethrown, so the caller still receives
        // it and dt is never read after a failed query.
        Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "SysConfigParmDal", ex.Message, strSql));
        throw ex;
      }
      // Capacity is preset to the row count so the list does not grow while it is filled.
      List<SysConfigParmModel> list = new List<SysConfigParmModel>(dt.Rows.Count);
      foreach (DataRow dr in dt.Rows)
      {
        list.Add(DataRowToModel(dr));
      }
      return list;
    }
    /// <param name="pCondation">查询条件</param>
    /// <param name="pCollection">参数集合</param>
    public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
    {
      // A blank condition or an empty parameter collection is rejected, so this method never runs
      // an unfiltered select; a null collection with a non-empty condition fails here with a
      // NullReferenceException instead.
      if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
      {
        throw new Exception("SysConfigParmDal->SelectByCondation[0]->查询条件不能为空。");
      }
      string strSql = string.Empty;
      DataTable dt = null;
      try
      {
        #region sql
        if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
        {
          // pCondation is placed after where exactly as given, so it must use the same parameter
          // names that pCollection carries, e.g. CONFIG_ITME_ID=@CONFIG_ITME_ID with a parameter
          // named @CONFIG_ITME_ID.
          strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
        }
        else
        {
          strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
        }
        #endregion
        dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
      }
      catch (Exception ex)
      {
        Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "SysConfigParmDal", ex.Message, strSql));
        throw ex;
      }
      // Returns the raw DataTable and callers map the rows themselves; a condition that matches
      // nothing gives a table with zero rows.
      return dt;
    }
    /// <summary>
    /// 得到一个对象实体
    /// </summary>
    public SysConfigParmModel SelectOneByPrimary(string pConfigItmeId)
    {
      // Only the first row is converted; null means that no row has this id.
      QueryParameterCollection collection = new QueryParameterCollection();
      collection.Add("@CONFIG_ITME_ID", pConfigItmeId);
      DataTable dt = SelectByCondation("CONFIG_ITME_ID=@CONFIG_ITME_ID", collection);
      if (dt != null && dt.Rows.Count > 0)
      {
        return DataRowToModel(dt.Rows[0]);
      }
      else
      {
        return null;
      }
    }
    /// <summary>
    /// 增加一条数据
    /// </summary>
    public bool Insert(SysConfigParmModel pSysConfigParm)
    {
      // Becomes true only when the insert reports at least one affected row.
      bool result = false;
      string strSql = string.Empty;
      // These placeholders line up one for one with ColNames, so adding a column means editing
      // both strings and the bindings below.
      string values = "@CONFIG_ITME_ID,@CONFIG_NAME,@CONFIG_CODE,@CONFIG_ITEM_VALUE,@CONFIG_PERSON,@CONFIG_DATE,@DATA_SIGN,@REMARK_INFO";
      string names = ColNames;
      try
      {
        #region 构造SQL
        if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
        {
          strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, names, values);
        }
        else
        {
          strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, names, values);
        }
        #endregion
        QueryParameterCollection collection = new QueryParameterCollection();
        // Empty strings are turned into null on the passed-in model itself before binding, so the
        // caller's object is changed and the parameter carries null instead of an empty string;
        // each text field below follows the same rule.
        if (pSysConfigParm.ConfigItmeId != null && pSysConfigParm.ConfigItmeId.Length == 0) { pSysConfigParm.ConfigItmeId = null; }
        collection.Add("@CONFIG_ITME_ID", pSysConfigParm.ConfigItmeId);
        if (pSysConfigParm.ConfigName != null && pSysConfigParm.ConfigName.Length == 0) { pSysConfigParm.ConfigName = null; }
        collection.Add("@CONFIG_NAME", pSysConfigParm.ConfigName);
        if (pSysConfigParm.ConfigCode != null && pSysConfigParm.ConfigCode.Length == 0) { pSysConfigParm.ConfigCode = null; }
        collection.Add("@CONFIG_CODE", pSysConfigParm.ConfigCode);
        if (pSysConfigParm.ConfigItemValue != null && pSysConfigParm.ConfigItemValue.Length == 0) { pSysConfigParm.ConfigItemValue = null; }
        collection.Add("@CONFIG_ITEM_VALUE", pSysConfigParm.ConfigItemValue);
        if (pSysConfigParm.ConfigPerson != null && pSysConfigParm.ConfigPerson.Length == 0) { pSysConfigParm.ConfigPerson = null; }
        collection.Add("@CONFIG_PERSON", pSysConfigParm.ConfigPerson);
        if (pSysConfigParm.ConfigDate != null && pSysConfigParm.ConfigDate.Length == 0) { pSysConfigParm.ConfigDate = null; }
        collection.Add("@CONFIG_DATE", pSysConfigParm.ConfigDate);
        if (pSysConfigParm.DataSign != null && pSysConfigParm.DataSign.Length == 0) { pSysConfigParm.DataSign = null; }
        collection.Add("@DATA_SIGN", pSysConfigParm.DataSign);
        if (pSysConfigParm.RemarkInfo != null && pSysConfigParm.RemarkInfo.Length == 0) { pSysConfigParm.RemarkInfo = null; }
        collection.Add("@REMARK_INFO", pSysConfigParm.RemarkInfo);
        result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
      }
      catch (Exception ex)
      {
        Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "SysConfigParmDal", ex.Message, strSql));
        throw ex;
      }
      return result;
    }
    /// <summary>
    ///更新一条数据
    /// </summary>
    public bool Update(SysConfigParmModel pSysConfigParm)
    {
      bool result = false;
      string strSql = string.Empty;
      // Every non-key column is written from the model, so a field that is null or empty on the
      // model is sent as null rather than skipped.
      string values =
                    "[CONFIG_NAME]=@CONFIG_NAME,[CONFIG_CODE]=@CONFIG_CODE,[CONFIG_ITEM_VALUE]=@CONFIG_ITEM_VALUE,[CONFIG_PERSON]=@CONFIG_PERSON,[CONFIG_DATE]=@CONFIG_DATE,[DATA_SIGN]=@DATA_SIGN,[REMARK_INFO]=@REMARK_INFO";
      string condation = "[CONFIG_ITME_ID]=@CONFIG_ITME_ID";
      try
      {
        #region 构造SQL
        if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
        {
          strSql = string.Format("update {0} set {1} where {2}", TableName, values, condation);
        }
        else
        {
          strSql = string.Format("update {0} set {1} where {2}", TableName, values, condation);
        }
        #endregion
        QueryParameterCollection collection = new QueryParameterCollection();
        if (pSysConfigParm.ConfigName != null && pSysConfigParm.ConfigName.Length == 0) { pSysConfigParm.ConfigName = null; }
        collection.Add("@CONFIG_NAME", pSysConfigParm.ConfigName);
        if (pSysConfigParm.ConfigCode != null && pSysConfigParm.ConfigCode.Length == 0) { pSysConfigParm.ConfigCode = null; }
        collection.Add("@CONFIG_CODE", pSysConfigParm.ConfigCode);
        if (pSysConfigParm.ConfigItemValue != null && pSysConfigParm.ConfigItemValue.Length == 0) { pSysConfigParm.ConfigItemValue = null; }
        collection.Add("@CONFIG_ITEM_VALUE", pSysConfigParm.ConfigItemValue);
        if (pSysConfigParm.ConfigPerson != null && pSysConfigParm.ConfigPerson.Length == 0) { pSysConfigParm.ConfigPerson = null; }
        collection.Add("@CONFIG_PERSON", pSysConfigParm.ConfigPerson);
        if (pSysConfigParm.ConfigDate != null && pSysConfigParm.ConfigDate.Length == 0) { pSysConfigParm.ConfigDate = null; }
        collection.Add("@CONFIG_DATE", pSysConfigParm.ConfigDate);
        if (pSysConfigParm.DataSign != null && pSysConfigParm.DataSign.Length == 0) { pSysConfigParm.DataSign = null; }
        collection.Add("@DATA_SIGN", pSysConfigParm.DataSign);
        if (pSysConfigParm.RemarkInfo != null && pSysConfigParm.RemarkInfo.Length == 0) { pSysConfigParm.RemarkInfo = null; }
        collection.Add("@REMARK_INFO", pSysConfigParm.RemarkInfo);
        // The key is added last, matching its place in the where clause, and it is bound unchanged
        // with no empty-to-null step.
        collection.Add("@CONFIG_ITME_ID",pSysConfigParm.ConfigItmeId);
        // False means no row had that CONFIG_ITME_ID; no row is inserted in that case.
        result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
      }
      catch (Exception ex)
      {
        Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "SysConfigParmDal", ex.Message, strSql));
        throw ex;
      }
      return result;
    }
    /// <summary>
    /// 删除
    /// </summary>
    public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
    {
      bool result = false;
      // Same guard as SelectByCondation, so a delete without a condition and at least one
      // parameter is refused instead of reaching the table.
      if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
      {
        throw new Exception("SysConfigParmDal->SelectByCondation[0]->删除条件不能为空。");
      }
      string strSql = string.Empty;
      try
      {
        #region 构造SQL
        if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
        {
          strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
        }
        else
        {
          strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
        }
        #endregion
        // True when at least one row was removed; a condition that matches nothing returns false
        // without an error.
        result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
      }
      catch (Exception ex)
      {
        Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "SysConfigParmDal", ex.Message, strSql));
        throw ex;
      }
      return result;
    }
    /// <summary>
    /// Deletes by key through DeleteByCondation, so the guard and logging there apply.
    /// </summary>
    public bool DeleteOneByPrimary(string pConfigItmeId)
    {
      QueryParameterCollection collection = new QueryParameterCollection();
      collection.Add("@CONFIG_ITME_ID", pConfigItmeId);
      return DeleteByCondation("CONFIG_ITME_ID=@CONFIG_ITME_ID", collection);
    }
    #endregion
    #region 转换对象
    /// <summary>
    /// 数据行转换为对象，需要数据库列与实体属性名一致。
    /// </summary>
    public SysConfigParmModel DataRowToModel(DataRow dr)
    {
      // Each column is copied only when the row's table contains it and the value is not DBNull,
      // so a select with fewer columns still maps; absent or null columns leave the property as
      // the new model set it, and present values are trimmed, e.g. "ABC  " becomes "ABC".
      SysConfigParmModel model = new SysConfigParmModel();
      if (dr.Table.Columns.Contains("CONFIG_ITME_ID") && dr["CONFIG_ITME_ID"] != null && !Convert.IsDBNull(dr["CONFIG_ITME_ID"]))
      {
        model.ConfigItmeId = dr["CONFIG_ITME_ID"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("CONFIG_NAME") && dr["CONFIG_NAME"] != null && !Convert.IsDBNull(dr["CONFIG_NAME"]))
      {
        model.ConfigName = dr["CONFIG_NAME"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("CONFIG_CODE") && dr["CONFIG_CODE"] != null && !Convert.IsDBNull(dr["CONFIG_CODE"]))
      {
        model.ConfigCode = dr["CONFIG_CODE"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("CONFIG_ITEM_VALUE") && dr["CONFIG_ITEM_VALUE"] != null && !Convert.IsDBNull(dr["CONFIG_ITEM_VALUE"]))
      {
        model.ConfigItemValue = dr["CONFIG_ITEM_VALUE"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("CONFIG_PERSON") && dr["CONFIG_PERSON"] != null && !Convert.IsDBNull(dr["CONFIG_PERSON"]))
      {
        model.ConfigPerson = dr["CONFIG_PERSON"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("CONFIG_DATE") && dr["CONFIG_DATE"] != null && !Convert.IsDBNull(dr["CONFIG_DATE"]))
      {
        model.ConfigDate = dr["CONFIG_DATE"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("DATA_SIGN") && dr["DATA_SIGN"] != null && !Convert.IsDBNull(dr["DATA_SIGN"]))
      {
        model.DataSign = dr["DATA_SIGN"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("REMARK_INFO") && dr["REMARK_INFO"] != null && !Convert.IsDBNull(dr["REMARK_INFO"]))
      {
        model.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
      }
      return model;
    }
    #endregion

    /// <summary>
    /// 根据编码查询项目值
    /// </summary>
    /// <param name="code">编码</param>
    public string GetConfigItemValueByCode(string code)
    {
      // Unlike SelectItemByConfigCode this lookup does not filter on DATA_SIGN, and the parameter
      // name is given without the @ prefix used by the key-based methods.
      string condition = "CONFIG_CODE=@Code";
      QueryParameterCollection collection = new QueryParameterCollection();
      collection.Add("Code",code); 
      string itemValue = null;
      DataTable dt=SelectByCondation(condition, collection);
      if (dt != null && dt.Rows.Count>0) {
          // The value is not trimmed here, unlike in DataRowToModel; a DBNull cell is not null, so
          // its ToString gives an empty string rather than leaving itemValue null.
          if (dt.Rows[0]["CONFIG_ITEM_VALUE"] != null) {
              itemValue = dt.Rows[0]["CONFIG_ITEM_VALUE"].ToString();
          }
      }
      // Null only when no row has this code; with several matches, whichever row the database
      // returns first wins.
      return itemValue;
          }

    /// <summary>
    /// 根据配置编码查询
    /// </summary>
    public SysConfigParmModel SelectItemByConfigCode(string pConfigCode)
    {
      SysConfigParmModel model = null;
      QueryParameterCollection collection = new QueryParameterCollection();
      collection.Add("CONFIG_CODE", pConfigCode);
      // Only rows whose DATA_SIGN is the text '1' qualify; other rows with the same code are
      // ignored, and null is returned if none qualifies.
      DataTable dt = SelectByCondation(" CONFIG_CODE=@CONFIG_CODE AND DATA_SIGN='1' ", collection);
      if (dt != null && dt.Rows.Count > 0)
      {
        model = this.DataRowToModel(dt.Rows[0]);
      }
      return model;
    }
  }
}
