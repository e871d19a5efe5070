/*
 * Reads and writes rows of PROJECT_PLANID, whose nine columns are listed in ColNames, and maps
 * them to ProjectPlanidModel through DataRowToModel. The two plan-id lookups pass a fixed
 * one-parameter condition to SelectByCondation and then either count the rows or map them, while
 * SelectAll maps the whole table the same way. Insert and Update turn empty strings into null on
 * the passed model, bind UpdateDate and IndexCount unchanged, and log the failing SQL before
 * rethrowing. Update locates its row by the pair of PURCHASE_PLAN_ID and INDEX_COUNT, so several
 * rows can share one plan id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    public class ProjectPlanidDal : DalBase
    {
        #region ColNames

        //PURCHASE_PLAN_ID,UPDATE_PERSON_ID,UPDATE_PRESON_NAME,STATE,UPDATE_DATE,IS_EXPORT,BUGET_YEAR,INDEX_COUNT,DATA_SOURCES
        private const string ColNames = "[PURCHASE_PLAN_ID],[UPDATE_PERSON_ID],[UPDATE_PRESON_NAME],[STATE],[UPDATE_DATE],[IS_EXPORT],[BUGET_YEAR],[INDEX_COUNT],[DATA_SOURCES]";
        /// <summary>
        /// Table name shared by every generic method below through string.Format.
        /// </summary>
        private const string TableName = "PROJECT_PLANID";
        /// <summary>
        /// Counts matches by fetching every matching row and taking Rows.Count, so the cost grows
        /// with the data read. A plan id with no rows gives 0.
        /// </summary>
        public int SelectCountByPurchasePlanId(string purPlanId)
        {
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add(new QueryParameter("@PurPlanID", purPlanId));
            // Supplies the non-empty condition and single parameter that SelectByCondation
            // demands. The spaces around the condition are harmless because it is spliced after
            // where.
            DataTable dt = this.SelectByCondation(" PURCHASE_PLAN_ID=@PurPlanID ", col);
            int count = 0;
            // SelectByCondation either returns a table or throws, so count stays 0 only when that
            // table is empty.
            if (dt != null)
                count = dt.Rows.Count;
            return count;
        }
        /// <summary>
        /// Uses the same filter as SelectCountByPurchasePlanId but maps each row. An unknown plan
        /// id yields an empty list, and rows come back in no fixed order.
        /// </summary>
        public List<ProjectPlanidModel> SelectListByPurchasePlanId(string purPlanId)
        {
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add(new QueryParameter("@PurPlanID", purPlanId));
            DataTable dt = this.SelectByCondation(" PURCHASE_PLAN_ID=@PurPlanID ", col);
            List<ProjectPlanidModel> vList = new List<ProjectPlanidModel>();
            if (dt != null)
            {
                foreach (DataRow currRow in dt.Rows)
                {
                    vList.Add(this.DataRowToModel(currRow));
                }
            }
            return vList;
        }
        /// <summary>
        /// Issues a parameterized delete keyed on the plan id and returns nothing, so callers
        /// cannot tell whether any row was removed. Exceptions from ExecuteNonQuery propagate
        /// without being logged.
        /// </summary>
        public void DeleteByPurchasePlanId(string purPlanId)
        {
            string sql = "delete * from PROJ_EXT_VERIF_INFO where PURCHASE_PLAN_ID=@PurPlanID";
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add("@PurPlanID", purPlanId);
            DataAccess.ExecuteNonQuery(sql, col);
        }

        #endregion

        /// <summary>
        /// Relies on the parameterless DalBase constructor for its data-access setup.
        /// </summary>
        public ProjectPlanidDal()
        {
        }

        /// <summary>
        /// Passes the given IDataAccess to the DalBase constructor.
        /// </summary>
        public ProjectPlanidDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #region --成员方法--

        /// <summary>
        /// 获取所有表数据
        /// </summary>
        public List<ProjectPlanidModel> SelectAll()
        {
            // Loads the whole table with no filter and no ORDER BY. sql lives outside the try so
            // the catch can log it.
            string sql = String.Empty;
            DataTable dt = null;
            try
            {
                // Both branches produce identical SQL, so the database type does not change what
                // runs.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("select {0} from {1}", ColNames, ProjectPlanidDal.TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, ProjectPlanidDal.TableName);
                }
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the class name, the message and the failing SQL, then rethrows, so the
                // caller still receives the failure.
                Log.Error(String.Format("{0}->SelectAll:{1}\nSQL:{2}", "ProjectPlanidDal", ex.Message, sql));
                throw ex;
            }

            // dt is set by this point, since any exception above was rethrown. The capacity is
            // presized to the row count.
            var listReturns = new List<ProjectPlanidModel>(dt.Rows.Count);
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

            // Refuses an empty condition or parameter set so that no call can become an unfiltered
            // select. With a non-empty condition, a null pCollection fails at Count with
            // NullReferenceException.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw (new Exception("ProjectPlanidDal->SelectByCondation[0]->查询条件不能为空。"));
            }

            string sql = String.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, ProjectPlanidDal.TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, ProjectPlanidDal.TableName, pCondation);
                }
                // pCondation is spliced verbatim after where, and its @ names must match those
                // added to pCollection, as with " PURCHASE_PLAN_ID=@PurPlanID " above.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ProjectPlanidDal", ex.Message, sql));
                throw ex;
            }
            // Returns the raw table. The plan-id helpers count or map its rows.
            return dt;

        }

        // PURCHASE_PLAN_ID,UPDATE_PERSON_ID,UPDATE_PRESON_NAME,STATE,UPDATE_DATE,IS_EXPORT,BUGET_YEAR,INDEX_COUNT,DATA_SOURCES

        public bool Insert(ProjectPlanidModel pProjectPlanid)
        {

            bool result = false;
            string sql = String.Empty;
            // Nine placeholders in the same order as ColNames. Both lists must change together or
            // values land in the wrong columns.
            string values = "@PURCHASE_PLAN_ID,@UPDATE_PERSON_ID,@UPDATE_PRESON_NAME,@STATE,@UPDATE_DATE,@IS_EXPORT,@BUGET_YEAR,@INDEX_COUNT,@DATA_SOURCES";
            string cols = ProjectPlanidDal.ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = String.Format("insert into {0}({1}) values({2}) ", ProjectPlanidDal.TableName, cols, values);
                }
                else
                {
                    sql = String.Format("insert into {0}({1}) values({2}) ", ProjectPlanidDal.TableName, cols, values);
                }

                QueryParameterCollection queryCollection = new QueryParameterCollection();

                // A blank string is set to null on the caller's model before binding. For example,
                // State "" is stored as null and the model keeps null afterwards. The same rule
                // repeats for every string field.
                if (pProjectPlanid.PurchasePlanId != null && pProjectPlanid.PurchasePlanId.Length == 0)
                {
                    pProjectPlanid.PurchasePlanId = null;
                }
                queryCollection.Add("@PURCHASE_PLAN_ID", pProjectPlanid.PurchasePlanId);

                if (pProjectPlanid.UpdatePersonId != null && pProjectPlanid.UpdatePersonId.Length == 0)
                {
                    pProjectPlanid.UpdatePersonId = null;
                }
                queryCollection.Add("@UPDATE_PERSON_ID", pProjectPlanid.UpdatePersonId);

                if (pProjectPlanid.UpdatePresonName != null && pProjectPlanid.UpdatePresonName.Length == 0)
                {
                    pProjectPlanid.UpdatePresonName = null;
                }
                queryCollection.Add("@UPDATE_PRESON_NAME", pProjectPlanid.UpdatePresonName);

                if (pProjectPlanid.State != null && pProjectPlanid.State.Length == 0)
                {
                    pProjectPlanid.State = null;
                }
                queryCollection.Add("@STATE", pProjectPlanid.State);
                // UpdateDate gets a DateTime from DataRowToModel, not a string, so it is bound
                // without the blank-to-null step.
                queryCollection.Add("@UPDATE_DATE", pProjectPlanid.UpdateDate);

                if (pProjectPlanid.IsExport != null && pProjectPlanid.IsExport.Length == 0)
                {
                    pProjectPlanid.IsExport = null;
                }
                queryCollection.Add("@IS_EXPORT", pProjectPlanid.IsExport);

                if (pProjectPlanid.BugetYear != null && pProjectPlanid.BugetYear.Length == 0)
                {
                    pProjectPlanid.BugetYear = null;
                }
                queryCollection.Add("@BUGET_YEAR", pProjectPlanid.BugetYear);
                // IndexCount, a Double in DataRowToModel, is bound as is. It is also half of the
                // pair that Update matches on.
                queryCollection.Add("@INDEX_COUNT", pProjectPlanid.IndexCount);

                if (pProjectPlanid.DataSources != null && pProjectPlanid.DataSources.Length == 0)
                {
                    pProjectPlanid.DataSources = null;
                }
                queryCollection.Add("@DATA_SOURCES", pProjectPlanid.DataSources);
                // True when the insert affected a row.
                result = DataAccess.ExecuteNonQuery(sql, queryCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->Insert:{1}\nSQL:{2}", "ProjectPlanidDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Overwrites all nine columns of the row matched by PURCHASE_PLAN_ID and INDEX_COUNT. Both
        /// also appear in SET through the same parameters, so this method can change neither. For
        /// example, plan "A" with IndexCount 2 updates only that row, and the method returns false
        /// when no row has that pair.
        /// </summary>
        public bool Update(ProjectPlanidModel pProjectPlanid)
        {

            bool result = false;
            string sql = String.Empty;
            string set = "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[UPDATE_PERSON_ID]=@UPDATE_PERSON_ID,[UPDATE_PRESON_NAME]=@UPDATE_PRESON_NAME,[STATE]=@STATE,[UPDATE_DATE]=@UPDATE_DATE,[IS_EXPORT]=@IS_EXPORT,[BUGET_YEAR]=@BUGET_YEAR,[INDEX_COUNT]=@INDEX_COUNT,[DATA_SOURCES]=@DATA_SOURCES";
            string where = "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID and [INDEX_COUNT]=@INDEX_COUNT";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = String.Format("update {0} set {1} where {2}", ProjectPlanidDal.TableName, set, where);
                }
                else
                {
                    sql = String.Format("update {0} set {1} where {2}", ProjectPlanidDal.TableName, set, where);
                }

                QueryParameterCollection queryCollection = new QueryParameterCollection();

                // A blank plan id becomes null here, which then makes the WHERE clause match
                // nothing.
                if (pProjectPlanid.PurchasePlanId != null && pProjectPlanid.PurchasePlanId.Length == 0)
                {
                    pProjectPlanid.PurchasePlanId = null;
                }
                queryCollection.Add("@PURCHASE_PLAN_ID", pProjectPlanid.PurchasePlanId);

                if (pProjectPlanid.UpdatePersonId != null && pProjectPlanid.UpdatePersonId.Length == 0)
                {
                    pProjectPlanid.UpdatePersonId = null;
                }
                queryCollection.Add("@UPDATE_PERSON_ID", pProjectPlanid.UpdatePersonId);

                if (pProjectPlanid.UpdatePresonName != null && pProjectPlanid.UpdatePresonName.Length == 0)
                {
                    pProjectPlanid.UpdatePresonName = null;
                }
                queryCollection.Add("@UPDATE_PRESON_NAME", pProjectPlanid.UpdatePresonName);

                if (pProjectPlanid.State != null && pProjectPlanid.State.Length == 0)
                {
                    pProjectPlanid.State = null;
                }
                queryCollection.Add("@STATE", pProjectPlanid.State);
                queryCollection.Add("@UPDATE_DATE", pProjectPlanid.UpdateDate);

                if (pProjectPlanid.IsExport != null && pProjectPlanid.IsExport.Length == 0)
                {
                    pProjectPlanid.IsExport = null;
                }
                queryCollection.Add("@IS_EXPORT", pProjectPlanid.IsExport);

                if (pProjectPlanid.BugetYear != null && pProjectPlanid.BugetYear.Length == 0)
                {
                    pProjectPlanid.BugetYear = null;
                }
                queryCollection.Add("@BUGET_YEAR", pProjectPlanid.BugetYear);
                queryCollection.Add("@INDEX_COUNT", pProjectPlanid.IndexCount);

                if (pProjectPlanid.DataSources != null && pProjectPlanid.DataSources.Length == 0)
                {
                    pProjectPlanid.DataSources = null;
                }
                queryCollection.Add("@DATA_SOURCES", pProjectPlanid.DataSources);
                // False means no row matched the plan id and index count pair. Nothing is inserted
                // in that case.
                result = DataAccess.ExecuteNonQuery(sql, queryCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->Update:{1}\nSQL:{2}", "ProjectPlanidDal", ex.Message, sql));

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
            // Uses the same guard as SelectByCondation, so an empty condition can never clear the
            // whole table.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw (new Exception("ProjectPlanidDal->SelectByCondation[0]->删除条件不能为空。"));
            }
            string sql = String.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("delete from {0} where {1}", ProjectPlanidDal.TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", ProjectPlanidDal.TableName, pCondation);
                }
                // The condition is used verbatim as the WHERE clause. Returns true when at least
                // one row was deleted.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ProjectPlanidDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Builds a model from whichever of the nine columns the row's table carries. A missing
        /// column or a DBNull value leaves that property unset. String columns are trimmed, while
        /// UPDATE_DATE and INDEX_COUNT are parsed from their string form.
        /// </summary>
        public ProjectPlanidModel DataRowToModel(System.Data.DataRow dr)
        {
            ProjectPlanidModel vProjectPlanidModel = new ProjectPlanidModel();
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && dr["PURCHASE_PLAN_ID"] != System.DBNull.Value)
            {
                vProjectPlanidModel.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("UPDATE_PERSON_ID") && dr["UPDATE_PERSON_ID"] != null && dr["UPDATE_PERSON_ID"] != System.DBNull.Value)
            {
                vProjectPlanidModel.UpdatePersonId = dr["UPDATE_PERSON_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("UPDATE_PRESON_NAME") && dr["UPDATE_PRESON_NAME"] != null && dr["UPDATE_PRESON_NAME"] != System.DBNull.Value)
            {
                vProjectPlanidModel.UpdatePresonName = dr["UPDATE_PRESON_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && dr["STATE"] != System.DBNull.Value)
            {
                vProjectPlanidModel.State = dr["STATE"].ToString().Trim();
            }
            // UPDATE_DATE is read through its string form and DateTime.TryParse with the current
            // culture. Text that does not parse, such as "n/a", leaves UpdateDate unset rather
            // than throwing.
            if (dr.Table.Columns.Contains("UPDATE_DATE") && dr["UPDATE_DATE"] != null && dr["UPDATE_DATE"] != System.DBNull.Value)
            {
                string val = dr["UPDATE_DATE"].ToString().Trim();
                if (!String.IsNullOrEmpty(val))
                {
                    // TryParse overwrites this initial DateTime.Now whether it succeeds or fails,
                    // and only a successful parse reaches the model.
                    DateTime tmpVal = DateTime.Now;
                    if (DateTime.TryParse(val, out tmpVal))
                    {
                        vProjectPlanidModel.UpdateDate = tmpVal;
                    }
                }
            }
            if (dr.Table.Columns.Contains("IS_EXPORT") && dr["IS_EXPORT"] != null && dr["IS_EXPORT"] != System.DBNull.Value)
            {
                vProjectPlanidModel.IsExport = dr["IS_EXPORT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUGET_YEAR") && dr["BUGET_YEAR"] != null && dr["BUGET_YEAR"] != System.DBNull.Value)
            {
                vProjectPlanidModel.BugetYear = dr["BUGET_YEAR"].ToString().Trim();
            }
            // INDEX_COUNT is read as a Double through its string form, so "3" gives 3.0.
            // Unparsable or blank text leaves IndexCount unset.
            if (dr.Table.Columns.Contains("INDEX_COUNT") && dr["INDEX_COUNT"] != null && dr["INDEX_COUNT"] != System.DBNull.Value)
            {
                string val = dr["INDEX_COUNT"].ToString().Trim();
                if (!String.IsNullOrEmpty(val))
                {
                    Double tmpVal = 0.0;
                    if (Double.TryParse(val, out tmpVal))
                    {
                        vProjectPlanidModel.IndexCount = tmpVal;
                    }
                }
            }
            if (dr.Table.Columns.Contains("DATA_SOURCES") && dr["DATA_SOURCES"] != null && dr["DATA_SOURCES"] != System.DBNull.Value)
            {
                vProjectPlanidModel.DataSources = dr["DATA_SOURCES"].ToString().Trim();
            }
            return vProjectPlanidModel;
        }


        #endregion
    }
}
