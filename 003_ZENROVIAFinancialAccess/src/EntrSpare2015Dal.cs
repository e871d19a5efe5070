/*
 * Reads, inserts, updates and deletes rows of the ENTR_SPARE_2015 table through the DataAccess
 * object inherited from DalBase. Each method builds SQL text and passes values as named parameters
 * in a QueryParameterCollection. DataRowToModel turns each returned row into an EntrSpare2015Model
 * for SelectAll, SelectOneByPrimary and the four-argument getEntrSpaceModel. Insert also writes
 * TYPE, YEAR and PERIOD, and Delete and the four-argument getEntrSpaceModel look rows up by those
 * same three values. The methods that catch exceptions log the class name, method, message and SQL
 * text, then rethrow. Insert and Update replace empty strings on the model passed in with null
 * before binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	///实体节约项目来自2015_FINANCIAL_15数据访问类。
	///说明：此代码由工具自动生成，请勿修改。建议通过框架提供的工具进行客户端代码编制
	/// </summary>
	public class EntrSpare2015Dal : DalBase
	{
		#region 字段列表
		/// <summary>
		///字段列表
		/// </summary>
		const string ColNames = "[ID],[PROJECT_NAME],[PUR_ITEM_NAME],[LEFT_BUDGET_AMOUNT],[LEFT_BUDGET_OBJ],[LEFT_ACTUAL_AMOUNT],[LEFT_ACTUAL_OBJ],[NOT_GRANT_REASON],[CREATE_TIME],[CREATE_USER_ID],[CREATE_USER_NAME],[EXECUTESIT_YEAR],[PUR_UNIT_NAME],[PUR_UNIT_ID],[STATE],[PUR_UNIT_CODE],[UNIT_CODE],[PUR_ITEM_VERSION],[PUR_ITEM_CODE]";
		/// <summary>
		/// 表名
		/// </summary>
		const string TableName = "ENTR_SPARE_2015";
		#endregion

		#region 构造器
		/// <summary>
		/// 默认构造器
		/// </summary>
		public EntrSpare2015Dal()
		{
		}
		
		/// <summary>
		/// 指定数据库访问类型构造器
		/// </summary>
		/// <param name="pDataaccess">指定数据库访问类型</param>
		public EntrSpare2015Dal(IDataAccess pDataaccess)
			: base(pDataaccess)
		{}
		#endregion

		#region 数据访问方法
		#region select

        /// <summary>
        /// 检索实体节约项目来自2015_FINANCIAL_15数据表的所有数据。
        /// </summary>
        /// <returns>List[EntrSpare2015Model] </returns>
		public List<EntrSpare2015Model> SelectAll()
		{
			// strSql is declared outside the try block so the catch can log the statement that
			// failed; it is still empty if the failure comes before formatting.
			string strSql = string.Empty;
			DataTable dt = null;
			try
			{
				// Both branches produce the same select text, so PersistenceProperty.DatabaseType
				// does not change the statement here; a dialect-specific change belongs in the
				// branch for that database.
				if( PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					strSql = string.Format("select {0} from {1}" , ColNames , TableName);
				}
				else
				{
					strSql = string.Format("select {0} from {1}" , ColNames , TableName);
				}
			  	// Only the first result set of the returned DataSet is used.
			  	dt = DataAccess.ExecuteDataset(strSql).Tables[0];
			}
			catch (Exception ex)
			{
				// The log line holds the method name, the exception message and the SQL text, and
				// the exception is then rethrown, so the caller still sees the failure.
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "EntrSpare2015Dal",ex.Message,strSql));
				throw ex;
			}
			// The list capacity is set to the row count. Each row holds all nineteen ColNames
			// columns, so DataRowToModel fills every mapped property it can parse.
			List<EntrSpare2015Model> lst = new List<EntrSpare2015Model>(dt.Rows.Count);
			foreach (DataRow dr in dt.Rows)
			{
				lst.Add(DataRowToModel(dr));
			}
			return lst;
		}
        /// <summary>
        /// 按条件从实体节约项目来自2015_FINANCIAL_15数据表检索数据。
        /// </summary>
        /// <param name="pCondation">条件语句</param>
        /// <param name="pCollection">查询条件集合</param>
        /// <returns>DataTable</returns>
        public DataTable SelectByCondation(string pCondation , ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection)
        {
			// An empty condition or an empty parameter collection throws before any SQL runs, so
			// this method never reads the whole table; SelectAll does that. A null pCollection
			// throws NullReferenceException here instead of this message.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
				throw new Exception("EntrSpare2015Dal->SelectByCondation[0]->查询条件不能为空。");
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
				if( PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					  // The condition text goes after "where" verbatim, and its values must come
					  // through pCollection by name; for example, "ID=@ID" needs @ID in the
					  // collection.
					  strSql = string.Format("select {0} from {1} where {2}" , ColNames , TableName,pCondation);
				}
				else
				{
					  strSql = string.Format("select {0} from {1} where {2}" , ColNames , TableName,pCondation);
				}
				// The parameters are passed with the statement, so each placeholder named in
				// pCondation must have a matching entry in pCollection.
				dt = DataAccess.ExecuteDataset(strSql , pCollection).Tables[0];
            }
            catch(Exception ex)
            {
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "EntrSpare2015Dal",ex.Message,strSql));
                throw ex;
            }
            // The raw DataTable is returned without mapping; SelectOneByPrimary converts a row
            // with DataRowToModel.
            return dt;
        }

		#endregion

		#region Insert

        /// <summary>
        /// 新增实体节约项目来自2015_FINANCIAL_15记录。
        /// </summary>
        /// <param name="pEntrSpare2015">实体节约项目来自2015_FINANCIAL_15实体对象</param>
        /// <returns>true:成功; false:失败</returns>
        public bool Insert(EntrSpare2015Model pEntrSpare2015) 
        {
            // The result becomes true only when ExecuteNonQuery reports at least one affected row.
            bool result = false;
            string strSql = string.Empty;
			// The twenty-two placeholders follow the column order of the local ColNames below,
			// since the values list is matched to the column list by position.
			const string ParametersString = "@ID,@PROJECT_NAME,@PUR_ITEM_NAME,@LEFT_BUDGET_AMOUNT,@LEFT_BUDGET_OBJ,@LEFT_ACTUAL_AMOUNT,@LEFT_ACTUAL_OBJ,@NOT_GRANT_REASON,@CREATE_TIME,@CREATE_USER_ID,@CREATE_USER_NAME,@EXECUTESIT_YEAR,@PUR_UNIT_NAME,@PUR_UNIT_ID,@STATE,@PUR_UNIT_CODE,@UNIT_CODE,@PUR_ITEM_VERSION,@PUR_ITEM_CODE,@TYPE,@YEAR,@PERIOD";
			// This local constant hides the class-level ColNames. It holds the same list and TYPE, YEAR, PERIOD, so a
			// column added to the table must be added to both lists and to the parameter list.
			const string ColNames = "[ID],[PROJECT_NAME],[PUR_ITEM_NAME],[LEFT_BUDGET_AMOUNT],[LEFT_BUDGET_OBJ],[LEFT_ACTUAL_AMOUNT],[LEFT_ACTUAL_OBJ],[NOT_GRANT_REASON],[CREATE_TIME],[CREATE_USER_ID],[CREATE_USER_NAME],[EXECUTESIT_YEAR],[PUR_UNIT_NAME],[PUR_UNIT_ID],[STATE],[PUR_UNIT_CODE],[UNIT_CODE],[PUR_ITEM_VERSION],[PUR_ITEM_CODE],[TYPE],[YEAR],[PERIOD]";
            try
            {                
				if( PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
                	strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, ColNames, ParametersString);
				}
				else
				{
           		 	strSql  = string.Format("insert into {0}({1}) values({2}) ", TableName, ColNames, ParametersString);
				}
                ZENROVIA.Financial.DBUtility.QueryParameterCollection collection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
				// An empty string is stored as NULL, and the caller's model is changed too. For
				// example, Id = "" binds @ID to null and leaves pEntrSpare2015.Id null after the
				// call.
				if(pEntrSpare2015.Id != null && pEntrSpare2015.Id.Length == 0)
					pEntrSpare2015.Id = null;
				collection.Add("@ID", pEntrSpare2015.Id);
				if(pEntrSpare2015.ProjectName != null && pEntrSpare2015.ProjectName.Length == 0)
					pEntrSpare2015.ProjectName = null;
				collection.Add("@PROJECT_NAME", pEntrSpare2015.ProjectName);
				if(pEntrSpare2015.PurItemName != null && pEntrSpare2015.PurItemName.Length == 0)
					pEntrSpare2015.PurItemName = null;
				collection.Add("@PUR_ITEM_NAME", pEntrSpare2015.PurItemName);
				if(pEntrSpare2015.LeftBudgetAmount != null && pEntrSpare2015.LeftBudgetAmount.Length == 0)
					pEntrSpare2015.LeftBudgetAmount = null;
				collection.Add("@LEFT_BUDGET_AMOUNT", pEntrSpare2015.LeftBudgetAmount);
				if(pEntrSpare2015.LeftBudgetObj != null && pEntrSpare2015.LeftBudgetObj.Length == 0)
					pEntrSpare2015.LeftBudgetObj = null;
				collection.Add("@LEFT_BUDGET_OBJ", pEntrSpare2015.LeftBudgetObj);
				// LeftActualAmount is bound with no empty check. DataRowToModel treats it as a
				// double, and CreateTime below as a DateTime.
				collection.Add("@LEFT_ACTUAL_AMOUNT", pEntrSpare2015.LeftActualAmount);
				if(pEntrSpare2015.LeftActualObj != null && pEntrSpare2015.LeftActualObj.Length == 0)
					pEntrSpare2015.LeftActualObj = null;
				collection.Add("@LEFT_ACTUAL_OBJ", pEntrSpare2015.LeftActualObj);
				if(pEntrSpare2015.NotGrantReason != null && pEntrSpare2015.NotGrantReason.Length == 0)
					pEntrSpare2015.NotGrantReason = null;
				collection.Add("@NOT_GRANT_REASON", pEntrSpare2015.NotGrantReason);
				collection.Add("@CREATE_TIME", pEntrSpare2015.CreateTime);
				if(pEntrSpare2015.CreateUserId != null && pEntrSpare2015.CreateUserId.Length == 0)
					pEntrSpare2015.CreateUserId = null;
				collection.Add("@CREATE_USER_ID", pEntrSpare2015.CreateUserId);
				if(pEntrSpare2015.CreateUserName != null && pEntrSpare2015.CreateUserName.Length == 0)
					pEntrSpare2015.CreateUserName = null;
				collection.Add("@CREATE_USER_NAME", pEntrSpare2015.CreateUserName);
				if(pEntrSpare2015.ExecutesitYear != null && pEntrSpare2015.ExecutesitYear.Length == 0)
					pEntrSpare2015.ExecutesitYear = null;
				collection.Add("@EXECUTESIT_YEAR", pEntrSpare2015.ExecutesitYear);
				if(pEntrSpare2015.PurUnitName != null && pEntrSpare2015.PurUnitName.Length == 0)
					pEntrSpare2015.PurUnitName = null;
				collection.Add("@PUR_UNIT_NAME", pEntrSpare2015.PurUnitName);
				if(pEntrSpare2015.PurUnitId != null && pEntrSpare2015.PurUnitId.Length == 0)
					pEntrSpare2015.PurUnitId = null;
				collection.Add("@PUR_UNIT_ID", pEntrSpare2015.PurUnitId);
				if(pEntrSpare2015.State != null && pEntrSpare2015.State.Length == 0)
					pEntrSpare2015.State = null;
				collection.Add("@STATE", pEntrSpare2015.State);
				if(pEntrSpare2015.PurUnitCode != null && pEntrSpare2015.PurUnitCode.Length == 0)
					pEntrSpare2015.PurUnitCode = null;
				collection.Add("@PUR_UNIT_CODE", pEntrSpare2015.PurUnitCode);
				if(pEntrSpare2015.UnitCode != null && pEntrSpare2015.UnitCode.Length == 0)
					pEntrSpare2015.UnitCode = null;
				collection.Add("@UNIT_CODE", pEntrSpare2015.UnitCode);
				if(pEntrSpare2015.PurItemVersion != null && pEntrSpare2015.PurItemVersion.Length == 0)
					pEntrSpare2015.PurItemVersion = null;
				collection.Add("@PUR_ITEM_VERSION", pEntrSpare2015.PurItemVersion);
				if(pEntrSpare2015.PurItemCode != null && pEntrSpare2015.PurItemCode.Length == 0)
					pEntrSpare2015.PurItemCode = null;
				collection.Add("@PUR_ITEM_CODE", pEntrSpare2015.PurItemCode);
                // 预留份额表为年度表（ReportSumType.EntrSpareReportAmount，期间 0）：导出与删除按类型、年度、期间查找
                collection.Add("@TYPE", (int)ZENROVIA.Comm.SysEnum.ReportSumType.EntrSpareReportAmount); collection.Add("@YEAR", pEntrSpare2015.ExecutesitYear); collection.Add("@PERIOD", 0);
                // The statement runs only after all twenty-two parameters are added, so the
                // parameters the SQL names must stay in step with the collection.
                result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
            }
            catch (Exception ex)
            {
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "EntrSpare2015Dal",ex.Message,strSql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 批量新增数据
        /// </summary>
        public bool InsertList(List<EntrSpare2015Model> list)
        {
            // Starting at true means an empty list returns true without touching the database.
            bool result = true;
            foreach (EntrSpare2015Model item in list)
            {
                // Each pass overwrites result, so the returned value is the outcome of the last
                // Insert. An exception from any Insert ends the loop and propagates.
                result = this.Insert(item);
            }
            return result;
        }
		#endregion

		#region Update
	
		/// <summary>
        /// 更新实体节约项目来自2015_FINANCIAL_15记录。
        /// </summary>
        /// <param name="pEntrSpare2015">实体节约项目来自2015_FINANCIAL_15实体对象</param>
        /// <returns>true:成功; false:失败</returns>
		public bool Update(EntrSpare2015Model pEntrSpare2015) 
        {
            bool result = false;
            string strSql = string.Empty;
			// This local constant hides the class-level ColNames. It sets the nineteen mapped
			// columns, including ID, and leaves TYPE, YEAR and PERIOD as Insert wrote them, even
			// when ExecutesitYear changes.
			const string ColNames = "[ID]=@ID,[PROJECT_NAME]=@PROJECT_NAME,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[LEFT_BUDGET_AMOUNT]=@LEFT_BUDGET_AMOUNT,[LEFT_BUDGET_OBJ]=@LEFT_BUDGET_OBJ,[LEFT_ACTUAL_AMOUNT]=@LEFT_ACTUAL_AMOUNT,[LEFT_ACTUAL_OBJ]=@LEFT_ACTUAL_OBJ,[NOT_GRANT_REASON]=@NOT_GRANT_REASON,[CREATE_TIME]=@CREATE_TIME,[CREATE_USER_ID]=@CREATE_USER_ID,[CREATE_USER_NAME]=@CREATE_USER_NAME,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[PUR_UNIT_NAME]=@PUR_UNIT_NAME,[PUR_UNIT_ID]=@PUR_UNIT_ID,[STATE]=@STATE,[PUR_UNIT_CODE]=@PUR_UNIT_CODE,[UNIT_CODE]=@UNIT_CODE,[PUR_ITEM_VERSION]=@PUR_ITEM_VERSION,[PUR_ITEM_CODE]=@PUR_ITEM_CODE";
			// The row is found by its ID, so the model's Id must already hold the stored key; the
			// [ID]=@ID in the set list writes the same value back.
			const string Condation = "[ID]=@ID";
            try
            {                
				if( PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
                	strSql = string.Format("update {0} set {1} where {2}",TableName,ColNames,Condation);
				}
				else
				{
                	strSql  = string.Format("update {0} set {1} where {2}",TableName,ColNames,Condation);
				}
                ZENROVIA.Financial.DBUtility.QueryParameterCollection collection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
				// After this normalisation, an empty Id becomes a null @ID. Under standard SQL
				// null comparison, [ID]=NULL matches no row, so the method returns false.
				if(pEntrSpare2015.Id != null && pEntrSpare2015.Id.Length == 0)
					pEntrSpare2015.Id = null;
				collection.Add("@ID", pEntrSpare2015.Id);
				if(pEntrSpare2015.ProjectName != null && pEntrSpare2015.ProjectName.Length == 0)
					pEntrSpare2015.ProjectName = null;
				collection.Add("@PROJECT_NAME", pEntrSpare2015.ProjectName);
				if(pEntrSpare2015.PurItemName != null && pEntrSpare2015.PurItemName.Length == 0)
					pEntrSpare2015.PurItemName = null;
				collection.Add("@PUR_ITEM_NAME", pEntrSpare2015.PurItemName);
				if(pEntrSpare2015.LeftBudgetAmount != null && pEntrSpare2015.LeftBudgetAmount.Length == 0)
					pEntrSpare2015.LeftBudgetAmount = null;
				collection.Add("@LEFT_BUDGET_AMOUNT", pEntrSpare2015.LeftBudgetAmount);
				if(pEntrSpare2015.LeftBudgetObj != null && pEntrSpare2015.LeftBudgetObj.Length == 0)
					pEntrSpare2015.LeftBudgetObj = null;
				collection.Add("@LEFT_BUDGET_OBJ", pEntrSpare2015.LeftBudgetObj);
				// LeftActualAmount and CreateTime below are bound as they are, as in Insert.
				collection.Add("@LEFT_ACTUAL_AMOUNT", pEntrSpare2015.LeftActualAmount);
				if(pEntrSpare2015.LeftActualObj != null && pEntrSpare2015.LeftActualObj.Length == 0)
					pEntrSpare2015.LeftActualObj = null;
				collection.Add("@LEFT_ACTUAL_OBJ", pEntrSpare2015.LeftActualObj);
				if(pEntrSpare2015.NotGrantReason != null && pEntrSpare2015.NotGrantReason.Length == 0)
					pEntrSpare2015.NotGrantReason = null;
				collection.Add("@NOT_GRANT_REASON", pEntrSpare2015.NotGrantReason);
				collection.Add("@CREATE_TIME", pEntrSpare2015.CreateTime);
				if(pEntrSpare2015.CreateUserId != null && pEntrSpare2015.CreateUserId.Length == 0)
					pEntrSpare2015.CreateUserId = null;
				collection.Add("@CREATE_USER_ID", pEntrSpare2015.CreateUserId);
				if(pEntrSpare2015.CreateUserName != null && pEntrSpare2015.CreateUserName.Length == 0)
					pEntrSpare2015.CreateUserName = null;
				collection.Add("@CREATE_USER_NAME", pEntrSpare2015.CreateUserName);
				if(pEntrSpare2015.ExecutesitYear != null && pEntrSpare2015.ExecutesitYear.Length == 0)
					pEntrSpare2015.ExecutesitYear = null;
				collection.Add("@EXECUTESIT_YEAR", pEntrSpare2015.ExecutesitYear);
				if(pEntrSpare2015.PurUnitName != null && pEntrSpare2015.PurUnitName.Length == 0)
					pEntrSpare2015.PurUnitName = null;
				collection.Add("@PUR_UNIT_NAME", pEntrSpare2015.PurUnitName);
				if(pEntrSpare2015.PurUnitId != null && pEntrSpare2015.PurUnitId.Length == 0)
					pEntrSpare2015.PurUnitId = null;
				collection.Add("@PUR_UNIT_ID", pEntrSpare2015.PurUnitId);
				if(pEntrSpare2015.State != null && pEntrSpare2015.State.Length == 0)
					pEntrSpare2015.State = null;
				collection.Add("@STATE", pEntrSpare2015.State);
				if(pEntrSpare2015.PurUnitCode != null && pEntrSpare2015.PurUnitCode.Length == 0)
					pEntrSpare2015.PurUnitCode = null;
				collection.Add("@PUR_UNIT_CODE", pEntrSpare2015.PurUnitCode);
				if(pEntrSpare2015.UnitCode != null && pEntrSpare2015.UnitCode.Length == 0)
					pEntrSpare2015.UnitCode = null;
				collection.Add("@UNIT_CODE", pEntrSpare2015.UnitCode);
				if(pEntrSpare2015.PurItemVersion != null && pEntrSpare2015.PurItemVersion.Length == 0)
					pEntrSpare2015.PurItemVersion = null;
				collection.Add("@PUR_ITEM_VERSION", pEntrSpare2015.PurItemVersion);
				if(pEntrSpare2015.PurItemCode != null && pEntrSpare2015.PurItemCode.Length == 0)
					pEntrSpare2015.PurItemCode = null;
				collection.Add("@PUR_ITEM_CODE", pEntrSpare2015.PurItemCode);
                // False here means no row had the given ID; it is not an error and nothing is
                // logged.
                result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
            }
            catch (Exception ex)
            {
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "EntrSpare2015Dal",ex.Message,strSql));
                throw ex;
            }
            return result;
        }
		#endregion

		#region Delete

        /// <summary>
        ///  删除实体节约项目来自2015_FINANCIAL_15记录。
        /// </summary>
        /// <returns>true:成功; false:失败</returns>
		public bool DeleteOneByPrimary(string pId) 
        {
			// The key goes through DeleteByCondation, so it gets the same guard, logging and
			// rethrow.
			ZENROVIA.Financial.DBUtility.QueryParameterCollection collection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
			collection.Add("@ID" , pId);
			// The method returns true when at least one row with that ID was deleted.
			return this.DeleteByCondation("ID=@ID" , collection);
        }

        /// <summary>
        /// 按类型，备案年份，备案截止月份删除数据
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="year">备案年份</param>
        /// <param name="period">备案截止月份</param>
        public bool Delete(int type, int year, int period)
        {
            ZENROVIA.Financial.DBUtility.QueryParameterCollection collection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            // These three values match the TYPE, YEAR and PERIOD columns that Insert writes. For
            // example, Delete((int)ReportSumType.EntrSpareReportAmount, 2015, 0) targets rows
            // inserted with ExecutesitYear "2015".
            collection.Add("@type", type);
            collection.Add("@year", year);
            collection.Add("@period", period);

            // The fixed condition and its three parameters always pass the guard in
            // DeleteByCondation.
            return this.DeleteByCondation("type=@type and year=@year and period=@period", collection);
        }
        /// <summary>
        /// 按条件从实体节约项目来自2015_FINANCIAL_15删除数据。
        /// </summary>
        /// <param name="pCondation">条件语句</param>
        /// <param name="pCollection">查询条件集合</param>
        /// <returns>true:成功; false:失败</returns>
        public bool DeleteByCondation(string pCondation, ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection)
        {
			bool result = false;
			// This guard stops an empty condition or an empty parameter collection from turning
			// into an unconditional delete of the whole table.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
				throw new Exception("EntrSpare2015Dal->SelectByCondation[0]->删除条件不能为空。");
            string strSql = string.Empty;
            try
            {
				if( PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					  // As in the select methods, the condition text is placed after "where" as
					  // given, and its values come from pCollection.
					  strSql = string.Format("delete from {0} where {1}" , TableName,pCondation);
				}
				else
				{
					  strSql = string.Format("delete from {0} where {1}" , TableName,pCondation);
				}
                // True means at least one row was removed; a condition that matches nothing
                // returns false.
                result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "EntrSpare2015Dal",ex.Message,strSql));
                throw ex;
            }
            return result;
        }
		#endregion		
		
		#region dataRowToModel
        /// <summary>
        /// 将DataRow类型的数据转换为实体节约项目来自2015_FINANCIAL_15实体对象。
        /// </summary>
        /// <param name="dr">DataRow对象</param>
        /// <returns>实体节约项目来自2015_FINANCIAL_15</returns>
        public EntrSpare2015Model DataRowToModel(DataRow dr)
        {
            // Properties whose column is absent, null or unparseable keep the values the new model
            // starts with.
            EntrSpare2015Model entrSpare2015 = new EntrSpare2015Model();
			string s;
			// The Contains check lets partial row sets map without throwing. The three-argument
			// getEntrSpaceModel returns only ten columns, so CREATE_TIME, STATE and the other
			// missing columns are skipped.
			if(dr.Table.Columns.Contains("ID")
				&& dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
				entrSpare2015.Id = dr["ID"].ToString().Trim();
			if(dr.Table.Columns.Contains("PROJECT_NAME")
				&& dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
				entrSpare2015.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
			if(dr.Table.Columns.Contains("PUR_ITEM_NAME")
				&& dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
				entrSpare2015.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
			if(dr.Table.Columns.Contains("LEFT_BUDGET_AMOUNT")
				&& dr["LEFT_BUDGET_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_BUDGET_AMOUNT"]))
				entrSpare2015.LeftBudgetAmount = dr["LEFT_BUDGET_AMOUNT"].ToString().Trim();
			if(dr.Table.Columns.Contains("LEFT_BUDGET_OBJ")
				&& dr["LEFT_BUDGET_OBJ"] != null && !Convert.IsDBNull(dr["LEFT_BUDGET_OBJ"]))
				entrSpare2015.LeftBudgetObj = dr["LEFT_BUDGET_OBJ"].ToString().Trim();
			if(dr.Table.Columns.Contains("LEFT_ACTUAL_AMOUNT")
				&& dr["LEFT_ACTUAL_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_ACTUAL_AMOUNT"]))
			{
				// The amount is read back through its string form. double.TryParse uses the
				// current culture, so "12.50" gives 12.5 under a culture whose decimal separator
				// is a period. Text that fails to parse leaves the property unchanged and raises
				// no error.
				s = dr["LEFT_ACTUAL_AMOUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(s))
				{
					double parsedValue;
					if(double.TryParse(s,out parsedValue))
						entrSpare2015.LeftActualAmount = parsedValue;
				}
			}
			if(dr.Table.Columns.Contains("LEFT_ACTUAL_OBJ")
				&& dr["LEFT_ACTUAL_OBJ"] != null && !Convert.IsDBNull(dr["LEFT_ACTUAL_OBJ"]))
				entrSpare2015.LeftActualObj = dr["LEFT_ACTUAL_OBJ"].ToString().Trim();
			if(dr.Table.Columns.Contains("NOT_GRANT_REASON")
				&& dr["NOT_GRANT_REASON"] != null && !Convert.IsDBNull(dr["NOT_GRANT_REASON"]))
				entrSpare2015.NotGrantReason = dr["NOT_GRANT_REASON"].ToString().Trim();
			if(dr.Table.Columns.Contains("CREATE_TIME")
				&& dr["CREATE_TIME"] != null && !Convert.IsDBNull(dr["CREATE_TIME"]))
			{
				// CREATE_TIME also goes through ToString and DateTime.TryParse in the current
				// culture, so a failed round trip leaves the default value without an error.
				s = dr["CREATE_TIME"].ToString().Trim();
				if(!string.IsNullOrEmpty(s))
				{
					DateTime parsedValue;
					if(DateTime.TryParse(s,out parsedValue))
						entrSpare2015.CreateTime = parsedValue;
				}
			}
			if(dr.Table.Columns.Contains("CREATE_USER_ID")
				&& dr["CREATE_USER_ID"] != null && !Convert.IsDBNull(dr["CREATE_USER_ID"]))
				entrSpare2015.CreateUserId = dr["CREATE_USER_ID"].ToString().Trim();
			if(dr.Table.Columns.Contains("CREATE_USER_NAME")
				&& dr["CREATE_USER_NAME"] != null && !Convert.IsDBNull(dr["CREATE_USER_NAME"]))
				entrSpare2015.CreateUserName = dr["CREATE_USER_NAME"].ToString().Trim();
			if(dr.Table.Columns.Contains("EXECUTESIT_YEAR")
				&& dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
				entrSpare2015.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
			if(dr.Table.Columns.Contains("PUR_UNIT_NAME")
				&& dr["PUR_UNIT_NAME"] != null && !Convert.IsDBNull(dr["PUR_UNIT_NAME"]))
				entrSpare2015.PurUnitName = dr["PUR_UNIT_NAME"].ToString().Trim();
			if(dr.Table.Columns.Contains("PUR_UNIT_ID")
				&& dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
				entrSpare2015.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
			if(dr.Table.Columns.Contains("STATE")
				&& dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
				entrSpare2015.State = dr["STATE"].ToString().Trim();
			if(dr.Table.Columns.Contains("PUR_UNIT_CODE")
				&& dr["PUR_UNIT_CODE"] != null && !Convert.IsDBNull(dr["PUR_UNIT_CODE"]))
				entrSpare2015.PurUnitCode = dr["PUR_UNIT_CODE"].ToString().Trim();
			if(dr.Table.Columns.Contains("UNIT_CODE")
				&& dr["UNIT_CODE"] != null && !Convert.IsDBNull(dr["UNIT_CODE"]))
				entrSpare2015.UnitCode = dr["UNIT_CODE"].ToString().Trim();
			if(dr.Table.Columns.Contains("PUR_ITEM_VERSION")
				&& dr["PUR_ITEM_VERSION"] != null && !Convert.IsDBNull(dr["PUR_ITEM_VERSION"]))
				entrSpare2015.PurItemVersion = dr["PUR_ITEM_VERSION"].ToString().Trim();
			if(dr.Table.Columns.Contains("PUR_ITEM_CODE")
				&& dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
				entrSpare2015.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            // TYPE, YEAR and PERIOD are not mapped, so their values from "select *" queries are
            // dropped here.
            return entrSpare2015;
        }
		
		/// <summary>
		/// 按主键检索实体节约项目来自2015_FINANCIAL_15数据。
		/// </summary>
		/// <returns>实体节约项目来自2015_FINANCIAL_15实体对象</returns>
		public EntrSpare2015Model SelectOneByPrimary(string pId)
		{
			// The lookup reuses SelectByCondation, so it gets that method's logging and rethrow.
			ZENROVIA.Financial.DBUtility.QueryParameterCollection collection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
			collection.Add("@ID" , pId);
			DataTable dt = this.SelectByCondation("ID=@ID" , collection);
			// Only the first matching row is mapped; when no row matches, null is returned.
			if (dt != null && dt.Rows.Count > 0)
				return DataRowToModel(dt.Rows[0]);
			else
				return null;
		}
		#endregion		
        #endregion

        /// <summary>
        /// 实体节约项目(科技部反馈)数据查询
        /// </summary>
        public DataTable getEntrSpaceModel(int type, int year, int period)
        {
            // The filter is EXECUTESIT_YEAR = @year, and the result has only the ten listed
            // columns. There is no try/catch, so a failure reaches the caller without the log line
            // the other methods write.
            string strSql = @"select ID,PROJECT_NAME,PUR_ITEM_NAME,LEFT_BUDGET_AMOUNT,LEFT_BUDGET_OBJ,LEFT_ACTUAL_AMOUNT,LEFT_ACTUAL_OBJ,NOT_GRANT_REASON,PUR_ITEM_CODE,PUR_ITEM_VERSION from ENTR_SPARE_2015 where EXECUTESIT_YEAR=@year";
            ZENROVIA.Financial.DBUtility.QueryParameterCollection collection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            collection.Add("@year", year);

            // The DataTable is returned unmapped; DataRowToModel could map it, since it skips the
            // columns not selected.
            return DataAccess.ExecuteDataset(strSql, collection).Tables[0];
        }

        /// <summary>
        /// This overload finds rows by the TYPE, YEAR and PERIOD values that Insert writes, the
        /// same keys Delete uses. It maps every row into a model.
        /// </summary>
        public List<EntrSpare2015Model> getEntrSpaceModel(int type, int year, int period, int m)
        {
            List<EntrSpare2015Model> list = new List<EntrSpare2015Model>();
            // "select *" returns all columns, including TYPE, YEAR and PERIOD, which
            // DataRowToModel ignores.
            string strSql = @"select * from ENTR_SPARE_2015 where type=@type and year=@year and period=@period";
            ZENROVIA.Financial.DBUtility.QueryParameterCollection collection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            collection.Add("@type", type);
            collection.Add("@year", year);
            collection.Add("@period", period);
            // No rows gives an empty list, not null; errors propagate without logging.
            DataTable dt = DataAccess.ExecuteDataset(strSql, collection).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(this.DataRowToModel(dr));
            }
            return list;
        }
	}
}
