/*
 * Reads and writes rows of the EXE_SIT_ORDERS table and maps them to ExeSitOrdersModel objects
 * through the DataAccess object inherited from DalBase. SQL text is built from the shared ColNames
 * and TableName constants, while values travel as named parameters in a QueryParameterCollection.
 * SelectOneByPrimary and DeleteOneByPrimary reduce to the generic condition methods by passing a
 * key condition, and DataRowToModel is the single mapping step behind the row-returning reads.
 * GenerateOrderCode and ContainsOrderCode work together to produce a date-and-role order code that
 * is not yet stored. Two filtered searches build WHERE clauses limited to the caller's purchase
 * unit.
 */
using System;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Text;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	///  数据访问类:ExeSitOrdersDal
	///  </summary>
	public class ExeSitOrdersDal:DalBase
	{
        #region 构造函数
        /// <summary>
        /// The parameterless constructor leaves the data access setup to DalBase's own default
        /// constructor.
        /// </summary>
        public ExeSitOrdersDal()
        {
        }
        
        /// <summary>
        /// Passes pDataaccess to the base constructor, so every query in this class runs through
        /// that object.
        /// </summary>
        public ExeSitOrdersDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region Method

        #region SelectAll
        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<ExeSitOrdersModel> SelectAll()
        {
            // strSql is declared outside the try so the catch block can write the statement that
            // failed into the log.
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                dt = this.DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the class name, the error message and the SQL text, then rethrows, so
                // callers still see the failure and no partial list is returned.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ExeSitOrdersDal", ex.Message, strSql));
                throw ex;
            }
            // The list is sized to the row count up front, and each row is mapped through
            // DataRowToModel in table order; an empty table gives an empty list, not null.
            List<ExeSitOrdersModel> result = new List<ExeSitOrdersModel>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows)
            {
                result.Add(this.DataRowToModel(row));
            }

            return result;
        }
        #endregion

        #region SelectByCondation
        /// <summary>
        /// 条件查询得到一个表记录集合(Condation参数形式必须如：column1=@column1 and column2=@column2,QueryParameterCollection中的Key=@Key)
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">QueryParameterCollection查询集合</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are required, so an unfiltered read
            // cannot pass through this method; a null pCollection throws NullReferenceException
            // here rather than this message.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ExeSitOrdersDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // pCondation is inserted into the SQL text as written, while its @ placeholders
                // are filled from pCollection, so every placeholder must have a matching key.
                dt = this.DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ExeSitOrdersDal", ex.Message, strSql));
                throw ex;
            }
            return dt;
        }
        #endregion

        #region SelectOneByPrimary
        /// <summary>
        /// 根据主键得到一个对象实体
        /// </summary>
        public ExeSitOrdersModel SelectOneByPrimary(string pExeSitOrdersId)
        {
			// Builds the single key parameter and delegates to SelectByCondation, which also takes
			// care of logging and rethrowing.
			QueryParameterCollection collection = new QueryParameterCollection();
            
			
			collection.Add("@EXE_SIT_ORDERS_ID",pExeSitOrdersId);
			DataTable dt = SelectByCondation("EXE_SIT_ORDERS_ID=@EXE_SIT_ORDERS_ID", collection);
            // Only the first row is mapped, and null is returned when no row has the given key.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region Insert
        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="pExeSitOrders">ExeSitOrdersModel实例</param>
        /// <returns>是否insert成功</returns>
        public bool Insert(ExeSitOrdersModel pExeSitOrders)
        {
            // result stays false unless the insert reports at least one affected row.
            bool result = false;
            string strSql = string.Empty;
            // The ten placeholders must stay in the same order as the columns in ColNames, because
            // the statement pairs them by position, not by name.
            const string ColValues = "@EXE_SIT_ORDERS_ID,@EXE_SIT_ORDERS_CODE,@PUR_UNIT_ID,@UNIT_NAME,@REPORT_TIME,@REPORT_UNIT_ID,@RECEIVE_UNIT_ID,@OPERATOR_ID,@DATA_SOURCES,@TYPE";
            string CurrColNames = ColNames;
 
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, CurrColNames, ColValues);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, CurrColNames, ColValues);
                }
                QueryParameterCollection cmdParameterCollection = new QueryParameterCollection();
                
                // Each string field that is empty is set to null before it becomes a parameter, so
                // the column is stored as NULL, not as an empty string. This writes back into the
                // caller's model, which holds nulls in those fields after the call.
                if(pExeSitOrders.ExeSitOrdersId!=null&&pExeSitOrders.ExeSitOrdersId.Length==0)
				{
					pExeSitOrders.ExeSitOrdersId = null;
				}
				
				cmdParameterCollection.Add("@EXE_SIT_ORDERS_ID", pExeSitOrders.ExeSitOrdersId);
                
                if(pExeSitOrders.ExeSitOrdersCode!=null&&pExeSitOrders.ExeSitOrdersCode.Length==0)
				{
					pExeSitOrders.ExeSitOrdersCode = null;
				}
				
				cmdParameterCollection.Add("@EXE_SIT_ORDERS_CODE", pExeSitOrders.ExeSitOrdersCode);
                if(pExeSitOrders.PurUnitId!=null&&pExeSitOrders.PurUnitId.Length==0)
				{
					pExeSitOrders.PurUnitId = null;
				}
				
				cmdParameterCollection.Add("@PUR_UNIT_ID", pExeSitOrders.PurUnitId);
                
                if(pExeSitOrders.UnitName!=null&&pExeSitOrders.UnitName.Length==0)
				{
					pExeSitOrders.UnitName = null;
				}
				
				cmdParameterCollection.Add("@UNIT_NAME", pExeSitOrders.UnitName);
                
				// ReportTime is passed as it is, with no empty-to-null step, because it is not a
				// string.
				cmdParameterCollection.Add("@REPORT_TIME", pExeSitOrders.ReportTime);
                if(pExeSitOrders.ReportUnitId!=null&&pExeSitOrders.ReportUnitId.Length==0)
				{
					pExeSitOrders.ReportUnitId = null;
				}
				
				cmdParameterCollection.Add("@REPORT_UNIT_ID", pExeSitOrders.ReportUnitId);
                if(pExeSitOrders.ReceiveUnitId!=null&&pExeSitOrders.ReceiveUnitId.Length==0)
				{
					pExeSitOrders.ReceiveUnitId = null;
				}
				
				cmdParameterCollection.Add("@RECEIVE_UNIT_ID", pExeSitOrders.ReceiveUnitId);
                if(pExeSitOrders.OperatorId!=null&&pExeSitOrders.OperatorId.Length==0)
				{
					pExeSitOrders.OperatorId = null;
				}
				
				cmdParameterCollection.Add("@OPERATOR_ID", pExeSitOrders.OperatorId);
                if(pExeSitOrders.DataSources!=null&&pExeSitOrders.DataSources.Length==0)
				{
					pExeSitOrders.DataSources = null;
				}
				
				cmdParameterCollection.Add("@DATA_SOURCES", pExeSitOrders.DataSources);
                if(pExeSitOrders.Type!=null&&pExeSitOrders.Type.Length==0)
				{
					pExeSitOrders.Type = null;
				}
				
				cmdParameterCollection.Add("@TYPE", pExeSitOrders.Type);
                // ExecuteNonQuery returns the affected row count, so true means at least one row
                // was written.
                result = (this.DataAccess.ExecuteNonQuery(strSql, cmdParameterCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ExeSitOrdersDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }
        #endregion

        #region Update
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="pExeSitOrders">ExeSitOrdersModel实例</param>
        /// <returns>是否update成功</returns>
        public bool Update(ExeSitOrdersModel pExeSitOrders)
        {
            bool result = false;
            string strSql = string.Empty;
            // Every column except the key is overwritten, so a field left null in the model clears
            // the stored value, and an empty string is turned into NULL below.
            const string SetExpressionValues = "[EXE_SIT_ORDERS_CODE]=@EXE_SIT_ORDERS_CODE,[PUR_UNIT_ID]=@PUR_UNIT_ID"
                                    +",[UNIT_NAME]=@UNIT_NAME,[REPORT_TIME]=@REPORT_TIME"
                                    +",[REPORT_UNIT_ID]=@REPORT_UNIT_ID,[RECEIVE_UNIT_ID]=@RECEIVE_UNIT_ID"
                                    +",[OPERATOR_ID]=@OPERATOR_ID,[DATA_SOURCES]=@DATA_SOURCES"
				                    +",[TYPE]=@TYPE";
            
            // The key appears only in the WHERE clause, so Update can never change a row's
            // EXE_SIT_ORDERS_ID.
            const string WhereExpression = "[EXE_SIT_ORDERS_ID]=@EXE_SIT_ORDERS_ID";
 
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, SetExpressionValues, WhereExpression);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, SetExpressionValues, WhereExpression);
                }
                QueryParameterCollection cmdParameterCollection = new QueryParameterCollection();
                
                if(pExeSitOrders.ExeSitOrdersCode!=null&&pExeSitOrders.ExeSitOrdersCode.Length==0)
				{
					pExeSitOrders.ExeSitOrdersCode = null;
				}
				
				cmdParameterCollection.Add("@EXE_SIT_ORDERS_CODE", pExeSitOrders.ExeSitOrdersCode);
                
                if(pExeSitOrders.PurUnitId!=null&&pExeSitOrders.PurUnitId.Length==0)
				{
					pExeSitOrders.PurUnitId = null;
				}
				
				cmdParameterCollection.Add("@PUR_UNIT_ID", pExeSitOrders.PurUnitId);
                if(pExeSitOrders.UnitName!=null&&pExeSitOrders.UnitName.Length==0)
				{
					pExeSitOrders.UnitName = null;
				}
				
				cmdParameterCollection.Add("@UNIT_NAME", pExeSitOrders.UnitName);
                
				cmdParameterCollection.Add("@REPORT_TIME", pExeSitOrders.ReportTime);
                if(pExeSitOrders.ReportUnitId!=null&&pExeSitOrders.ReportUnitId.Length==0)
				{
					pExeSitOrders.ReportUnitId = null;
				}
				
				cmdParameterCollection.Add("@REPORT_UNIT_ID", pExeSitOrders.ReportUnitId);
                
                if(pExeSitOrders.ReceiveUnitId!=null&&pExeSitOrders.ReceiveUnitId.Length==0)
				{
					pExeSitOrders.ReceiveUnitId = null;
				}
				
				cmdParameterCollection.Add("@RECEIVE_UNIT_ID", pExeSitOrders.ReceiveUnitId);
                if(pExeSitOrders.OperatorId!=null&&pExeSitOrders.OperatorId.Length==0)
				{
					pExeSitOrders.OperatorId = null;
				}
				
				cmdParameterCollection.Add("@OPERATOR_ID", pExeSitOrders.OperatorId);
                if(pExeSitOrders.DataSources!=null&&pExeSitOrders.DataSources.Length==0)
				{
					pExeSitOrders.DataSources = null;
				}
				
				cmdParameterCollection.Add("@DATA_SOURCES", pExeSitOrders.DataSources);
                if(pExeSitOrders.Type!=null&&pExeSitOrders.Type.Length==0)
				{
					pExeSitOrders.Type = null;
				}
				cmdParameterCollection.Add("@TYPE", pExeSitOrders.Type);
                
				// The key is the only string not turned from empty to null, because it is used to
				// find the row, not stored.
				cmdParameterCollection.Add("@EXE_SIT_ORDERS_ID", pExeSitOrders.ExeSitOrdersId);
                // Returns false when no row has the model's key, since nothing is affected.
                result = (this.DataAccess.ExecuteNonQuery(strSql, cmdParameterCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ExeSitOrdersDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }
        #endregion

        #region DeleteByCondation
		/// <summary> 
        /// 根据条件删除记录
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">QueryParameterCollection参数集合</param>
        /// <returns>是否DeleteByCondation成功</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // As in SelectByCondation, an empty condition or an empty parameter collection throws,
            // so this method cannot delete every row at once.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ExeSitOrdersDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True only when at least one row was removed; a condition that matches nothing
                // returns false without an error.
                result = (this.DataAccess.ExecuteNonQuery(strSql, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ExeSitOrdersDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }
		#endregion
               /// <summary> 
        /// 根据主键删除记录
        /// </summary>
        /// <param name="pExeSitOrdersId">主键</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteOneByPrimary(string pExeSitOrdersId)
        {
        			// Deletes by key through DeleteByCondation, which checks the input and logs
        			// any failure.
        			QueryParameterCollection collection = new QueryParameterCollection();
			
			
			collection.Add("@EXE_SIT_ORDERS_ID",pExeSitOrdersId);
			return DeleteByCondation("EXE_SIT_ORDERS_ID=@EXE_SIT_ORDERS_ID", collection);
        }
		#region DataRowToModel
        /// <summary> 
        /// 将DataRow转换为ExeSitOrdersModel对象实体
        /// </summary>
        /// <param name="dr">DataRow实例</param>
        /// <returns>ExeSitOrdersModel对象实体</returns>
        public ExeSitOrdersModel DataRowToModel(DataRow dr)
        {
        			    // Starts from a new model, so any column that is missing from the row's
        			    // table or holds DBNull leaves that property at its default value.
        			    ExeSitOrdersModel model=new ExeSitOrdersModel();
            // Checking Columns.Contains first lets this mapper accept tables with fewer columns,
            // such as the partial result of SelectReportedTable, without throwing.
            if (dr.Table.Columns.Contains("EXE_SIT_ORDERS_ID") && dr["EXE_SIT_ORDERS_ID"] != null && !Convert.IsDBNull(dr["EXE_SIT_ORDERS_ID"]))
            {
                model.ExeSitOrdersId = dr["EXE_SIT_ORDERS_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXE_SIT_ORDERS_CODE") && dr["EXE_SIT_ORDERS_CODE"] != null && !Convert.IsDBNull(dr["EXE_SIT_ORDERS_CODE"]))
            {
                model.ExeSitOrdersCode = dr["EXE_SIT_ORDERS_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                model.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("UNIT_NAME") && dr["UNIT_NAME"] != null && !Convert.IsDBNull(dr["UNIT_NAME"]))
            {
                model.UnitName = dr["UNIT_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REPORT_TIME") && dr["REPORT_TIME"] != null && !Convert.IsDBNull(dr["REPORT_TIME"]))
            {
                // REPORT_TIME is read as text and parsed back; DateTime's ToString and TryParse
                // both use the current culture, so the value survives the round trip within one
                // culture.
                string reportTime = dr["REPORT_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(reportTime))
                {
                    DateTime time;
                    // When the text cannot be parsed, ReportTime keeps its default instead of
                    // throwing.
                    if (DateTime.TryParse(reportTime, out time))
                    {
                        model.ReportTime = time;
                    }
                }
            }
            if (dr.Table.Columns.Contains("REPORT_UNIT_ID") && dr["REPORT_UNIT_ID"] != null && !Convert.IsDBNull(dr["REPORT_UNIT_ID"]))
            {
                model.ReportUnitId = dr["REPORT_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("RECEIVE_UNIT_ID") && dr["RECEIVE_UNIT_ID"] != null && !Convert.IsDBNull(dr["RECEIVE_UNIT_ID"]))
            {
                model.ReceiveUnitId = dr["RECEIVE_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("OPERATOR_ID") && dr["OPERATOR_ID"] != null && !Convert.IsDBNull(dr["OPERATOR_ID"]))
            {
                model.OperatorId = dr["OPERATOR_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("DATA_SOURCES") && dr["DATA_SOURCES"] != null && !Convert.IsDBNull(dr["DATA_SOURCES"]))
            {
                model.DataSources = dr["DATA_SOURCES"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
            {
                model.Type = dr["TYPE"].ToString().Trim();
            }
            return model;
        }
		#endregion
        #endregion

        #region const values
        /// <summary>
        /// The bracketed column list is shared by SelectAll, SelectByCondation and Insert; changing
        /// its order requires the same change to ColValues in Insert.
        /// </summary>
        private const string ColNames = "[EXE_SIT_ORDERS_ID],[EXE_SIT_ORDERS_CODE],[PUR_UNIT_ID],[UNIT_NAME],[REPORT_TIME],[REPORT_UNIT_ID],[RECEIVE_UNIT_ID],[OPERATOR_ID],[DATA_SOURCES],[TYPE]";
		/// <summary>
		/// The single table name used by every statement in this class.
		/// </summary>
		private const string TableName = "EXE_SIT_ORDERS";
		#endregion

        /// <summary>
        /// 根据登录用户所属单位生成执行情况表的编号
        /// </summary>
        /// <param name="role">登录用户所属单位代码</param>
        /// <returns>当前日期+登录用户所属单位角色+当天上报的执行情况表流水号(两位)(eg.20160112_OP_01)</returns>
        public string GenerateOrderCode(string role)
        {
            // Null and empty roles are both rejected, because the role becomes part of the code's
            // prefix.
            if (string.IsNullOrEmpty(role))
            {
                throw new ArgumentNullException();
            }
            // The prefix uses the local clock, for example yyyyMMdd, then the role, then an
            // underscore, so the day boundary follows the server's local time.
            string code = string.Format("{0:yyyyMMdd}_{1}_", DateTime.Now, role);
            QueryParameterCollection param = new QueryParameterCollection();
            // The percent sign makes the LIKE match every code that begins with today's prefix,
            // whatever sequence number follows it.
            param.Add("CodePrefix", code + "%");
            // The code is built by counting every order already stored under today's date and role
            // prefix and adding one, formatted with at least two digits. Example: three orders
            // already match "20160112_OP_%", so the new code ends in "04"; a hundredth order would
            // end in "100". Two callers counting at the same moment get the same number, and
            // a number already in use after a deletion is skipped until an unused code is found.
            string sql = string.Format("SELECT COUNT(0) FROM {0} WHERE EXE_SIT_ORDERS_CODE LIKE @CodePrefix", TableName);
            // COUNT always returns one row with one cell, which is converted to an int.
            object obj = DataAccess.ExecuteDataset(sql, param).Tables[0].Rows[0][0];
            int count = Convert.ToInt32(obj);
            int seq = count + 1;
            // Each candidate sequence number is checked with its own ContainsOrderCode query, and
            // the loop stops at the first code not found in the table.
            while (ContainsOrderCode(string.Format("{0}{1:D2}", code, seq))) { seq++; }
            code = string.Format("{0}{1:D2}", code, seq);
            return code;
        }

        public bool ContainsOrderCode(string code)
        {
            // A null code and a code that is only whitespace both raise ArgumentNullException.
            if (code == null)
            {
                throw new ArgumentNullException();
            }
            // The code is trimmed before the lookup, so surrounding spaces never affect the match.
            code = code.Trim();
            if (code.Length == 0)
            {
                throw new ArgumentNullException();
            }
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("OrderCode", code);
            // An exact match, unlike the LIKE prefix match in GenerateOrderCode.
            string sql = string.Format("SELECT COUNT(0) FROM {0} WHERE EXE_SIT_ORDERS_CODE=@OrderCode", TableName);
            try
            {
                // True when at least one stored row has exactly this code; errors are rethrown
                // unchanged.
                int count = Convert.ToInt32(this.DataAccess.ExecuteDataset(sql, param).Tables[0].Rows[0][0]);
                return count > 0;
            }
            catch (System.Exception)
            {
                
                throw;
            }
            
        }

        public DataTable SelectByCondition(string orderCode, string unitName, DateTime? dtBegin, 
            DateTime? dtEnd, bool isDirector, PurchaseUnitModel currentPurUnit)
        {
            StringBuilder strSql = new StringBuilder();
            QueryParameterCollection param = new QueryParameterCollection();
            // Results are always limited to orders reported by the current unit; a null
            // currentPurUnit throws NullReferenceException here.
            strSql.AppendFormat("SELECT * FROM {0} WHERE REPORT_UNIT_ID=@ReportUnitId", TableName);
            param.Add("ReportUnitId", currentPurUnit.PurUnitId);
            // For a director the receiving unit must be the parent unit; otherwise it must be the
            // current unit itself, so only orders both reported and received by that unit are
            // returned.
            if (isDirector)
            {
                strSql.Append(" AND RECEIVE_UNIT_ID=@ReceiveUnitId");
                param.Add("ReceiveUnitId", currentPurUnit.ParentUnitId);
            }
            else
            {
                strSql.Append(" AND RECEIVE_UNIT_ID=@ReceiveUnitId");
                param.Add("ReceiveUnitId", currentPurUnit.PurUnitId);
            }
            
            // The order code filter is an exact match here, while the unit name below is matched
            // as a substring anywhere in UNIT_NAME.
            if (!string.IsNullOrEmpty(orderCode))
            {
                strSql.Append(" AND EXE_SIT_ORDERS_CODE=@OrderCode");
                param.Add("OrderCode", orderCode);
            }

            if (!string.IsNullOrEmpty(unitName))
            {
                strSql.Append(" AND UNIT_NAME LIKE @UnitName");
                param.Add("UnitName", string.Format("%{0}%", unitName));
            }

            // The start bound is cut to midnight, so the whole first day is included whatever time
            // dtBegin holds.
            if (dtBegin.HasValue)
            {
                strSql.Append(" AND REPORT_TIME>=@BeginTime");
                param.Add("BeginTime", dtBegin.Value.Date);
            }

            // The end bound becomes midnight at the start of the following day and is compared
            // with less-than, so all of the end day is included; an end of 15:30 on some day
            // becomes 00:00 the next day.
            if (dtEnd.HasValue)
            {
                strSql.Append(" AND REPORT_TIME<@EndTime");
                param.Add("EndTime", dtEnd.Value.Date.AddDays(1));
            }

            DataSet ds = null;
            try
            {
                if (param.Count == 0) { ds = DataAccess.ExecuteDataset(strSql.ToString()); }
                else { ds = DataAccess.ExecuteDataset(strSql.ToString(), param); }
            }
            catch (System.Exception)
            {
                
                throw;
            }
            // Returns null, not an empty table, when the data set holds no tables.
            if (ds == null || ds.Tables.Count == 0) { return null; }
            return ds.Tables[0];
        }

        public DataTable SelectReportedTable(string orderCode, DateTime? dtBegin,
            DateTime? dtEnd, bool isDirector, PurchaseUnitModel currentPurUnit, string type)
        {
            StringBuilder strSql = new StringBuilder();
            QueryParameterCollection param = new QueryParameterCollection();
            // Selects one row per order with the reporting unit's name and the number of linked
            // ORDER_EXE_SIT rows as ExecutionCount.
            strSql.Append("SELECT OD.EXE_SIT_ORDERS_ID, OD.EXE_SIT_ORDERS_CODE, PU.UNIT_NAME, OD.REPORT_TIME, ");
            strSql.AppendLine("COUNT(R.EXECUTESITUATION_ID) AS ExecutionCount");
            // The left outer join keeps an order whose reporting unit has no PURCHASE_UNIT row,
            // with UNIT_NAME then null.
            strSql.AppendFormat("FROM ({0} OD LEFT OUTER JOIN PURCHASE_UNIT PU", TableName);
            strSql.AppendLine(" ON OD.REPORT_UNIT_ID = PU.PUR_UNIT_ID)");
            // The inner join drops every order that has no ORDER_EXE_SIT rows, so ExecutionCount
            // is at least one in each returned row.
            strSql.Append("INNER JOIN ORDER_EXE_SIT R ON OD.EXE_SIT_ORDERS_ID = R.EXE_SIT_ORDERS_ID");
            strSql.AppendLine();
            strSql.Append("WHERE REPORT_UNIT_ID=@ReportUnitId");
            param.Add("ReportUnitId", currentPurUnit.PurUnitId);

            // A director, or a unit whose IsLeaf equals the text of the YES enum's hash code,
            // looks for orders received by the parent unit; any other unit looks for orders it
            // received itself.
            if (isDirector || currentPurUnit.IsLeaf == SysEnum.YesNoEnum.YES.GetHashCode().ToString())
            {
                strSql.Append(" AND OD.RECEIVE_UNIT_ID=@ReceiveUnitId");
                param.Add("ReceiveUnitId", currentPurUnit.ParentUnitId);
            }
            else
            {
                strSql.Append(" AND OD.RECEIVE_UNIT_ID=@ReceiveUnitId");
                param.Add("ReceiveUnitId", currentPurUnit.PurUnitId);
            }

            if (!string.IsNullOrEmpty(orderCode))
            {
                // Unlike SelectByCondition, the order code here is matched as a substring anywhere
                // in EXE_SIT_ORDERS_CODE.
                strSql.Append(" AND OD.EXE_SIT_ORDERS_CODE LIKE @OrderCode");
                param.Add("OrderCode", string.Format("%{0}%", orderCode));
            }

            if (dtBegin.HasValue)
            {
                strSql.Append(" AND OD.REPORT_TIME>=@BeginTime");
                param.Add("BeginTime", dtBegin.Value.Date);
            }

            if (dtEnd.HasValue)
            {
                strSql.Append(" AND OD.REPORT_TIME<@EndTime");
                param.Add("EndTime", dtEnd.Value.Date.AddDays(1));
            }

            // The type filter is only added when a type is given, so an empty type returns orders
            // of all types.
            if (!string.IsNullOrEmpty(type))
            {
                strSql.Append(" AND TYPE = @Type");
                param.Add("@Type", type);
            }

            strSql.AppendLine();
            // Every non-aggregated column in the select list is also grouped, which the COUNT
            // needs; rows are sorted newest first, then by order code.
            strSql.AppendLine("GROUP BY OD.EXE_SIT_ORDERS_ID, OD.EXE_SIT_ORDERS_CODE, PU.UNIT_NAME, OD.REPORT_TIME");
            strSql.AppendLine("ORDER BY OD.REPORT_TIME DESC, OD.EXE_SIT_ORDERS_CODE");

            DataSet ds = null;
            try
            {
                if (param.Count == 0) { ds = DataAccess.ExecuteDataset(strSql.ToString()); }
                else { ds = DataAccess.ExecuteDataset(strSql.ToString(), param); }
            }
            catch (System.Exception)
            {

                throw;
            }
            // Returns null, not an empty table, when the data set holds no tables.
            if (ds == null || ds.Tables.Count == 0) { return null; }
            return ds.Tables[0];
        }
	}
}
