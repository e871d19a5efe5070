/*
 * Reads and writes rows of the PURCHASE_CONFIG table and maps them to and from PurchaseConfigModel
 * objects. The purchase-plan, config-code and primary-key lookups each build a
 * QueryParameterCollection and pass a parameterized WHERE fragment to SelectByCondation or
 * DeleteByCondation. Those two methods put the shared ColNames and TableName constants around the
 * fragment and run it through the inherited DataAccess. Rows come back as a DataTable, and
 * TableToModelList and DataRowToModel turn them into models. Insert and Update turn empty strings
 * on the model into null before binding. The generic methods log the exception message with the
 * SQL text to Log and then rethrow.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 表PURCHASE_CONFIG的数据库操作类
    /// </summary>
    public class PurchaseConfigDal : DalBase
    {
        #region 构造函数
        /// <summary>
        /// 默认的构造函数
        /// </summary>
        public PurchaseConfigDal()
        {
        }

        /// <summary>
        /// 带有数据库连接的构造函数
        /// </summary>
        /// <param name="pDataaccess"></param>
        public PurchaseConfigDal(ZENROVIA.Financial.DBUtility.IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region 常量
        /// <summary>
        /// 表的列名集合，在所有方法中采用同一列的排序集合体。
        /// </summary>
        private const string ColNames = "[PUR_CONFIG_ID],[PURCHASE_PLAN_ID],[CONFIG_CODE],[CONFIG_NAME],[PURCHASE_AMOUNT],[SUGGEST_PRIVCE],[CONFIG_TOTAL_AMOUNT],[CONFIG_LEVEL],[REMARK_INFO],[OPERATE_SYSTEM],[SPECIAL_CONF_REF],[STATE],[SUGGEST_TRANSFER]";
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "PURCHASE_CONFIG";
        #endregion

        #region 自定义查询删除方法

        /// <summary>
        /// 根据请购单号删除数据
        /// </summary>
        /// <param name="pPurchasePlanId">请购单号</param>
        /// <returns></returns>
        public bool DeleteByPurchasePlanId(string pPurchasePlanId)
        {
            // Removes every config row that belongs to one purchase plan. It returns true only
            // when at least one row was deleted, so a plan with no config rows gives false rather
            // than an error.
            ZENROVIA.Financial.DBUtility.QueryParameterCollection tempParamCollection =
                new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            // The parameter name must match the placeholder in the condition below. It is added
            // before the call because DeleteByCondation throws when the collection is empty.
            tempParamCollection.Add(new ZENROVIA.Financial.DBUtility.QueryParameter("@purchase_plan_id", pPurchasePlanId));
            return DeleteByCondation(" purchase_plan_id=@purchase_plan_id", tempParamCollection);
        }
        /// <summary>
        /// 根据请购单号查询数据
        /// </summary>
        /// <param name="pPurchasePlanId">请购单号</param>
        /// <returns></returns>
        public DataTable SelectByPurPlanId(string pPurchasePlanId)
        {
            // Returns the columns listed in ColNames for every row of the plan, by way of
            // SelectByCondation, which logs and rethrows any database error.
            ZENROVIA.Financial.DBUtility.QueryParameterCollection tempParamCollection =
                 new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            tempParamCollection.Add(new ZENROVIA.Financial.DBUtility.QueryParameter("@purchase_plan_id", pPurchasePlanId));
            return SelectByCondation(" purchase_plan_id=@purchase_plan_id ", tempParamCollection);
        }

        /// <summary>
        /// 根据对应的请购单号查询数据
        /// </summary>
        /// <param name="pPurchasePlanId">请购单号</param>
        /// <param name="pPrePurchasePlanId">对应的请购单号</param>
        /// <returns></returns>
        public DataTable SelectByPrePurPlanId(string pPurchasePlanId, string pPrePurchasePlanId)
        {
            // Finds config rows of other plans that share the given PRE_PURCHASE_PLAN_ID, leaving
            // out the plan passed as pPurchasePlanId. The result uses PURCHASE_CONFIG.* instead of
            // ColNames, so its columns follow the table itself. Because the WHERE clause tests
            // PURCHASE_PLAN columns, config rows with no matching plan row are filtered out even
            // though the join is a left join.
            string tempSql = @"select PURCHASE_CONFIG.* from PURCHASE_CONFIG left join PURCHASE_PLAN on PURCHASE_CONFIG.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID and PURCHASE_PLAN.PURCHASE_PLAN_ID<>@PURCHASE_PLAN_ID";
            ZENROVIA.Financial.DBUtility.QueryParameterCollection tempParamCollection =
                 new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            // A null argument is replaced by an empty string, so both parameters always carry a
            // string value.
            tempParamCollection.Add(new ZENROVIA.Financial.DBUtility.QueryParameter("@PRE_PURCHASE_PLAN_ID", pPrePurchasePlanId ?? string.Empty));
            tempParamCollection.Add(new ZENROVIA.Financial.DBUtility.QueryParameter("@PURCHASE_PLAN_ID", pPurchasePlanId ?? string.Empty));
            // This query is run directly and has no try/catch, so a failure reaches the caller
            // without the Log entry the generic methods write. Tables[0] is the first result set.
            return DataAccess.ExecuteDataset(tempSql, tempParamCollection).Tables[0];
        }

        /// <summary>
        ///  通过配件编码查询配置表
        /// </summary>
        /// <param name="configCode">配件编码</param>
        /// <returns></returns>
        public DataTable SelectByConfigCode(string configCode)
        {
            // Exact match on CONFIG_CODE. It can return several rows when the same code appears
            // under more than one plan.
            ZENROVIA.Financial.DBUtility.QueryParameterCollection tempParamCollection =
           new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            tempParamCollection.Add(new ZENROVIA.Financial.DBUtility.QueryParameter("@CONFIG_CODE", configCode));
            return SelectByCondation(" CONFIG_CODE=@CONFIG_CODE ", tempParamCollection);

        }
        /// <summary>
        ///  通过配件编码 数量查询配置表
        /// </summary>
        /// <param name="configCode">配件编码</param>
        /// <param name="num">数量</param>
        /// <returns></returns>
        public DataTable SelectByConfigCodeAndNum(string configCode, int num)
        {
            // Both the code and the PURCHASE_AMOUNT must match exactly. The amount is bound as an
            // int parameter.
            ZENROVIA.Financial.DBUtility.QueryParameterCollection tempParamCollection =
           new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            tempParamCollection.Add(new ZENROVIA.Financial.DBUtility.QueryParameter("@CONFIG_CODE", configCode));
            tempParamCollection.Add(new ZENROVIA.Financial.DBUtility.QueryParameter("@PURCHASE_AMOUNT", num));
            return SelectByCondation(" CONFIG_CODE=@CONFIG_CODE And  PURCHASE_AMOUNT=@PURCHASE_AMOUNT ", tempParamCollection);
        }


        /// <summary>
        /// 根据请购单查询请购明细集合
        /// </summary>
        /// <param name="pPurchasePlanId">请购单</param>
        /// <returns>请购明细集合</returns>
        public List<ZENROVIA.Financial.Model.PurchaseConfigModel> SelectModelsByPurPlanId(string pPurchasePlanId)
        {
            // The result comes from TableToModelList, so it is null when the plan has no rows.
            // Callers must test for null rather than for an empty list.
            DataTable tempTable = SelectByPurPlanId(pPurchasePlanId);
            return TableToModelList(tempTable);

        }
        #endregion

        #region 转换方法
        #region DataTable转换
        /// <summary>
        /// 将一张表转换为模型集合
        /// </summary>
        /// <param name="pTablePurchaseConfig"></param>
        /// <returns></returns>
        public List<ZENROVIA.Financial.Model.PurchaseConfigModel> TableToModelList(DataTable pTablePurchaseConfig)
        {
            // The list stays null when the table is null or has no rows. Otherwise it holds one
            // model per row, in the table's row order.
            List<ZENROVIA.Financial.Model.PurchaseConfigModel> tempMlist = null;
            if (pTablePurchaseConfig != null && pTablePurchaseConfig.Rows.Count > 0)
            {
                // Capacity is set to the row count, so adding the models never has to grow the
                // list.
                tempMlist = new List<ZENROVIA.Financial.Model.PurchaseConfigModel>(pTablePurchaseConfig.Rows.Count);
                foreach (DataRow dr in pTablePurchaseConfig.Rows)
                {
                    tempMlist.Add(DataRowToModel(dr));
                }
            }
            return tempMlist;
        }
        #endregion
        #endregion

        #region 方法集合
        /// <summary>
        /// 查询PURCHASE_CONFIG表中所有的数据
        /// </summary>
        /// <returns></returns>
        public List<ZENROVIA.Financial.Model.PurchaseConfigModel> SelectAll()
        {
            // Loads every row of the table with no WHERE clause or parameters. Unlike
            // TableToModelList, it returns an empty list, not null, when the table is empty.
            string tempSqlText = string.Empty;
            DataTable tempTable = null;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == DBUtility.DatabaseType.Oracle)
                {
                    tempSqlText = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    tempSqlText = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // If ExecuteDataset returns without throwing, tempTable holds the first result
                // table, and the loop after the try block reads its rows.
                tempTable = DataAccess.ExecuteDataset(tempSqlText).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the class and method name, the exception message and the SQL text, then
                // rethrows. If the failure happens before the SQL is built, the logged text is the
                // empty string.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurchaseConfigDal", ex.Message,
                    tempSqlText));//记录日志并抛出异常
                throw ex;
            }
            // Row conversion runs outside the try block, so an exception from DataRowToModel is
            // not written to Log here.
            List<ZENROVIA.Financial.Model.PurchaseConfigModel> tempModelCollection =
                new List<ZENROVIA.Financial.Model.PurchaseConfigModel>(tempTable.Rows.Count);
            foreach (DataRow dr in tempTable.Rows)
            {
                tempModelCollection.Add(DataRowToModel(dr));
            }
            return tempModelCollection;
        }

        /// <summary>
        /// 根据查询条件查询PURCHASE_CONFIG表中所有的数据
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection)
        {
            // Requires both a non-empty condition and at least one parameter, so a condition with
            // no parameters cannot be run through this method. An empty condition throws before
            // the collection is touched. A non-empty condition with a null collection fails on
            // .Count.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PurchaseConfigDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string tempSqlText = string.Empty;
            DataTable tempTable = null;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == DBUtility.DatabaseType.Oracle)
                {
                    // pCondation is inserted word for word after WHERE, and values go only through
                    // parameters whose names match its placeholders. For example, "
                    // purchase_plan_id=@purchase_plan_id" gives "select
                    // [PUR_CONFIG_ID],…,[SUGGEST_TRANSFER] from PURCHASE_CONFIG where
                    // purchase_plan_id=@purchase_plan_id".
                    tempSqlText = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    tempSqlText = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Only the first table of the returned data set is used. Errors are logged with
                // the SQL text and rethrown, as in SelectAll.
                tempTable = DataAccess.ExecuteDataset(tempSqlText, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchaseConfigDal", ex.Message,
                   tempSqlText));//记录日志并抛出异常
                throw ex;
            }
            // The DataTable goes back unconverted; callers that want models pass it to
            // TableToModelList or DataRowToModel.
            return tempTable;
        }

        /// <summary>
        /// 根据主键查询PURCHASE_CONFIG表中所有的数据
        /// </summary>
        /// <param name="pPurConfigId"></param>
        /// <returns></returns>
        public ZENROVIA.Financial.Model.PurchaseConfigModel SelectOneByPrimary(string pPurConfigId)
        {
            // Returns the model built from the first matching row, or null when no row has the
            // key.
            ZENROVIA.Financial.DBUtility.QueryParameterCollection tempParameterCollection =
                new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            // Uses the name/value overload of Add, where the custom query methods above wrap the
            // pair in a QueryParameter themselves.
            tempParameterCollection.Add("@PUR_CONFIG_ID", pPurConfigId);
            DataTable tempTable = SelectByCondation("PUR_CONFIG_ID=@PUR_CONFIG_ID", tempParameterCollection);
            if (tempTable != null && tempTable.Rows.Count > 0)
            {
                return DataRowToModel(tempTable.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 插入表PURCHASE_CONFIG
        /// </summary>
        /// <param name="pPurchaseConfig">数据Model</param>
        /// <returns></returns>
        public bool Insert(ZENROVIA.Financial.Model.PurchaseConfigModel pPurchaseConfig)
        {
            // Writes all 13 columns, including the primary key, so the caller must set PurConfigId
            // before the call. The key is not generated here. It returns true when ExecuteNonQuery
            // reports more than zero affected rows.
            bool tempResult = false;
            string tempSqlText = string.Empty;//日志中使用方便排错
            // These placeholders pair with ColNames by position in the VALUES clause. Both lists
            // hold 13 entries in the same order, and adding or moving a column means changing
            // both.
            string tempParamNames =
                        "@PUR_CONFIG_ID,@PURCHASE_PLAN_ID,@CONFIG_CODE,@CONFIG_NAME,@PURCHASE_AMOUNT,@SUGGEST_PRIVCE,@CONFIG_TOTAL_AMOUNT,@CONFIG_LEVEL,@REMARK_INFO,@OPERATE_SYSTEM,@SPECIAL_CONF_REF,@STATE,@SUGGEST_TRANSFER";
            string tempColNames = ColNames;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == DBUtility.DatabaseType.Oracle)
                {
                    tempSqlText = string.Format("insert into {0}({1}) values({2}) ", TableName, tempColNames, tempParamNames);
                }
                else
                {
                    tempSqlText = string.Format("insert into {0}({1}) values({2}) ", TableName, tempColNames, tempParamNames);
                }
                ZENROVIA.Financial.DBUtility.QueryParameterCollection tempParameterCollection =
                    new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
                // An empty string is written back to the model as null before binding, so the
                // caller's object is changed too. For example, PurConfigId "" becomes null. The
                // non-null test comes first because .Length on a null string would throw.
                if (pPurchaseConfig.PurConfigId != null && pPurchaseConfig.PurConfigId.Length == 0)
                {
                    pPurchaseConfig.PurConfigId = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@PUR_CONFIG_ID", pPurchaseConfig.PurConfigId);
                if (pPurchaseConfig.PurchasePlanId != null && pPurchaseConfig.PurchasePlanId.Length == 0)
                {
                    pPurchaseConfig.PurchasePlanId = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@PURCHASE_PLAN_ID", pPurchaseConfig.PurchasePlanId);
                if (pPurchaseConfig.ConfigCode != null && pPurchaseConfig.ConfigCode.Length == 0)
                {
                    pPurchaseConfig.ConfigCode = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@CONFIG_CODE", pPurchaseConfig.ConfigCode);
                if (pPurchaseConfig.ConfigName != null && pPurchaseConfig.ConfigName.Length == 0)
                {
                    pPurchaseConfig.ConfigName = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@CONFIG_NAME", pPurchaseConfig.ConfigName);
                // The three numeric fields are bound as they are, with no normalization, so a
                // value of 0 is stored as 0.
                tempParameterCollection.Add("@PURCHASE_AMOUNT", pPurchaseConfig.PurchaseAmount);
                tempParameterCollection.Add("@SUGGEST_PRIVCE", pPurchaseConfig.SuggestPrivce);
                tempParameterCollection.Add("@CONFIG_TOTAL_AMOUNT", pPurchaseConfig.ConfigTotalAmount);
                if (pPurchaseConfig.ConfigLevel != null && pPurchaseConfig.ConfigLevel.Length == 0)
                {
                    pPurchaseConfig.ConfigLevel = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@CONFIG_LEVEL", pPurchaseConfig.ConfigLevel);
                if (pPurchaseConfig.RemarkInfo != null && pPurchaseConfig.RemarkInfo.Length == 0)
                {
                    pPurchaseConfig.RemarkInfo = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@REMARK_INFO", pPurchaseConfig.RemarkInfo);
                if (pPurchaseConfig.OperateSystem != null && pPurchaseConfig.OperateSystem.Length == 0)
                {
                    pPurchaseConfig.OperateSystem = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@OPERATE_SYSTEM", pPurchaseConfig.OperateSystem);
                if (pPurchaseConfig.SpecialConfRef != null && pPurchaseConfig.SpecialConfRef.Length == 0)
                {
                    pPurchaseConfig.SpecialConfRef = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@SPECIAL_CONF_REF", pPurchaseConfig.SpecialConfRef);
                if (pPurchaseConfig.State != null && pPurchaseConfig.State.Length == 0)
                {
                    pPurchaseConfig.State = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@STATE", pPurchaseConfig.State);
                if (pPurchaseConfig.SuggestTransfer != null && pPurchaseConfig.SuggestTransfer.Length == 0)
                {
                    pPurchaseConfig.SuggestTransfer = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@SUGGEST_TRANSFER", pPurchaseConfig.SuggestTransfer);
                // A count above zero means the row was written. Any database error jumps to the
                // catch block, which logs and rethrows.
                tempResult = DataAccess.ExecuteNonQuery(tempSqlText, tempParameterCollection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurchaseConfigDal", ex.Message,
                    tempSqlText));//记录日志并抛出异常
                // The exception is rethrown after logging, so a failed insert never returns false;
                // false comes only from a zero row count.
                throw ex;
            }
            return tempResult;
        }



        /// <summary>
        /// 修改表PURCHASE_CONFIG数据(说明：如何条件修改)
        /// </summary>
        /// <param name="pPurchaseConfig">数据Model</param>
        /// <returns>true：成功、false：失败</returns>
        public bool Update(ZENROVIA.Financial.Model.PurchaseConfigModel pPurchaseConfig)
        {
            // Overwrites all 12 non-key columns from the model, matching on PUR_CONFIG_ID. Any
            // field the model leaves unset is written as its null or default value. It returns
            // false when no row has the key.
            bool tempResult = false;
            string tempSqlText = string.Empty;//日志中使用方便排错
            // This SET list is ColNames without the key column. It must be kept in step when a
            // column is added or renamed.
            string tempParamNamesAndValues =
                        "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[CONFIG_CODE]=@CONFIG_CODE,[CONFIG_NAME]=@CONFIG_NAME,[PURCHASE_AMOUNT]=@PURCHASE_AMOUNT,[SUGGEST_PRIVCE]=@SUGGEST_PRIVCE,[CONFIG_TOTAL_AMOUNT]=@CONFIG_TOTAL_AMOUNT,[CONFIG_LEVEL]=@CONFIG_LEVEL,[REMARK_INFO]=@REMARK_INFO,[OPERATE_SYSTEM]=@OPERATE_SYSTEM,[SPECIAL_CONF_REF]=@SPECIAL_CONF_REF,[STATE]=@STATE,[SUGGEST_TRANSFER]=@SUGGEST_TRANSFER";
            // The key alone selects the row, so at most the row with that PUR_CONFIG_ID is
            // changed.
            string tempCondation = "[PUR_CONFIG_ID]=@PUR_CONFIG_ID";
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == DBUtility.DatabaseType.Oracle)
                {
                    tempSqlText = string.Format("update {0} set {1} where {2}", TableName, tempParamNamesAndValues, tempCondation);
                }
                else
                {
                    tempSqlText = string.Format("update {0} set {1} where {2}", TableName, tempParamNamesAndValues, tempCondation);
                }
                ZENROVIA.Financial.DBUtility.QueryParameterCollection tempParameterCollection =
                    new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
                // The same empty-to-null normalization as Insert, also written back onto the
                // caller's model.
                if (pPurchaseConfig.PurchasePlanId != null && pPurchaseConfig.PurchasePlanId.Length == 0)
                {
                    pPurchaseConfig.PurchasePlanId = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@PURCHASE_PLAN_ID", pPurchaseConfig.PurchasePlanId);
                if (pPurchaseConfig.ConfigCode != null && pPurchaseConfig.ConfigCode.Length == 0)
                {
                    pPurchaseConfig.ConfigCode = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@CONFIG_CODE", pPurchaseConfig.ConfigCode);
                if (pPurchaseConfig.ConfigName != null && pPurchaseConfig.ConfigName.Length == 0)
                {
                    pPurchaseConfig.ConfigName = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@CONFIG_NAME", pPurchaseConfig.ConfigName);
                // Numeric fields are passed through unchanged, exactly as Insert passes them.
                tempParameterCollection.Add("@PURCHASE_AMOUNT", pPurchaseConfig.PurchaseAmount);
                tempParameterCollection.Add("@SUGGEST_PRIVCE", pPurchaseConfig.SuggestPrivce);
                tempParameterCollection.Add("@CONFIG_TOTAL_AMOUNT", pPurchaseConfig.ConfigTotalAmount);
                if (pPurchaseConfig.ConfigLevel != null && pPurchaseConfig.ConfigLevel.Length == 0)
                {
                    pPurchaseConfig.ConfigLevel = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@CONFIG_LEVEL", pPurchaseConfig.ConfigLevel);
                if (pPurchaseConfig.RemarkInfo != null && pPurchaseConfig.RemarkInfo.Length == 0)
                {
                    pPurchaseConfig.RemarkInfo = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@REMARK_INFO", pPurchaseConfig.RemarkInfo);
                if (pPurchaseConfig.OperateSystem != null && pPurchaseConfig.OperateSystem.Length == 0)
                {
                    pPurchaseConfig.OperateSystem = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@OPERATE_SYSTEM", pPurchaseConfig.OperateSystem);
                if (pPurchaseConfig.SpecialConfRef != null && pPurchaseConfig.SpecialConfRef.Length == 0)
                {
                    pPurchaseConfig.SpecialConfRef = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@SPECIAL_CONF_REF", pPurchaseConfig.SpecialConfRef);
                if (pPurchaseConfig.State != null && pPurchaseConfig.State.Length == 0)
                {
                    pPurchaseConfig.State = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@STATE", pPurchaseConfig.State);
                if (pPurchaseConfig.SuggestTransfer != null && pPurchaseConfig.SuggestTransfer.Length == 0)
                {
                    pPurchaseConfig.SuggestTransfer = null;//设空之前先做非空判断
                }
                tempParameterCollection.Add("@SUGGEST_TRANSFER", pPurchaseConfig.SuggestTransfer);
                // The key is bound last and is not normalized, so an empty PurConfigId is sent as
                // an empty string, not null.
                tempParameterCollection.Add("@PUR_CONFIG_ID", pPurchaseConfig.PurConfigId);
                // true means at least one row matched the key and was updated.
                tempResult = DataAccess.ExecuteNonQuery(tempSqlText, tempParameterCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PurchaseConfigDal", ex.Message,
                     tempSqlText));//记录日志并抛出异常
                throw ex;
            }
            return tempResult;
        }

        /// <summary>
        /// 根据条件删除PURCHASE_CONFIG表中所有的数据
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection)
        {
            // Uses the same guard as SelectByCondation, requiring a non-empty condition and at
            // least one parameter. This keeps a call from building a DELETE with no WHERE clause.
            // The condition text is inserted word for word.
            bool tempResult = false;
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PurchaseConfigDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string tempSqlText = string.Empty;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == DBUtility.DatabaseType.Oracle)
                {
                    // For example, "PUR_CONFIG_ID=@PUR_CONFIG_ID" gives "delete from
                    // PURCHASE_CONFIG where PUR_CONFIG_ID=@PUR_CONFIG_ID".
                    tempSqlText = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    tempSqlText = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // Returns true only when at least one row was deleted. A condition that matches
                // nothing gives false, not an exception.
                tempResult = DataAccess.ExecuteNonQuery(tempSqlText, pCollection) > 0;
            }
            catch (Exception ex)
            {
                // Logs the failing DELETE text with the exception message, then rethrows.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurchaseConfigDal", ex.Message,
                     tempSqlText));//记录日志并抛出异常
                throw ex;
            }
            return tempResult;
        }

        /// <summary>
        /// 根据主键删除PURCHASE_CONFIG表中所有的数据
        /// </summary>
        /// <param name="pPurConfigId"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pPurConfigId)
        {
            // Deletes the single row with this key through DeleteByCondation. It returns false
            // when no row has the key.
            ZENROVIA.Financial.DBUtility.QueryParameterCollection tempParameterCollection =
                 new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            tempParameterCollection.Add("@PUR_CONFIG_ID", pPurConfigId);
            return DeleteByCondation("PUR_CONFIG_ID=@PUR_CONFIG_ID", tempParameterCollection);
        }

        #endregion

        #region 转换方法
        #region DataRow转换
        /// <summary>
        /// Builds one model from a row by copying each known column, trimmed or parsed. A column is
        /// copied only when the row's table has it and its value is not DBNull. This lets tables
        /// with fewer or extra columns, such as the PURCHASE_CONFIG.* join result, be mapped.
        /// Absent or null columns leave the model's constructed defaults. The method never returns
        /// null.
        /// </summary>
        public ZENROVIA.Financial.Model.PurchaseConfigModel DataRowToModel(DataRow dr)
        {
            ZENROVIA.Financial.Model.PurchaseConfigModel model = new ZENROVIA.Financial.Model.PurchaseConfigModel();
            // Columns.Contains is checked before the indexer because reading a column the table
            // lacks throws. A database NULL arrives as DBNull.Value, which the third test filters
            // out.
            if (dr.Table.Columns.Contains("PUR_CONFIG_ID") && dr["PUR_CONFIG_ID"] != null && !DBNull.Value.Equals(dr["PUR_CONFIG_ID"]))
            {
                // Trimming strips leading and trailing whitespace, so a value of only spaces
                // becomes an empty string rather than null.
                model.PurConfigId = dr["PUR_CONFIG_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !DBNull.Value.Equals(dr["PURCHASE_PLAN_ID"]))
            {
                model.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CONFIG_CODE") && dr["CONFIG_CODE"] != null && !DBNull.Value.Equals(dr["CONFIG_CODE"]))
            {
                model.ConfigCode = dr["CONFIG_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CONFIG_NAME") && dr["CONFIG_NAME"] != null && !DBNull.Value.Equals(dr["CONFIG_NAME"]))
            {
                model.ConfigName = dr["CONFIG_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_AMOUNT") && dr["PURCHASE_AMOUNT"] != null && !DBNull.Value.Equals(dr["PURCHASE_AMOUNT"]))
            {
                // The value is turned into text and parsed back. Text such as "12" sets 12, but
                // text with a fractional part, such as "3.00" from a decimal column, fails
                // int.TryParse and leaves the model's default.
                string tempValue = dr["PURCHASE_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempValue))
                {
                    int tempInt;
                    if (int.TryParse(tempValue, out tempInt))
                    {
                        model.PurchaseAmount = tempInt;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SUGGEST_PRIVCE") && dr["SUGGEST_PRIVCE"] != null && !DBNull.Value.Equals(dr["SUGGEST_PRIVCE"]))
            {
                // double.TryParse and the earlier ToString both use the current culture, so a
                // stored 12.5 comes back as 12.5. A value that fails to parse leaves the default
                // unchanged.
                string tempValue = dr["SUGGEST_PRIVCE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempValue))
                {
                    double tempInt;
                    if (double.TryParse(tempValue, out tempInt))
                    {
                        model.SuggestPrivce = tempInt;
                    }
                }
            }
            if (dr.Table.Columns.Contains("CONFIG_TOTAL_AMOUNT") && dr["CONFIG_TOTAL_AMOUNT"] != null && !DBNull.Value.Equals(dr["CONFIG_TOTAL_AMOUNT"]))
            {
                // The same text round-trip as SUGGEST_PRIVCE; blank or unparseable text leaves
                // ConfigTotalAmount at its default.
                string tempValue = dr["CONFIG_TOTAL_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempValue))
                {
                    double tempInt;
                    if (double.TryParse(tempValue, out tempInt))
                    {
                        model.ConfigTotalAmount =tempInt;
                    }
                }
            }
            // The remaining string columns are handled like the id columns above: copied trimmed
            // when present and not DBNull.
            if (dr.Table.Columns.Contains("CONFIG_LEVEL") && dr["CONFIG_LEVEL"] != null && !DBNull.Value.Equals(dr["CONFIG_LEVEL"]))
            {
                model.ConfigLevel = dr["CONFIG_LEVEL"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REMARK_INFO") && dr["REMARK_INFO"] != null && !DBNull.Value.Equals(dr["REMARK_INFO"]))
            {
                model.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("OPERATE_SYSTEM") && dr["OPERATE_SYSTEM"] != null && !DBNull.Value.Equals(dr["OPERATE_SYSTEM"]))
            {
                model.OperateSystem = dr["OPERATE_SYSTEM"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SPECIAL_CONF_REF") && dr["SPECIAL_CONF_REF"] != null && !DBNull.Value.Equals(dr["SPECIAL_CONF_REF"]))
            {
                model.SpecialConfRef = dr["SPECIAL_CONF_REF"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !DBNull.Value.Equals(dr["STATE"]))
            {
                model.State = dr["STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUGGEST_TRANSFER") && dr["SUGGEST_TRANSFER"] != null && !DBNull.Value.Equals(dr["SUGGEST_TRANSFER"]))
            {
                model.SuggestTransfer = dr["SUGGEST_TRANSFER"].ToString().Trim();
            }
            // Every column check is independent, so a row missing some columns still yields a
            // model with the other fields filled in.
            return model;
        }
        #endregion
        #endregion       
    }
}
