/*
 * Reads and writes rows of the PAYSTATUS table, each keyed by PAYMENT_CODE and mapped to a
 * PaystatusModel. The single-table reads, inserts, updates and deletes build SQL text from the
 * ColNames and TableName constants and pass values as named parameters through DataAccess. When
 * these fail, they log the message with the SQL text and rethrow. Every method that returns models
 * turns rows into models through DataRowToModel. A column added to ColNames therefore also needs a
 * branch there and parameters in Insert and Update. Several extension queries join PAYSTATUS to
 * contract or order tables and return all of its columns.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

#endregion

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    ///     数据访问层-付款状况表[paystatus]
    /// </summary>
    public class PaystatusDal : DalBase
    {
        #region 声明

        /// <summary>
        ///     列名
        /// </summary>
        private const string ColNames =
            "[PAYMENT_CODE],[CONTRACT_CODE],[PAYMENT_CONDITION],[PAYMENT_DATE],[PAYMENT_INFORM],[PAYMENT_TIME],[PAYMENT_PERSON]";

        /// <summary>
        ///     表名
        /// </summary>
        private const string TableName = "PAYSTATUS";

        #endregion

        #region 构造和析构函数

        public PaystatusDal()
        {
        }

        public PaystatusDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #endregion

        #region 根据查询条件获得数据列表

        /// <summary>
        ///     获得所有对象实体
        /// </summary>
        /// <returns>泛型集合</returns>
        public List<PaystatusModel> SelectAll()
        {
            var sql = string.Empty;
            // Left unassigned here on purpose: if the query throws, the catch block rethrows, so
            // the loop below only ever runs once dt holds the first result table.
            DataTable dt;
            try
            {
                // 1.获取实体列表
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                    sql = string.Format("select {0} from {1}", ColNames,
                                        TableName);
                else
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                // The statement has no placeholders, so no parameters are sent, and only the first
                // table of the returned DataSet is read.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry carries the failing SQL text, and the exception is then rethrown,
                // so callers see the error rather than an empty list.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PaystatusDal", ex.Message,
                                        sql));
                throw ex;
            }
            // 2.循环赋值
            var paystatusList = new List<PaystatusModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                paystatusList.Add(DataRowToModel(dr));
            }
            return paystatusList;
        }

        /// <summary>
        ///     根据查询条件返回数据集
        ///     采用参数方法，可以防止SQL注射
        /// </summary>
        /// <param name="pCondation">查询条件(and XX=@XX and XX=@XX)</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>泛型集合</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Refuses an empty condition or an empty parameter collection, so a select through
            // this method always carries a where clause and at least one bound value; a null
            // collection paired with a non-empty condition fails with NullReferenceException at
            // the Count check.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
                throw new Exception("PaystatusDal->SelectByCondation[0]->查询条件不能为空。");
            var sql = string.Empty;
            DataTable dt = null;
            try
            {
                // 1.获取实体列表
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName,
                                        pCondation);
                else
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName,
                                        pCondation);
                // pCondation is placed as written directly after 'where', so it must be a complete
                // predicate such as 'PAYMENT_CODE=@PAYMENT_CODE', and every placeholder it names
                // must be present in pCollection.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PaystatusDal",
                                        ex.Message, sql));
                throw ex;
            }
            // Returns the raw DataTable, not models; callers such as SelectOneByPrimary convert
            // the rows themselves.
            return dt;
        }

        /// <summary>
        ///     根据表的某个主键查询数据
        /// </summary>
        /// <param name="pPaymentCode"></param>
        /// <returns></returns>
        public PaystatusModel SelectOneByPrimary(string pPaymentCode)
        {
            var collection = new QueryParameterCollection();
            collection.Add("@PAYMENT_CODE", pPaymentCode);
            // Goes through SelectByCondation, so a failing query is logged there; the parameter
            // check always passes here because one parameter was just added.
            var table = SelectByCondation("PAYMENT_CODE=@PAYMENT_CODE", collection);
            // PAYMENT_CODE is treated as unique: only the first row is mapped, and no match
            // returns null rather than throwing.
            if (table != null && table.Rows.Count > 0)
            {
                return DataRowToModel(table.Rows[0]);
            }
            return null;
        }

        #endregion

        #region 管理数据

        /// <summary>
        ///     插入
        /// </summary>
        /// <param name="pPaystatus">模型</param>
        /// <returns>是否执行成功</returns>
        public bool Insert(PaystatusModel pPaystatus)
        {
            var insertResult = false;
            var sql = string.Empty;
            // These seven placeholders pair with the seven columns of ColNames by position, so
            // reordering one string requires reordering the other in the same way.
            var columnParameter = "@PAYMENT_CODE,@CONTRACT_CODE,@PAYMENT_CONDITION,@PAYMENT_DATE,@PAYMENT_INFORM,@PAYMENT_TIME,@PAYMENT_PERSON";
            var columns = ColNames;
            try
            {
                // 1.生成 sql
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                    sql = string.Format("insert into {0}({1}) values({2}) ",
                                        TableName,
                                        columns,
                                        columnParameter);
                else
                    sql = string.Format("insert into {0}({1}) values({2}) ",
                                        TableName,
                                        columns,
                                        columnParameter);
                // 2.生成参数
                var parameters = new QueryParameterCollection();

                // Empty strings are turned into null before binding, so blank text is bound as
                // null rather than as an empty string; the assignment also writes back into the
                // caller's model, which holds null afterwards.
                if (pPaystatus.PaymentCode != null && pPaystatus.PaymentCode.Length == 0)
                    pPaystatus.PaymentCode = null;
                parameters.Add("@PAYMENT_CODE", pPaystatus.PaymentCode);

                if (pPaystatus.ContractCode != null && pPaystatus.ContractCode.Length == 0)
                    pPaystatus.ContractCode = null;
                parameters.Add("@CONTRACT_CODE", pPaystatus.ContractCode);

                if (pPaystatus.PaymentCondition != null && pPaystatus.PaymentCondition.Length == 0)
                    pPaystatus.PaymentCondition = null;
                parameters.Add("@PAYMENT_CONDITION", pPaystatus.PaymentCondition);

                // PaymentDate and PaymentTime are bound as they are, without the empty-to-null
                // step applied to the text fields.
                parameters.Add("@PAYMENT_DATE", pPaystatus.PaymentDate);

                if (pPaystatus.PaymentInform != null && pPaystatus.PaymentInform.Length == 0)
                    pPaystatus.PaymentInform = null;
                parameters.Add("@PAYMENT_INFORM", pPaystatus.PaymentInform);

                parameters.Add("@PAYMENT_TIME", pPaystatus.PaymentTime);

                if (pPaystatus.PaymentPerson != null && pPaystatus.PaymentPerson.Length == 0)
                    pPaystatus.PaymentPerson = null;
                parameters.Add("@PAYMENT_PERSON", pPaystatus.PaymentPerson);

                // 3.执行插入操作
                insertResult = DataAccess.ExecuteNonQuery(sql, parameters) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PaystatusDal", ex.Message, sql));
                throw ex;
            }
            // True only when at least one row was affected; SQL errors are logged and rethrown
            // instead of turning into false.
            return insertResult;
        }

        /// <summary>
        ///     更新
        /// </summary>
        /// <param name="pPaystatus">模型</param>
        /// <returns>是否执行成功</returns>
        public bool Update(PaystatusModel pPaystatus)
        {
            var updateResult = false;
            var sql = string.Empty;
            // PAYMENT_CODE is absent from the set list, so an update never changes a row's key;
            // the key only picks the row through the where clause.
            var columnsAndParameters = "[CONTRACT_CODE]=@CONTRACT_CODE,[PAYMENT_CONDITION]=@PAYMENT_CONDITION,[PAYMENT_DATE]=@PAYMENT_DATE,[PAYMENT_INFORM]=@PAYMENT_INFORM,[PAYMENT_TIME]=@PAYMENT_TIME,[PAYMENT_PERSON]=@PAYMENT_PERSON";
            var condation = "[PAYMENT_CODE]=@PAYMENT_CODE";
            try
            {
                // 1.生成 sql
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                    sql = string.Format("update {0} set {1} where {2}",
                                        TableName,
                                        columnsAndParameters,
                                        condation);
                else
                    sql = string.Format("update {0} set {1} where {2}",
                                        TableName,
                                        columnsAndParameters,
                                        condation);
                // 2.生成参数
                var parameters = new QueryParameterCollection();

                // Same empty-to-null rule as Insert, again written back into the passed model.
                if (pPaystatus.ContractCode != null && pPaystatus.ContractCode.Length == 0)
                    pPaystatus.ContractCode = null;
                parameters.Add("@CONTRACT_CODE", pPaystatus.ContractCode);

                if (pPaystatus.PaymentCondition != null && pPaystatus.PaymentCondition.Length == 0)
                    pPaystatus.PaymentCondition = null;
                parameters.Add("@PAYMENT_CONDITION", pPaystatus.PaymentCondition);

                parameters.Add("@PAYMENT_DATE", pPaystatus.PaymentDate);

                if (pPaystatus.PaymentInform != null && pPaystatus.PaymentInform.Length == 0)
                    pPaystatus.PaymentInform = null;
                parameters.Add("@PAYMENT_INFORM", pPaystatus.PaymentInform);

                parameters.Add("@PAYMENT_TIME", pPaystatus.PaymentTime);

                if (pPaystatus.PaymentPerson != null && pPaystatus.PaymentPerson.Length == 0)
                    pPaystatus.PaymentPerson = null;
                parameters.Add("@PAYMENT_PERSON", pPaystatus.PaymentPerson);
                // The key is added last, matching its place after the set list in the SQL text,
                // and is bound unchanged, without the empty-to-null step used for the other
                // strings.
                parameters.Add("@PAYMENT_CODE", pPaystatus.PaymentCode);

                // 3.执行更新操作
                updateResult = DataAccess.ExecuteNonQuery(sql, parameters) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PaystatusDal", ex.Message, sql));
                throw ex;
            }
            // False means no row had the given PAYMENT_CODE; failures surface as exceptions, not
            // as false.
            return updateResult;
        }

        /// <summary>
        ///     根据删除条件删除任务
        ///     采用参数方法，可以防止SQL注射
        /// </summary>
        /// <param name="pCondation">删除条件(and XX=@XX and XX=@XX)</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            var result = false;
            // The same guard as SelectByCondation: an empty condition or parameter set throws
            // before any SQL is built, so every delete through here carries a where clause and at
            // least one parameter.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
                throw new Exception("PaystatusDal->SelectByCondation[0]->删除条件不能为空。");
            var sql = string.Empty;
            try
            {
                // 1.生成 sql
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                    sql = string.Format("delete from {0} where {1}", TableName,
                                        pCondation);
                else
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                // 2.执行删除操作
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PaystatusDal",
                                        ex.Message, sql));
                throw ex;
            }
            // True when at least one row was removed; the affected count itself is not returned.
            return result;
        }

        public bool DeleteOneByPrimary(string pPaymentCode)
        {
            var parameter = new QueryParameterCollection();
            parameter.Add("@PAYMENT_CODE", pPaymentCode);
            // Routes through DeleteByCondation so the same guard and logging apply; returns false
            // when no row has this code.
            return DeleteByCondation("PAYMENT_CODE=@PAYMENT_CODE", parameter);
        }

        #endregion

        #region 生成对象实体

        /// <summary>
        ///     DataRow数据赋值到Paystatus实体
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>Paystatus实体</returns>
        public PaystatusModel DataRowToModel(DataRow dr)
        {
            // Starts from a default model and copies each column only if the row's table has it
            // and its value is not DBNull, so absent or null columns leave the property at its
            // default; this lets the method map 't.*' and 'select *' results as well as the
            // ColNames list.
            var entity = new PaystatusModel();
            if (dr.Table.Columns.Contains("PAYMENT_CODE") && dr["PAYMENT_CODE"] != null &&
                !Convert.IsDBNull(dr["PAYMENT_CODE"]))
            {
                // Text values are trimmed, so leading and trailing spaces stored in the column are
                // dropped from the model.
                entity.PaymentCode = dr["PAYMENT_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CONTRACT_CODE") && dr["CONTRACT_CODE"] != null &&
                !Convert.IsDBNull(dr["CONTRACT_CODE"]))
            {
                entity.ContractCode = dr["CONTRACT_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PAYMENT_CONDITION") && dr["PAYMENT_CONDITION"] != null &&
                !Convert.IsDBNull(dr["PAYMENT_CONDITION"]))
            {
                entity.PaymentCondition = dr["PAYMENT_CONDITION"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PAYMENT_DATE") && dr["PAYMENT_DATE"] != null &&
                !Convert.IsDBNull(dr["PAYMENT_DATE"]))
            {
                // Dates are read by formatting the cell as text and parsing it back with
                // DateTime.TryParse under the current culture; an empty or unparseable string
                // leaves PaymentDate at its default instead of throwing.
                var tmpDate = dr["PAYMENT_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpDate))
                {
                    DateTime dt;
                    if (DateTime.TryParse(tmpDate, out dt))
                    {
                        entity.PaymentDate = dt;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PAYMENT_INFORM") && dr["PAYMENT_INFORM"] != null &&
                !Convert.IsDBNull(dr["PAYMENT_INFORM"]))
            {
                entity.PaymentInform = dr["PAYMENT_INFORM"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PAYMENT_TIME") && dr["PAYMENT_TIME"] != null &&
                !Convert.IsDBNull(dr["PAYMENT_TIME"]))
            {
                // Same text round-trip as PAYMENT_DATE; PaymentTime likewise keeps its default
                // when parsing fails.
                var tmpDate = dr["PAYMENT_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpDate))
                {
                    DateTime dt;
                    if (DateTime.TryParse(tmpDate, out dt))
                    {
                        entity.PaymentTime = dt;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PAYMENT_PERSON") && dr["PAYMENT_PERSON"] != null &&
                !Convert.IsDBNull(dr["PAYMENT_PERSON"]))
            {
                entity.PaymentPerson = dr["PAYMENT_PERSON"].ToString().Trim();
            }
            return entity;
        }

        #endregion

        #region 方法扩展

        /// <summary>
        /// Builds models from the 'select *' table of GetPaystatusModal and returns an empty list,
        /// not null, when the contract has no payment rows.
        /// </summary>
        public List<PaystatusModel> GetModelsByContractCode(string Contract_Code)
        {
            List<PaystatusModel> results = new List<PaystatusModel>();
            DataTable dt = GetPaystatusModal(Contract_Code);
            if (dt == null || dt.Rows.Count == 0)
                return results;
            PaystatusModel objModel;
            foreach (DataRow dr in dt.Rows)
            {
                objModel= DataRowToModel(dr);
                results.Add(objModel);
            }
            return results;
        }
        /// <summary>
        /// 查询所有付款状况-根据订单ID
        /// </summary>
        /// <param name="orderID"></param>
        /// <returns></returns>
        public List<PaystatusModel> SelectByOrderID(string orderID)
        {
            // Walks from payment rows to an order: PAYSTATUS joins ExecuteSituation on
            // CONTRACT_CODE, which joins ORDER_EXE_SIT on EXECUTESITUATION_ID, filtered to the
            // given order id with STATE '1'.
            QueryParameterCollection pm = new QueryParameterCollection();
            pm.Add("@OrderID", orderID);
            StringBuilder condation = new StringBuilder();
            condation.Append("SELECT t.* ");
            condation.AppendFormat("FROM ({0} t INNER JOIN ExecuteSituation es ON t.CONTRACT_CODE = es.CONTRACT_CODE)", TableName);
            // AppendLine ends this piece with a line break, which is the only separator between it
            // and the WHERE text appended next.
            condation.AppendLine(" INNER JOIN ORDER_EXE_SIT oes on es.EXECUTESITUATION_ID = oes.EXECUTESITUATION_ID");
            // The state is written into the text as the literal '1'; only the order id is bound as
            // a parameter.
            condation.AppendFormat("WHERE oes.EXE_SIT_ORDERS_ID=@OrderID AND oes.STATE='{0}'", 1);

            List<PaystatusModel> mod = new List<PaystatusModel>();
            // Joins can repeat a payment row once per matching ORDER_EXE_SIT row, and the results
            // are not de-duplicated here.
            DataSet ds = DataAccess.ExecuteDataset(condation.ToString(), pm);
            // Without a result table the method returns an empty list; unlike SelectAll it has no
            // try block, so errors from ExecuteDataset reach the caller unlogged.
            if(ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                foreach (DataRow item in dt.Rows)
                {
                    mod.Add(DataRowToModel(item));
                }
            }
            return mod;
        }

        public DataTable GetPaystatusModal(string Contract_Code)
        {
            // Reads all columns rather than the ColNames list and hands back the raw table; the
            // first table of the result is taken directly.
            string sql = "select * from PayStatus where Contract_Code=@Contract_Code";
            QueryParameterCollection pm = new QueryParameterCollection();
            pm.Add(new QueryParameter("Contract_Code", Contract_Code));
            return DataAccess.ExecuteDataset(sql, pm).Tables[0];
        }
        /// <summary>
        /// 查询所有付款状况-根据合同ID
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        public List<PaystatusModel> SelectByContractCodes(List<string> codes)
        {
            QueryParameterCollection pm = new QueryParameterCollection();
            StringBuilder sqlTmp = new StringBuilder();
            // Builds one placeholder per code; for codes A and B the clause reads
            // 'ci.CONTRACT_CODE in (@Code0 , @Code1 )' with @Code0 bound to A and @Code1 to B, so
            // the codes travel as values rather than as SQL text.
            sqlTmp.Append("ci.CONTRACT_CODE in (");
            for (int i = 0; i < codes.Count; i++)
            {
                if (i > 0)
                {
                    sqlTmp.Append(" , ");
                }
                sqlTmp.Append("@Code" + i);
                pm.Add("@Code" + i, codes[i]);
            }
            sqlTmp.Append(" )");
            StringBuilder condation=new StringBuilder();
            condation.Append("SELECT t.* ");
            // The join to CONTRACTINFO supplies the CONTRACT_CODE tested by the in-list; a payment
            // row appears once per matching contract row.
            condation.AppendFormat("FROM {0} t INNER JOIN CONTRACTINFO ci on t.CONTRACT_CODE = ci.CONTRACT_CODE ",TableName);
            condation.AppendFormat("WHERE {0}", sqlTmp);
            List<PaystatusModel> mod = new List<PaystatusModel>();
            
            DataSet ds= DataAccess.ExecuteDataset(condation.ToString(), pm);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt=ds.Tables[0];
                PaystatusModel objModel;
                foreach (DataRow item in dt.Rows)
                {
                    objModel = DataRowToModel(item);
                    mod.Add(objModel);
                }
            }
            return mod; 
        }
        /// <summary>
        /// 查询所有付款状况-根据合同签订时间范围
        /// </summary>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">终止时间</param>
        /// <returns></returns>
        public List<PaystatusModel> SelectByContractSignTimeRange(DateTime startTime, DateTime endTime)
        {
            QueryParameterCollection pm = new QueryParameterCollection();
            pm.Add("@StartTime", startTime);
            pm.Add("@EndTime", endTime);
            StringBuilder condation = new StringBuilder();
            condation.Append("SELECT t.* ");
            condation.AppendFormat("FROM {0} t INNER JOIN CONTRACTINFO ci on t.CONTRACT_CODE = ci.CONTRACT_CODE ", TableName);
            // Half-open range: a SIGN_DATE equal to startTime is included and one equal to endTime
            // is excluded, so passing midnight of one day and midnight of the next covers exactly
            // that day.
            condation.Append("WHERE ci.SIGN_DATE >= @StartTime AND ci.SIGN_DATE < @EndTime");

            List<PaystatusModel> mod = new List<PaystatusModel>();

            DataSet ds = DataAccess.ExecuteDataset(condation.ToString(), pm);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                PaystatusModel objModel;
                foreach (DataRow item in dt.Rows)
                {
                    objModel = DataRowToModel(item);
                    mod.Add(objModel);
                }
            }
            return mod;
        }
        /// <summary>
        /// 根据合同ID删除对应付款状况
        /// </summary>
        /// <param name="contractCode">合同ID</param>
        /// <returns></returns>
        public bool DeleteByContractCode(string contractCode)
        {
            // Deletes every payment row of the contract, not just one; through DeleteByCondation
            // the result is true when any row was removed.
            QueryParameterCollection pm = new QueryParameterCollection();
            pm.Add(new QueryParameter("@Contract_Code", contractCode));
            String condition = "Contract_Code=@Contract_Code";
            return DeleteByCondation(condition, pm);
        }
        #endregion
    }
}
