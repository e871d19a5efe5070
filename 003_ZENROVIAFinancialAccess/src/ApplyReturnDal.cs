/*
 * Reads, inserts, updates and deletes rows of the APPLY_RETURN table, and maps each row to an
 * ApplyReturnModel. Every statement is built as a string from the shared column list and table
 * name. It runs through the inherited DataAccess object with a QueryParameterCollection, and any
 * failure is written to Log and rethrown. SelectOneByPrimary and DeleteOneByPrimary wrap the key
 * in a one-parameter collection and delegate to the condition-based methods, so the non-empty
 * checks there apply to them as well. DataRowToModel is the path from a DataRow to a model, used
 * by both SelectAll and SelectOneByPrimary.
 */
namespace ZENROVIA.Financial.Access
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Data;

    using ZENROVIA.Financial.DBUtility;
    using ZENROVIA.Financial.Model;

    #endregion

    /// <summary>
    /// 回收申请主表数据访问类。
    /// <para>Summary        : ApplyReturnDal</para>
    /// <para>Create DateTime: 2016/8/5 星期五 15:05:47</para>    
    /// <para>Version Number : 1.0.0.1</para>
    /// </summary>
    /// <seealso cref="ZENROVIA.Financial.Access.DalBase" />
    public class ApplyReturnDal : DalBase
    {
        /// <summary>
        /// 所有列名。
        /// </summary>
        private const string ColNames = "[APPLY_RETURN_CODE],[PURCHASE_PLAN_ID],[APPLY_OPINION],[PUR_PLAN_TYPE],[APPLY_PERSON],[APPLY_TIME],[APPLY_STATE],[CUR_ACC_UNIT_CODE]";

        /// <summary>
        /// 回收申请主表对应的数据库表名。
        /// </summary>
        private const string TableName = "APPLY_RETURN";

        /// <summary>
        /// 初始化该<see cref="ApplyReturnDal"/>类的新实例。
        /// </summary>
        public ApplyReturnDal()
        {
        }

        /// <summary>
        /// 初始化具有指定数据访问对象的<see cref="ApplyReturnDal"/>类的新实例。
        /// </summary>
        /// <param name="pDataaccess">数据访问对象。</param>
        public ApplyReturnDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// 读取所有回收申请主表数据列表。
        /// </summary>
        /// <returns>
        /// 回收申请主表数据列表。
        /// </returns>
        public List<ApplyReturnModel> SelectAll()
        {
            // strSql starts empty so the catch block can still log it when the failure happens
            // before the statement is built.
            string strSql = string.Empty;
            DataTable dt = null;

            try
            {
                // Both branches build identical text, so the database type does not change the
                // query here.
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned DataSet is read, and no parameters are
                // passed, so every row of APPLY_RETURN is fetched.
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception expSql)
            {
                // The logged text comes out as "ApplyReturnDal->SelectAll:" followed by the
                // exception message, a newline, and "SQL:" with the statement text.
                Log.Error(
                    string.Format("{0}->{2}:{1}{3}SQL:{4}", "ApplyReturnDal", expSql.Message, "SelectAll", "\n", strSql));

                // The exception is passed on after logging, so callers see the same failure and no
                // empty list is returned.
                throw expSql;
            }

            // Reaching here means the query succeeded and dt is set. The list is sized to the row
            // count, so an empty table yields an empty list, not null.
            var models = new List<ApplyReturnModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                models.Add(DataRowToModel(dr));
            }

            return models;
        }

        /// <summary>
        /// 根据条件读取回收申请主表数据列表。
        /// </summary>
        /// <param name="pCondation">查询的条件。</param>
        /// <param name="pCollection">查询的条件参数。</param>
        /// <returns>
        /// 回收申请主表数据列表。
        /// </returns>
        /// <exception cref="System.Exception">
        /// ApplyReturnDal->SelectByCondation[0]->查询条件不能为空。
        /// </exception>
        /// <example>
        /// 使用方法:
        /// <code>
        ///     var pCollection = new QueryParameterCollection();
        ///     pCollection.Add("@Name", tbName.Text);
        ///     adapter.Source = dal.SelectByCondation("Name = @Name", pCollection);
        /// </code>
        /// </example>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // The guard needs both a non-empty condition and at least one parameter, so a
            // condition without parameters is rejected. pCollection must not be null, because its
            // Count is read directly.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ApplyReturnDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            DataTable dt = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    // pCondation is placed verbatim after where, so its parameter names must match
                    // the keys in pCollection. For example, "APPLY_PERSON=@P" needs an "@P" entry.
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // Returns the raw DataTable instead of models; callers that want ApplyReturnModel
                // objects pass its rows to DataRowToModel.
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception expSql)
            {
                // Same log layout as SelectAll, with "SelectByCondation" as the method part and
                // the full statement including the caller's condition.
                Log.Error(
                    string.Format("{0}->{2}:{1}{3}SQL:{4}", "ApplyReturnDal", expSql.Message, "SelectByCondation", "\n", strSql));

                throw expSql;
            }

            return dt;
        }

        /// <summary>
        /// 根据数据主键获取回收申请主表数据。
        /// </summary>
        /// <param name="pApplyReturnCode">回收申请单代码。</param>
        /// <returns>
        /// 回收申请主表数据实体。
        /// </returns>
        public ApplyReturnModel SelectOneByPrimary(string pApplyReturnCode)
        {
            // One parameter is always added, so the guard in SelectByCondation passes whatever the
            // key value is.
            var pCollection = new QueryParameterCollection();
            pCollection.Add("@APPLY_RETURN_CODE", pApplyReturnCode);
            DataTable dt = SelectByCondation("APPLY_RETURN_CODE=@APPLY_RETURN_CODE", pCollection);

            // Only the first matching row is mapped, and null is returned when nothing matches.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// 新增回收申请主表数据。
        /// </summary>
        /// <param name="pApplyReturn">回收申请主表数据实体。</param>
        /// <returns>
        /// 是否插入成功。
        /// </returns>
        public bool Insert(ApplyReturnModel pApplyReturn)
        {
            bool blnResult = false;
            string strSql = string.Empty;
            // Placeholders follow the same order as ColNames, so for example the eighth
            // placeholder pairs with the eighth column, CUR_ACC_UNIT_CODE.
            string strValues = "@APPLY_RETURN_CODE,@PURCHASE_PLAN_ID,@APPLY_OPINION,@PUR_PLAN_TYPE,@APPLY_PERSON,@APPLY_TIME,@APPLY_STATE,@CUR_ACC_UNIT_CODE";
            string strCols = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strCols, strValues);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strCols, strValues);
                }

                var pCollection = new QueryParameterCollection();
                // Each string field that is empty is set to null before binding, so an empty value
                // is stored as NULL. This writes back into the caller's model, which afterwards
                // carries null instead of "".
                if (pApplyReturn.ApplyReturnCode != null && pApplyReturn.ApplyReturnCode.Length == 0)
                {
                    pApplyReturn.ApplyReturnCode = null;
                }

                pCollection.Add("@APPLY_RETURN_CODE", pApplyReturn.ApplyReturnCode);
                if (pApplyReturn.PurchasePlanId != null && pApplyReturn.PurchasePlanId.Length == 0)
                {
                    pApplyReturn.PurchasePlanId = null;
                }

                pCollection.Add("@PURCHASE_PLAN_ID", pApplyReturn.PurchasePlanId);
                if (pApplyReturn.ApplyOpinion != null && pApplyReturn.ApplyOpinion.Length == 0)
                {
                    pApplyReturn.ApplyOpinion = null;
                }

                pCollection.Add("@APPLY_OPINION", pApplyReturn.ApplyOpinion);
                if (pApplyReturn.PurPlanType != null && pApplyReturn.PurPlanType.Length == 0)
                {
                    pApplyReturn.PurPlanType = null;
                }

                pCollection.Add("@PUR_PLAN_TYPE", pApplyReturn.PurPlanType);
                if (pApplyReturn.ApplyPerson != null && pApplyReturn.ApplyPerson.Length == 0)
                {
                    pApplyReturn.ApplyPerson = null;
                }

                pCollection.Add("@APPLY_PERSON", pApplyReturn.ApplyPerson);
                // ApplyTime is bound as it is, without the empty-to-null step the string fields
                // get.
                pCollection.Add("@APPLY_TIME", pApplyReturn.ApplyTime);
                if (pApplyReturn.ApplyState != null && pApplyReturn.ApplyState.Length == 0)
                {
                    pApplyReturn.ApplyState = null;
                }

                pCollection.Add("@APPLY_STATE", pApplyReturn.ApplyState);
                if (pApplyReturn.CurAccUnitCode != null && pApplyReturn.CurAccUnitCode.Length == 0)
                {
                    pApplyReturn.CurAccUnitCode = null;
                }

                pCollection.Add("@CUR_ACC_UNIT_CODE", pApplyReturn.CurAccUnitCode);

                // Success means at least one row was affected. Zero affected rows gives false
                // without an exception.
                blnResult = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception expSql)
            {
                Log.Error(
                    string.Format("{0}->{2}:{1}{3}SQL:{4}", "ApplyReturnDal", expSql.Message, "Insert", "\n", strSql));

                throw expSql;
            }

            return blnResult;
        }

        /// <summary>
        /// 更新回收申请主表数据。
        /// </summary>
        /// <param name="pApplyReturn">回收申请主表数据实体。</param>
        /// <returns>
        /// 是否更新成功。
        /// </returns>
        public bool Update(ApplyReturnModel pApplyReturn)
        {
            bool blnResult = false;
            string strSql = string.Empty;
            // APPLY_RETURN_CODE is absent from the set list, because it only identifies the row;
            // Update never changes it.
            string strUpdate = "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[APPLY_OPINION]=@APPLY_OPINION,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[APPLY_PERSON]=@APPLY_PERSON,[APPLY_TIME]=@APPLY_TIME,[APPLY_STATE]=@APPLY_STATE,[CUR_ACC_UNIT_CODE]=@CUR_ACC_UNIT_CODE";
            string strWhere = "[APPLY_RETURN_CODE]=@APPLY_RETURN_CODE";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strUpdate, strWhere);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strUpdate, strWhere);
                }

                var pCollection = new QueryParameterCollection();
                // Same empty-to-null rule as Insert, which also mutates the model passed in.
                if (pApplyReturn.PurchasePlanId != null && pApplyReturn.PurchasePlanId.Length == 0)
                {
                    pApplyReturn.PurchasePlanId = null;
                }

                pCollection.Add("@PURCHASE_PLAN_ID", pApplyReturn.PurchasePlanId);
                if (pApplyReturn.ApplyOpinion != null && pApplyReturn.ApplyOpinion.Length == 0)
                {
                    pApplyReturn.ApplyOpinion = null;
                }

                pCollection.Add("@APPLY_OPINION", pApplyReturn.ApplyOpinion);
                if (pApplyReturn.PurPlanType != null && pApplyReturn.PurPlanType.Length == 0)
                {
                    pApplyReturn.PurPlanType = null;
                }

                pCollection.Add("@PUR_PLAN_TYPE", pApplyReturn.PurPlanType);
                if (pApplyReturn.ApplyPerson != null && pApplyReturn.ApplyPerson.Length == 0)
                {
                    pApplyReturn.ApplyPerson = null;
                }

                pCollection.Add("@APPLY_PERSON", pApplyReturn.ApplyPerson);
                pCollection.Add("@APPLY_TIME", pApplyReturn.ApplyTime);
                if (pApplyReturn.ApplyState != null && pApplyReturn.ApplyState.Length == 0)
                {
                    pApplyReturn.ApplyState = null;
                }

                pCollection.Add("@APPLY_STATE", pApplyReturn.ApplyState);
                if (pApplyReturn.CurAccUnitCode != null && pApplyReturn.CurAccUnitCode.Length == 0)
                {
                    pApplyReturn.CurAccUnitCode = null;
                }

                pCollection.Add("@CUR_ACC_UNIT_CODE", pApplyReturn.CurAccUnitCode);
                // The key parameter is added last, after all the set parameters, matching its
                // place at the end of the statement.
                pCollection.Add("@APPLY_RETURN_CODE", pApplyReturn.ApplyReturnCode);

                // Returns false when no row has the given code, since then no row is affected.
                blnResult = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception expSql)
            {
                Log.Error(
                    string.Format("{0}->{2}:{1}{3}SQL:{4}", "ApplyReturnDal", expSql.Message, "Update", "\n", strSql));

                throw expSql;
            }

            return blnResult;
        }

        /// <summary>
        /// 根据条件删除回收申请主表数据。
        /// </summary>
        /// <param name="pCondation">删除的条件。</param>
        /// <param name="pCollection">删除的条件参数。</param>
        /// <returns>
        /// 是否删除成功。
        /// </returns>
        /// <exception cref="System.Exception">
        /// ApplyReturnDal->SelectByCondation[0]->删除条件不能为空。
        /// </exception>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool blnResult = false;
            // Same guard as SelectByCondation: an empty condition or an empty parameter collection
            // throws before any delete runs. A blank condition therefore cannot remove every row.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ApplyReturnDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // A condition matching several rows deletes all of them. The result only says
                // whether at least one row was removed.
                blnResult = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception expSql)
            {
                Log.Error(
                    string.Format("{0}->{2}:{1}{3}SQL:{4}", "ApplyReturnDal", expSql.Message, "DeleteByCondation", "\n", strSql));

                throw expSql;
            }

            return blnResult;
        }

        /// <summary>
        /// 根据回收申请主表数据主键删除回收申请主表数据。
        /// </summary>
        /// <param name="pApplyReturnCode">回收申请单代码。</param>
        /// <returns>
        /// 是否删除成功。
        /// </returns>
        public bool DeleteOneByPrimary(string pApplyReturnCode)
        {
			// Builds the key condition and delegates, so the guard and logging of
			// DeleteByCondation apply here too.
			var pCollection = new QueryParameterCollection();
			pCollection.Add("@APPLY_RETURN_CODE", pApplyReturnCode);
            return DeleteByCondation("APPLY_RETURN_CODE=@APPLY_RETURN_CODE", pCollection);
        
        }

        /// <summary>
        /// 将数据行<see cref="DataRow" />数据，转化为回收申请主表数据实体对象。。
        /// </summary>
        /// <param name="dr">数据行<see cref="DataRow" />数据。</param>
        /// <returns>
        /// 回收申请主表数据实体对象。
        /// </returns>
        /// <example>
        /// 使用方法:
        /// <code>
        ///     foreach (DataRow dr in dt.Rows)
        ///     {
        ///         models.Add(DataRowToModel(dr));
        ///     }
        /// </code>
        /// </example>
        public ApplyReturnModel DataRowToModel(DataRow dr)
        {
            var model = new ApplyReturnModel();
            // Each column is copied only if it exists in the row's table and is not DBNull. Rows
            // from a narrower select still map, and missing or null columns leave the model's
            // default value. Strings are trimmed, so "A01  " becomes "A01".
            if (dr.Table.Columns.Contains("APPLY_RETURN_CODE") && dr["APPLY_RETURN_CODE"] != null
                && !Convert.IsDBNull(dr["APPLY_RETURN_CODE"]))
            {
                model.ApplyReturnCode = dr["APPLY_RETURN_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null
                && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
                model.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("APPLY_OPINION") && dr["APPLY_OPINION"] != null
                && !Convert.IsDBNull(dr["APPLY_OPINION"]))
            {
                model.ApplyOpinion = dr["APPLY_OPINION"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"] != null
                && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
            {
                model.PurPlanType = dr["PUR_PLAN_TYPE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("APPLY_PERSON") && dr["APPLY_PERSON"] != null
                && !Convert.IsDBNull(dr["APPLY_PERSON"]))
            {
                model.ApplyPerson = dr["APPLY_PERSON"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("APPLY_TIME") && dr["APPLY_TIME"] != null && !Convert.IsDBNull(dr["APPLY_TIME"]))
            {
                // APPLY_TIME is converted through its string form and DateTime.TryParse. Text that
                // does not parse leaves ApplyTime at its default, with no error raised.
                var strDateTime = dr["APPLY_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(strDateTime))
                {
                    DateTime dtValue;
                    if (DateTime.TryParse(strDateTime, out dtValue))
                    {
                        model.ApplyTime = dtValue;
                    }
                }
            }

            if (dr.Table.Columns.Contains("APPLY_STATE") && dr["APPLY_STATE"] != null
                && !Convert.IsDBNull(dr["APPLY_STATE"]))
            {
                model.ApplyState = dr["APPLY_STATE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("CUR_ACC_UNIT_CODE") && dr["CUR_ACC_UNIT_CODE"] != null
                && !Convert.IsDBNull(dr["CUR_ACC_UNIT_CODE"]))
            {
                model.CurAccUnitCode = dr["CUR_ACC_UNIT_CODE"].ToString().Trim();
            }

            return model;
        }
    }
}
