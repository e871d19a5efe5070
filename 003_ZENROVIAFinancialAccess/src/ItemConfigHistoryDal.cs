/*
 * Maps rows of the ITEM_CONFIG_HISTORY table to ItemConfigHistoryModel objects and back, and runs
 * every statement through the DataAccess object inherited from DalBase. Reads go through
 * SelectByCondation, which SelectOneByPrimary and SelectListByConfigCode call with a parameterised
 * condition. DataRowToModel turns each returned row into a model, and SelectAll builds its own
 * query but converts rows the same way. Insert and Update bind one parameter per column and first
 * turn empty strings into null on the passed model, while deletes go through DeleteByCondation.
 * Each method that runs SQL logs the error message and statement text on failure and then
 * rethrows, so callers still see the exception.
 */
namespace ZENROVIA.Financial.Access
{
    using ZENROVIA.Financial.DBUtility;
    using ZENROVIA.Financial.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// Dal
    /// </summary>
    public class ItemConfigHistoryDal : DalBase
    {
        /// <summary>
        /// 列名
        /// </summary>
        private const string ColNames = "[config_code],[config_name],[pur_item_code],[is_available],[suggest_privce],[orgsign],[remark_info],[config_type],[dept_config_type],[pur_year],[pur_period],[id],[state],[create_time],[create_user_id],[create_user_name],[pur_item_version]";

        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "ITEM_CONFIG_HISTORY";

        #region 构造函数

        /// <summary>
        /// 构造函数1
        /// </summary>
        public ItemConfigHistoryDal()
            : base()
        { }

        /// <summary>
        /// 构造函数2
        /// </summary>
        /// <param name="pDataaccess">数据访问接口</param>
        public ItemConfigHistoryDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        #endregion
        #region 顺序方法One

        /// <summary>
        /// 当前类的所有信息
        /// </summary>
        /// <returns>当前类的集合</returns>
        public List<ItemConfigHistoryModel> SelectAll()
        {
            
            // sql starts empty and is filled before the query runs, so the catch block can log
            // whatever text was built.
            string sql = string.Empty;
            DataTable _dt = null;

            try
            {
                // The statement text is chosen by the configured database type, and for either
                // type it reads every column listed in ColNames from TableName with no filter.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned data set is used, since a single select
                // yields one result table.
                _dt = this.DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the class and method name, the error message and the SQL text, then
                // rethrows so the caller still receives the failure.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ItemConfigHistoryDal", ex.Message, sql));
                throw ex;
            }

            // The list is sized to the row count up front, and an empty table gives an empty list
            // rather than null, unlike ConvertTableToModelList.
            List<ItemConfigHistoryModel> _result = new List<ItemConfigHistoryModel>(_dt.Rows.Count);
            foreach (DataRow _row in _dt.Rows)
            {
                // Each row goes through DataRowToModel, so the trimming and the numeric parsing of
                // suggest_privce apply here too.
                _result.Add(DataRowToModel(_row));
            }

            return _result;
        }

        /// <summary>
        /// 通过条件语句查询
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询参数</param>
        /// <returns>返回一个table</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Refuses to run without a condition and at least one parameter, so this method never
            // sends a select without a where clause; SelectAll covers the unfiltered case. The
            // check sits before the try block, so this exception is not logged.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ItemConfigHistoryDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sql = string.Empty;
            DataTable _dt = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is placed into the where clause as written, so its @ names must
                    // match the names in pCollection, for example "id=@id" with a parameter named
                    // @id.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // The parameters travel with the statement to ExecuteDataset, and the raw table is
                // returned; callers convert it with DataRowToModel or ConvertTableToModelList.
                _dt = this.DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // The logged SQL contains the condition text, so the failing filter can be read
                // from the log.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ItemConfigHistoryDal", ex.Message, sql));
                throw ex;
            }

