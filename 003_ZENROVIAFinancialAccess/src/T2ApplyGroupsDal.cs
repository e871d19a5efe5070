/*
 * Reads and writes rows of T_2_APPLY_GROUPS, which are keyed by ID and linked to a main record by
 * APPLY_MAIN_ID, using the DataAccess and Log members inherited from DalBase. Statements are built
 * from the ColNames and TableName constants plus a condition, and values are bound through
 * QueryParameterCollection. The helpers that work by key or by APPLY_MAIN_ID pass through
 * SelectByCondation and DeleteByCondation, so the empty-condition guard and error logging cover
 * every filtered read and delete. DataRowToModel is the only path from a DataRow to
 * T2ApplyGroupsModel; it parses GROUP_NUM, STATE and CREATE_DATE from text and leaves values it
 * cannot parse untouched.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
  /// <summary>
  /// Holds no state of its own beyond the two constants; every call goes through the DataAccess
  /// member inherited from DalBase.
  /// </summary>
  public class T2ApplyGroupsDal : DalBase
  {
    /// <summary>
    /// Insert pairs these columns with its placeholders by position, so their order must match the
    /// placeholder list there.
    /// </summary>
    private const string ColNames = "[ID],[APPLY_MAIN_ID],[GROUP_NUM],[GROUP_NAME],[IS_IMPORT],[PUR_MET],[STATE],[CREATE_DATE]";
    private const string TableName = "T_2_APPLY_GROUPS";
    public T2ApplyGroupsDal() : base() { }
    public T2ApplyGroupsDal(IDataAccess pDataaccess) : base(pDataaccess) { }
    #region 构建实体方法
    /// <summary>
    /// Maps every row through DataRowToModel with no filter; an empty table gives an empty list.
    /// </summary>
    public List<T2ApplyGroupsModel> SelectAll()
    {
      string strSql = string.Empty;
      DataTable dt = null;
      try
      {
        #region SQL
        // Both branches build the same text, so DatabaseType has no effect on this statement.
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
        // The exception is logged and rethrown, so the list below is built only after a successful
        // query.
        Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "T2ApplyGroupsDal", ex.Message, strSql));
        throw ex;
      }
      List<T2ApplyGroupsModel> list = new List<T2ApplyGroupsModel>(dt.Rows.Count);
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
      // A blank condition or an empty parameter collection is rejected, so a filtered select
      // cannot silently become a full-table read.
      if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
      {
        throw new Exception("T2ApplyGroupsDal->SelectByCondation[0]->查询条件不能为空。");
      }
      string strSql = string.Empty;
      DataTable dt = null;
      try
      {
        #region sql
        if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
        {
          // The condition is placed after where exactly as given; its parameter names must match
          // those in pCollection.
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
        Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "T2ApplyGroupsDal", ex.Message, strSql));
        throw ex;
      }
      return dt;
    }
    /// <summary>
    /// 得到一个对象实体
    /// </summary>
    public T2ApplyGroupsModel SelectOneByPrimary(string pId)
    {
      // Returns the first matching row as a model, or null when no row has this ID.
      QueryParameterCollection collection = new QueryParameterCollection();
      collection.Add("@ID", pId);
      DataTable dt = SelectByCondation("ID=@ID", collection);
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
    public bool Insert(T2ApplyGroupsModel pT2ApplyGroups)
    {
      bool result = false;
      string strSql = string.Empty;
      // These placeholders mirror ColNames one for one; a new column needs changes here, in
      // ColNames and in the bindings below.
      string values = "@ID,@APPLY_MAIN_ID,@GROUP_NUM,@GROUP_NAME,@IS_IMPORT,@PUR_MET,@STATE,@CREATE_DATE";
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
        // Empty text fields are set to null on the caller's model before binding; GroupNum, State
        // and CreateDate are bound as they are, with no such step.
        if (pT2ApplyGroups.Id != null && pT2ApplyGroups.Id.Length == 0) { pT2ApplyGroups.Id = null; }
        collection.Add("@ID", pT2ApplyGroups.Id);
        if (pT2ApplyGroups.ApplyMainId != null && pT2ApplyGroups.ApplyMainId.Length == 0) { pT2ApplyGroups.ApplyMainId = null; }
        collection.Add("@APPLY_MAIN_ID", pT2ApplyGroups.ApplyMainId);
        collection.Add("@GROUP_NUM", pT2ApplyGroups.GroupNum);
        if (pT2ApplyGroups.GroupName != null && pT2ApplyGroups.GroupName.Length == 0) { pT2ApplyGroups.GroupName = null; }
        collection.Add("@GROUP_NAME", pT2ApplyGroups.GroupName);
        if (pT2ApplyGroups.IsImport != null && pT2ApplyGroups.IsImport.Length == 0) { pT2ApplyGroups.IsImport = null; }
        collection.Add("@IS_IMPORT", pT2ApplyGroups.IsImport);
        if (pT2ApplyGroups.PurMet != null && pT2ApplyGroups.PurMet.Length == 0) { pT2ApplyGroups.PurMet = null; }
        collection.Add("@PUR_MET", pT2ApplyGroups.PurMet);
        collection.Add("@STATE", pT2ApplyGroups.State);
        collection.Add("@CREATE_DATE", pT2ApplyGroups.CreateDate);
        // True when the database reports at least one inserted row.
        result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
      }
      catch (Exception ex)
      {
        Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "T2ApplyGroupsDal", ex.Message, strSql));
        throw ex;
      }
      return result;
    }
    /// <summary>
    ///更新一条数据
    /// </summary>
    public bool Update(T2ApplyGroupsModel pT2ApplyGroups)
    {
      bool result = false;
      string strSql = string.Empty;
      // Every non-key column is written, including CREATE_DATE, so the stored creation date is
      // replaced by whatever the model holds.
      string values =
                    "[APPLY_MAIN_ID]=@APPLY_MAIN_ID,[GROUP_NUM]=@GROUP_NUM,[GROUP_NAME]=@GROUP_NAME,[IS_IMPORT]=@IS_IMPORT,[PUR_MET]=@PUR_MET,[STATE]=@STATE,[CREATE_DATE]=@CREATE_DATE";
      string condation = "[ID]=@ID";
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
        if (pT2ApplyGroups.ApplyMainId != null && pT2ApplyGroups.ApplyMainId.Length == 0) { pT2ApplyGroups.ApplyMainId = null; }
        collection.Add("@APPLY_MAIN_ID", pT2ApplyGroups.ApplyMainId);
        collection.Add("@GROUP_NUM", pT2ApplyGroups.GroupNum);
        if (pT2ApplyGroups.GroupName != null && pT2ApplyGroups.GroupName.Length == 0) { pT2ApplyGroups.GroupName = null; }
        collection.Add("@GROUP_NAME", pT2ApplyGroups.GroupName);
        if (pT2ApplyGroups.IsImport != null && pT2ApplyGroups.IsImport.Length == 0) { pT2ApplyGroups.IsImport = null; }
        collection.Add("@IS_IMPORT", pT2ApplyGroups.IsImport);
        if (pT2ApplyGroups.PurMet != null && pT2ApplyGroups.PurMet.Length == 0) { pT2ApplyGroups.PurMet = null; }
        collection.Add("@PUR_MET", pT2ApplyGroups.PurMet);
        collection.Add("@STATE", pT2ApplyGroups.State);
        collection.Add("@CREATE_DATE", pT2ApplyGroups.CreateDate);
        // ID is bound last and unchanged; if no row has it, nothing is updated and the method
        // returns false.
        collection.Add("@ID",pT2ApplyGroups.Id);
        result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
      }
      catch (Exception ex)
      {
        Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "T2ApplyGroupsDal", ex.Message, strSql));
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
      // A delete without a condition and at least one parameter is refused, so this method cannot
      // remove the whole table.
      if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
      {
        throw new Exception("T2ApplyGroupsDal->SelectByCondation[0]->删除条件不能为空。");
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
        // True when at least one row was removed; a condition with no matches returns false
        // without throwing.
        result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
      }
      catch (Exception ex)
      {
        Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "T2ApplyGroupsDal", ex.Message, strSql));
        throw ex;
      }
      return result;
    }
    /// <summary>
    /// Deletes the row with the given ID through DeleteByCondation, so its guard and logging apply.
    /// </summary>
    public bool DeleteOneByPrimary(string pId)
    {
      QueryParameterCollection collection = new QueryParameterCollection();
      collection.Add("@ID", pId);
      return DeleteByCondation("ID=@ID", collection);
    }
    #endregion
    #region 转换对象
    /// <summary>
    /// 数据行转换为对象，需要数据库列与实体属性名一致。
    /// </summary>
    public T2ApplyGroupsModel DataRowToModel(DataRow dr)
    {
      T2ApplyGroupsModel model = new T2ApplyGroupsModel();
      // Each column is read only when the row's table contains it and the value is not DBNull, so
      // partial selects still map; text values are trimmed.
      if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
      {
        model.Id = dr["ID"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("APPLY_MAIN_ID") && dr["APPLY_MAIN_ID"] != null && !Convert.IsDBNull(dr["APPLY_MAIN_ID"]))
      {
        model.ApplyMainId = dr["APPLY_MAIN_ID"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("GROUP_NUM") && dr["GROUP_NUM"] != null && !Convert.IsDBNull(dr["GROUP_NUM"]))
      {
        // GROUP_NUM passes through text and int.TryParse: "12" gives 12, while "12.0" or "x" fail
        // and leave GroupNum as the new model set it.
        string val = dr["GROUP_NUM"].ToString().Trim();
        if (!string.IsNullOrEmpty(val))
        {
          int parseVal;
          if (int.TryParse(val, out parseVal))
          {
            model.GroupNum = parseVal;
          }
        }
      }
      if (dr.Table.Columns.Contains("GROUP_NAME") && dr["GROUP_NAME"] != null && !Convert.IsDBNull(dr["GROUP_NAME"]))
      {
        model.GroupName = dr["GROUP_NAME"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("IS_IMPORT") && dr["IS_IMPORT"] != null && !Convert.IsDBNull(dr["IS_IMPORT"]))
      {
        model.IsImport = dr["IS_IMPORT"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("PUR_MET") && dr["PUR_MET"] != null && !Convert.IsDBNull(dr["PUR_MET"]))
      {
        model.PurMet = dr["PUR_MET"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
      {
        // STATE is parsed as a double, so "1" and "1.5" both succeed; text that fails to parse
        // leaves State unchanged.
        string val = dr["STATE"].ToString().Trim();
        if (!string.IsNullOrEmpty(val))
        {
          double parseVal;
          if (double.TryParse(val, out parseVal))
          {
            model.State = parseVal;
          }
        }
      }
      if (dr.Table.Columns.Contains("CREATE_DATE") && dr["CREATE_DATE"] != null && !Convert.IsDBNull(dr["CREATE_DATE"]))
      {
        // CREATE_DATE is converted to its string form and read back with DateTime.TryParse, which
        // uses the current culture; text it cannot read leaves CreateDate as the new model set it.
        string val = dr["CREATE_DATE"].ToString().Trim();
        if (!string.IsNullOrEmpty(val))
        {
          DateTime parseVal;
          if (DateTime.TryParse(val, out parseVal))
          {
            model.CreateDate = parseVal;
          }
        }
      }
      return model;
    }
    #endregion

		/// <summary>
		/// Returns every group row for one main id as a raw DataTable instead of models; the
		/// parameter is named without the @ prefix that the ID-based methods use.
		/// </summary>
		public DataTable SelectAllByApplyMainId(string pApplyMainId) {
			QueryParameterCollection collection = new QueryParameterCollection();
			collection.Add("APPLY_MAIN_ID", pApplyMainId);

			return SelectByCondation(" APPLY_MAIN_ID=@APPLY_MAIN_ID ", collection);
		}

		/// <summary>
		/// Removes every group row for the given main id in one statement, and false means none
		/// existed; the parameter is added as a QueryParameter object instead of a name/value pair.
		/// </summary>
		public bool DeleteByApplyMainId(string pApplyMainId) {
			QueryParameterCollection collection	= new QueryParameterCollection();
			collection.Add(new QueryParameter("@APPLY_MAIN_ID", pApplyMainId));
		  
			return DeleteByCondation(" APPLY_MAIN_ID=@APPLY_MAIN_ID", collection);
		}
	}
}
