/*
 * Reads, inserts, updates and deletes rows of the TABLE_SERIAL_MANAGE table, keyed by table_name,
 * and maps rows to TableSerialManageModel. Statements are string-built from the shared column list
 * and table name. They run through the inherited DataAccess with a parameter collection, and
 * failures are logged and rethrown. The single-key methods build a one-parameter condition on
 * table_name and delegate to SelectByCondation or DeleteByCondation. DataRowToModel converts each
 * column from its trimmed string form, so numeric and date fields are set only when parsing
 * succeeds.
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
    /// 各类型码流水号管理每年重新生成数据访问类。
    /// <para>Summary        : TableSerialManageDal</para>
    /// <para>Create DateTime: 2016/8/5 星期五 14:58:19</para>    
    /// <para>Version Number : 1.0.0.1</para>
    /// </summary>
    /// <seealso cref="ZENROVIA.Financial.Access.DalBase" />
    public class TableSerialManageDal : DalBase
    {
        /// <summary>
        /// 所有列名。
        /// </summary>
        private const string ColNames = "[table_name],[table_serial_number],[create_date],[number_of_time]";

        /// <summary>
        /// 各类型码流水号管理每年重新生成对应的数据库表名。
        /// </summary>
        private const string TableName = "TABLE_SERIAL_MANAGE";

        /// <summary>
        /// 初始化该<see cref="TableSerialManageDal"/>类的新实例。
        /// </summary>
        public TableSerialManageDal()
        {
        }

        /// <summary>
        /// 初始化具有指定数据访问对象的<see cref="TableSerialManageDal"/>类的新实例。
        /// </summary>
        /// <param name="pDataaccess">数据访问对象。</param>
        public TableSerialManageDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// 读取所有各类型码流水号管理每年重新生成数据列表。
        /// </summary>
        /// <returns>
        /// 各类型码流水号管理每年重新生成数据列表。
        /// </returns>
        public List<TableSerialManageModel> SelectAll()
        {
            // The empty start lets the catch block log an empty SQL line if the failure comes
            // before formatting.
            string strSql = string.Empty;
            DataTable dt = null;

            try
            {
                // Both branches produce identical select text, whatever the database type.
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // No parameters are passed, so every row is returned, read from the first table of
                // the DataSet.
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception expSql)
            {
                // Logged as "TableSerialManageDal->SelectAll:" plus the message, a newline, then
                // "SQL:" and the statement. The exception is then rethrown to the caller.
                Log.Error(
                    string.Format("{0}->{2}:{1}{3}SQL:{4}", "TableSerialManageDal", expSql.Message, "SelectAll", "\n", strSql));

                throw expSql;
            }

            // Only reached after a successful query; an empty table gives an empty list, never
            // null.
            var models = new List<TableSerialManageModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                models.Add(DataRowToModel(dr));
            }

            return models;
        }

        /// <summary>
        /// 根据条件读取各类型码流水号管理每年重新生成数据列表。
        /// </summary>
        /// <param name="pCondation">查询的条件。</param>
        /// <param name="pCollection">查询的条件参数。</param>
        /// <returns>
        /// 各类型码流水号管理每年重新生成数据列表。
        /// </returns>
        /// <exception cref="System.Exception">
        /// TableSerialManageDal->SelectByCondation[0]->查询条件不能为空。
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
            // Rejects an empty condition or a collection with no entries before any SQL is built.
            // A null collection fails on the Count read.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("TableSerialManageDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            DataTable dt = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    // The condition text is appended verbatim after where, so its @names must
                    // match keys in pCollection.
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // Returns the DataTable unmapped; SelectOneByPrimary maps the first row itself
                // through DataRowToModel.
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception expSql)
            {
                Log.Error(
                    string.Format("{0}->{2}:{1}{3}SQL:{4}", "TableSerialManageDal", expSql.Message, "SelectByCondation", "\n", strSql));

                throw expSql;
            }

            return dt;
        }

        /// <summary>
        /// 根据数据主键获取各类型码流水号管理每年重新生成数据。
        /// </summary>
        /// <param name="pTableName">表名。</param>
        /// <returns>
        /// 各类型码流水号管理每年重新生成数据实体。
        /// </returns>
        public TableSerialManageModel SelectOneByPrimary(string pTableName)
        {
            // The lower-case column and parameter names match the lower-case ColNames used for
            // this table.
            var pCollection = new QueryParameterCollection();
            pCollection.Add("@table_name", pTableName);
            DataTable dt = SelectByCondation("table_name=@table_name", pCollection);

            // Only the first matching row is mapped; null is returned when table_name has no row.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// 新增各类型码流水号管理每年重新生成数据。
        /// </summary>
        /// <param name="pTableSerialManage">各类型码流水号管理每年重新生成数据实体。</param>
        /// <returns>
        /// 是否插入成功。
        /// </returns>
        public bool Insert(TableSerialManageModel pTableSerialManage)
        {
            bool blnResult = false;
            string strSql = string.Empty;
            // Placeholders are listed in ColNames order, one per column.
            string strValues = "@table_name,@table_serial_number,@create_date,@number_of_time";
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
                // Only TableName gets the empty-to-null step, which also changes the caller's
                // model. The number and date fields are bound as they are.
                if (pTableSerialManage.TableName != null && pTableSerialManage.TableName.Length == 0)
                {
                    pTableSerialManage.TableName = null;
                }

                pCollection.Add("@table_name", pTableSerialManage.TableName);
                pCollection.Add("@table_serial_number", pTableSerialManage.TableSerialNumber);
                pCollection.Add("@create_date", pTableSerialManage.CreateDate);
                pCollection.Add("@number_of_time", pTableSerialManage.NumberOfTime);

                // True when at least one row is inserted, false when none was affected.
                blnResult = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception expSql)
            {
                Log.Error(
                    string.Format("{0}->{2}:{1}{3}SQL:{4}", "TableSerialManageDal", expSql.Message, "Insert", "\n", strSql));

                throw expSql;
            }

            return blnResult;
        }

        /// <summary>
        /// 更新各类型码流水号管理每年重新生成数据。
        /// </summary>
        /// <param name="pTableSerialManage">各类型码流水号管理每年重新生成数据实体。</param>
        /// <returns>
        /// 是否更新成功。
        /// </returns>
        public bool Update(TableSerialManageModel pTableSerialManage)
        {
            bool blnResult = false;
            string strSql = string.Empty;
            // table_name is not in the set list: it selects the row and stays unchanged.
            string strUpdate = "[table_serial_number]=@table_serial_number,[create_date]=@create_date,[number_of_time]=@number_of_time";
            string strWhere = "[table_name]=@table_name";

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

                // Unlike Insert, no empty-to-null conversion is done here. TableName is bound as
                // given and added last, matching the where clause at the end of the statement.
                var pCollection = new QueryParameterCollection();
                pCollection.Add("@table_serial_number", pTableSerialManage.TableSerialNumber);
                pCollection.Add("@create_date", pTableSerialManage.CreateDate);
                pCollection.Add("@number_of_time", pTableSerialManage.NumberOfTime);
                pCollection.Add("@table_name", pTableSerialManage.TableName);

                // Returns false when no row has that table_name.
                blnResult = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception expSql)
            {
                Log.Error(
                    string.Format("{0}->{2}:{1}{3}SQL:{4}", "TableSerialManageDal", expSql.Message, "Update", "\n", strSql));

                throw expSql;
            }

            return blnResult;
        }

        /// <summary>
        /// 根据条件删除各类型码流水号管理每年重新生成数据。
        /// </summary>
        /// <param name="pCondation">删除的条件。</param>
        /// <param name="pCollection">删除的条件参数。</param>
        /// <returns>
        /// 是否删除成功。
        /// </returns>
        /// <exception cref="System.Exception">
        /// TableSerialManageDal->SelectByCondation[0]->删除条件不能为空。
        /// </exception>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool blnResult = false;
            // A blank condition or an empty collection throws before any delete, so a blank
            // condition cannot wipe the table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("TableSerialManageDal->SelectByCondation[0]->删除条件不能为空。");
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

                // Any number of matching rows may be removed; the result only says whether at
                // least one was.
                blnResult = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception expSql)
            {
                Log.Error(
                    string.Format("{0}->{2}:{1}{3}SQL:{4}", "TableSerialManageDal", expSql.Message, "DeleteByCondation", "\n", strSql));

                throw expSql;
            }

            return blnResult;
        }

        /// <summary>
        /// 根据各类型码流水号管理每年重新生成数据主键删除各类型码流水号管理每年重新生成数据。
        /// </summary>
        /// <param name="pTableName">表名。</param>
        /// <returns>
        /// 是否删除成功。
        /// </returns>
        public bool DeleteOneByPrimary(string pTableName)
        {
			// Wraps the key in one parameter and delegates, so the guard and logging of
			// DeleteByCondation apply.
			var pCollection = new QueryParameterCollection();
			pCollection.Add("@table_name", pTableName);
            return DeleteByCondation("table_name=@table_name", pCollection);
        
        }

        /// <summary>
        /// 将数据行<see cref="DataRow" />数据，转化为各类型码流水号管理每年重新生成数据实体对象。。
        /// </summary>
        /// <param name="dr">数据行<see cref="DataRow" />数据。</param>
        /// <returns>
        /// 各类型码流水号管理每年重新生成数据实体对象。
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
        public TableSerialManageModel DataRowToModel(DataRow dr)
        {
            var model = new TableSerialManageModel();
            // Copied only when the column exists and is not DBNull; otherwise the model default
            // stays. Text is trimmed, so rows from narrower selects still map.
            if (dr.Table.Columns.Contains("table_name") && dr["table_name"] != null
                && !Convert.IsDBNull(dr["table_name"]))
            {
                model.TableName = dr["table_name"].ToString().Trim();
            }

            string strDataStr;
            if (dr.Table.Columns.Contains("table_serial_number") && dr["table_serial_number"] != null
                && !Convert.IsDBNull(dr["table_serial_number"]))
            {
                // Parsed with int.TryParse after trimming. For example, " 42 " sets 42, while
                // "4.2" or an out-of-range value silently leaves the default.
                strDataStr = dr["table_serial_number"].ToString().Trim();
                if (!string.IsNullOrEmpty(strDataStr))
                {
                    int intValue;
                    if (int.TryParse(strDataStr, out intValue))
                    {
                        model.TableSerialNumber = intValue;
                    }
                }
            }

            if (dr.Table.Columns.Contains("create_date") && dr["create_date"] != null
                && !Convert.IsDBNull(dr["create_date"]))
            {
                // Parsed with DateTime.TryParse; text that does not parse leaves CreateDate unset,
                // with no error.
                strDataStr = dr["create_date"].ToString().Trim();
                if (!string.IsNullOrEmpty(strDataStr))
                {
                    DateTime intValue;
                    if (DateTime.TryParse(strDataStr, out intValue))
                    {
                        model.CreateDate = intValue;
                    }
                }
            }

            if (dr.Table.Columns.Contains("number_of_time") && dr["number_of_time"] != null
                && !Convert.IsDBNull(dr["number_of_time"]))
            {
                // number_of_time also goes through DateTime.TryParse, so NumberOfTime is set only
                // when its text parses as a date and time.
                strDataStr = dr["number_of_time"].ToString().Trim();
                if (!string.IsNullOrEmpty(strDataStr))
                {
                    DateTime intValue;
                    if (DateTime.TryParse(strDataStr, out intValue))
                    {
                        model.NumberOfTime = intValue;
                    }
                }
            }

            return model;
        }
    }
}