            return _dt;
        }

        /// <summary>
        /// 通过主键查询
        /// </summary>
        /// <param name="pId">编号</param>
        /// <returns>主键对应的类</returns>
        public ItemConfigHistoryModel SelectOneByPrimary(string pId)
        {
            QueryParameterCollection _param = new QueryParameterCollection();
            // One parameter is always added, which satisfies the non-empty collection check in
            // SelectByCondation.
            _param.Add("@id", pId);

            // The condition names only the id column, and SelectByCondation adds the column list
            // and table name around it.
            DataTable _dt = SelectByCondation("id=@id", _param);

            // If several rows share the id, only the first is converted, and no match returns
            // null.
            if (_dt != null && _dt.Rows.Count > 0)
            {
                return DataRowToModel(_dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region 顺序方法Two

        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="pItemConfigHistory">需要插入的实体</param>
        /// <returns>插入数据失败返回false，否则返回true</returns>
        public bool Insert(ItemConfigHistoryModel pItemConfigHistory)
        {
            // Stays false unless the statement reports at least one affected row.
            bool _result = false;

            string sql = string.Empty;
            // The placeholders follow the same order as ColNames, because an insert pairs columns
            // and values by position, so adding a column means changing both lists in step.
            string _values = "@config_code,@config_name,@pur_item_code,@is_available,@suggest_privce,@orgsign,@remark_info,@config_type,@dept_config_type,@pur_year,@pur_period,@id,@state,@create_time,@create_user_id,@create_user_name,@pur_item_version";
            string _names = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, _names, _values);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, _names, _values);
                }

                // Each string property below that is empty is set to null on the caller's model
                // before binding. An empty text is therefore stored as a database null, and the
                // passed object is changed as a side effect. For example RemarkInfo "" is bound
                // and left as null, while " " is kept as it is.
                QueryParameterCollection _param = new QueryParameterCollection();

				if (pItemConfigHistory.ConfigCode != null && pItemConfigHistory.ConfigCode.Length == 0)
				{
					pItemConfigHistory.ConfigCode = null;
				}
                _param.Add("@config_code", pItemConfigHistory.ConfigCode);

				if (pItemConfigHistory.ConfigName != null && pItemConfigHistory.ConfigName.Length == 0)
				{
					pItemConfigHistory.ConfigName = null;
				}
                _param.Add("@config_name", pItemConfigHistory.ConfigName);

				if (pItemConfigHistory.PurItemCode != null && pItemConfigHistory.PurItemCode.Length == 0)
				{
					pItemConfigHistory.PurItemCode = null;
				}
                _param.Add("@pur_item_code", pItemConfigHistory.PurItemCode);

				if (pItemConfigHistory.IsAvailable != null && pItemConfigHistory.IsAvailable.Length == 0)
				{
					pItemConfigHistory.IsAvailable = null;
				}
                _param.Add("@is_available", pItemConfigHistory.IsAvailable);

                // SuggestPrivce is bound as-is, being the one field here not checked by Length;
                // DataRowToModel fills it from a parsed double.
                _param.Add("@suggest_privce", pItemConfigHistory.SuggestPrivce);

				if (pItemConfigHistory.Orgsign != null && pItemConfigHistory.Orgsign.Length == 0)
				{
					pItemConfigHistory.Orgsign = null;
				}
                _param.Add("@orgsign", pItemConfigHistory.Orgsign);

				if (pItemConfigHistory.RemarkInfo != null && pItemConfigHistory.RemarkInfo.Length == 0)
				{
					pItemConfigHistory.RemarkInfo = null;
				}
                _param.Add("@remark_info", pItemConfigHistory.RemarkInfo);

				if (pItemConfigHistory.ConfigType != null && pItemConfigHistory.ConfigType.Length == 0)
				{
					pItemConfigHistory.ConfigType = null;
				}
                _param.Add("@config_type", pItemConfigHistory.ConfigType);

				if (pItemConfigHistory.DeptConfigType != null && pItemConfigHistory.DeptConfigType.Length == 0)
				{
					pItemConfigHistory.DeptConfigType = null;
				}
                _param.Add("@dept_config_type", pItemConfigHistory.DeptConfigType);

				if (pItemConfigHistory.PurYear != null && pItemConfigHistory.PurYear.Length == 0)
				{
					pItemConfigHistory.PurYear = null;
				}
                _param.Add("@pur_year", pItemConfigHistory.PurYear);

				if (pItemConfigHistory.PurPeriod != null && pItemConfigHistory.PurPeriod.Length == 0)
				{
					pItemConfigHistory.PurPeriod = null;
				}
                _param.Add("@pur_period", pItemConfigHistory.PurPeriod);

				if (pItemConfigHistory.Id != null && pItemConfigHistory.Id.Length == 0)
				{
					pItemConfigHistory.Id = null;
				}
                // Id goes through the same empty-to-null step, so an empty Id is inserted as null.
                _param.Add("@id", pItemConfigHistory.Id);

				if (pItemConfigHistory.State != null && pItemConfigHistory.State.Length == 0)
				{
					pItemConfigHistory.State = null;
				}
                _param.Add("@state", pItemConfigHistory.State);

				if (pItemConfigHistory.CreateTime != null && pItemConfigHistory.CreateTime.Length == 0)
				{
					// CreateTime is handled as text, so an empty time string is stored as null
					// like the other strings.
					pItemConfigHistory.CreateTime = null;
				}
                _param.Add("@create_time", pItemConfigHistory.CreateTime);

				if (pItemConfigHistory.CreateUserId != null && pItemConfigHistory.CreateUserId.Length == 0)
				{
					pItemConfigHistory.CreateUserId = null;
				}
                _param.Add("@create_user_id", pItemConfigHistory.CreateUserId);

				if (pItemConfigHistory.CreateUserName != null && pItemConfigHistory.CreateUserName.Length == 0)
				{
					pItemConfigHistory.CreateUserName = null;
				}
                _param.Add("@create_user_name", pItemConfigHistory.CreateUserName);

				if (pItemConfigHistory.PurItemVersion != null && pItemConfigHistory.PurItemVersion.Length == 0)
				{
					pItemConfigHistory.PurItemVersion = null;
				}
                _param.Add("@pur_item_version", pItemConfigHistory.PurItemVersion);

                // ExecuteNonQuery returns the affected row count, so one inserted row gives true.
                _result = this.DataAccess.ExecuteNonQuery(sql, _param) > 0;

            }
            catch (Exception ex)
            {
                // The failure is logged with the insert text and rethrown, so a false result only
                // means no row was reported as affected.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ItemConfigHistoryDal", ex.Message, sql));
                throw ex;
            }

            return _result;
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="pItemConfigHistory">需要更新的实体</param>
        /// <returns>更新数据失败返回false，否则返回true</returns>
        public bool Update(ItemConfigHistoryModel pItemConfigHistory)
        {
            bool _result = false;

            string sql = string.Empty;
            // The set list covers every ColNames column except id, which stays out of the update
            // and is used only to find the row.
            string _values = "[config_code]=@config_code,[config_name]=@config_name,[pur_item_code]=@pur_item_code,[is_available]=@is_available,[suggest_privce]=@suggest_privce,[orgsign]=@orgsign,[remark_info]=@remark_info,[config_type]=@config_type,[dept_config_type]=@dept_config_type,[pur_year]=@pur_year,[pur_period]=@pur_period,[state]=@state,[create_time]=@create_time,[create_user_id]=@create_user_id,[create_user_name]=@create_user_name,[pur_item_version]=@pur_item_version";
            // Only rows whose id equals @id are changed.
            string _condation = "[id]=@id";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, _values, _condation);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, _values, _condation);
                }

                QueryParameterCollection _param = new QueryParameterCollection();
				// The same empty-to-null normalisation as in Insert is applied to the caller's
				// model before each value is bound.
				if (pItemConfigHistory.ConfigCode != null && pItemConfigHistory.ConfigCode.Length == 0)
				{
					pItemConfigHistory.ConfigCode = null;
				}
                _param.Add("@config_code", pItemConfigHistory.ConfigCode);

				if (pItemConfigHistory.ConfigName != null && pItemConfigHistory.ConfigName.Length == 0)
				{
					pItemConfigHistory.ConfigName = null;
				}
                _param.Add("@config_name", pItemConfigHistory.ConfigName);

				if (pItemConfigHistory.PurItemCode != null && pItemConfigHistory.PurItemCode.Length == 0)
				{
					pItemConfigHistory.PurItemCode = null;
				}
                _param.Add("@pur_item_code", pItemConfigHistory.PurItemCode);

				if (pItemConfigHistory.IsAvailable != null && pItemConfigHistory.IsAvailable.Length == 0)
				{
					pItemConfigHistory.IsAvailable = null;
				}
                _param.Add("@is_available", pItemConfigHistory.IsAvailable);

                _param.Add("@suggest_privce", pItemConfigHistory.SuggestPrivce);

				if (pItemConfigHistory.Orgsign != null && pItemConfigHistory.Orgsign.Length == 0)
				{
					pItemConfigHistory.Orgsign = null;
				}
                _param.Add("@orgsign", pItemConfigHistory.Orgsign);

				if (pItemConfigHistory.RemarkInfo != null && pItemConfigHistory.RemarkInfo.Length == 0)
				{
					pItemConfigHistory.RemarkInfo = null;
				}
                _param.Add("@remark_info", pItemConfigHistory.RemarkInfo);

				if (pItemConfigHistory.ConfigType != null && pItemConfigHistory.ConfigType.Length == 0)
				{
					pItemConfigHistory.ConfigType = null;
				}
                _param.Add("@config_type", pItemConfigHistory.ConfigType);

				if (pItemConfigHistory.DeptConfigType != null && pItemConfigHistory.DeptConfigType.Length == 0)
				{
					pItemConfigHistory.DeptConfigType = null;
				}
                _param.Add("@dept_config_type", pItemConfigHistory.DeptConfigType);

				if (pItemConfigHistory.PurYear != null && pItemConfigHistory.PurYear.Length == 0)
				{
					pItemConfigHistory.PurYear = null;
				}
                _param.Add("@pur_year", pItemConfigHistory.PurYear);

				if (pItemConfigHistory.PurPeriod != null && pItemConfigHistory.PurPeriod.Length == 0)
				{
					pItemConfigHistory.PurPeriod = null;
				}
                _param.Add("@pur_period", pItemConfigHistory.PurPeriod);

				if (pItemConfigHistory.State != null && pItemConfigHistory.State.Length == 0)
				{
					pItemConfigHistory.State = null;
				}
                _param.Add("@state", pItemConfigHistory.State);

				if (pItemConfigHistory.CreateTime != null && pItemConfigHistory.CreateTime.Length == 0)
				{
					pItemConfigHistory.CreateTime = null;
				}
                _param.Add("@create_time", pItemConfigHistory.CreateTime);

				if (pItemConfigHistory.CreateUserId != null && pItemConfigHistory.CreateUserId.Length == 0)
				{
					pItemConfigHistory.CreateUserId = null;
				}
                _param.Add("@create_user_id", pItemConfigHistory.CreateUserId);

				if (pItemConfigHistory.CreateUserName != null && pItemConfigHistory.CreateUserName.Length == 0)
				{
					pItemConfigHistory.CreateUserName = null;
				}
                _param.Add("@create_user_name", pItemConfigHistory.CreateUserName);

				if (pItemConfigHistory.PurItemVersion != null && pItemConfigHistory.PurItemVersion.Length == 0)
				{
					pItemConfigHistory.PurItemVersion = null;
				}
                _param.Add("@pur_item_version", pItemConfigHistory.PurItemVersion);

                // Id is bound last and without normalisation, and it feeds only the where clause,
                // so an id that matches no row makes the update affect zero rows.
                _param.Add("@id", pItemConfigHistory.Id);

                // A count of zero, such as for an unknown id, returns false instead of throwing.
                _result = this.DataAccess.ExecuteNonQuery(sql, _param) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ItemConfigHistoryDal", ex.Message, sql));
                throw ex;
            }

            return _result;
        }

        /// <summary>
        /// 通过条件删除记录
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询参数</param>
        /// <returns>成功返回true，否则返回false</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool _result = false;
            // This guard matches SelectByCondation: a missing condition or an empty parameter
            // collection throws before any SQL is built, so this method never sends a delete
            // without a where clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ItemConfigHistoryDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sql = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation becomes the where clause as written, and pCollection supplies its
                    // parameter values.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True when at least one row was removed, and a condition matching nothing returns
                // false.
                _result = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ItemConfigHistoryDal", ex.Message, sql));
                throw ex;
            }

            return _result;
        }

        /// <summary>
        /// 通过主键删除记录
        /// </summary>
        /// <param name="pId">编号</param>
        /// <returns>成功返回true，否则返回false</returns>

        public bool DeleteOneByPrimary(string pId)
        {
            QueryParameterCollection _param = new QueryParameterCollection();
            // The single @id parameter lets the guard in DeleteByCondation pass. Every row with
            // this id is removed, and the result is true if any was.
            _param.Add("@id", pId);

            return DeleteByCondation("id=@id", _param);
        }
        #endregion
        #region 自定义方法
        /// <summary>
        /// 将一行数据转换为一个类
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>转换后的类</returns>
        public ItemConfigHistoryModel DataRowToModel(DataRow dr)
        {
            // Properties start at the model's defaults and are set only for columns the row holds
            // with a non-null value, so a row from a narrower select leaves the other properties
            // untouched.
            ItemConfigHistoryModel _result = new  ItemConfigHistoryModel();

			// Each text column is read with ToString and trimmed, so a stored " A01 " becomes
			// "A01", while a database null leaves the property at its default.
			if (dr.Table.Columns.Contains("config_code") && dr["config_code"] != null && !Convert.IsDBNull(dr["config_code"]))
			{
				_result.ConfigCode = dr["config_code"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("config_name") && dr["config_name"] != null && !Convert.IsDBNull(dr["config_name"]))
			{
				_result.ConfigName = dr["config_name"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("pur_item_code") && dr["pur_item_code"] != null && !Convert.IsDBNull(dr["pur_item_code"]))
			{
				_result.PurItemCode = dr["pur_item_code"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("is_available") && dr["is_available"] != null && !Convert.IsDBNull(dr["is_available"]))
			{
				_result.IsAvailable = dr["is_available"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("suggest_privce") && dr["suggest_privce"] != null && !Convert.IsDBNull(dr["suggest_privce"]))
			{
                // suggest_privce is read as text and parsed with double.TryParse under the current
                // culture. Where the culture uses a point for decimals, "12.5" gives 12.5, and
                // empty or unparsable text leaves SuggestPrivce unset rather than throwing.
                string _suggestPrivce = dr["suggest_privce"].ToString().Trim();
				if (!string.IsNullOrEmpty(_suggestPrivce))
				{
					double _tmpsuggestPrivce;
					if (double.TryParse(_suggestPrivce, out _tmpsuggestPrivce))
					{
						_result.SuggestPrivce = _tmpsuggestPrivce;
					}
				}
			}
			if (dr.Table.Columns.Contains("orgsign") && dr["orgsign"] != null && !Convert.IsDBNull(dr["orgsign"]))
			{
				_result.Orgsign = dr["orgsign"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("remark_info") && dr["remark_info"] != null && !Convert.IsDBNull(dr["remark_info"]))
			{
				_result.RemarkInfo = dr["remark_info"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("config_type") && dr["config_type"] != null && !Convert.IsDBNull(dr["config_type"]))
			{
				_result.ConfigType = dr["config_type"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("dept_config_type") && dr["dept_config_type"] != null && !Convert.IsDBNull(dr["dept_config_type"]))
			{
				_result.DeptConfigType = dr["dept_config_type"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("pur_year") && dr["pur_year"] != null && !Convert.IsDBNull(dr["pur_year"]))
			{
				_result.PurYear = dr["pur_year"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("pur_period") && dr["pur_period"] != null && !Convert.IsDBNull(dr["pur_period"]))
			{
				_result.PurPeriod = dr["pur_period"].ToString().Trim();
			}
			// id is read like the other text columns, so the model's key is always a trimmed
			// string.
			if (dr.Table.Columns.Contains("id") && dr["id"] != null && !Convert.IsDBNull(dr["id"]))
			{
				_result.Id = dr["id"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("state") && dr["state"] != null && !Convert.IsDBNull(dr["state"]))
			{
				_result.State = dr["state"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("create_time") && dr["create_time"] != null && !Convert.IsDBNull(dr["create_time"]))
			{
				_result.CreateTime = dr["create_time"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("create_user_id") && dr["create_user_id"] != null && !Convert.IsDBNull(dr["create_user_id"]))
			{
				_result.CreateUserId = dr["create_user_id"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("create_user_name") && dr["create_user_name"] != null && !Convert.IsDBNull(dr["create_user_name"]))
			{
				_result.CreateUserName = dr["create_user_name"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("pur_item_version") && dr["pur_item_version"] != null && !Convert.IsDBNull(dr["pur_item_version"]))
			{
				_result.PurItemVersion = dr["pur_item_version"].ToString().Trim();
			}
            return _result;
        }



        /// <summary>
        /// 通过参数编号查询参数价格字段
        /// </summary>
        /// <param name="pConfigCode">编号</param>
        /// <returns>参数价格字段实体类集合</returns>
        public List<ItemConfigHistoryModel> SelectListByConfigCode(string pConfigCode)
        {
            QueryParameterCollection _param = new QueryParameterCollection();
            // The condition uses the upper-case CONFIG_CODE name with a QueryParameter object, and
            // this single parameter satisfies the guard in SelectByCondation.
            _param.Add(new QueryParameter("@CONFIG_CODE", pConfigCode));
            // No matching rows gives null, not an empty list, because ConvertTableToModelList
            // returns null for an empty table.
            return ConvertTableToModelList(this.SelectByCondation(" CONFIG_CODE=@CONFIG_CODE ", _param));
        }

        /// <summary>
        /// 将DataTable转换为数据集合
        /// </summary>
        /// <param name="pTable">原始数据集</param>
        /// <returns>转换后的集合，无数据时返回null</returns>
        public List<ItemConfigHistoryModel> ConvertTableToModelList(DataTable pTable)
        {
            List<ItemConfigHistoryModel> _result = null;
            // A null table and a table with no rows both leave the result null, so callers must
            // check for null before iterating. Three rows give a list of three models in row
            // order.
            if (pTable != null && pTable.Rows.Count > 0)
            {
                _result = new List<ItemConfigHistoryModel>(pTable.Rows.Count);
                foreach (DataRow _row in pTable.Rows)
                {
                    _result.Add(this.DataRowToModel(_row));
                }
            }

            return _result;
        }
        #endregion
    }
}
