/*
 * Reads and writes rows of POLICY_REQ_RESULT, each holding a REQ_ID key, an ATTR_ITME_CODE and a
 * PUR_PLAN_POLICY_REQ_CODE, and maps them to PolicyReqResultModel. The basic methods build SQL
 * text from the ColNames and TableName constants and bind values as named parameters through
 * DataAccess. They log failures with the SQL text and then rethrow. Deletes by key or by code go
 * through DeleteByCondation, which refuses an empty condition or parameter set. DeleteByPlanID
 * instead runs its own statement with a subquery into PUR_PLAN_POLICY_REQ.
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
    ///     数据访问层-政策和需求结果对象表[policy_req_result]
    /// </summary>
    public class PolicyReqResultDal : DalBase
    {
        #region 声明

        /// <summary>
        ///     列名
        /// </summary>
        private const string ColNames =
            "[REQ_ID],[ATTR_ITME_CODE],[PUR_PLAN_POLICY_REQ_CODE]";

        /// <summary>
        ///     表名
        /// </summary>
        private const string TableName = "POLICY_REQ_RESULT";

        #endregion

        #region 构造和析构函数

        public PolicyReqResultDal()
        {
        }

        public PolicyReqResultDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #endregion

        #region 根据查询条件获得数据列表

        /// <summary>
        ///     获得所有对象实体
        /// </summary>
        /// <returns>泛型集合</returns>
        public List<PolicyReqResultModel> SelectAll()
        {
            var sql = string.Empty;
            DataTable dt;
            try
            {
                // 1.获取实体列表
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                    sql = string.Format("select {0} from {1}", ColNames,
                                        TableName);
                else
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                // No placeholders, so no parameters; if the query fails the catch rethrows, which
                // is why dt is certain to be set when the loop runs.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the message and SQL text, then rethrows; the caller gets the exception, not
                // an empty list.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PolicyReqResultDal",
                                        ex.Message, sql));
                throw ex;
            }
            // 2.循环赋值
            var policyReqResultList = new List<PolicyReqResultModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                policyReqResultList.Add(DataRowToModel(dr));
            }
            return policyReqResultList;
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
            // Requires a non-empty condition and at least one parameter; a null collection paired
            // with a non-empty condition fails with NullReferenceException at Count.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
                throw new Exception("PolicyReqResultDal->SelectByCondation[0]->查询条件不能为空。");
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
                // The condition goes directly after 'where' as written, for example
                // 'REQ_ID=@REQ_ID', and each placeholder in it must be present in pCollection.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}",
                                        "PolicyReqResultDal", ex.Message, sql));
                throw ex;
            }
            return dt;
        }

        /// <summary>
        ///     根据表的某个主键查询数据
        /// </summary>
        /// <param name="pReqId"></param>
        /// <returns></returns>
        public PolicyReqResultModel SelectOneByPrimary(string pReqId)
        {
            var collection = new QueryParameterCollection();
            collection.Add("@REQ_ID", pReqId);
            // REQ_ID is treated as a unique key: the first row is mapped, and no row gives null.
            var table = SelectByCondation("REQ_ID=@REQ_ID", collection);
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
        /// <param name="pPolicyReqResult">模型</param>
        /// <returns>是否执行成功</returns>
        public bool Insert(PolicyReqResultModel pPolicyReqResult)
        {
            var insertResult = false;
            var sql = string.Empty;
            // The three placeholders pair by position with the three columns in ColNames; keep
            // both strings in the same order.
            var columnParameter = "@REQ_ID,@ATTR_ITME_CODE,@PUR_PLAN_POLICY_REQ_CODE";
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

                // Blank strings are bound as null, and the assignment also changes the caller's
                // model.
                if (pPolicyReqResult.ReqId != null && pPolicyReqResult.ReqId.Length == 0)
                    pPolicyReqResult.ReqId = null;
                parameters.Add("@REQ_ID", pPolicyReqResult.ReqId);

                if (pPolicyReqResult.AttrItmeCode != null &&
                    pPolicyReqResult.AttrItmeCode.Length == 0)
                    pPolicyReqResult.AttrItmeCode = null;
                parameters.Add("@ATTR_ITME_CODE", pPolicyReqResult.AttrItmeCode);

                if (pPolicyReqResult.PurPlanPolicyReqCode != null &&
                    pPolicyReqResult.PurPlanPolicyReqCode.Length == 0)
                    pPolicyReqResult.PurPlanPolicyReqCode = null;
                parameters.Add("@PUR_PLAN_POLICY_REQ_CODE",
                               pPolicyReqResult.PurPlanPolicyReqCode);

                // 3.执行插入操作
                insertResult = DataAccess.ExecuteNonQuery(sql, parameters) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PolicyReqResultDal",
                                        ex.Message, sql));
                throw ex;
            }
            // True only if a row was inserted; errors are logged and rethrown rather than returned
            // as false.
            return insertResult;
        }

        /// <summary>
        ///     更新
        /// </summary>
        /// <param name="pPolicyReqResult">模型</param>
        /// <returns>是否执行成功</returns>
        public bool Update(PolicyReqResultModel pPolicyReqResult)
        {
            var updateResult = false;
            var sql = string.Empty;
            // REQ_ID appears only in the where clause, so an update rewrites the other two columns
            // and never the key.
            var columnsAndParameters = "[ATTR_ITME_CODE]=@ATTR_ITME_CODE,[PUR_PLAN_POLICY_REQ_CODE]=@PUR_PLAN_POLICY_REQ_CODE";
            var condation = "[REQ_ID]=@REQ_ID";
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

                if (pPolicyReqResult.AttrItmeCode != null &&
                    pPolicyReqResult.AttrItmeCode.Length == 0)
                    pPolicyReqResult.AttrItmeCode = null;
                parameters.Add("@ATTR_ITME_CODE", pPolicyReqResult.AttrItmeCode);

                if (pPolicyReqResult.PurPlanPolicyReqCode != null &&
                    pPolicyReqResult.PurPlanPolicyReqCode.Length == 0)
                    pPolicyReqResult.PurPlanPolicyReqCode = null;
                parameters.Add("@PUR_PLAN_POLICY_REQ_CODE",
                               pPolicyReqResult.PurPlanPolicyReqCode);
                // The key is added last, after the set values, matching the placeholder order of
                // the statement, and is bound without the empty-to-null step.
                parameters.Add("@REQ_ID", pPolicyReqResult.ReqId);

                // 3.执行更新操作
                updateResult = DataAccess.ExecuteNonQuery(sql, parameters) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}",
                                        "PolicyReqResultDal", ex.Message, sql));
                throw ex;
            }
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
            // Guard for every delete in this class except DeleteByPlanID: missing condition text
            // or no parameter throws before any SQL runs.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
                throw new Exception("PolicyReqResultDal->SelectByCondation[0]->删除条件不能为空。");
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
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}",
                                        "PolicyReqResultDal", ex.Message, sql));
                throw ex;
            }
            // True when at least one row was deleted.
            return result;
        }

        public bool DeleteOneByPrimary(string pReqId)
        {
            var parameter = new QueryParameterCollection();
            parameter.Add("@REQ_ID", pReqId);
            // Key-based delete through the guarded path; false when no row has this REQ_ID.
            return DeleteByCondation("REQ_ID=@REQ_ID", parameter);
        }

        #endregion

        #region 生成对象实体

        /// <summary>
        ///     DataRow数据赋值到PolicyReqResult实体
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>PolicyReqResult实体</returns>
        public PolicyReqResultModel DataRowToModel(DataRow dr)
        {
            // Each column is copied only when present in the row's table and not DBNull, then
            // trimmed; missing columns keep the model's default, so the method also handles tables
            // that select fewer columns.
            var entity = new PolicyReqResultModel();
            if (dr.Table.Columns.Contains("REQ_ID") && dr["REQ_ID"] != null &&
                !Convert.IsDBNull(dr["REQ_ID"]))
            {
                entity.ReqId = dr["REQ_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ATTR_ITME_CODE") && dr["ATTR_ITME_CODE"] != null &&
                !Convert.IsDBNull(dr["ATTR_ITME_CODE"]))
            {
                entity.AttrItmeCode = dr["ATTR_ITME_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_PLAN_POLICY_REQ_CODE") &&
                dr["PUR_PLAN_POLICY_REQ_CODE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_POLICY_REQ_CODE"]))
            {
                entity.PurPlanPolicyReqCode = dr["PUR_PLAN_POLICY_REQ_CODE"].ToString().Trim();
            }
            return entity;
        }

        #endregion

        #region 方法扩展

        /// <summary>
        ///     根据采购计划序列码获取政策和需求结果对象表
        /// </summary>
        /// <param name="pPurPlanPolicyReqCode"></param>
        /// <returns></returns>
        public List<PolicyReqResultModel> SelectAllByPurPlanPolicyReqCode(string pPurPlanPolicyReqCode)
        {
            // Stays null unless rows are found, so callers get null rather than an empty list when
            // no row has the code and must check before iterating.
            List<PolicyReqResultModel> entitys = null;
            QueryParameterCollection pm = new QueryParameterCollection();
            pm.Add(new QueryParameter("@pur_plan_policy_req_code", pPurPlanPolicyReqCode));
            DataTable dt = SelectByCondation(" pur_plan_policy_req_code=@pur_plan_policy_req_code", pm);
            if (dt != null && dt.Rows.Count > 0)
            {
                entitys = new List<PolicyReqResultModel>();
                foreach (DataRow item in dt.Rows)
                {
                    entitys.Add(DataRowToModel(item));
                }
            }
            return entitys;
        }


        /// <summary>
        /// Removes every result row whose PUR_PLAN_POLICY_REQ_CODE belongs to a PUR_PLAN_POLICY_REQ
        /// row of the given PURCHASE_PLAN_ID, in one statement. It bypasses DeleteByCondation, so
        /// the empty-argument guard and error logging are skipped, and the affected count is not
        /// returned to the caller.
        /// </summary>
        public void DeleteByPlanID(string planID)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("PlanID", planID);

            StringBuilder sql = new StringBuilder();
            // The line break from AppendLine is the only separator between 'delete from
            // POLICY_REQ_RESULT' and the following 'where', so each AppendLine must stay.
            sql.AppendFormat(@"delete from {0}", TableName);
            sql.AppendLine();
            sql.AppendLine(@"where PUR_PLAN_POLICY_REQ_CODE in");
            sql.AppendLine("(");
            // The subquery resolves the plan id to its PUR_PLAN_POLICY_REQ codes; only result rows
            // under those codes are deleted.
            sql.AppendLine(@"select PUR_PLAN_POLICY_REQ_CODE from PUR_PLAN_POLICY_REQ");
            sql.AppendLine(@"where PURCHASE_PLAN_ID = @PlanID)");

            // 2.执行删除操作
            int result = DataAccess.ExecuteNonQuery(sql.ToString(), parameters);
        }


        /// <summary>
        ///     删除对应 属性条目 引出的与 采购计划需求条目或采购计划政策条目 的联系
        /// </summary>
        /// <param name="pPurPlanPolicyReqCode">政策类型条目代码</param>
        /// <param name="pAttrItmeCode">属性条目代码</param>
        /// <returns></returns>
        public bool Delete(string pPurPlanPolicyReqCode, string pAttrItmeCode)
        {
            // Removes the single pairing of one attribute item with one code: both values must
            // match, so other attribute items under the same code are kept.
            var pm = new QueryParameterCollection();
            var p = new QueryParameter("@attr_itme_code", pAttrItmeCode);
            pm.Add(p);
            pm.Add(new QueryParameter("@pur_plan_policy_req_code", pPurPlanPolicyReqCode));
            return DeleteByCondation("attr_itme_code=@attr_itme_code and pur_plan_policy_req_code=@pur_plan_policy_req_code", pm);
        }

        /// <summary>
        /// 删除对应 属性条目 引出的与 采购计划需求条目或采购计划政策条目 的联系
        /// </summary>
        /// <param name="pPurPlanPolicyReqCode">政策类型条目代码</param>
        /// <returns></returns>
        public bool Delete(string pPurPlanPolicyReqCode)
        {
            // Removes every row under the code, whatever its attribute item; returns true when any
            // row was deleted.
            var pm = new QueryParameterCollection();
            pm.Add(new QueryParameter("@pur_plan_policy_req_code", pPurPlanPolicyReqCode));
            return DeleteByCondation(" pur_plan_policy_req_code=@pur_plan_policy_req_code", pm);
        }
        #endregion
    }
}
