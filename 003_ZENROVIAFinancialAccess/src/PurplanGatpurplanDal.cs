/*
 * Reads and writes rows of the PURPLAN_GATPURPLAN link table, where each row pairs a
 * GAT_PUR_PLAN_ID with a PURCHASE_PLAN_ID under its own RELATION_ID key. Every query is built from
 * the ColNames and TableName constants, takes its values through a QueryParameterCollection, runs
 * on the DataAccess object inherited from DalBase, and turns result rows into models through
 * DataRowToModel. The model-based query and delete build a where-condition string and pass it to
 * SelectByCondation or DeleteByCondation, which reject a condition or parameter set that is empty.
 * Comma-separated ID strings become numbered parameters through BuildInClause. Methods that wrap
 * their database call in try/catch log the message with the SQL text and rethrow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Data access class for the link table; all SQL goes through the DataAccess instance supplied
    /// by DalBase, either by default or through the constructor that takes an IDataAccess.
    /// </summary>
    public class PurplanGatpurplanDal : DalBase
    {
        /// <summary>
        /// Column list shared by every select and by Insert, so the three columns always come back
        /// in the same order and DataRowToModel finds each of them.
        /// </summary>
        private const string ColNames = "[RELATION_ID],[GAT_PUR_PLAN_ID],[PURCHASE_PLAN_ID]";

        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "PURPLAN_GATPURPLAN";

        /// <summary>
        /// 根据自定义条件查询盘点计划和采购需求计划的关系
        /// </summary>
        /// <param name="pPurplanGatpurplan">盘点计划和采购需求计划的关系实体</param>
        /// <returns>盘点计划和采购需求计划的关系实体集合</returns>
        public List<PurplanGatpurplanModel> GetPurplanGatpurplans(PurplanGatpurplanModel pPurplanGatpurplan)
        {
            //查询参数容器
            var queryParams = new QueryParameterCollection();

            //拼自定义条件
            var sbCondation = new StringBuilder();

            // GatPurPlanId is the only field of the model used as a filter; any other filled-in
            // field is ignored.
            if (!string.IsNullOrEmpty(pPurplanGatpurplan.GatPurPlanId))
            {
                queryParams.Add(new QueryParameter("@GAT_PUR_PLAN_ID", pPurplanGatpurplan.GatPurPlanId));
                // Each condition ends in " and" so that more could be chained; the trailing
                // connector is removed below.
                sbCondation.AppendFormat("GAT_PUR_PLAN_ID=@GAT_PUR_PLAN_ID and");
            }

            //去除最后的and

            var condation = sbCondation.ToString();

            // Example: "GAT_PUR_PLAN_ID=@GAT_PUR_PLAN_ID and" is 36 characters and the last "and"
            // starts at index 33; subtracting one also drops the space, so Substring(0, 32) leaves
            // "GAT_PUR_PLAN_ID=@GAT_PUR_PLAN_ID".
            if (condation.EndsWith("and"))
            {
                condation = condation.Substring(0, condation.LastIndexOf("and") - 1);
            }

            // The ordering clause is appended after the condition and goes into the WHERE part
            // built by SelectByCondation. If GatPurPlanId is empty, the condition is just this
            // ordering text and no parameter was added, so SelectByCondation throws instead of
            // returning every row.
            condation += " order by GAT_PUR_PLAN_ID";

            //调用数据库操作
            var data = SelectByCondation(condation, queryParams);

            //返回集合
            var list = new List<PurplanGatpurplanModel>();
            // A null table or zero rows gives an empty list, not null, to the caller.
            if (data != null && data.Rows.Count > 0)
            {
                foreach (DataRow dr in data.Rows)
                {
                    var sm = DataRowToModel(dr);
                    list.Add(sm);
                }
            }

            return list;
        }


        /// <summary>
        /// 根据盘点计划编号串查询
        /// </summary>
        /// <param name="gatPurPlanIDs">盘点计划编号串</param>
        /// <returns></returns>
        public List<PurplanGatpurplanModel> GetPurplanGatpurplans(string gatPurPlanIDs)
        {
            // An empty ID string returns null rather than an empty list, so callers must handle
            // both.
            if (string.IsNullOrEmpty(gatPurPlanIDs)) return null;

            var sql = string.Empty;

            var queryParams = new QueryParameterCollection();
            // Turns a string such as ('a','b') into parameter placeholders, so the IDs reach the
            // database as parameter values and not as SQL text.
            var inClause = BuildInClause(gatPurPlanIDs, "GAT_PUR_PLAN_ID_", queryParams);

            // Both branches build the same statement, so the result does not depend on the
            // configured database type.
            if (PersistenceProperty.DatabaseType == DatabaseType.ORA)
            {
                sql = string.Format("select {0} from {1} where GAT_PUR_PLAN_ID in {2} ", ColNames, TableName, inClause);
            }
            else
            {
                sql = string.Format("select {0} from {1} where GAT_PUR_PLAN_ID in {2} ", ColNames, TableName, inClause);
            }

            // Only the first table of the returned DataSet is read.
            var data = DataAccess.ExecuteDataset(sql, queryParams).Tables[0];

            var list = new List<PurplanGatpurplanModel>();
            if (data != null && data.Rows.Count > 0)
            {
                foreach (DataRow dr in data.Rows)
                {
                    var sm = DataRowToModel(dr);
                    list.Add(sm);
                }
            }

            return list;
        }


        /// <summary>
        /// 根据盘点计划ID查询采购需求计划
        /// </summary>
        /// <param name="gatPlanID">盘点计划ID</param>
        /// <returns>采购需求计划集合</returns>
        public List<PurplanGatpurplanModel> SelectByGatPlanID(string gatPlanID)
        {
            // A null or empty ID returns null without querying; otherwise the result is a list
            // that may be empty.
            if (string.IsNullOrEmpty(gatPlanID)) return null;

            // Exact match on one plan ID, with no ordering clause, unlike the model-based query.
            var sql = string.Format("select {0} from {1} where GAT_PUR_PLAN_ID = @GAT_PUR_PLAN_ID ", ColNames, TableName);

            var queryParams = new QueryParameterCollection();
            queryParams.Add("@GAT_PUR_PLAN_ID", gatPlanID);

            var data = DataAccess.ExecuteDataset(sql, queryParams).Tables[0];

            var list = new List<PurplanGatpurplanModel>();
            if (data != null && data.Rows.Count > 0)
            {
                foreach (DataRow dr in data.Rows)
                {
                    var sm = DataRowToModel(dr);
                    list.Add(sm);
                }
            }

            return list;
        }

        /// <summary>
        /// 根据自定义条件删除盘点计划和采购需求计划的关系
        /// </summary>
        /// <param name="pPurplanGatpurplan">盘点计划和采购需求计划的关系实体</param>
        /// <returns>
        /// True表示执行成功
        /// False表示执行失败
        /// </returns>
        public bool Delete(PurplanGatpurplanModel pPurplanGatpurplan)
        {
            //初始化返回值
            var returnValue = false;

            //查询参数容器
            var queryParams = new QueryParameterCollection();

            //拼自定义条件
            var sbCondation = new StringBuilder();

            // Same condition building as the model-based query. When GatPurPlanId is empty, both
            // the condition and the parameters are empty, and DeleteByCondation throws, so a blank
            // model can never delete the whole table.
            if (!string.IsNullOrEmpty(pPurplanGatpurplan.GatPurPlanId))
            {
                queryParams.Add(new QueryParameter("@GAT_PUR_PLAN_ID", pPurplanGatpurplan.GatPurPlanId));
                sbCondation.AppendFormat("GAT_PUR_PLAN_ID=@GAT_PUR_PLAN_ID and");
            }

            //去除最后的and
            var condation = sbCondation.ToString();

            if (condation.EndsWith("and"))
            {
                condation = condation.Substring(0, condation.LastIndexOf("and") - 1);
            }

            //调用数据库操作
            returnValue = DeleteByCondation(condation, queryParams);

            //返回执行结果
            return returnValue;
        }

        /// <summary>
        /// 采购需求计划 和 盘点计划 关系删除
        /// </summary>
        /// <param name="gatPurPlanId">盘点计划ID</param>
        /// <param name="purchasePlanIds">采购需求计划ID集合</param>
        /// <returns>true:成功，false:失败</returns>
        public bool DeleteGatPurPlanRelation(string gatPurPlanId, string purchasePlanIds)
        {
            // Deletes only the links between one GAT_PUR_PLAN_ID and the listed PURCHASE_PLAN_IDs,
            // leaving the plan's other links in place.
            var result = false;

            var queryParams = new QueryParameterCollection();
            // The fixed parameter is added first; BuildInClause then appends parameters named with
            // the PURCHASE_PLAN_ID_ prefix and an index, so their names cannot collide with
            // @GAT_PUR_PLAN_ID.
            queryParams.Add("@GAT_PUR_PLAN_ID", gatPurPlanId);

            var inClause = BuildInClause(purchasePlanIds, "PURCHASE_PLAN_ID_", queryParams);

            var sql = string.Format("delete from {0} where GAT_PUR_PLAN_ID = @GAT_PUR_PLAN_ID and PURCHASE_PLAN_ID in {1} ", TableName, inClause);

            try
            {
                // True means at least one row was removed; a match on no rows returns false
                // without an error.
                result = DataAccess.ExecuteNonQuery(sql, queryParams) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->DeleteGatPurPlanRelation:{1}\nSQL:{2}", "PurplanGatpurplanDal", e.Message, sql));
                throw e;
            }

            return result;
        }

        /// <summary>
        /// 获取盘点计划关系明细表
        /// </summary>
        /// <param name="gatPurPlanId">盘点计划id</param>
        /// <returns>盘点计划关系明细表</returns>
        public DataTable GetGatPurPlanRelation(string gatPurPlanId)
        {
            // Returns the raw DataTable instead of models, and null for a null or empty ID.
            if (string.IsNullOrEmpty(gatPurPlanId)) return null;

            var sql = string.Empty;

            try
            {
                sql = string.Format("select {0} from {1} where GAT_PUR_PLAN_ID = @GAT_PUR_PLAN_ID ", ColNames, TableName);

                var queryParams = new QueryParameterCollection();
                queryParams.Add("@GAT_PUR_PLAN_ID", gatPurPlanId);

                // The value is returned from inside the try; the finally block still runs before
                // control leaves the method.
                return DataAccess.ExecuteDataset(sql, queryParams).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->GetGatPurPlanRelation(string gatPurPlanId):{1}\nSQL:{2}", "PurplanGatpurplanDal", e.Message, sql));
                throw e;
            }
            finally
            {
                sql = string.Empty;
            }
        }

        /// <summary>
        /// 根据盘点计划ID删除采购需求计划
        /// </summary>
        /// <param name="gatPlanID">盘点计划ID</param>
        public void DeleteByGatPlanID(string gatPlanID)
        {
            // Removes every link of the given plan ID. The argument is not checked for null or
            // empty, and the affected-row count is discarded, so the caller learns of failure only
            // through the rethrown exception.
            var sql = string.Format("delete from {0} where GAT_PUR_PLAN_ID = @GAT_PUR_PLAN_ID", TableName);

            var queryParams = new QueryParameterCollection();
            queryParams.Add("@GAT_PUR_PLAN_ID", gatPlanID);

            try
            {
                DataAccess.ExecuteNonQuery(sql, queryParams);
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->DeleteByGatPlanID:{1}\nSQL:{2}", "PurplanGatpurplanDal", e.Message, sql));
                throw e;
            }
        }

        /// <summary>
        /// 将形如('id1','id2')的编号串转换为参数化的IN列表
        /// </summary>
        private static string BuildInClause(string pIdList, string pPrefix, QueryParameterCollection pCollection)
        {
            // A null list is treated as empty. One pair of outer parentheses is removed only when
            // the string both starts and ends with one.
            var list = (pIdList ?? string.Empty).Trim();
            if (list.StartsWith("(") && list.EndsWith(")")) list = list.Substring(1, list.Length - 2);

            var names = new List<string>();
            // Each comma-separated item becomes one parameter. An empty input still yields one
            // item, so an empty list produces a single parameter holding an empty string.
            foreach (var item in list.Split(','))
            {
                var value = item.Trim();
                // Surrounding single quotes are removed, and doubled quotes inside are collapsed
                // back to one, as in SQL literal syntax; unquoted items are used as they are after
                // trimming.
                if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                {
                    value = value.Substring(1, value.Length - 2).Replace("''", "'");
                }

                // Names are numbered by position. For ('a','b''c') with prefix GAT_PUR_PLAN_ID_
                // the result is "(@GAT_PUR_PLAN_ID_0,@GAT_PUR_PLAN_ID_1)", with the values a and
                // b'c.
                var name = string.Format("@{0}{1}", pPrefix, names.Count);
                pCollection.Add(name, value);
                names.Add(name);
            }

            return "(" + string.Join(",", names) + ")";
        }

        /// <summary>
        /// Uses whatever data access DalBase sets up when none is given.
        /// </summary>
        public PurplanGatpurplanDal()
        {

        }

        /// <summary>
        /// Lets the caller supply the IDataAccess, for example to share one connection or
        /// transaction across several data-access classes.
        /// </summary>
        public PurplanGatpurplanDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// 查询全部盘点计划和采购需求计划的关系
        /// </summary>
        /// <returns>盘点计划和采购需求计划的关系实体集合</returns>
        public List<PurplanGatpurplanModel> SelectAll()
        {
            // Reads the whole table with no filter or ordering.
            var sql = string.Empty;

            DataTable data = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.ORA)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                data = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurplanGatpurplanDal", e.Message, sql));
                throw e;
            }

            // The list is sized to the row count. DataRowToModel maps each row, so the list has
            // exactly one model per row.
            var list = new List<PurplanGatpurplanModel>(data.Rows.Count);
            foreach (DataRow dr in data.Rows)
            {
                list.Add(DataRowToModel(dr));
            }

            return list;
        }

        /// <summary>
        /// 根据自定义条件查询盘点计划和采购需求计划的关系
        /// </summary>
        /// <param name="pCondation">自定义条件</param>
        /// <param name="pCollection">查询参数集合</param>
        /// <returns>查询结果表</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            //效验查询条件
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                // Both a non-empty condition and at least one parameter are required, so every
                // caller must use a parameterized filter and none can read the whole table this
                // way.
                throw new Exception("PurplanGatpurplanDal->SelectByCondation[0]->查询条件不能为空。");
            }

            var sql = string.Empty;
            DataTable data = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.ORA)
                {
                    // The condition is inserted as raw SQL text after WHERE, so only the parameter
                    // values are bound; the condition string itself must come from code.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                data = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurplanGatpurplanDal", e.Message, sql));
                throw e;
            }

            // Returns the first table of the result, which callers map to models themselves.
            return data;
        }

        /// <summary>
        /// 根据主键查询盘点计划和采购需求计划的关系
        /// </summary>
        /// <param name="pRelationId">关系ID</param>
        /// <returns>盘点计划和采购需求计划的关系实体</returns>
        public PurplanGatpurplanModel SelectOneByPrimary(string pRelationId)
        {
            var queryParams = new QueryParameterCollection();

            queryParams.Add("@RELATION_ID", pRelationId);

            // Goes through SelectByCondation, so it gets the same checks and error logging.
            var rows = SelectByCondation("RELATION_ID=@RELATION_ID", queryParams);

            if (rows != null && rows.Rows.Count > 0)
            {
                // Only the first row is mapped; null means no row had that RELATION_ID.
                return DataRowToModel(rows.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// 插入方法盘点计划和采购需求计划的关系
        /// </summary>
        /// <param name="pPurplanGatpurplan">盘点计划和采购需求计划的关系实体</param>
        /// <returns>
        /// True表示执行成功
        /// False表示执行失败
        /// 传入一个Model进行添加，添加成功返回True，失败抛出System.Exception异常。
        ///</returns>
        public bool Insert(PurplanGatpurplanModel pPurplanGatpurplan)
        {
            //初始化返回值
            var returnValue = false;
            // sql starts out empty so the log line in the catch block has a value even when the
            // failure happens before the statement is built.
            var sql = string.Empty;
            //构建传递的参数
            const string paramNames = "@RELATION_ID,@GAT_PUR_PLAN_ID,@PURCHASE_PLAN_ID";
            // Parameters are listed in the same order as ColNames, so each value lands in the
            // matching column.
            const string colNames = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.ORA)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, paramNames);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, paramNames);
                }

                //填装参数
                var queryParams = new QueryParameterCollection();

                // An empty string is replaced by null before binding, so the parameter gets null
                // rather than empty text. The caller's model is changed as a side effect; the same
                // is done for the other two fields.
                if (pPurplanGatpurplan.RelationId != null && pPurplanGatpurplan.RelationId.Length == 0) pPurplanGatpurplan.RelationId = null;
                queryParams.Add("@RELATION_ID", pPurplanGatpurplan.RelationId);
                if (pPurplanGatpurplan.GatPurPlanId != null && pPurplanGatpurplan.GatPurPlanId.Length == 0) pPurplanGatpurplan.GatPurPlanId = null;
                queryParams.Add("@GAT_PUR_PLAN_ID", pPurplanGatpurplan.GatPurPlanId);
                if (pPurplanGatpurplan.PurchasePlanId != null && pPurplanGatpurplan.PurchasePlanId.Length == 0) pPurplanGatpurplan.PurchasePlanId = null;
                queryParams.Add("@PURCHASE_PLAN_ID", pPurplanGatpurplan.PurchasePlanId);

                // True only when the insert reports at least one affected row.
                returnValue = DataAccess.ExecuteNonQuery(sql, queryParams) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurplanGatpurplanDal", e.Message, sql));
                throw e;
            }

            //返回执行结果
            return returnValue;
        }

        /// <summary>
        /// 更新方法盘点计划和采购需求计划的关系
        /// </summary>
        /// <param name="pPurplanGatpurplan">盘点计划和采购需求计划的关系实体</param>
        /// <returns>
        /// True表示执行成功
        /// False表示执行失败
        /// 传入一个Model进行修改，修改成功返回True，失败抛出System.Exception异常。
        ///</returns>
        public bool Update(PurplanGatpurplanModel pPurplanGatpurplan)
        {
            //初始化返回值
            var returnValue = false;
            var sql = string.Empty;
            //定义SQL片段
            const string sn = "[GAT_PUR_PLAN_ID]=@GAT_PUR_PLAN_ID,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID";
            const string condation = "[RELATION_ID]=@RELATION_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.ORA)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, sn, condation);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, sn, condation);
                }

                //填装参数
                var queryParams = new QueryParameterCollection();

                // Empty plan IDs become null as in Insert, changing the caller's model the same
                // way.
                if (pPurplanGatpurplan.GatPurPlanId != null && pPurplanGatpurplan.GatPurPlanId.Length == 0) pPurplanGatpurplan.GatPurPlanId = null;
                queryParams.Add("@GAT_PUR_PLAN_ID", pPurplanGatpurplan.GatPurPlanId);
                if (pPurplanGatpurplan.PurchasePlanId != null && pPurplanGatpurplan.PurchasePlanId.Length == 0) pPurplanGatpurplan.PurchasePlanId = null;
                queryParams.Add("@PURCHASE_PLAN_ID", pPurplanGatpurplan.PurchasePlanId);
                // RelationId is bound as given, without the empty-to-null step, because it selects
                // the row to update.
                queryParams.Add("@RELATION_ID", pPurplanGatpurplan.RelationId);
                // Returns false when no row has that RELATION_ID, since then nothing is updated.
                returnValue = DataAccess.ExecuteNonQuery(sql, queryParams) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PurplanGatpurplanDal", e.Message, sql));
                throw e;
            }

            //返回执行结果
            return returnValue;
        }


        /// <summary>
        /// 根据自定义条件删除盘点计划和采购需求计划的关系
        /// </summary>
        /// <param name="pCondation">自定义条件</param>
        /// <param name="pCollection">删除参数集合</param>
        /// <returns>
        /// True表示执行成功
        /// False表示执行失败
        ///</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Shared delete path for Delete and DeleteOneByPrimary; callers must build a
            // parameterized condition.
            var returnValue = false;

            //效验删除条件
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                // As in SelectByCondation, an empty condition or an empty parameter set is
                // rejected before any SQL is built.
                throw new Exception("PurplanGatpurplanDal->SelectByCondation[0]->删除条件不能为空。");
            }

            var sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.ORA)
                {
                    // The condition is inserted as raw SQL text after WHERE; only the values in
                    // pCollection are bound.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }


                // True when at least one row was deleted.
                returnValue = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurplanGatpurplanDal", e.Message, sql));
                throw e;
            }

            return returnValue;
        }

        /// <summary>
        /// 根据主键删除盘点计划和采购需求计划的关系
        /// </summary>
        /// <param name="pRelationId">关系ID</param>
        /// <returns>
        /// True表示执行成功
        /// False表示执行失败
        /// </returns>
        public bool DeleteOneByPrimary(string pRelationId)
        {
            var queryParams = new QueryParameterCollection();

            queryParams.Add("@RELATION_ID", pRelationId);

            // Returns false when no row matches the given RELATION_ID.
            return DeleteByCondation("RELATION_ID=@RELATION_ID", queryParams);
        }

        /// <summary>
        /// 将DataRow转换为PurplanGatpurplanModel
        /// </summary>
        /// <param name="dr">查询结果DataRow</param>
        /// <returns>盘点计划和采购需求计划的关系实体</returns>
        public PurplanGatpurplanModel DataRowToModel(DataRow dr)
        {
            // A column is copied only when it exists in the row's table and holds a non-null,
            // non-DBNull value; otherwise the model property keeps its default.
            var rtn = new PurplanGatpurplanModel();

            if (dr.Table.Columns.Contains("RELATION_ID") && dr["RELATION_ID"] != null && !Convert.IsDBNull(dr["RELATION_ID"]))
            {
                // Values are converted to strings and trimmed, so padding stored in fixed-width
                // columns does not reach the model.
                rtn.RelationId = dr["RELATION_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("GAT_PUR_PLAN_ID") && dr["GAT_PUR_PLAN_ID"] != null && !Convert.IsDBNull(dr["GAT_PUR_PLAN_ID"]))
            {
                rtn.GatPurPlanId = dr["GAT_PUR_PLAN_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
                rtn.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }

            return rtn;
        }
    }
}
