/*
 * Maps rows of the ITEM_CONFIG_DETAIL table to and from ItemConfigDetailModel objects through the
 * IDataAccess that DalBase holds. Reads, inserts, updates and deletes build their SQL from the
 * fixed column list and bind values as named parameters. The key-based and config-code helpers all
 * go through SelectByCondation or DeleteByCondation, which refuse an empty condition or an empty
 * parameter set. DataRowToModel or ConvertTableToModelList turn the returned tables into models.
 * Failures are logged with the SQL text and rethrown, except in the ITEM_ELEMENT join, which logs
 * and returns null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;


using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// ItemConfigDetailDal
    /// </summary>
    public class ItemConfigDetailDal : DalBase
    {
        /// <summary>
        /// Column order matters: Insert pairs these names by position with its own @-placeholder
        /// list. Adding or reordering a column here needs the same change there, and also in
        /// Update's set list and in DataRowToModel.
        /// </summary>
        private const string ColNames = @"[CONFIG_DETAIL_CODE],[CONFIG_CODE],[ITEM_ELEMENT_CODE],[CONFIG_INFO_VALUE],[PARAMETER_CODE],[SECOND_ITEM_ELEMENT_CODE]";
        /// <summary>
        /// Every single-table statement in this class uses this name; the joined query in the
        /// two-argument SelectAllByConfigCode writes the table name out itself.
        /// </summary>
        private const string TableName = @"ITEM_CONFIG_DETAIL";

        /// <summary>
        /// 构造函数
        /// </summary>
        public ItemConfigDetailDal() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess">数据访问</param>
        public ItemConfigDetailDal(IDataAccess pDataaccess) : base(pDataaccess) { }

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns></returns>
        public List<ItemConfigDetailModel> SelectAll()
        {
            // sql is declared outside the try so that the catch block can log whatever statement
            // had been built when the failure happened.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                #region 获取sql语句
                // Both branches build the same statement, so the database type does not change
                // what SelectAll runs.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format(@"select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format(@"select {0} from {1}", ColNames, TableName);
                }
                #endregion
                #region 执行查询
                // No parameters are bound, so the whole table is read, and only the first result
                // table is used.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
                #endregion
            }
            catch (Exception e)
            {
                // The log entry records the SQL text before the exception is rethrown to the
                // caller.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ItemConfigDetailDal", e.Message, sql));
                throw e;
            }
            #region 转换
            // The list is presized to the row count. An empty table gives an empty list, not null,
            // unlike ConvertTableToModelList.
            List<ItemConfigDetailModel> list = new List<ItemConfigDetailModel>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows)
            {
                list.Add(DataRowToModel(row));
            }
            #endregion
            return list;
        }

        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="pCondation">查询条件字符串(where condation)</param>
        /// <param name="pCollection">绑定查询条件的参数集合</param>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Every conditional query shares this guard: a null or empty condition, or a
            // collection with zero parameters, throws before any SQL runs. Even a condition
            // without placeholders must therefore come with at least one parameter. A null
            // pCollection fails here with a NullReferenceException, outside the logging try block.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception(@"ItemConfigDetailDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                #region 获取sql语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                #endregion
                #region 执行查询
                // pCondation goes into the SQL text as it is, while its values travel separately
                // in pCollection, whose names must match the placeholders used in the condition.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
                #endregion
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ItemConfigDetailDal", e.Message, sql));
                throw e;
            }

            // Returns the raw table; callers choose whether to convert its rows with
            // DataRowToModel or ConvertTableToModelList.
            return dt;
        }

        /// <summary>
        /// 通过主键查询数据
        /// </summary>
        /// <param name="pConfigDetailCode">配置明细编码</param>
        public ItemConfigDetailModel SelectOneByPrimary(string pConfigDetailCode)
        {
            // This parameter name must match the @CONFIG_DETAIL_CODE placeholder in the condition
            // below.
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@CONFIG_DETAIL_CODE", pConfigDetailCode);

            DataTable dt = SelectByCondation(@"CONFIG_DETAIL_CODE=@CONFIG_DETAIL_CODE", parameters);
            // If several rows share the key, only the first is converted; with no rows the method
            // returns null.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="pItemConfigDetail">要插入的数据</param>
        public bool Insert(ItemConfigDetailModel pItemConfigDetail)
        {
            // ret stays false unless the provider reports at least one affected row.
            bool ret = false;
            string sql = string.Empty;
            // The placeholders line up one to one with ColNames; for example, the third column,
            // ITEM_ELEMENT_CODE, receives @ITEM_ELEMENT_CODE.
            string colValues =
            @"@CONFIG_DETAIL_CODE,@CONFIG_CODE,@ITEM_ELEMENT_CODE,@CONFIG_INFO_VALUE,@PARAMETER_CODE,@SECOND_ITEM_ELEMENT_CODE";
            string colNames = ColNames;
            try
            {
                #region 获取sql语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format(@"insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
                }
                else
                {
                    sql = string.Format(@"insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
                }
                #endregion
                #region 获取参数
                QueryParameterCollection parameters = new QueryParameterCollection();
                // Each empty string is set to null on the passed model itself before it is bound,
                // so the caller's object changes and the column receives null rather than an empty
                // string. For example, ConfigCode "" becomes null, but " " is kept, because only
                // Length 0 is tested.
                if (pItemConfigDetail.ConfigDetailCode != null && pItemConfigDetail.ConfigDetailCode.Length == 0) pItemConfigDetail.ConfigDetailCode = null;
                parameters.Add(@"@CONFIG_DETAIL_CODE", pItemConfigDetail.ConfigDetailCode);
                if (pItemConfigDetail.ConfigCode != null && pItemConfigDetail.ConfigCode.Length == 0) pItemConfigDetail.ConfigCode = null;
                parameters.Add(@"@CONFIG_CODE", pItemConfigDetail.ConfigCode);
                if (pItemConfigDetail.ItemElementCode != null && pItemConfigDetail.ItemElementCode.Length == 0) pItemConfigDetail.ItemElementCode = null;
                parameters.Add(@"@ITEM_ELEMENT_CODE", pItemConfigDetail.ItemElementCode);
                if (pItemConfigDetail.ConfigInfoValue != null && pItemConfigDetail.ConfigInfoValue.Length == 0) pItemConfigDetail.ConfigInfoValue = null;
                parameters.Add(@"@CONFIG_INFO_VALUE", pItemConfigDetail.ConfigInfoValue);
                if (pItemConfigDetail.ParameterCode != null && pItemConfigDetail.ParameterCode.Length == 0) pItemConfigDetail.ParameterCode = null;
                parameters.Add(@"@PARAMETER_CODE", pItemConfigDetail.ParameterCode);
                if (pItemConfigDetail.SecondItemElementCode != null && pItemConfigDetail.SecondItemElementCode.Length == 0) pItemConfigDetail.SecondItemElementCode = null;
                parameters.Add(@"@SECOND_ITEM_ELEMENT_CODE", pItemConfigDetail.SecondItemElementCode);
                #endregion
                #region 执行插入
                // The affected-row count is reduced to a bool: 1 row gives true and 0 gives false.
                ret = (DataAccess.ExecuteNonQuery(sql, parameters) > 0);
                #endregion
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ItemConfigDetailDal", e.Message, sql));
                throw e;
            }

            return ret;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public bool Update(ItemConfigDetailModel pItemConfigDetail)
        {
            bool ret = false;
            string sql = string.Empty;
            // CONFIG_DETAIL_CODE is left out of the set list because it serves as the key in the
            // where clause, so Update cannot change a row's key.
            string colValues =
            @"[CONFIG_CODE]=@CONFIG_CODE,[ITEM_ELEMENT_CODE]=@ITEM_ELEMENT_CODE,[CONFIG_INFO_VALUE]=@CONFIG_INFO_VALUE,[PARAMETER_CODE]=@PARAMETER_CODE,[SECOND_ITEM_ELEMENT_CODE]=@SECOND_ITEM_ELEMENT_CODE";
            string primaryCondation =
            @"[CONFIG_DETAIL_CODE]=@CONFIG_DETAIL_CODE";


            try
            {
                #region 获取sql语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format(@"update {0} set {1} where {2}", TableName, colValues, primaryCondation);
                }
                else
                {
                    sql = string.Format(@"update {0} set {1} where {2}", TableName, colValues, primaryCondation);
                }
                #endregion
                #region 获取参数
                // The same empty-to-null rule as in Insert applies to the five updated fields, and
                // it again changes the passed model.
                QueryParameterCollection parameters = new QueryParameterCollection();
                if (pItemConfigDetail.ConfigCode != null && pItemConfigDetail.ConfigCode.Length == 0) pItemConfigDetail.ConfigCode = null;
                parameters.Add(@"@CONFIG_CODE", pItemConfigDetail.ConfigCode);
                if (pItemConfigDetail.ItemElementCode != null && pItemConfigDetail.ItemElementCode.Length == 0) pItemConfigDetail.ItemElementCode = null;
                parameters.Add(@"@ITEM_ELEMENT_CODE", pItemConfigDetail.ItemElementCode);
                if (pItemConfigDetail.ConfigInfoValue != null && pItemConfigDetail.ConfigInfoValue.Length == 0) pItemConfigDetail.ConfigInfoValue = null;
                parameters.Add(@"@CONFIG_INFO_VALUE", pItemConfigDetail.ConfigInfoValue);
                if (pItemConfigDetail.ParameterCode != null && pItemConfigDetail.ParameterCode.Length == 0) pItemConfigDetail.ParameterCode = null;
                parameters.Add(@"@PARAMETER_CODE", pItemConfigDetail.ParameterCode);
                if (pItemConfigDetail.SecondItemElementCode != null && pItemConfigDetail.SecondItemElementCode.Length == 0) pItemConfigDetail.SecondItemElementCode = null;
                parameters.Add(@"@SECOND_ITEM_ELEMENT_CODE", pItemConfigDetail.SecondItemElementCode);
                // The key is bound without empty-to-null conversion. If no row has this code,
                // nothing is updated and Update returns false.
                parameters.Add(@"@CONFIG_DETAIL_CODE", pItemConfigDetail.ConfigDetailCode);
                #endregion
                #region 执行更新
                ret = (DataAccess.ExecuteNonQuery(sql, parameters) > 0);
                #endregion
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ItemConfigDetailDal", e.Message, sql));
                throw e;
            }

            return ret;
        }

        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <param name="pCondation">查询条件字符串(where condation)</param>
        /// <param name="pCollection">绑定查询条件的参数集合</param>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool ret = false;
            // Same guard as SelectByCondation: no delete runs without a condition and at least one
            // parameter. A delete of every row therefore needs an explicit condition, such as the
            // one DeleteAll supplies.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception(@"ItemConfigDetailDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                #region 获取sql语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format(@"delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format(@"delete from {0} where {1}", TableName, pCondation);
                }
                #endregion

                #region 执行删除
                // Returns true when at least one row was removed; a condition that matches nothing
                // gives false rather than an error.
                ret = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
                #endregion
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ItemConfigDetailDal", e.Message, sql));
                throw e;
            }

            return ret;
        }

        /// <summary>
        /// 通过主键删除数据
        /// </summary>
        /// <param name="pConfigDetailCode">配置明细编码</param>
        public bool DeleteOneByPrimary(string pConfigDetailCode)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@CONFIG_DETAIL_CODE", pConfigDetailCode);

            // Goes through DeleteByCondation, so the non-empty guard and the logging apply here
            // too.
            return DeleteByCondation(@"CONFIG_DETAIL_CODE=@CONFIG_DETAIL_CODE", parameters);
        }

        /// <summary>
        /// Builds a model from any row whose table has some or all of the six columns. Each column
        /// is copied only if it is present and not DBNull, so a missing or null column leaves that
        /// property as the new model has it. Values are converted with ToString and trimmed; for
        /// example, "A01  " becomes "A01".
        /// </summary>
        public ItemConfigDetailModel DataRowToModel(DataRow dr)
        {
            ItemConfigDetailModel itemConfigDetail = new ItemConfigDetailModel();
            if (dr.Table.Columns.Contains("CONFIG_DETAIL_CODE") && dr["CONFIG_DETAIL_CODE"] != null && !Convert.IsDBNull(dr["CONFIG_DETAIL_CODE"]))
            {
                itemConfigDetail.ConfigDetailCode = dr["CONFIG_DETAIL_CODE"].ToString();
                itemConfigDetail.ConfigDetailCode = itemConfigDetail.ConfigDetailCode.Trim();
            }

            if (dr.Table.Columns.Contains("CONFIG_CODE") && dr["CONFIG_CODE"] != null && !Convert.IsDBNull(dr["CONFIG_CODE"]))
            {
                itemConfigDetail.ConfigCode = dr["CONFIG_CODE"].ToString();
                itemConfigDetail.ConfigCode = itemConfigDetail.ConfigCode.Trim();
            }

            if (dr.Table.Columns.Contains("ITEM_ELEMENT_CODE") && dr["ITEM_ELEMENT_CODE"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_CODE"]))
            {
                itemConfigDetail.ItemElementCode = dr["ITEM_ELEMENT_CODE"].ToString();
                itemConfigDetail.ItemElementCode = itemConfigDetail.ItemElementCode.Trim();
            }

            if (dr.Table.Columns.Contains("CONFIG_INFO_VALUE") && dr["CONFIG_INFO_VALUE"] != null && !Convert.IsDBNull(dr["CONFIG_INFO_VALUE"]))
            {
                itemConfigDetail.ConfigInfoValue = dr["CONFIG_INFO_VALUE"].ToString();
                itemConfigDetail.ConfigInfoValue = itemConfigDetail.ConfigInfoValue.Trim();
            }

            if (dr.Table.Columns.Contains("PARAMETER_CODE") && dr["PARAMETER_CODE"] != null && !Convert.IsDBNull(dr["PARAMETER_CODE"]))
            {
                itemConfigDetail.ParameterCode = dr["PARAMETER_CODE"].ToString();
                itemConfigDetail.ParameterCode = itemConfigDetail.ParameterCode.Trim();
            }

            if (dr.Table.Columns.Contains("SECOND_ITEM_ELEMENT_CODE") && dr["SECOND_ITEM_ELEMENT_CODE"] != null && !Convert.IsDBNull(dr["SECOND_ITEM_ELEMENT_CODE"]))
            {
                itemConfigDetail.SecondItemElementCode = dr["SECOND_ITEM_ELEMENT_CODE"].ToString();
                itemConfigDetail.SecondItemElementCode = itemConfigDetail.SecondItemElementCode.Trim();
            }


            return itemConfigDetail;
        }

        /// <summary>
        /// Removes every row of the table through DeleteByCondation.
        /// </summary>
        public bool DeleteAll()
        {
            QueryParameterCollection parameters = new QueryParameterCollection();

            // DeleteByCondation insists on a condition and at least one parameter, so a condition
            // comparing the constant 1 with the bound "1" is supplied. It refers to no column and
            // so does not filter by row data.
            parameters.Add(new QueryParameter("@ONE", "1"));
            return DeleteByCondation(" 1=@ONE ", parameters);
        }

        /// <summary>
        /// 根据配置码删除
        /// </summary>
        /// <param name="pConfigCode"></param>
        /// <returns></returns>
        public bool DeleteByConfigCode(string pConfigCode)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();

            parameters.Add(new QueryParameter("@CONFIG_CODE", pConfigCode));
            // Deletes all detail rows of one configuration; returns false when the configuration
            // had none.
            return DeleteByCondation(" CONFIG_CODE=@CONFIG_CODE ", parameters);
        }

        /// <summary>
        /// 根据配置码查配置数据
        /// </summary>
        /// <param name="pConfigCode"></param>
        /// <returns></returns>
        public DataTable SelectAllByConfigCode(string pConfigCode)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();

            parameters.Add(new QueryParameter("@CONFIG_CODE", pConfigCode));


            // Returns the raw table, which is empty rather than null when the configuration has no
            // rows.
            return SelectByCondation(" CONFIG_CODE=@CONFIG_CODE ", parameters);
        }

        /// <summary>
        /// 根据配置码查配置数据
        /// </summary>
        /// <param name="pConfigCode"></param>
        /// <returns></returns>
        public List<ItemConfigDetailModel> SelectListByConfigCode(string pConfigCode)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();

            parameters.Add(new QueryParameter("@CONFIG_CODE", pConfigCode));


            // Because of ConvertTableToModelList, this returns null, not an empty list, when no
            // row has the given config code.
            return ConvertTableToModelList(SelectByCondation(" CONFIG_CODE=@CONFIG_CODE ", parameters));
        }


        public ItemConfigDetailModel SelectModelByParameterCode(string parameterCode)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add(new QueryParameter("@PARAMETER_CODE",parameterCode));

            // When several rows share the parameter code, only the first matching row is used
            // below.
            DataTable dt=SelectByCondation("PARAMETER_CODE=@PARAMETER_CODE ",parameters);

                 if( dt!=null)
                 {
                     // ConvertTableToModelList returns null for a table without rows, so [0] is
                     // reached only when at least one row exists. On success the conversion runs
                     // twice.
                     if (ConvertTableToModelList(dt) != null)  return ConvertTableToModelList(dt)[0];
                 }
                 
                 // Reached when no row has this parameter code.
                 return null;
        }

        public ItemConfigDetailModel SelectAllByConfigElement(string pConfigCode, string pElement, string p2ndElement)
        {
            // A config code for which IsNullOrDBNull is true returns null before any query is
            // built.
            if (pConfigCode.IsNullOrDBNull()) return null;
               

            QueryParameterCollection parameters = new QueryParameterCollection();

            parameters.Add(new QueryParameter("@CONFIG_CODE", pConfigCode));
            parameters.Add(new QueryParameter("@ITEM_ELEMENT_CODE", pElement));
            // The element filter is always applied, and pElement is bound as given, even when it
            // is null or empty.
            string selectCondition = " CONFIG_CODE=@CONFIG_CODE AND ITEM_ELEMENT_CODE = @ITEM_ELEMENT_CODE ";
            // The second-element filter is added only for a non-empty p2ndElement. For example,
            // ("C1","E1",null) matches every C1 row with element E1, whatever its second element.
            // ("C1","E1","E2") adds a third clause and a third parameter and narrows the match.
            if (!string.IsNullOrEmpty(p2ndElement))
            {
                selectCondition += " AND [SECOND_ITEM_ELEMENT_CODE] = @SECOND_ITEM_ELEMENT_CODE ";
                parameters.Add(new QueryParameter("@SECOND_ITEM_ELEMENT_CODE", p2ndElement));
            }


            List<ItemConfigDetailModel> lstConfigDetail = ConvertTableToModelList(SelectByCondation(selectCondition, parameters));

            // The list is null when nothing matches, so both checks are needed before taking the
            // first row.
            if (!lstConfigDetail.IsNullOrDBNull() && lstConfigDetail.Count > 0)
            {
                return lstConfigDetail[0];
            }

            return null;
        }

    
        /// <summary>
        /// 根据配置码查配置数据
        /// </summary>
        /// <param name="pConfigCode"></param>
        /// <returns></returns>
        public List<ItemConfigDetailModel> SelectAllByConfigCodeList(string pConfigCode)
        {
            // Gives the same result as SelectListByConfigCode: null when the configuration has no
            // rows.
            DataTable dt= SelectAllByConfigCode(pConfigCode);

            return ConvertTableToModelList(dt); 
        }

        /// <summary>
        /// Converts every row with DataRowToModel and keeps the table's row order.
        /// </summary>
        public List<ItemConfigDetailModel> ConvertTableToModelList(DataTable pTable)
        {
            List<ItemConfigDetailModel> list = null;
            // A null table, or one with zero rows, gives null rather than an empty list, so
            // callers must check for null before indexing or iterating.
            if (pTable != null && pTable.Rows.Count > 0)
            {
                list = new List<ItemConfigDetailModel>(pTable.Rows.Count);
                foreach (DataRow row in pTable.Rows)
                {
                    list.Add(DataRowToModel(row));
                }
            }

            return list;
        }


        /// <summary>
        /// 根据配置码查询
        /// </summary>
        /// <param name="pConfigCode"></param>
        /// <param name="pPurItemCode"></param>
        /// <returns></returns>
        public DataTable SelectAllByConfigCode(string pConfigCode, string pPurItemCode)
        {
            // Unlike the other queries, this one joins ITEM_ELEMENT with the detail rows of one
            // configuration and returns the table directly.
            DataTable dt = null;
            string sql = string.Empty;
            QueryParameterCollection parameters = new QueryParameterCollection();
            #region 获取sql语句
            // On SQL Server the method returns null without querying; only the other database type
            // gets the joined statement.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }
            else
            {
                // The left join keeps every element of the purchase item with IS_AVAILABLE '1' and
                // a PARENT_ITEM_CODE passing the IsNull test. It attaches the configuration's
                // value and detail code where one exists, so elements not yet configured come back
                // with null CONFIG_CODE, CONFIG_INFO_VALUE and CONFIG_DETAIL_CODE. Rows are
                // ordered by REQUIRED, descending.
                sql = "SELECT ITEM_ELEMENT.*,A.CONFIG_CODE,A.CONFIG_INFO_VALUE,A.CONFIG_DETAIL_CODE " +
                                    "FROM ITEM_ELEMENT  " +
                                    "LEFT JOIN " +
                                    "( SELECT * FROM ITEM_CONFIG_DETAIL WHERE ITEM_CONFIG_DETAIL.CONFIG_CODE=@CONFIG_CODE) A ON ITEM_ELEMENT.ITEM_ELEMENT_CODE = A.ITEM_ELEMENT_CODE " +
                                      "WHERE ITEM_ELEMENT.IS_AVAILABLE='1' and IsNull(ITEM_ELEMENT.PARENT_ITEM_CODE) AND ITEM_ELEMENT.PUR_ITEM_CODE=@PUR_ITEM_CODE" +
                                      " order by ITEM_ELEMENT.REQUIRED desc";
                // @CONFIG_CODE filters the joined subquery, not the outer rows, so it decides
                // which values are attached rather than which elements are listed.
                parameters.Add(new QueryParameter("@CONFIG_CODE", pConfigCode));
                parameters.Add(new QueryParameter("@PUR_ITEM_CODE", pPurItemCode));
            }
            #endregion
            #region 执行获取
            try
            {
                dt = DataAccess.ExecuteDataset(sql, parameters).Tables[0];
            }
            catch (Exception e)
            {
                // Unlike the other methods, this one logs the exception without rethrowing it, so
                // a failed query returns null to the caller.
                Log.Error(string.Format("{0}->SelectAllByConfigCode:{1}\nSQL:{2}", "ItemConfigDetailDal", e.Message, sql));

            }
            #endregion
            return dt;
        }
    }
}
