/*
 * Reads and writes rows of the PURPLAN_APP_FILE table, where each RELATION_ID holds an
 * APP_FILE_CODE, a PURCHASE_PLAN_ID and a PUR_PLAN_TYPE. All access goes through the DataAccess
 * object inherited from DalBase. The basic methods build SQL text from the shared ColNames and
 * TableName constants, pass values in a QueryParameterCollection, and turn result rows into
 * PurplanAppFileModel objects through DataRowToModel. SelectOneByPrimary and SelectByPlanID go
 * through SelectByCondation, and DeleteOneByPrimary goes through DeleteByCondation, so those
 * generic methods apply the guard against an empty condition. Most methods log a database failure
 * with the method name and the SQL text, then rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// PurplanAppFileDal
    /// </summary>
    public class PurplanAppFileDal : DalBase
    {
        /// <summary>
		/// 查询字段
		/// </summary>
        private const string ColNames = "[RELATION_ID],[APP_FILE_CODE],[PURCHASE_PLAN_ID],[PUR_PLAN_TYPE]";
		
		/// <summary>
		/// 表名
		/// </summary>
        private const string TableName = "PURPLAN_APP_FILE";

        #region 扩展方法
        
        /// <summary>
        /// Finds link rows whose plan belongs to a purchase unit under unitTreeCode. PLAN rows
        /// reach the unit through PURCHASE_PLAN. ADD_SUB rows reach it through ADD_SUB_PUR_PLAN and
        /// then PURCHASE_PLAN.
        /// </summary>
        public List<PurplanAppFileModel> SelectModelsByUnitTreeCode(string unitTreeCode, bool allSubUnits, PurPlanTypeEnum purPlanType)
        {
            // The code is checked before any SQL is built, because an empty code would reduce the
            // prefix test to '%' and match every unit.
            if (string.IsNullOrEmpty(unitTreeCode))
            {
                throw new ArgumentNullException("unitTreeCode 不能为空。");
            }

            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT PPAF.*");
            // Each opening parenthesis here is closed by one of the join lines below, so adding or
            // removing a join means changing this count too.
            sbSql.AppendFormat("FROM (({0} PPAF ", TableName);
            // PLAN rows point straight at PURCHASE_PLAN. ADD_SUB rows point at ADD_SUB_PUR_PLAN by
            // AS_PURCHASE_PLAN_ID, and that row's own PURCHASE_PLAN_ID then leads to the plan and
            // its unit.
            if (purPlanType == PurPlanTypeEnum.PLAN)
            {
                sbSql.AppendLine("LEFT OUTER JOIN PURCHASE_PLAN PP ON PPAF.PURCHASE_PLAN_ID=PP.PURCHASE_PLAN_ID)");
                sbSql.AppendLine("LEFT OUTER JOIN PURCHASE_UNIT PU ON PP.PUR_UNIT_ID=PU.PUR_UNIT_ID)");
            }
            else if (purPlanType == PurPlanTypeEnum.ADD_SUB)
            {
                sbSql.AppendLine("LEFT OUTER JOIN ADD_SUB_PUR_PLAN ASPP ON PPAF.PURCHASE_PLAN_ID=ASPP.AS_PURCHASE_PLAN_ID)");
                sbSql.AppendLine("LEFT OUTER JOIN PURCHASE_PLAN PP ON ASPP.PURCHASE_PLAN_ID=PP.PURCHASE_PLAN_ID)");
                sbSql.AppendLine("LEFT OUTER JOIN PURCHASE_UNIT PU ON PP.PUR_UNIT_ID=PU.PUR_UNIT_ID");
            }
           
            // This is a prefix match, so units below the given one are included: a code of 001
            // matches 001 and 001003 but not 002001. Rows whose joins found no unit have a NULL
            // code and fail this test, so the outer joins behave like inner joins here.
            sbSql.Append("WHERE PU.BUG_RAL_TREE_CODE LIKE @UnitTreeCode + '%'");
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("UnitTreeCode", unitTreeCode);

            DataTable dTable = null;
            try
            {
                // The single SELECT yields one result set, which is Tables[0].
                dTable = DataAccess.ExecuteDataset(sbSql.ToString(), pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectModelsByUnitTreeCode:{1}\nSQL:{2}", "PurplanAppFileDal", ex.Message, sbSql));
                throw ex;
            }
            if (dTable == null)
            {
                return null;
            }
            else
            {
                List<PurplanAppFileModel> lstReturns = new List<PurplanAppFileModel>();
                PurplanAppFileModel objModel;
                foreach (DataRow dr in dTable.Rows)
                {
                    // The rows hold only PPAF.* columns, so the model is filled from the link
                    // table alone and not from the joined tables.
                    objModel = DataRowToModel(dr);
                    lstReturns.Add(objModel);
                }
                return lstReturns;
            }
        }

        /// <summary>
        /// Deletes every link row for the given plan ID. It does no logging and does not report how
        /// many rows were removed, and a plan with no links simply deletes nothing.
        /// </summary>
        public void DeleteByRepPlanID(string planID)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("PlanID", planID);
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendFormat("delete from {0}", TableName);
            sbSql.AppendLine();
            sbSql.AppendLine("where PURCHASE_PLAN_ID = @PlanID");
            int i = DataAccess.ExecuteNonQuery(sbSql.ToString(), pCollection);
        } 
        
        /// <summary>
        /// SelectByPlanID
        /// </summary>
        /// <param name="planID"></param>
        /// <returns></returns>
        public PurplanAppFileModel SelectByPlanID(string planID)
        {
            // Several rows can share a PURCHASE_PLAN_ID, but only the first returned is mapped.
            // With no ORDER BY, the database decides which row comes first.
            string sCondation = "PURCHASE_PLAN_ID=@PlanID";
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("PlanID", planID);

            DataTable dTable = SelectByCondation(sCondation, pCollection);
            if (dTable == null || dTable.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                return DataRowToModel(dTable.Rows[0]);
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 采购计划附件关系
        /// </summary>
        public PurplanAppFileDal()
        {
        }

        /// <summary>
        /// PurplanAppFileDal
        /// </summary>
        /// <param name="pDataaccess"></param>
        public PurplanAppFileDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region 基本方法
        #region 查询方法
         /// <summary>
        /// SelectAll()
        /// </summary>
        /// <returns></returns>
        public List<PurplanAppFileModel> SelectAll()
        {
            // This query takes no condition, so the whole table is loaded and mapped.
            string sSql = string.Empty;
            DataTable dTable = null;

            try
            {
                // Both branches build identical SQL. The same holds in every other method of this
                // class that tests DatabaseType.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                dTable = DataAccess.ExecuteDataset(sSql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurplanAppFileDal", ex.Message, sSql));
                throw ex;
            }

            // The capacity is preset to the row count, so the list does not grow while rows are
            // added.
            List<PurplanAppFileModel> reValues = new List<PurplanAppFileModel>(dTable.Rows.Count);
            foreach (DataRow dr in dTable.Rows)
            {
                reValues.Add(DataRowToModel(dr));
            }
            return reValues;
        }

        /// <summary>
        /// SelectByCondation
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are required, so no caller can run an
            // unfiltered select through this method. A null pCollection fails here on the Count
            // access.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PurplanAppFileDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sSql = string.Empty;
            DataTable dTable = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is inserted verbatim into the SQL text, so every placeholder it
                    // uses must correspond to an entry in pCollection.
                    sSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                dTable = DataAccess.ExecuteDataset(sSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurplanAppFileDal", ex.Message, sSql));
                throw ex;
            }

            // Returns the raw table rather than models, and callers map the rows themselves with
            // DataRowToModel.
            return dTable;
        }

        /// <summary>
        /// SelectOneByPrimary()
        /// </summary>
        /// <param name="pRelationId"></param>
        /// <returns></returns>
        public PurplanAppFileModel SelectOneByPrimary(string pRelationId)
        {
			QueryParameterCollection pCollection = new QueryParameterCollection();
			pCollection.Add("@RELATION_ID", pRelationId);

            // Returns null when no row has the key. Only the first row is mapped if more than one
            // matches.
            DataTable dTable = SelectByCondation("RELATION_ID=@RELATION_ID", pCollection);
			if (dTable != null && dTable.Rows.Count > 0)
            {
                return DataRowToModel(dTable.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 添加方法
        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="pPurplanAppFile"></param>
        /// <returns></returns>
        public bool Insert(PurplanAppFileModel pPurplanAppFile)
        {
            bool bReturn = false;
            string sSql = string.Empty; //可能需要拼接的SQL语句
            //参数化字段
            string sDbDataprovider = "@RELATION_ID,@APP_FILE_CODE,@PURCHASE_PLAN_ID,@PUR_PLAN_TYPE";
            //参数化字段   
			string sAccessDbDataprovider = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The columns follow ColNames order and the placeholders in sDbDataprovider
                    // follow the same order, so the two strings must change together.
                    sSql = string.Format("insert into {0}({1}) values({2}) ", TableName, sAccessDbDataprovider, sDbDataprovider);
                }
                else
                {
                    sSql = string.Format("insert into {0}({1}) values({2}) ", TableName, sAccessDbDataprovider, sDbDataprovider);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();

                // Each empty string is replaced by null on the caller's model itself before it is
                // added as a parameter, so the stored value and the model agree. For example, a
                // RelationId of "" is sent as null.
                if (pPurplanAppFile.RelationId != null && pPurplanAppFile.RelationId.Length == 0)
                {
                    pPurplanAppFile.RelationId = null;
                }
                pCollection.Add("@RELATION_ID", pPurplanAppFile.RelationId);//VARCHAR 50 

                if (pPurplanAppFile.AppFileCode != null && pPurplanAppFile.AppFileCode.Length == 0)
                {
                    pPurplanAppFile.AppFileCode = null;
                }
                pCollection.Add("@APP_FILE_CODE", pPurplanAppFile.AppFileCode);//VARCHAR 50 

                if (pPurplanAppFile.PurchasePlanId != null && pPurplanAppFile.PurchasePlanId.Length == 0)
                {
                    pPurplanAppFile.PurchasePlanId = null;
                }
                pCollection.Add("@PURCHASE_PLAN_ID", pPurplanAppFile.PurchasePlanId);//VARCHAR 50 

                if (pPurplanAppFile.PurPlanType != null && pPurplanAppFile.PurPlanType.Length == 0)
                {
                    pPurplanAppFile.PurPlanType = null;
                }
                pCollection.Add("@PUR_PLAN_TYPE", pPurplanAppFile.PurPlanType);//VARCHAR 50 

                // Success means at least one row was inserted. A database error is not turned into
                // false; it is logged and rethrown.
                bReturn = DataAccess.ExecuteNonQuery(sSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurplanAppFileDal", ex.Message, sSql));
                throw ex;
            }

            return bReturn;
        }
        #endregion

        #region 修改方法
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="pPurplanAppFile"></param>
        /// <returns></returns>
        public bool Update(PurplanAppFileModel pPurplanAppFile)
        {
            bool bReturn = false;
            string sSql = string.Empty;
            //参数化字段    
            string sDbDataprovider = "[APP_FILE_CODE]=@APP_FILE_CODE,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE";
            //参数化字段   
            string sAccessDbDataprovider = "[RELATION_ID]=@RELATION_ID";
            // RELATION_ID only selects the row and is never changed. The other three columns are
            // always overwritten, with null when a property is null or empty.
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sSql = string.Format("update {0} set {1} where {2}", TableName, sDbDataprovider, sAccessDbDataprovider);
                }
                else
                {
                    sSql = string.Format("update {0} set {1} where {2}", TableName, sDbDataprovider, sAccessDbDataprovider);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();

                if (pPurplanAppFile.AppFileCode != null && pPurplanAppFile.AppFileCode.Length == 0)
                {
                    pPurplanAppFile.AppFileCode = null;
                }
                pCollection.Add("@APP_FILE_CODE", pPurplanAppFile.AppFileCode);//VARCHAR 50

                if (pPurplanAppFile.PurchasePlanId != null && pPurplanAppFile.PurchasePlanId.Length == 0)
                {
                    pPurplanAppFile.PurchasePlanId = null;
                }
                pCollection.Add("@PURCHASE_PLAN_ID", pPurplanAppFile.PurchasePlanId);//VARCHAR 50

                if (pPurplanAppFile.PurPlanType != null && pPurplanAppFile.PurPlanType.Length == 0)
                {
                    pPurplanAppFile.PurPlanType = null;
                }
                pCollection.Add("@PUR_PLAN_TYPE", pPurplanAppFile.PurPlanType);//VARCHAR 50

                // The key gets no empty-to-null step. An empty RelationId is sent as is and
                // matches only a row whose key is an empty string.
                pCollection.Add("@RELATION_ID", pPurplanAppFile.RelationId);

                // False means no row had the given RELATION_ID.
                bReturn = DataAccess.ExecuteNonQuery(sSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PurplanAppFileDal", ex.Message, sSql));
                throw ex;
            }

            return bReturn;
        }

        #endregion

        #region 删除方法
        /// <summary>
        /// DeleteByCondation
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool bReturn = false;
            // This uses the same guard as SelectByCondation, so a call without a condition and a
            // parameter cannot issue a bare delete of the whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PurplanAppFileDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True when at least one row matched the condition.
                bReturn = DataAccess.ExecuteNonQuery(sSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurplanAppFileDal", ex.Message, sSql));
                throw ex;
            }

            return bReturn;
        }

        /// <summary>
        /// DeleteOneByPrimary()
        /// </summary>
        /// <param name="pRelationId"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pRelationId)
        {
			QueryParameterCollection pCollection = new QueryParameterCollection();
			pCollection.Add("@RELATION_ID", pRelationId);

            // Relies on DeleteByCondation for the guard and the logging, and returns false when no
            // row has the key.
            return DeleteByCondation("RELATION_ID=@RELATION_ID", pCollection);
        }
        #endregion

        /// <summary>
		/// DataRowToModel
		/// </summary>
		/// <param name="dr">数据行</param>
		/// <returns></returns>
		public PurplanAppFileModel DataRowToModel(DataRow dr)
        {
			PurplanAppFileModel model=new PurplanAppFileModel();
			// Each column is copied only if the row's table contains it and the value is not
			// DBNull. That lets the method map both the ColNames projection and PPAF.* rows, and a
			// missing or NULL column leaves the property unset.
			if (dr.Table.Columns.Contains("RELATION_ID") && dr["RELATION_ID"] != null && !Convert.IsDBNull(dr["RELATION_ID"]))
            {
                // Values are converted with ToString and trimmed, so leading and trailing spaces
                // in stored text never reach the model.
                model.RelationId=dr["RELATION_ID"].ToString().Trim();
            }
		    if (dr.Table.Columns.Contains("APP_FILE_CODE") && dr["APP_FILE_CODE"] != null && !Convert.IsDBNull(dr["APP_FILE_CODE"]))
            {
                model.AppFileCode=dr["APP_FILE_CODE"].ToString().Trim();
            }
		    if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
                model.PurchasePlanId=dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }
		    if (dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
            {
                model.PurPlanType=dr["PUR_PLAN_TYPE"].ToString().Trim();
            }
			return model;
		}

        #endregion
    }
}
