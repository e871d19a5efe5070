/*
 * Reads and writes TEMPORARY_PLANID rows and maps them to TemporaryPlanidModel. Each row records a
 * purchase plan id, the person and date of the last update, a state, an export flag, a budget
 * year, an INDEX_COUNT value and a data source. Lookups by plan id are built on SelectByCondation,
 * which puts a WHERE fragment after the fixed column list and binds the given parameters;
 * DataRowToModel then turns rows into models. UpdateStateByPurchasePlanId and
 * DeleteByPurchasePlanId run fixed statements directly, returning no row counts and writing
 * nothing to the log. Update matches a single row by the pair of plan id and INDEX_COUNT, while
 * the plan-id helpers act on every row sharing that plan id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
   /// <summary>
    /// 数据访问类:TemporaryPlanidDal
   /// </summary>
    public class TemporaryPlanidDal : DalBase
   {
       /// <summary>
       /// 临时计划标识表的列名
       /// </summary>
       private const string ColNames = "[PURCHASE_PLAN_ID],[UPDATE_PERSON_ID],[UPDATE_PRESON_NAME],[STATE],[UPDATE_DATE],[IS_EXPORT],[BUGET_YEAR],[INDEX_COUNT],[DATA_SOURCES]";
       /// <summary>
       /// 临时计划标识表
       /// </summary>
       private const string TableName = "TEMPORARY_PLANID";


       #region 临时计划标识表扩充方法

       /// <summary>
       /// 根据采购计划标识获得临时计划标识记录数
       /// </summary>
       /// <param name="purPlanId"></param>
       /// <returns></returns>
       public int SelectCountByPurchasePlanId(string purPlanId)
       {
           // Counts by fetching every matching row with all columns and taking Rows.Count, so the
           // work grows with the number of rows for the plan; the result is zero when nothing
           // matches.
           QueryParameterCollection pCollection = new QueryParameterCollection();
           // The placeholder name only has to match the one in the condition fragment on the next
           // line.
           pCollection.Add(new QueryParameter("@PurPlanID", purPlanId));
           DataTable tableTmp = SelectByCondation(" PURCHASE_PLAN_ID=@PurPlanID ", pCollection);
           int RowsCount = 0;
           if (tableTmp != null) RowsCount = tableTmp.Rows.Count;
           return RowsCount;
       }

       /// <summary>
       /// 根据采购计划标识获得临时计划标识信息
       /// </summary>
       public List<TemporaryPlanidModel> SelectListByPurchasePlanId(string purPlanId)
       {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("@PurPlanID", purPlanId));
            DataTable tableTmp = SelectByCondation(" PURCHASE_PLAN_ID=@PurPlanID ", pCollection);
            // The list is created before the null check, so a plan with no rows yields an empty
            // list rather than null.
            List<TemporaryPlanidModel> temporaryPlanidModel = new List<TemporaryPlanidModel>();
            if (tableTmp != null)
            {
                foreach (DataRow item in tableTmp.Rows)
                {
                    temporaryPlanidModel.Add(DataRowToModel(item));
                }
            }
           return temporaryPlanidModel;
       }

       /// <summary>
       /// 修改临时计划状态
       /// </summary>
       /// <param name="purPlanId"></param>
       public void UpdateStateByPurchasePlanId(string purPlanId)
       {
           // Sets IS_EXPORT to the text '1' on every row of the plan, whatever its INDEX_COUNT.
           // The affected-row count is discarded, so a plan id with no rows passes silently.
           string sql = "update TEMPORARY_PLANID set IS_EXPORT='1' where PURCHASE_PLAN_ID=@PurPlanID";
           QueryParameterCollection pCollection = new QueryParameterCollection();
           pCollection.Add(new QueryParameter("@PurPlanID", purPlanId));
           DataAccess.ExecuteNonQuery(sql, pCollection);
       }

       #endregion

       /// <summary>
       /// 根据采购计划标识删除临时采购计划信息
       /// </summary>
       public void DeleteByPurchasePlanId(string purPlanId)
       {
           // Removes every row with the plan id in one statement. Like the state update, it
           // bypasses DeleteByCondation, so nothing is logged and the caller is not told how many
           // rows were removed.
           string sql = "delete * from TEMPORARY_PLANID where PURCHASE_PLAN_ID=@PurPlanID";
           QueryParameterCollection pCollection = new QueryParameterCollection();
           pCollection.Add(new QueryParameter("@PurPlanID", purPlanId));
           DataAccess.ExecuteNonQuery(sql, pCollection);
       }

       #region 构造以及初始化

       /// <summary>
       /// 无参构造函数
       /// </summary>
       public TemporaryPlanidDal()
           : base()
       {
       }

       /// <summary>
       /// 带有数据访问接口参数的构造函数
       /// </summary>
       /// <param name="pDataaccess"></param>
       public TemporaryPlanidDal(IDataAccess pDataaccess)
           : base(pDataaccess)
       {
       }

       #endregion

       #region 基础操作方法
       /// <summary>
       /// 获得所有数据列表
       /// </summary>
       /// <returns></returns>
       public List<TemporaryPlanidModel> SelectAll()
       {
           string sql = string.Empty;
           DataTable tableTmp = null;
           try
           {
               // Both branches build the same text, so the database type does not change this
               // query.
               if (PersistenceProperty.DatabaseType == DatabaseType.Access)
               {
                   sql = string.Format("select {0} from {1}", ColNames, TableName);
               }
               else
               {
                   sql = string.Format("select {0} from {1}", ColNames, TableName);
               }

               // Only the first table of the data set is read. On failure the SQL is logged and
               // the exception rethrown, so the mapping below never sees a null table.
               tableTmp = DataAccess.ExecuteDataset(sql).Tables[0];
           }
           catch (System.Exception ex)
           {
               Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "TemporaryPlanidDal", ex.Message, sql));
               throw ex;
           }

           // Presized to the row count; an empty table gives an empty list.
           List<TemporaryPlanidModel> temporaryPlanidModelTmpList = new List<TemporaryPlanidModel>(tableTmp.Rows.Count);
           foreach (DataRow dataRow in tableTmp.Rows)
           {
               temporaryPlanidModelTmpList.Add(DataRowToModel(dataRow));
           }
           return temporaryPlanidModelTmpList;
       }
       /// <summary>
       /// 根据查询字符串获得数据列表
       /// </summary>
       /// <param name="pCondation">条件字符串</param>
       /// <param name="pCollection">查询条件</param>
       /// <returns></returns>
       public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
       {
           // Requires both a condition and at least one parameter. With a non-empty condition and
           // a null collection, the Count access throws NullReferenceException before this message
           // is built.
           if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
           {
               throw new System.Exception("TemporaryPlanidDal->SelectByCondation[0]->查询条件不能为空。");
           }
           string sql = string.Empty;
           DataTable tableTmp = null;
           try
           {
               if (PersistenceProperty.DatabaseType == DatabaseType.Access)
               {
                   // The fragment is appended verbatim after WHERE, so the parameter names in it
                   // must match those in pCollection, for example " PURCHASE_PLAN_ID=@PurPlanID "
                   // together with @PurPlanID.
                   sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
               }
               else
               {
                   sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
               }
               tableTmp = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
           }
           catch (System.Exception ex)
           {
               Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "TemporaryPlanidDal", ex.Message, sql));
               throw ex;
           }
           return tableTmp;
       }
       /// <summary>
       /// 插入记录
       /// </summary>
       /// <param name="pTemporaryPlanid"></param>
       /// <returns></returns>
       public bool Insert(TemporaryPlanidModel pTemporaryPlanid)
       {
           bool result = false;
           string sql = string.Empty;
           // Nine placeholders following ColNames one for one, so SQL's positional pairing puts
           // each value in its matching column.
           string values = "@PURCHASE_PLAN_ID,@UPDATE_PERSON_ID,@UPDATE_PRESON_NAME,@STATE,@UPDATE_DATE,@IS_EXPORT,@BUGET_YEAR,@INDEX_COUNT,@DATA_SOURCES";
           var columns = ColNames;
           try
           {
               if (PersistenceProperty.DatabaseType == DatabaseType.Access)
               {
                   sql = string.Format("insert into {0}({1}) values({2}) ", TableName, columns, values);
               }
               else
               {
                   sql = string.Format("insert into {0}({1}) values({2}) ", TableName, columns, values);
               }
               QueryParameterCollection pCollection = new QueryParameterCollection();
               // Empty strings become null, and the nulled value is written back into the caller's
               // model, so the caller sees the change after the call.
               if (pTemporaryPlanid.PurchasePlanId != null && pTemporaryPlanid.PurchasePlanId.Length == 0) pTemporaryPlanid.PurchasePlanId = null;
               pCollection.Add("@PURCHASE_PLAN_ID", pTemporaryPlanid.PurchasePlanId);
               if (pTemporaryPlanid.UpdatePersonId != null && pTemporaryPlanid.UpdatePersonId.Length == 0) pTemporaryPlanid.UpdatePersonId = null;
               pCollection.Add("@UPDATE_PERSON_ID", pTemporaryPlanid.UpdatePersonId);
               if (pTemporaryPlanid.UpdatePresonName != null && pTemporaryPlanid.UpdatePresonName.Length == 0) pTemporaryPlanid.UpdatePresonName = null;
               pCollection.Add("@UPDATE_PRESON_NAME", pTemporaryPlanid.UpdatePresonName);
               if (pTemporaryPlanid.State != null && pTemporaryPlanid.State.Length == 0) pTemporaryPlanid.State = null;
               pCollection.Add("@STATE", pTemporaryPlanid.State);
               // UpdateDate is bound unchanged, as is IndexCount below; only the string fields get
               // the empty-to-null step.
               pCollection.Add("@UPDATE_DATE", pTemporaryPlanid.UpdateDate);
               if (pTemporaryPlanid.IsExport != null && pTemporaryPlanid.IsExport.Length == 0) pTemporaryPlanid.IsExport = null;
               pCollection.Add("@IS_EXPORT", pTemporaryPlanid.IsExport);
               if (pTemporaryPlanid.BugetYear != null && pTemporaryPlanid.BugetYear.Length == 0) pTemporaryPlanid.BugetYear = null;
               pCollection.Add("@BUGET_YEAR", pTemporaryPlanid.BugetYear);
               pCollection.Add("@INDEX_COUNT", pTemporaryPlanid.IndexCount);
               if (pTemporaryPlanid.DataSources != null && pTemporaryPlanid.DataSources.Length == 0) pTemporaryPlanid.DataSources = null;
               pCollection.Add("@DATA_SOURCES", pTemporaryPlanid.DataSources);

               // true when a row was inserted; database errors are logged with the SQL and
               // rethrown.
               result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
           }
           catch (System.Exception ex)
           {
               Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "TemporaryPlanidDal", ex.Message, sql));
               throw ex;
           }
           return result;
       }

       /// <param name="pTemporaryPlanid"></param>
       /// <returns></returns>
       public bool Update(TemporaryPlanidModel pTemporaryPlanid)
       {
           bool result = false;
           string sql = string.Empty;
           // The SET list writes all nine columns, including the two used to find the row.
           string values = "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[UPDATE_PERSON_ID]=@UPDATE_PERSON_ID,"
               + "[UPDATE_PRESON_NAME]=@UPDATE_PRESON_NAME,[STATE]=@STATE,"
               + "[UPDATE_DATE]=@UPDATE_DATE,[IS_EXPORT]=@IS_EXPORT,[BUGET_YEAR]=@BUGET_YEAR,[INDEX_COUNT]=@INDEX_COUNT,"
               + "[DATA_SOURCES]=@DATA_SOURCES";
           // A row is identified by plan id together with INDEX_COUNT. The same @PURCHASE_PLAN_ID
           // and @INDEX_COUNT values feed both SET and WHERE, so those two columns are rewritten
           // with the values they were matched on. This method therefore cannot move a row to
           // another plan id or INDEX_COUNT.
           string condition = "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID and [INDEX_COUNT]=@INDEX_COUNT";

           try
           {
               if (PersistenceProperty.DatabaseType == DatabaseType.Access)
               {
                   sql = string.Format("update {0} set {1} where {2}", TableName, values, condition);
               }
               else
               {
                   sql = string.Format("update {0} set {1} where {2}", TableName, values, condition);
               }
               QueryParameterCollection pCollection = new QueryParameterCollection();
               // An empty PurchasePlanId becomes null. Under SQL rules a comparison with NULL
               // matches no row, so the update then returns false.
               if (pTemporaryPlanid.PurchasePlanId != null && pTemporaryPlanid.PurchasePlanId.Length == 0) pTemporaryPlanid.PurchasePlanId = null;
               pCollection.Add("@PURCHASE_PLAN_ID", pTemporaryPlanid.PurchasePlanId);
               if (pTemporaryPlanid.UpdatePersonId != null && pTemporaryPlanid.UpdatePersonId.Length == 0) pTemporaryPlanid.UpdatePersonId = null;
               pCollection.Add("@UPDATE_PERSON_ID", pTemporaryPlanid.UpdatePersonId);
               if (pTemporaryPlanid.UpdatePresonName != null && pTemporaryPlanid.UpdatePresonName.Length == 0) pTemporaryPlanid.UpdatePresonName = null;
               pCollection.Add("@UPDATE_PRESON_NAME", pTemporaryPlanid.UpdatePresonName);
               if (pTemporaryPlanid.State != null && pTemporaryPlanid.State.Length == 0) pTemporaryPlanid.State = null;
               pCollection.Add("@STATE", pTemporaryPlanid.State);
               pCollection.Add("@UPDATE_DATE", pTemporaryPlanid.UpdateDate);
               if (pTemporaryPlanid.IsExport != null && pTemporaryPlanid.IsExport.Length == 0) pTemporaryPlanid.IsExport = null;
               pCollection.Add("@IS_EXPORT", pTemporaryPlanid.IsExport);
               if (pTemporaryPlanid.BugetYear != null && pTemporaryPlanid.BugetYear.Length == 0) pTemporaryPlanid.BugetYear = null;
               pCollection.Add("@BUGET_YEAR", pTemporaryPlanid.BugetYear);
               // The WHERE compares this number for equality with the stored INDEX_COUNT, so it
               // must equal the stored value exactly to find the row.
               pCollection.Add("@INDEX_COUNT", pTemporaryPlanid.IndexCount);
               if (pTemporaryPlanid.DataSources != null && pTemporaryPlanid.DataSources.Length == 0) pTemporaryPlanid.DataSources = null;
               pCollection.Add("@DATA_SOURCES", pTemporaryPlanid.DataSources);

               // false means no row had that plan id and INDEX_COUNT pair.
               result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
           }
           catch (System.Exception ex)
           {
               Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "TemporaryPlanidDal", ex.Message, sql));
               throw ex;
           }
           return result;
       }
       /// <summary>
       /// 根据指定条件删除记录
       /// </summary>
       /// <param name="pCondation">条件字符串</param>
       /// <param name="pCollection">条件集合</param>
       /// <returns></returns>
       public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
       {
           bool result = false;
           // Same guard as SelectByCondation: a delete needs a condition and at least one
           // parameter, so the whole table cannot be emptied through this method.
           if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
           {
               throw new System.Exception("TemporaryPlanidDal->SelectByCondation[0]->删除条件不能为空。");
           }
           string sql = string.Empty;
           try
           {
               if (PersistenceProperty.DatabaseType == DatabaseType.Access)
               {
                   sql = string.Format("delete from {0} where {1}", TableName, pCondation);
               }
               else
               {
                   sql = string.Format("delete from {0} where {1}", TableName, pCondation);
               }
               // true if any row was deleted, false when the condition matched none.
               result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
           }
           catch (System.Exception ex)
           {
               Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "TemporaryPlanidDal", ex.Message, sql));
               throw ex;
           }
           return result;
       }
       /// <summary>
       /// 将DataRow转换为TemporaryPlanidModel
       /// </summary>
       /// <param name="dr"></param>
       /// <returns></returns>
       public TemporaryPlanidModel DataRowToModel(DataRow dr)
       {
           TemporaryPlanidModel model = new TemporaryPlanidModel();
           // Each field is copied only when its column exists in the row's table and holds a
           // non-DBNull value. Otherwise the model keeps its default, so tables with fewer columns
           // can still be mapped.
           if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
           {
               // String columns are trimmed on the way in, so padded values come back without
               // surrounding spaces.
               model.PurchasePlanId = (dr["PURCHASE_PLAN_ID"]).ToString().Trim();
           }
           if (dr.Table.Columns.Contains("UPDATE_PERSON_ID") && dr["UPDATE_PERSON_ID"] != null && !Convert.IsDBNull(dr["UPDATE_PERSON_ID"]))
           {
               model.UpdatePersonId = (dr["UPDATE_PERSON_ID"]).ToString().Trim();
           }
           if (dr.Table.Columns.Contains("UPDATE_PRESON_NAME") && dr["UPDATE_PRESON_NAME"] != null && !Convert.IsDBNull(dr["UPDATE_PRESON_NAME"]))
           {
               model.UpdatePresonName = (dr["UPDATE_PRESON_NAME"]).ToString().Trim();
           }
           if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
           {
               model.State = (dr["STATE"]).ToString().Trim();
           }
           if (dr.Table.Columns.Contains("UPDATE_DATE") && dr["UPDATE_DATE"] != null && !Convert.IsDBNull(dr["UPDATE_DATE"]))
           {
               // The date is turned into text and parsed back with DateTime.TryParse under the
               // current culture. Text that does not parse leaves UpdateDate at its default
               // instead of throwing.
               string val = (dr["UPDATE_DATE"]).ToString().Trim();
               if (!string.IsNullOrEmpty(val))
               {
                   System.DateTime valN;
                   if (System.DateTime.TryParse(val, out valN))
                   {
                       model.UpdateDate = valN;
                   }
               }
           }
           if (dr.Table.Columns.Contains("IS_EXPORT") && dr["IS_EXPORT"] != null && !Convert.IsDBNull(dr["IS_EXPORT"]))
           {
               model.IsExport = (dr["IS_EXPORT"]).ToString().Trim();
           }
           if (dr.Table.Columns.Contains("BUGET_YEAR") && dr["BUGET_YEAR"] != null && !Convert.IsDBNull(dr["BUGET_YEAR"]))
           {
               model.BugetYear = (dr["BUGET_YEAR"]).ToString().Trim();
           }
           if (dr.Table.Columns.Contains("INDEX_COUNT") && dr["INDEX_COUNT"] != null && !Convert.IsDBNull(dr["INDEX_COUNT"]))
           {
               // INDEX_COUNT is read through its text form and parsed as a double, so a stored 3
               // becomes 3.0; unparsable text leaves IndexCount unset.
               string val = (dr["INDEX_COUNT"]).ToString().Trim();
               if (!string.IsNullOrEmpty(val))
               {
                   double valN;
                   if (double.TryParse(val, out valN))
                   {
                       model.IndexCount = valN;
                   }
               }
           }
           if (dr.Table.Columns.Contains("DATA_SOURCES") && dr["DATA_SOURCES"] != null && !Convert.IsDBNull(dr["DATA_SOURCES"]))
           {
               model.DataSources = (dr["DATA_SOURCES"]).ToString().Trim();
           }
           return model;
       }
       #endregion
   }
}
