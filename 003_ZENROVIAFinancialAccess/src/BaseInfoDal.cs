/*
 * Maps rows of the BASE_INFO table to BaseInfoModel objects and back. It reads rows by full
 * listing, by a caller-supplied condition, by key, or through joins with ITEM_PROCINFO keyed by
 * contract code, contract sign-date range or order ID, and it writes rows by insert, update and
 * several kinds of delete. Every statement runs through the inherited DataAccess object, and every
 * list-returning read turns rows into models with DataRowToModel. The basic select, insert, update
 * and condition-delete methods log the failing SQL before rethrowing. The join-based methods let
 * exceptions pass through unlogged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// BaseInfoDal:实体类BaseInfoModel 的数据访问层
    /// </summary>
    public class BaseInfoDal : DalBase
    {
        #region 基本操作

        /// <summary>
        /// 注意:列的顺序必须和实体类的属性顺序严格一致
        /// </summary>
        private const string ColNames = "[BASE_INFOID],[EXECUTE_CODE],[PAY_CENTER_PRICE],[ACTUAL_PAYMENT_PLACE],[PAY_FACT_PRICE],[DEMO]";
        /// <summary>
        /// Every statement here targets this table, and the join queries alias it as T.
        /// </summary>
        private const string TableName = "BASE_INFO";

        public BaseInfoDal()
        {
        }

        /// <summary>
        /// GetBaseInfoModalByContractCode passes this same data access object to the other DAL
        /// instances it creates, so their lookups run on the same DataAccess.
        /// </summary>
        public BaseInfoDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #region Select

        /// <summary>
        /// 从数据库获取所有的实体集
        /// </summary>
        public List<BaseInfoModel> SelectAll()
        {
            // strSql is declared outside the try so the catch block can log the statement text. It
            // is still empty if the failure happens before the statement is built.
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build identical text, so the configured database type does not
                // change the statement.
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.Access:
                        strSql = string.Format("select {0} from {1}", ColNames, TableName);
                        break;
                    default:
                        strSql = string.Format("select {0} from {1}", ColNames, TableName);
                        break;
                }

                // Only the first table of the returned dataset is read. An empty table yields an
                // empty list rather than null.
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BaseInfoDal", ex.Message, strSql));
                // The exception is rethrown after logging, so dt is never null once execution
                // reaches the loop below.
                throw ex;
            }
            // The list capacity is preset to the row count, so filling it needs no regrowth.
            List<BaseInfoModel> models = new List<BaseInfoModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                models.Add(DataRowToModel(dr));
            }

            return models;
        }

        /// <summary>
        /// 根据查询条件获取对应的实体表
        /// </summary>
        /// <param name="pCondation">
        /// 查询的条件,多个条件可使用and 或者or，查询注入攻击通过参数来实现 where(@BASE_INFOID)
        /// </param>
        /// <param name="pCollection">
        /// 查询参数的集合
        /// </param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a non-empty condition and at least one parameter are required. A condition that
            // needs no parameters is rejected, and a null collection with a non-empty condition
            // raises NullReferenceException on Count.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("BaseInfoDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.Access:
                        // The condition text is placed verbatim after where. Its values are
                        // expected as @names bound from pCollection, as in SelectOneByPrimary's
                        // "BASE_INFOID=@BASE_INFOID".
                        strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                        break;
                    default:
                        strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                        break;
                }

                // The parameter collection is handed to DataAccess together with the statement, so
                // each @name in the condition is resolved from it.
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BaseInfoDal", ex.Message, strSql));
                throw ex;
            }

            // The raw table is returned without conversion to models. Callers such as
            // SelectOneByPrimary run DataRowToModel themselves.
            return dt;
        }

        /// <summary>
        /// 通过主键取记录，并返回一个model
        /// </summary>
        /// <param name="pBaseInfoid">
        /// 主键
        /// </param>
        /// <returns>
        /// 返回一个BaseInfoModel类的实例
        /// </returns>
        public BaseInfoModel SelectOneByPrimary(string pBaseInfoid)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@BASE_INFOID", pBaseInfoid);
            // The call goes through SelectByCondation, so its guards and logging apply. A null key
            // still passes the guard because the collection holds one entry.
            DataTable dt = SelectByCondation("BASE_INFOID=@BASE_INFOID", pCollection);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first matching row is converted. Any further rows with the same key are
                // ignored.
                return DataRowToModel(dt.Rows[0]);
            }

            // Null signals that no row has the given key.
            return null;
        }
        #endregion

        #region Insert

        /// <summary>
        /// 将实体类插入数据库
        /// </summary>
        /// <param name="pBaseInfo">
        /// BaseInfoModel的实体类
        /// </param>
        /// <returns></returns>
        public bool Insert(BaseInfoModel pBaseInfo)
        {
            bool result = false;
            string strSql = string.Empty;
            // The placeholders follow the same order as ColNames, so each value lands in the
            // column at the same position.
            string vCols = "@BASE_INFOID,@EXECUTE_CODE,@PAY_CENTER_PRICE,@ACTUAL_PAYMENT_PLACE,@PAY_FACT_PRICE,@DEMO";
            string sCols = ColNames;
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.Access:
                        strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, sCols, vCols);
                        break;
                    default:
                        strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, sCols, vCols);
                        break;
                }
                // Parameters are added in the same order as the placeholders in vCols. This keeps
                // them aligned even if the provider binds by position rather than by name.
                QueryParameterCollection pCollection = new QueryParameterCollection();
                //空字符处理为null
                if (pBaseInfo.BaseInfoid != null && pBaseInfo.BaseInfoid.Length == 0)
                {
                    // Empty strings are stored as null. The caller's model is changed too, so
                    // after Insert an empty BaseInfoid reads back as null on the passed object.
                    pBaseInfo.BaseInfoid = null;
                }
                pCollection.Add("@BASE_INFOID", pBaseInfo.BaseInfoid);
                //空字符处理为null
                if (pBaseInfo.ExecuteCode != null && pBaseInfo.ExecuteCode.Length == 0)
                {
                    pBaseInfo.ExecuteCode = null;
                }
                pCollection.Add("@EXECUTE_CODE", pBaseInfo.ExecuteCode);
                // Numeric prices are passed through unchanged, with no null substitution.
                pCollection.Add("@PAY_CENTER_PRICE", pBaseInfo.PayCenterPrice);
                //空字符处理为null
                if (pBaseInfo.ActualPaymentPlace != null && pBaseInfo.ActualPaymentPlace.Length == 0)
                {
                    pBaseInfo.ActualPaymentPlace = null;
                }
                pCollection.Add("@ACTUAL_PAYMENT_PLACE", pBaseInfo.ActualPaymentPlace);
                pCollection.Add("@PAY_FACT_PRICE", pBaseInfo.PayFactPrice);
                //空字符处理为null
                if (pBaseInfo.Demo != null && pBaseInfo.Demo.Length == 0)
                {
                    pBaseInfo.Demo = null;
                }
                pCollection.Add("@DEMO", pBaseInfo.Demo);

                // The result is true when at least one row was inserted. A database failure throws
                // instead of returning false.
                result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BaseInfoDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }
        #endregion

        #region Update

        /// <summary>
        /// 将实体类更新到数据库
        /// </summary>
        /// <param name="pBaseInfo">
        /// BaseInfoModel的实体类
        /// </param>
        /// <returns></returns>
        public bool Update(BaseInfoModel pBaseInfo)
        {
            bool result = false;
            string strSql = string.Empty;
            // BASE_INFOID is left out of SET because it is the key matched in the WHERE clause.
            string setCols = "[EXECUTE_CODE]=@EXECUTE_CODE,[PAY_CENTER_PRICE]=@PAY_CENTER_PRICE,[ACTUAL_PAYMENT_PLACE]=@ACTUAL_PAYMENT_PLACE,[PAY_FACT_PRICE]=@PAY_FACT_PRICE,[DEMO]=@DEMO";
            string whereCol = "[BASE_INFOID]=@BASE_INFOID";
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.Access:
                        strSql = string.Format("update {0} set {1} where {2}", TableName, setCols, whereCol);
                        break;
                    default:
                        strSql = string.Format("update {0} set {1} where {2}", TableName, setCols, whereCol);
                        break;
                }
                // The SET values are added first and the key last, matching the order in which the
                // placeholders appear in the statement.
                QueryParameterCollection pCollection = new QueryParameterCollection();
                //空字符处理为null
                if (pBaseInfo.ExecuteCode != null && pBaseInfo.ExecuteCode.Length == 0)
                {
                    // As in Insert, empty strings become null both in the database and on the
                    // caller's model.
                    pBaseInfo.ExecuteCode = null;
                }
                pCollection.Add("@EXECUTE_CODE", pBaseInfo.ExecuteCode);
                pCollection.Add("@PAY_CENTER_PRICE", pBaseInfo.PayCenterPrice);
                //空字符处理为null
                if (pBaseInfo.ActualPaymentPlace != null && pBaseInfo.ActualPaymentPlace.Length == 0)
                {
                    pBaseInfo.ActualPaymentPlace = null;
                }
                pCollection.Add("@ACTUAL_PAYMENT_PLACE", pBaseInfo.ActualPaymentPlace);
                pCollection.Add("@PAY_FACT_PRICE", pBaseInfo.PayFactPrice);
                //空字符处理为null
                if (pBaseInfo.Demo != null && pBaseInfo.Demo.Length == 0)
                {
                    pBaseInfo.Demo = null;
                }
                pCollection.Add("@DEMO", pBaseInfo.Demo);
                // The key gets no empty-to-null conversion, so an empty key matches only rows
                // whose key is an empty string.
                pCollection.Add("@BASE_INFOID", pBaseInfo.BaseInfoid);
                // The result is false when no row has the given key, so a missing record is
                // reported without an exception.
                result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BaseInfoDal", ex.Message, strSql));
                throw ex;
            }

            return result;
        }
        #endregion

        #region DELETE

        /// <summary>
        /// 根据条件删除对应的记录
        /// </summary>
        /// <param name="pCondation">
        /// 删除的条件,多个条件可使用and 或者or，查询注入攻击通过参数来实现for example:where("id={0}",Parameter.ID)
        /// </param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // The same guard applies as in SelectByCondation: an empty condition or an empty
            // parameter collection throws before any SQL is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("BaseInfoDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strSql = string.Empty;
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.Access:
                        // Every row matching the condition is deleted, not only the first.
                        strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                        break;
                    default:
                        strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                        break;
                }
                // The result is true when one or more rows were removed and false when nothing
                // matched.
                result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BaseInfoDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据主键删除指定的Model对象
        /// </summary>
        /// <param name="pBaseInfoid">
        /// 基础信息的主键
        /// </param>
        public bool DeleteOneByPrimary(string pBaseInfoid)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@BASE_INFOID", pBaseInfoid);
            // Deletes through DeleteByCondation, so its guard and logging apply. The result is
            // false if no row has this key.
            return DeleteByCondation("BASE_INFOID=@BASE_INFOID", pCollection);
        }
        #endregion

        #region DataRowToModel

        /// <summary>
        /// 将DataRow单行数据转化为实体类，要求DataRow中的列名称和实体类属性必须一致
        /// </summary>
        /// <param name="dr">
        /// 要转换的DataRow
        /// </param>
        /// <returns>
        /// 返回BaseInfoModel类的实例
        /// </returns>
        public BaseInfoModel DataRowToModel(DataRow dr)
        {
            // The model starts with its default values. Any column that is missing from the row or
            // holds DBNull leaves the matching property untouched. This is what lets the method
            // accept join results with extra columns, such as T.* plus ITEM_PROCINFO fields.
            BaseInfoModel model = new BaseInfoModel();
            if (dr.Table.Columns.Contains("BASE_INFOID") && dr["BASE_INFOID"] != null && !Convert.IsDBNull(dr["BASE_INFOID"]))
            {
                // Text values are trimmed, so padded values from fixed-width columns come back
                // without trailing spaces.
                model.BaseInfoid = dr["BASE_INFOID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTE_CODE") && dr["EXECUTE_CODE"] != null && !Convert.IsDBNull(dr["EXECUTE_CODE"]))
            {
                model.ExecuteCode = dr["EXECUTE_CODE"].ToString().Trim();
            }

            string sValue;
            double dValue;
            if (dr.Table.Columns.Contains("PAY_CENTER_PRICE") && dr["PAY_CENTER_PRICE"] != null && !Convert.IsDBNull(dr["PAY_CENTER_PRICE"]))
            {
                // Prices are read through their string form and parsed back with double.TryParse
                // in the current culture. For example, a stored 12.5 becomes "12.5" and then 12.5.
                // Text that does not parse leaves the property at its default.
                sValue = dr["PAY_CENTER_PRICE"].ToString().Trim();
                if (!string.IsNullOrEmpty(sValue))
                {
                    if (double.TryParse(sValue, out dValue))
                    {
                        model.PayCenterPrice = dValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACTUAL_PAYMENT_PLACE") && dr["ACTUAL_PAYMENT_PLACE"] != null && !Convert.IsDBNull(dr["ACTUAL_PAYMENT_PLACE"]))
            {
                model.ActualPaymentPlace = dr["ACTUAL_PAYMENT_PLACE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PAY_FACT_PRICE") && dr["PAY_FACT_PRICE"] != null && !Convert.IsDBNull(dr["PAY_FACT_PRICE"]))
            {
                sValue = dr["PAY_FACT_PRICE"].ToString().Trim();
                if (!string.IsNullOrEmpty(sValue))
                {
                    if (double.TryParse(sValue, out dValue))
                    {
                        model.PayFactPrice = dValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("DEMO") && dr["DEMO"] != null && !Convert.IsDBNull(dr["DEMO"]))
            {
                model.Demo = dr["DEMO"].ToString().Trim();
            }

            return model;
        }
        #endregion

        /// <summary>
        /// 根据合同编码取得基础信息
        /// </summary>
        /// <param name="contractCode">合同编码</param>
        /// <returns></returns>
        public DataTable GetBaseInfoModalByContractCode(string contractCode)
        {
            // The contract code must be non-empty. Both null and "" raise ArgumentNullException
            // before any query runs.
            if (string.IsNullOrEmpty(contractCode))
            {
                throw new ArgumentNullException("contractCode");
            }

            StringBuilder sqlCmd = new StringBuilder();
            // All BASE_INFO columns are selected, together with the ITEM_PROCINFO plan fields used
            // in the loop below to look up plan codes.
            sqlCmd.Append("SELECT T.*, IPI.PURCHASE_PLAN_ID, IPI.PUR_PLAN_TYPE, IPI.PUR_ITEM_CODE, IPI.MEASURE_UNIT, IPI.ITEM_VERSION");
            sqlCmd.AppendLine();
            sqlCmd.AppendFormat("FROM ({0} T INNER JOIN ITEM_PROCINFO IPI ON T.EXECUTE_CODE = IPI.EXECUTE_CODE)", TableName);
            sqlCmd.AppendLine();
            sqlCmd.Append("WHERE IPI.CONTRACT_CODE=@Contract_Code");

            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add(new QueryParameter("@Contract_Code", contractCode));
            DataTable result = this.DataAccess.ExecuteDataset(sqlCmd.ToString(), parameters).Tables[0];
            // This added column starts as DBNull in every row. The loop below fills it where a
            // plan is found.
            result.Columns.Add("PURCHASE_PLAN_CODE");

            var planDal = new ZENROVIA.Financial.Access.PurchasePlanDal(this.DataAccess);
            var addPlanDal = new ZENROVIA.Financial.Access.RepAddSubPurPlanDal(this.DataAccess);

            foreach(DataRow row in result.Rows)
            {
                string planID = row["PURCHASE_PLAN_ID"].ToString();
                string type = row["PUR_PLAN_TYPE"].ToString();
                // PUR_PLAN_TYPE text is compared with the numeric value of PurPlanType.Plan. Any
                // other value, including an empty one, is treated as an add/sub plan and looked up
                // in the other table.
                if (type == ((int)PurPlanType.Plan).ToString())
                {
                    // One lookup query runs per result row, so n rows cost n extra round trips.
                    PurchasePlanModel planModel = planDal.SelectOneByPrimary(planID);
                    if (planModel != null)
                    {
                        // If no plan has that ID, PURCHASE_PLAN_CODE stays DBNull for this row.
                        row["PURCHASE_PLAN_CODE"] = planModel.PurchasePlanCode;
                    }
                }
                else
                {
                    RepAddSubPurPlanModel addPlan = addPlanDal.SelectByAddSubPurPlanID(planID);
                    if (addPlan != null)
                    {
                        row["PURCHASE_PLAN_CODE"] = addPlan.AsPurchasePlanCode;
                    }
                }
            }
            // Marks the filled-in plan codes as unchanged, so the returned table reports no
            // pending modifications.
            result.AcceptChanges();

            return result;
        }

        /// <summary>
        /// 根据合同编码取得基础信息
        /// </summary>
        /// <param name="Contract_Code"></param>
        /// <returns></returns>
        public List<BaseInfoModel> GetModelsByContractCode(string Contract_Code)
        {
            List<BaseInfoModel> list = new List<BaseInfoModel>();
            // Throws ArgumentNullException for an empty code through the inner method. A known
            // code with no matching rows gives an empty list.
            DataTable table = this.GetBaseInfoModalByContractCode(Contract_Code);
            if (table == null || table.Rows.Count == 0)
            {
                return list;
            }
            BaseInfoModel model;
            foreach (DataRow row in table.Rows)
            {
                // DataRowToModel ignores the extra joined columns, including PURCHASE_PLAN_CODE,
                // so only the BASE_INFO fields reach the model.
                model = this.DataRowToModel(row);
                list.Add(model);
            }

            return list;
        }

        /// <summary>
        /// 根据合同编号查询基础信息
        /// </summary>
        /// <param name="codes">合同编号</param>
        /// <returns></returns>
        public List<BaseInfoModel> SelectByContractCodes(List<string> codes)
        {
            // An empty list returns early without a query. A null list raises
            // NullReferenceException here.
            if (codes.Count == 0)
            {
                return new List<BaseInfoModel>();
            }
            QueryParameterCollection queryParams = new QueryParameterCollection();
            StringBuilder queryCondition = new StringBuilder();
            queryCondition.Append("IPI.CONTRACT_CODE in (");
            var index = 0;
            // Builds one parameter per code. For example, codes A and B produce "IPI.CONTRACT_CODE
            // in (@Code0 , @Code1 )" with @Code0=A and @Code1=B.
            for (index = 0; index < codes.Count; index++)
            {
                if (index > 0) queryCondition.Append(" , ");
                string paramName = "@Code" + index;
                queryCondition.Append(paramName);
                queryParams.Add(paramName, codes[index]);
            }
            queryCondition.Append(" )");

            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("SELECT T.* ");
            // A BASE_INFO row appears once for each ITEM_PROCINFO row sharing its execute code, so
            // the returned list can contain repeats.
            sqlBuilder.AppendFormat("FROM {0} T INNER JOIN ITEM_PROCINFO IPI ON T.EXECUTE_CODE = IPI.EXECUTE_CODE ", TableName);
            sqlBuilder.AppendFormat("WHERE {0}", queryCondition.ToString());

            List<BaseInfoModel> retModels = new List<BaseInfoModel>();

            var queryDataSet = this.DataAccess.ExecuteDataset(sqlBuilder.ToString(), queryParams);
            // A null dataset or one with no tables yields an empty list.
            if (queryDataSet != null && queryDataSet.Tables.Count > 0)
            {
                var queryDataTable = queryDataSet.Tables[0];
                BaseInfoModel tmpModel;
                foreach (DataRow row in queryDataTable.Rows)
                {
                    tmpModel = this.DataRowToModel(row);
                    retModels.Add(tmpModel);
                }
            }

            return retModels;
        }

        /// <summary>
        /// 根据合同签订日期查询基础信息
        /// </summary>
        /// <param name="startTime">查询范围起始日期（含起始日期）</param>
        /// <param name="endTime">查询范围结束日期（不含结束日期）</param>
        /// <returns></returns>
        public List<BaseInfoModel> SelectByContractSignTimeRange(DateTime startTime, DateTime endTime)
        {
            // The range is half-open, covering startTime to just before endTime. A range from the
            // start of one day to the start of the next therefore covers exactly that day.
            QueryParameterCollection queryParams = new QueryParameterCollection();
            queryParams.Add("@StartTime", startTime);
            queryParams.Add("@EndTime", endTime);

            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("SELECT T.* ");
            // Joins BASE_INFO to ITEM_PROCINFO by execute code, then to CONTRACTINFO by contract
            // code, so the filter can use the contract's SIGN_DATE.
            sqlBuilder.AppendFormat("FROM ({0} T INNER JOIN ITEM_PROCINFO IPI ON T.EXECUTE_CODE = IPI.EXECUTE_CODE) ", TableName);
            sqlBuilder.Append("INNER JOIN CONTRACTINFO ci ON ipi.CONTRACT_CODE = ci.CONTRACT_CODE ");
            sqlBuilder.Append("WHERE ci.SIGN_DATE >= @StartTime AND ci.SIGN_DATE < @EndTime");

            List<BaseInfoModel> retModels = new List<BaseInfoModel>();

            var queryDataSet = this.DataAccess.ExecuteDataset(sqlBuilder.ToString(), queryParams);
            if (queryDataSet != null && queryDataSet.Tables.Count > 0)
            {
                var queryDataTable = queryDataSet.Tables[0];
                BaseInfoModel tmpModel;
                foreach (DataRow row in queryDataTable.Rows)
                {
                    tmpModel = this.DataRowToModel(row);
                    retModels.Add(tmpModel);
                }
            }

            return retModels;
        }

        /// <summary>
        /// 根据执行编码删除对应的基础信息
        /// </summary>
        /// <param name="pExecuteCode">执行编码</param>
        public bool DeletebyCondation(string pExecuteCode)
        {
            // Its name differs from DeleteByCondation only in letter case. It removes every row
            // sharing the given execute code.
            QueryParameterCollection c = new QueryParameterCollection();
            QueryParameter p = new QueryParameter("@EXECUTE_CODE", pExecuteCode);
            c.Add(p);
            // The collection always holds one parameter, so the guard in DeleteByCondation passes
            // even when pExecuteCode is null.
            return this.DeleteByCondation("EXECUTE_CODE=@EXECUTE_CODE", c);
        }

        public List<BaseInfoModel> SelectByOrderID(string orderID)
        {
            QueryParameterCollection queryParams = new QueryParameterCollection();
            queryParams.Add("@OrderID", orderID);

            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("SELECT T.* ");
            // Follows the chain BASE_INFO to ITEM_PROCINFO by execute code, then to
            // EXECUTESITUATION by contract code, then to ORDER_EXE_SIT by situation ID.
            sqlBuilder.AppendFormat("FROM (({0} T INNER JOIN ITEM_PROCINFO IPI ON T.EXECUTE_CODE = IPI.EXECUTE_CODE)", TableName);
            sqlBuilder.Append(" INNER JOIN EXECUTESITUATION ES ON IPI.CONTRACT_CODE = ES.CONTRACT_CODE)");
            sqlBuilder.AppendLine(" INNER JOIN ORDER_EXE_SIT OES ON ES.EXECUTESITUATION_ID = OES.EXECUTESITUATION_ID");
            // The state filter is embedded as the quoted numeric value of
            // OrderIDState.UsedOrderID, so only orders in that state match. The order ID itself is
            // bound as a parameter.
            sqlBuilder.AppendFormat("WHERE OES.EXE_SIT_ORDERS_ID=@OrderID AND OES.STATE='{0}'", (int)OrderIDState.UsedOrderID);
            List<BaseInfoModel> retModels = new List<BaseInfoModel>();
            var queryDataSet = this.DataAccess.ExecuteDataset(sqlBuilder.ToString(), queryParams);
            // A null dataset or one with no tables yields an empty list.
            if (queryDataSet != null && queryDataSet.Tables.Count > 0)
            {
                var queryDataTable = queryDataSet.Tables[0];
                foreach (DataRow row in queryDataTable.Rows)
                {
                    retModels.Add(this.DataRowToModel(row));
                }
            }
            return retModels;
        }

        /// <summary>
        /// 根据合同删除对应的基础信息
        /// </summary>
        /// <param name="contractCode">合同编码</param>
        /// <returns>true删除成功 false删除失败</returns>
        public bool DeleteByContractCode(string contractCode)
        {
            StringBuilder sqlCmd = new StringBuilder();
            // DELETE T.* with the join removes only BASE_INFO rows. The joined ITEM_PROCINFO rows
            // are kept.
            sqlCmd.Append("DELETE T.*");
            sqlCmd.AppendLine();
            sqlCmd.AppendFormat("FROM {0} T INNER JOIN ITEM_PROCINFO IPI ON T.EXECUTE_CODE = IPI.EXECUTE_CODE", TableName);
            sqlCmd.AppendLine();
            sqlCmd.Append("WHERE IPI.CONTRACT_CODE=@Contract_Code");

            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add(new QueryParameter("@Contract_Code", contractCode));

            // Exceptions are not caught or logged here. The result is false when the contract has
            // no linked BASE_INFO rows.
            var result = this.DataAccess.ExecuteNonQuery(sqlCmd.ToString(), parameters);
            return result > 0;
        }

        #endregion
    }
}
