/*
 * Reads and writes rows of the AUDIT_INFO table, which stores audit results keyed by AUDIT_INFO_ID
 * and grouped by PURCHASE_PLAN_ID. Most queries go through SelectByCondation. It wraps a
 * caller-supplied WHERE fragment in a select over the fixed column list and runs it through the
 * inherited DataAccess. The plan lookups build their condition and parameters, call it, and turn
 * the rows into AuditInfoModel objects with DataRowToModel. Insert and Update bind one parameter
 * per column after turning empty strings into nulls. Database failures are logged with their SQL
 * text and rethrown, while argument checks throw before any logging.
 */
using System;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using System.Collections.Generic;
using System.Data;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// AUDIT_INFO表的数据访问层。
    /// </summary>
   public class AuditInfoDal : DalBase
    {
        #region [-- 表/列 常量 --]

        /// <summary>
        /// Used as the target of every generated statement except DeleteByByPurPlanId, which writes
        /// the table name into its own SQL.
        /// </summary>
        private const string TableName = "AUDIT_INFO";

        /// <summary>
        /// Shared by the select and insert statements. In Insert, values are paired with these
        /// columns by position, so the order must match paramStr there. DataRowToModel reads the
        /// same names, so renaming a column here alone leaves that property unset.
        /// </summary>
        private const string ColNames = "[AUDIT_INFO_ID],[PURCHASE_PLAN_ID],[PUR_PLAN_TYPE],[IS_PASS],[AUDIT_OPINION],[AUDIT_PERSON],[AUDIT_TIME],[TRANSACT_UNIT],[OPERATOR_ID],[OPERATOR_ROLE],[TRANSACT_OPERATE]";
        #endregion


        #region [-- 审核信息查询 --]
        /// <summary>
        /// 根据物资申请计划ID查找该计划的最后一次审核信息
        /// </summary>
        /// <param name="purPlanID">物资申请计划ID</param>
        /// <returns>本次审批结果：审核信息表对象</returns>
        public AuditInfoModel SelectLastModelByPlanID(string purPlanID)
        {
            // An empty id is rejected as well as null, and the exception carries no parameter
            // name.
            if (string.IsNullOrEmpty(purPlanID))
            {
                throw new ArgumentNullException();
            }
            // SelectByCondation puts this whole string after WHERE, so the ORDER BY can ride along
            // with the predicate. Ascending order puts the latest audit last: rows timed 09:00,
            // 10:30 and 14:00 yield the 14:00 row. Rows with equal AUDIT_TIME have no defined
            // order among themselves.
            string strCondation = "PURCHASE_PLAN_ID = @PlanID ORDER BY AUDIT_TIME";
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("PlanID", purPlanID);
            DataTable dt = this.SelectByCondation(strCondation, collection);

            // A plan with no audit rows gives null, not an exception.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }

            return this.DataRowToModel(dt.Rows[dt.Rows.Count - 1]);
        }

        /// <summary>
        /// 该计划发布申请被退回的最后一条审核信息
        /// </summary>
        /// <param name="purPlanID">物资申请计划ID</param>
        /// <returns></returns>
        public AuditInfoModel SelectLastSendBackModelByPlanID(string purPlanID)
        {
            if (string.IsNullOrEmpty(purPlanID))
            {
                throw new ArgumentNullException();
            }
            // Works like the previous lookup, but only rows whose IS_PASS is the string '0' count,
            // so a later passing audit does not hide an earlier return. For rejections at 09:00
            // and 14:00 followed by a pass at 16:00, the 14:00 row comes back.
            string strCondation = "PURCHASE_PLAN_ID = @PlanID AND IS_PASS = '0' ORDER BY AUDIT_TIME";
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("PlanID", purPlanID);
            DataTable dt = this.SelectByCondation(strCondation, collection);

            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }

            return this.DataRowToModel(dt.Rows[dt.Rows.Count - 1]);
        }
        #endregion

        #region [-- 按计划查询 --]
        /// <summary>
        /// 根据物资需求计划编码取得审核信息表
        /// </summary>
        /// <param name="pPurchasePlanId"></param>
        /// <returns></returns>
        public DataTable SelectAuditInfoTableByPurPlanId(string pPurchasePlanId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            // The id is not checked here; it goes straight to SelectByCondation, which only checks
            // that the collection is not empty.
            collection.Add(new QueryParameter("@PURCHASE_PLAN_ID", pPurchasePlanId));
            return SelectByCondation(" PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID ", collection);
        }

        /// <summary>
        /// 根据物资需求计划编码取得审核信息Model
        /// </summary>
        /// <param name="pPurchasePlanId"></param>
        /// <returns></returns>
        public AuditInfoModel SelectAuditInfoModelByPurPlanId(string pPurchasePlanId)
        {
            // There is no ORDER BY, so index 0 is whichever row the database returns first. For a
            // plan with several audits this is not reliably the earliest or the latest;
            // SelectLastModelByPlanID gives the latest.
            DataTable dt = SelectAuditInfoTableByPurPlanId(pPurchasePlanId);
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
        /// Converts every row in table order. A null or empty table yields null rather than an
        /// empty list, so callers must check for null before iterating.
        /// </summary>
        public List<AuditInfoModel> TableToModelList(DataTable pTable)
        {
            List<AuditInfoModel> modelList = null;
            if (pTable != null && pTable.Rows.Count > 0)
            {
                modelList = new List<AuditInfoModel>(pTable.Rows.Count);
                foreach (DataRow dr in pTable.Rows)
                {
                    modelList.Add(DataRowToModel(dr));
                }
            }
            return modelList;
        }
        #endregion

        #region [-- 按计划删除 --]
        /// <summary>
        /// Removes every audit row of one plan with its own SQL, bypassing DeleteByCondation.
        /// Nothing is logged on failure and no affected-row count is returned.
        /// </summary>
        public void DeleteByByPurPlanId(string pPurchasePlanId)
        {
            string sql = "delete from AUDIT_INFO where PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID";
            QueryParameterCollection collection = new QueryParameterCollection();
            // A null id is bound as an empty string, so only rows whose PURCHASE_PLAN_ID equals ''
            // are removed; rows holding NULL do not match.
            collection.Add("@PURCHASE_PLAN_ID", pPurchasePlanId ?? string.Empty);
            // The delete runs through ExecuteDataset and its result is discarded.
            DataAccess.ExecuteDataset(sql, collection);
        }
        #endregion

        #region [-- 构造函数 --]

        /// <summary>
        /// Leaves setup to DalBase's parameterless constructor; the overload below hands a specific
        /// IDataAccess to the base instead.
        /// </summary>
        public AuditInfoDal() { }

        public AuditInfoDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #endregion

        #region [-- 公开方法 --]


        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public List<AuditInfoModel> SelectAll()
        {

            // Declared outside the try so the catch can log the SQL text. It is still empty if the
            // failure came before the statement was built.
            string executeSql = string.Empty;
            DataTable dt = null;
            try
            {

                //通过条件加载数据：
                if (PersistenceProperty.DatabaseType == DatabaseType.MSSQL)
                {
                    // Both branches build the same statement, so the database type does not change
                    // the SQL here.
                    executeSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    executeSql = string.Format("select {0} from {1}", ColNames, TableName);
                }


                // Only the first table of the returned set is used.
                dt = DataAccess.ExecuteDataset(executeSql).Tables[0];

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "AuditInfoDal", ex.Message, executeSql));
                throw ex;
            }


            // Unlike TableToModelList, an empty table yields an empty list, never null.
            List<AuditInfoModel> modelList = new List<AuditInfoModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                modelList.Add(DataRowToModel(dr));
            }
            return modelList;
        }
		/// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {

            // At least one parameter is required, so a condition without placeholders cannot run
            // through this method. A null pCollection fails here with a NullReferenceException.
            // This check sits outside the try, so it is not logged.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("AuditInfoDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string executeSql = string.Empty;
            DataTable dt = null;
            try
            {

                //通过条件加载数据：
                if (PersistenceProperty.DatabaseType == DatabaseType.MSSQL)
                {
                    // pCondation is inserted verbatim after WHERE, which lets callers append
                    // clauses such as ORDER BY. Values must travel in pCollection.
                    executeSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    executeSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }


                dt = DataAccess.ExecuteDataset(executeSql, pCollection).Tables[0];

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "AuditInfoDal", ex.Message, executeSql));
                throw ex;
            }

            return dt;

        }

        /// <summary>
        /// 根据主键查询单条数据
        /// </summary>
        /// <param name="pAuditInfoId"></param>
        /// <returns></returns>
        public AuditInfoModel SelectOneByPrimary(string pAuditInfoId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@AUDIT_INFO_ID", pAuditInfoId);

            // AUDIT_INFO_ID is treated as the key, so at most one row is expected; if several
            // match, the first one returned wins.
            DataTable dt = this.SelectByCondation("AUDIT_INFO_ID=@AUDIT_INFO_ID", collection);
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
        /// 插入数据
        /// </summary>
        /// <param name="pAuditInfo"></param>
        /// <returns></returns>
        public bool Insert(AuditInfoModel pAuditInfo)
        {
            bool result = false;
            string executeSql = string.Empty;

            // Placeholders follow the order of ColNames. Adding a column means extending both
            // strings and the bindings below.
            string paramStr = "@AUDIT_INFO_ID,@PURCHASE_PLAN_ID,@PUR_PLAN_TYPE,@IS_PASS,@AUDIT_OPINION,@AUDIT_PERSON,@AUDIT_TIME,@TRANSACT_UNIT,@OPERATOR_ID,@OPERATOR_ROLE,@TRANSACT_OPERATE";
            string colNameStr = ColNames;

            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.MSSQL)
                {
                    executeSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNameStr, paramStr);
                }
                else
                {
                    executeSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNameStr, paramStr);
                }

            
            QueryParameterCollection collection = new QueryParameterCollection();
            // Each empty string property is set to null on the passed model itself before binding.
            // The row then stores NULL instead of '', and the caller's object changes as a side
            // effect.
            if (pAuditInfo.AuditInfoId != null && pAuditInfo.AuditInfoId.Length == 0)
            { 
                pAuditInfo.AuditInfoId = null;
            }
            collection.Add("@AUDIT_INFO_ID", pAuditInfo.AuditInfoId);
            if (pAuditInfo.PurchasePlanId != null && pAuditInfo.PurchasePlanId.Length == 0)
            { 
                pAuditInfo.PurchasePlanId = null;
            }
            collection.Add("@PURCHASE_PLAN_ID", pAuditInfo.PurchasePlanId);
            if (pAuditInfo.PurPlanType != null && pAuditInfo.PurPlanType.Length == 0)
            { 
                pAuditInfo.PurPlanType = null;
            }
            collection.Add("@PUR_PLAN_TYPE", pAuditInfo.PurPlanType);
            if (pAuditInfo.IsPass != null && pAuditInfo.IsPass.Length == 0)
            { 
                pAuditInfo.IsPass = null;
            }
            collection.Add("@IS_PASS", pAuditInfo.IsPass);
            if (pAuditInfo.AuditOpinion != null && pAuditInfo.AuditOpinion.Length == 0)
            { 
                pAuditInfo.AuditOpinion = null;
            }
            collection.Add("@AUDIT_OPINION", pAuditInfo.AuditOpinion);
            if (pAuditInfo.AuditPerson != null && pAuditInfo.AuditPerson.Length == 0)
            { 
                pAuditInfo.AuditPerson = null;
            }
            collection.Add("@AUDIT_PERSON", pAuditInfo.AuditPerson);
            // AuditTime is bound unchanged; it has no empty-string case to normalise.
            collection.Add("@AUDIT_TIME", pAuditInfo.AuditTime);
            if (pAuditInfo.TransactUnit != null && pAuditInfo.TransactUnit.Length == 0)
            { 
                pAuditInfo.TransactUnit = null;
            }
            collection.Add("@TRANSACT_UNIT", pAuditInfo.TransactUnit);
            if (pAuditInfo.OperatorId != null && pAuditInfo.OperatorId.Length == 0)
            { 
                pAuditInfo.OperatorId = null;
            }
            collection.Add("@OPERATOR_ID", pAuditInfo.OperatorId);
            if (pAuditInfo.OperatorRole != null && pAuditInfo.OperatorRole.Length == 0)
            { 
                pAuditInfo.OperatorRole = null;
            }
            collection.Add("@OPERATOR_ROLE", pAuditInfo.OperatorRole);
            if (pAuditInfo.TransactOperate != null && pAuditInfo.TransactOperate.Length == 0)
            { 
                pAuditInfo.TransactOperate = null;
            }
            collection.Add("@TRANSACT_OPERATE", pAuditInfo.TransactOperate);

            // True when at least one row was written. Database errors go to the catch instead of
            // returning false.
            result = DataAccess.ExecuteNonQuery(executeSql, collection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "AuditInfoDal", ex.Message, executeSql));
                throw ex;
            }

            return result;

        }

		  /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="pAuditInfo"></param>
        /// <returns></returns>
        public bool Update(AuditInfoModel pAuditInfo)
        {
            bool result = false;
            string executeSql = string.Empty;

            // Every non-key column is overwritten, so a property left null on the model clears
            // that column in the stored row.
            string updateset = "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[IS_PASS]=@IS_PASS,[AUDIT_OPINION]=@AUDIT_OPINION,[AUDIT_PERSON]=@AUDIT_PERSON,[AUDIT_TIME]=@AUDIT_TIME,[TRANSACT_UNIT]=@TRANSACT_UNIT,[OPERATOR_ID]=@OPERATOR_ID,[OPERATOR_ROLE]=@OPERATOR_ROLE,[TRANSACT_OPERATE]=@TRANSACT_OPERATE";
            string condation = "[AUDIT_INFO_ID]=@AUDIT_INFO_ID";

            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.MSSQL)
                {
                    executeSql = string.Format("update {0} set {1} where {2}", TableName, updateset, condation);
                }
                else
                {
                    executeSql = string.Format("update {0} set {1} where {2}", TableName, updateset, condation);
                }

                QueryParameterCollection collection = new QueryParameterCollection();

            // Applies the same empty-to-null step as Insert, again changing the caller's model.
            // The key AUDIT_INFO_ID is bound last, unchanged, matching its place in the WHERE
            // clause.
            if (pAuditInfo.PurchasePlanId != null && pAuditInfo.PurchasePlanId.Length == 0)
            { 
                pAuditInfo.PurchasePlanId = null;
            }
            collection.Add("@PURCHASE_PLAN_ID", pAuditInfo.PurchasePlanId);
            if (pAuditInfo.PurPlanType != null && pAuditInfo.PurPlanType.Length == 0)
            { 
                pAuditInfo.PurPlanType = null;
            }
            collection.Add("@PUR_PLAN_TYPE", pAuditInfo.PurPlanType);
            if (pAuditInfo.IsPass != null && pAuditInfo.IsPass.Length == 0)
            { 
                pAuditInfo.IsPass = null;
            }
            collection.Add("@IS_PASS", pAuditInfo.IsPass);
            if (pAuditInfo.AuditOpinion != null && pAuditInfo.AuditOpinion.Length == 0)
            { 
                pAuditInfo.AuditOpinion = null;
            }
            collection.Add("@AUDIT_OPINION", pAuditInfo.AuditOpinion);
            if (pAuditInfo.AuditPerson != null && pAuditInfo.AuditPerson.Length == 0)
            { 
                pAuditInfo.AuditPerson = null;
            }
            collection.Add("@AUDIT_PERSON", pAuditInfo.AuditPerson);
            collection.Add("@AUDIT_TIME", pAuditInfo.AuditTime);
            if (pAuditInfo.TransactUnit != null && pAuditInfo.TransactUnit.Length == 0)
            { 
                pAuditInfo.TransactUnit = null;
            }
            collection.Add("@TRANSACT_UNIT", pAuditInfo.TransactUnit);
            if (pAuditInfo.OperatorId != null && pAuditInfo.OperatorId.Length == 0)
            { 
                pAuditInfo.OperatorId = null;
            }
            collection.Add("@OPERATOR_ID", pAuditInfo.OperatorId);
            if (pAuditInfo.OperatorRole != null && pAuditInfo.OperatorRole.Length == 0)
            { 
                pAuditInfo.OperatorRole = null;
            }
            collection.Add("@OPERATOR_ROLE", pAuditInfo.OperatorRole);
            if (pAuditInfo.TransactOperate != null && pAuditInfo.TransactOperate.Length == 0)
            { 
                pAuditInfo.TransactOperate = null;
            }
            collection.Add("@TRANSACT_OPERATE", pAuditInfo.TransactOperate);
            collection.Add("@AUDIT_INFO_ID", pAuditInfo.AuditInfoId);

                // False when no row has the given AUDIT_INFO_ID.
                result = DataAccess.ExecuteNonQuery(executeSql, collection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "AuditInfoDal", ex.Message, executeSql));
                throw ex;
            }

            return result;

        }

		  /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;

            // Same guard as SelectByCondation: an empty condition or parameter set throws before
            // any SQL is built, outside the logged try block.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("AuditInfoDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string executeSql = string.Empty;

            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.MSSQL)
                {
                    executeSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    executeSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True if one or more rows were deleted, false if the condition matched nothing.
                result = DataAccess.ExecuteNonQuery(executeSql, pCollection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "AuditInfoDal", ex.Message, executeSql));
                throw ex;
            }

            return result;

        }

        /// <summary>
        /// 根据主键删除数据
        /// </summary>
        /// <param name="pAuditInfoId"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pAuditInfoId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@AUDIT_INFO_ID", pAuditInfoId);

            return this.DeleteByCondation("AUDIT_INFO_ID=@AUDIT_INFO_ID", collection);
        }
        #endregion


        #region [-- 转换方法 --]

        /// <summary>
        /// 转换数据行到实体对象
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>实体对象</returns>
        public AuditInfoModel DataRowToModel(DataRow dr)
        {
            // Builds the model column by column. A column missing from the row's table, or holding
            // DBNull, leaves that property at its default, so rows from narrower selects still
            // convert.
            AuditInfoModel model = new AuditInfoModel();

            if (dr.Table.Columns.Contains("AUDIT_INFO_ID") && dr["AUDIT_INFO_ID"] != null && !Convert.IsDBNull(dr["AUDIT_INFO_ID"]))
            {
			    // String values are trimmed, so padded fixed-width values come back without
			    // trailing spaces.
			    model.AuditInfoId = dr["AUDIT_INFO_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
			    model.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
            {
			    model.PurPlanType = dr["PUR_PLAN_TYPE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("IS_PASS") && dr["IS_PASS"] != null && !Convert.IsDBNull(dr["IS_PASS"]))
            {
			    model.IsPass = dr["IS_PASS"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("AUDIT_OPINION") && dr["AUDIT_OPINION"] != null && !Convert.IsDBNull(dr["AUDIT_OPINION"]))
            {
			    model.AuditOpinion =dr["AUDIT_OPINION"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("AUDIT_PERSON") && dr["AUDIT_PERSON"] != null && !Convert.IsDBNull(dr["AUDIT_PERSON"]))
            {
			    model.AuditPerson =dr["AUDIT_PERSON"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("AUDIT_TIME") && dr["AUDIT_TIME"] != null && !Convert.IsDBNull(dr["AUDIT_TIME"]))
            {
                // AUDIT_TIME passes through its string form and DateTime.TryParse, both using the
                // current culture. A blank or unparseable value leaves AuditTime at its default
                // instead of throwing.
                string strTemp = dr["AUDIT_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    DateTime dtTemp;
                    if (DateTime.TryParse(strTemp, out dtTemp))
                    {
                        model.AuditTime = dtTemp;
                    }
                }
            }

            if (dr.Table.Columns.Contains("TRANSACT_UNIT") && dr["TRANSACT_UNIT"] != null && !Convert.IsDBNull(dr["TRANSACT_UNIT"]))
            {
			    model.TransactUnit =dr["TRANSACT_UNIT"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("OPERATOR_ID") && dr["OPERATOR_ID"] != null && !Convert.IsDBNull(dr["OPERATOR_ID"]))
            {
			    model.OperatorId = dr["OPERATOR_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("OPERATOR_ROLE") && dr["OPERATOR_ROLE"] != null && !Convert.IsDBNull(dr["OPERATOR_ROLE"]))
            {
			    model.OperatorRole = dr["OPERATOR_ROLE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("TRANSACT_OPERATE") && dr["TRANSACT_OPERATE"] != null && !Convert.IsDBNull(dr["TRANSACT_OPERATE"]))
            {
			    model.TransactOperate =dr["TRANSACT_OPERATE"].ToString().Trim();
            }
            return model;
        }
        #endregion
    }
}
