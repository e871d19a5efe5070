/*
 * Reads and writes rows of IMPORT_PROJ_PLAN_RELA, each holding a purchase plan id, a project uuid
 * and an apply type under its own PLAN_RELA_UUID key, and maps them to ImportProjPlanRelaModel.
 * Every query path ends in DataRowToModel, so the lookups by project, by plan and by primary key,
 * and SelectAll, all build their models the same way. The generic methods SelectAll,
 * SelectByCondation, Insert, Update and DeleteByCondation log the failing SQL through Log and then
 * rethrow. The short lookup and delete methods at the top let exceptions pass straight through.
 * Insert and Update send blank strings as null and write that null back into the model they are
 * given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    public class ImportProjPlanRelaDal : DalBase
    {
        #region ColNames

        //PLAN_RELA_UUID,PURCHASE_PLAN_ID,PROJ_UUID,APPLY_TYPE
        private const string ColNames = "[PLAN_RELA_UUID],[PURCHASE_PLAN_ID],[PROJ_UUID],[APPLY_TYPE]";
        private const string TableName = "IMPORT_PROJ_PLAN_RELA";


        /// <summary>
        /// Returns the first row whose PROJ_UUID matches, or null when no row does. When several
        /// rows match, the query has no ORDER BY, so the database decides which one comes first.
        /// </summary>
        public ImportProjPlanRelaModel SelectOneByProjUuid(string uuid)
        {
            ImportProjPlanRelaModel vReturn = null;
            string sql = "select * from IMPORT_PROJ_PLAN_RELA where PROJ_UUID=@PROJ_UUID";
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add("@PROJ_UUID", uuid);

            DataTable dt = DataAccess.ExecuteDataset(sql, col).Tables[0];
            // An empty result table leaves vReturn null. Extra matching rows beyond the first are
            // ignored.
            if (dt.Rows.Count > 0)
                vReturn = this.DataRowToModel(dt.Rows[0]);

            return vReturn;
        }

        /// <summary>
        /// Returns every link row for the plan id, mapped one by one through DataRowToModel. An
        /// unknown id gives an empty list rather than null.
        /// </summary>
        public List<ImportProjPlanRelaModel> SelectAllByPlanId(string planId)
        {
            List<ImportProjPlanRelaModel> relaList = new List<ImportProjPlanRelaModel>();
            string sql = "select * from IMPORT_PROJ_PLAN_RELA where PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID";
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add("@PURCHASE_PLAN_ID", planId);
            DataTable DT = DataAccess.ExecuteDataset(sql, col).Tables[0];
            foreach (DataRow dr in DT.Rows)
            {
                ImportProjPlanRelaModel temp = this.DataRowToModel(dr);
                relaList.Add(temp);
            }
            return relaList;
        }
        /// <summary>
        /// Only model.PlanRelaUuid is used as the key, and the other fields of the model are
        /// ignored. Returns true when at least one row was removed, and false when no row had that
        /// uuid.
        /// </summary>
        public bool Delete(ImportProjPlanRelaModel model)
        {
            string sql = "delete from IMPORT_PROJ_PLAN_RELA where PLAN_RELA_UUID=@PLAN_RELA_UUID";
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add("@PLAN_RELA_UUID", model.PlanRelaUuid);
            return DataAccess.ExecuteNonQuery(sql, col) > 0;
        }
        /// <summary>
        /// Removes all link rows of a purchase plan in one statement. False means the plan had no
        /// rows to remove.
        /// </summary>
        public bool DeleteByPurchasePlanId(string purchasePlanId)
        {
            string sql = "delete from IMPORT_PROJ_PLAN_RELA where PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID";
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add("@PURCHASE_PLAN_ID", purchasePlanId);
            return DataAccess.ExecuteNonQuery(sql, col) > 0;
        }
        /// <summary>
        /// Primary-key lookup that returns null when no row has that PLAN_RELA_UUID.
        /// </summary>
        public ImportProjPlanRelaModel SelectOneByPrimary(string uuid)
        {
            ImportProjPlanRelaModel vReturn = null;
            string sql = "select * from IMPORT_PROJ_PLAN_RELA where PLAN_RELA_UUID=@PLAN_RELA_UUID";
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add("@PLAN_RELA_UUID", uuid);

            DataTable dt = DataAccess.ExecuteDataset(sql, col).Tables[0];
            if (dt.Rows.Count > 0)
                vReturn = this.DataRowToModel(dt.Rows[0]);

            return vReturn;
        }
        #endregion

        /// <summary>
        /// Relies on the parameterless DalBase constructor for its data-access setup.
        /// </summary>
        public ImportProjPlanRelaDal()
        {
        }

        /// <summary>
        /// Hands the given IDataAccess to the DalBase constructor instead of using the
        /// parameterless path.
        /// </summary>
        public ImportProjPlanRelaDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #region --成员方法--

        /// <summary>
        /// 获取所有表数据
        /// </summary>
        public List<ImportProjPlanRelaModel> SelectAll()
        {
            // Loads the whole table with no filter or ORDER BY. sql is declared outside the try so
            // that the catch can log the statement that failed.
            string sql = String.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same select, so the database type does not change the
                // SQL text here.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("select {0} from {1}", ColNames, ImportProjPlanRelaDal.TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, ImportProjPlanRelaDal.TableName);
                }
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // Writes the class name, the error message and the exact SQL to the log, then
                // rethrows, so callers still see the failure.
                Log.Error(String.Format("{0}->SelectAll:{1}\nSQL:{2}", "ImportProjPlanRelaDal", ex.Message, sql));
                throw ex;
            }

            // Capacity is preset to the row count. dt is non-null here because any failure above
            // has already been rethrown.
            var listReturns = new List<ImportProjPlanRelaModel>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows)
            {
                listReturns.Add(this.DataRowToModel(row));
            }
            return listReturns;
        }
        /// <summary>
        /// 根据条件获取数据
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询参数集</param>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {

            // An empty condition or an empty parameter set is refused, so this method can never
            // run as an unfiltered select. When the condition is non-empty, a null pCollection
            // throws NullReferenceException at Count.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw (new Exception("ImportProjPlanRelaDal->SelectByCondation[0]->查询条件不能为空。"));
            }

            string sql = String.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, ImportProjPlanRelaDal.TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, ImportProjPlanRelaDal.TableName, pCondation);
                }
                // pCondation is placed verbatim after where, so it may only name parameters
                // present in pCollection. For example, "PROJ_UUID=@P" works only when @P has been
                // added.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ImportProjPlanRelaDal", ex.Message, sql));
                throw ex;
            }
            // Returns the raw DataTable, and callers map the rows themselves, for example through
            // DataRowToModel.
            return dt;

        }

        // PLAN_RELA_UUID,PURCHASE_PLAN_ID,PROJ_UUID,APPLY_TYPE

        public bool Insert(ImportProjPlanRelaModel pImportProjPlanRela)
        {

            bool result = false;
            string sql = String.Empty;
            // These placeholders line up with ColNames position by position.
            string values = "@PLAN_RELA_UUID,@PURCHASE_PLAN_ID,@PROJ_UUID,@APPLY_TYPE";
            string cols = ImportProjPlanRelaDal.ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = String.Format("insert into {0}({1}) values({2}) ", ImportProjPlanRelaDal.TableName, cols, values);
                }
                else
                {
                    sql = String.Format("insert into {0}({1}) values({2}) ", ImportProjPlanRelaDal.TableName, cols, values);
                }

                QueryParameterCollection queryCollection = new QueryParameterCollection();

                // An empty string is changed to null on the caller's own model before it is bound.
                // For example, PlanRelaUuid "" is sent as null and the model still holds null
                // afterwards. The same rule repeats for each of the four string fields.
                if (pImportProjPlanRela.PlanRelaUuid != null && pImportProjPlanRela.PlanRelaUuid.Length == 0)
                {
                    pImportProjPlanRela.PlanRelaUuid = null;
                }
                queryCollection.Add("@PLAN_RELA_UUID", pImportProjPlanRela.PlanRelaUuid);

                if (pImportProjPlanRela.PurchasePlanId != null && pImportProjPlanRela.PurchasePlanId.Length == 0)
                {
                    pImportProjPlanRela.PurchasePlanId = null;
                }
                queryCollection.Add("@PURCHASE_PLAN_ID", pImportProjPlanRela.PurchasePlanId);

                if (pImportProjPlanRela.ProjUuid != null && pImportProjPlanRela.ProjUuid.Length == 0)
                {
                    pImportProjPlanRela.ProjUuid = null;
                }
                queryCollection.Add("@PROJ_UUID", pImportProjPlanRela.ProjUuid);

                if (pImportProjPlanRela.ApplyType != null && pImportProjPlanRela.ApplyType.Length == 0)
                {
                    pImportProjPlanRela.ApplyType = null;
                }
                queryCollection.Add("@APPLY_TYPE", pImportProjPlanRela.ApplyType);
                // True when the insert affected a row.
                result = DataAccess.ExecuteNonQuery(sql, queryCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->Insert:{1}\nSQL:{2}", "ImportProjPlanRelaDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Writes all four columns of the row whose PLAN_RELA_UUID equals the model's. The key
        /// appears in both SET and WHERE through the same parameter, so this method cannot change a
        /// row's uuid.
        /// </summary>
        public bool Update(ImportProjPlanRelaModel pImportProjPlanRela)
        {

            bool result = false;
            string sql = String.Empty;
            string set = "[PLAN_RELA_UUID]=@PLAN_RELA_UUID,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PROJ_UUID]=@PROJ_UUID,[APPLY_TYPE]=@APPLY_TYPE";
            // A blank PlanRelaUuid has been turned into null above, so the WHERE clause compares
            // against null and the update returns false.
            string where = "[PLAN_RELA_UUID]=@PLAN_RELA_UUID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = String.Format("update {0} set {1} where {2}", ImportProjPlanRelaDal.TableName, set, where);
                }
                else
                {
                    sql = String.Format("update {0} set {1} where {2}", ImportProjPlanRelaDal.TableName, set, where);
                }

                QueryParameterCollection queryCollection = new QueryParameterCollection();

                if (pImportProjPlanRela.PlanRelaUuid != null && pImportProjPlanRela.PlanRelaUuid.Length == 0)
                {
                    pImportProjPlanRela.PlanRelaUuid = null;
                }
                queryCollection.Add("@PLAN_RELA_UUID", pImportProjPlanRela.PlanRelaUuid);

                if (pImportProjPlanRela.PurchasePlanId != null && pImportProjPlanRela.PurchasePlanId.Length == 0)
                {
                    pImportProjPlanRela.PurchasePlanId = null;
                }
                queryCollection.Add("@PURCHASE_PLAN_ID", pImportProjPlanRela.PurchasePlanId);

                if (pImportProjPlanRela.ProjUuid != null && pImportProjPlanRela.ProjUuid.Length == 0)
                {
                    pImportProjPlanRela.ProjUuid = null;
                }
                queryCollection.Add("@PROJ_UUID", pImportProjPlanRela.ProjUuid);

                if (pImportProjPlanRela.ApplyType != null && pImportProjPlanRela.ApplyType.Length == 0)
                {
                    pImportProjPlanRela.ApplyType = null;
                }
                queryCollection.Add("@APPLY_TYPE", pImportProjPlanRela.ApplyType);
                // False means no row had that uuid. No row is created in that case.
                result = DataAccess.ExecuteNonQuery(sql, queryCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->Update:{1}\nSQL:{2}", "ImportProjPlanRelaDal", ex.Message, sql));

                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">删除参数集</param>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Uses the same guard as SelectByCondation, so a blank condition can never delete the
            // whole table.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw (new Exception("ImportProjPlanRelaDal->SelectByCondation[0]->删除条件不能为空。"));
            }
            string sql = String.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("delete from {0} where {1}", ImportProjPlanRelaDal.TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", ImportProjPlanRelaDal.TableName, pCondation);
                }
                // pCondation becomes the WHERE clause verbatim. Returns true when at least one row
                // was deleted.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ImportProjPlanRelaDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Fills a new model from whichever of the four columns the row's table contains. A missing
        /// column or a DBNull value leaves that property unset. Every present value is converted
        /// with ToString and trimmed, so " P01 " becomes "P01". This lets rows from narrower custom
        /// selects map without error.
        /// </summary>
        public ImportProjPlanRelaModel DataRowToModel(System.Data.DataRow dr)
        {
            ImportProjPlanRelaModel vImportProjPlanRelaModel = new ImportProjPlanRelaModel();
            if (dr.Table.Columns.Contains("PLAN_RELA_UUID") && dr["PLAN_RELA_UUID"] != null && dr["PLAN_RELA_UUID"] != System.DBNull.Value)
            {
                vImportProjPlanRelaModel.PlanRelaUuid = dr["PLAN_RELA_UUID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && dr["PURCHASE_PLAN_ID"] != System.DBNull.Value)
            {
                vImportProjPlanRelaModel.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PROJ_UUID") && dr["PROJ_UUID"] != null && dr["PROJ_UUID"] != System.DBNull.Value)
            {
                vImportProjPlanRelaModel.ProjUuid = dr["PROJ_UUID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("APPLY_TYPE") && dr["APPLY_TYPE"] != null && dr["APPLY_TYPE"] != System.DBNull.Value)
            {
                vImportProjPlanRelaModel.ApplyType = dr["APPLY_TYPE"].ToString().Trim();
            }
            return vImportProjPlanRelaModel;
        }


        #endregion
    }
}
