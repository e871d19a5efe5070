/*
 * Reads and writes rows of the ADD_SUB_PUR_PLAN table as AddSubPurPlanModel objects, using the
 * DataAccess executor and Log inherited from DalBase. ColNames lists all twenty-nine columns, and
 * Insert, Update and DataRowToModel each handle those same columns, so a column added to the table
 * has to be added in all four places. SelectAll and SelectByCondation build select statements from
 * ColNames and return rows, and DataRowToModel turns a row into a model. SelectOneByPrimary and
 * DeleteOneByPrimary only bind the primary key and pass it to SelectByCondation and
 * DeleteByCondation. A failing statement is logged together with its SQL text and the exception is
 * thrown again to the caller. Before binding, Insert and Update change empty strings on the passed
 * model into null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZENROVIA.Financial.DBUtility;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 数据库访问类:AddSubPurPlan
	/// </summary>
	public partial class AddSubPurPlanDal : DalBase
	{
		#region tableData

		/// <summary>
		/// 所有的列名,按照 tableName表的列顺序依次排列
		/// </summary>
		private const string ColNames=
			@"[AS_PURCHASE_PLAN_ID],[AS_PURCHASE_PLAN_CODE],[PURCHASE_PLAN_ID],[PURCHASE_PLAN_NAME],[PLAN_PURCHASE_TIME],[PURCHASE_AMOUNT],[USE_AMOUNT],[PURCHASE_TOTAL_AMOUNT],[CUR_ACC_UNIT_ORG_CODE],[PUR_PLAN_STATE],[MIN_PUR_PLAN_CODE],[COMPILE_TIME],[COMPILE_PERSON],[DURING],[REPORT_TYPE],[PUR_PLAN_TYPE],[APP_RET_MARK],[REPORT_TIME],[AMOUNT_UNIT],[PUR_UNIT_ID],[COMPILE_PUR_UNIT_ID],[DATA_SOURCES],[ORDER_TYPE],[PUR_PLAN_VERSION],[ORGSIGN],[REPLY_TIME],[TRANSACTOR_ROLE],[IS_OVER_BUDGET],[IMPORT_DATE]";
		/// <summary>
		/// 数据库表名
		/// </summary>
		private const string TableName="ADD_SUB_PUR_PLAN";
		#endregion

		/// <summary>
		/// Takes no executor; whatever DataAccess holds afterwards comes from DalBase's own
		/// parameterless constructor.
		/// </summary>
		public AddSubPurPlanDal(){}

        /// <summary>
        /// Forwards the supplied IDataAccess to the DalBase constructor instead of relying on the
        /// parameterless path.
        /// </summary>
        public AddSubPurPlanDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }


        /// <summary>
        /// 获取所有的实体类的列表
        /// </summary>
        /// <returns></returns>
        public List<AddSubPurPlanModel> SelectAll()
        {
            // sql is declared before the try so the catch block can put the statement text into
            // the log message; it is still empty if the failure happens before the text is built.
            var sql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches format the same statement, so the configured database type does
                // not change what is run here.
                if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is used. The statement has no order
                // by, so rows come back in whatever order the database chooses.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown, so callers never receive a partial list.
                Log.Error(string.Format("{0}->SelectAll:\nSQL:{1}", "AddSubPurPlanDal", ex.Message, sql));
                throw ex;
            }
            // The list is sized to the row count up front. dt cannot be null at this point,
            // because every failure above leaves the method by rethrowing.
            List<AddSubPurPlanModel> pList = new List<AddSubPurPlanModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row goes through DataRowToModel, so a missing or NULL column leaves the
                // model's default value for that property instead of failing the whole read.
                pList.Add(DataRowToModel(dr));
            }
            return pList;
        }


		/// <summary>
		/// 根据不定个数的参数进行模糊查询
		/// </summary>
		/// <param name="pCondation">查询条件，参数化方式书写，如xx.name like ?p1 and xx.age=@p2</param>
		/// <param name="pCollection">参数的集合，和查询条件匹配的</param>
		/// <returns></returns>
		/// <remarks>本方法有一定的使用风险，请使用者自行决定</remarks>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
            // An empty condition or an empty parameter collection is rejected before any SQL is
            // built, so this method cannot read the whole table. With a non-empty condition and a
            // null pCollection, the Count check itself raises a NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				throw new Exception("AddSubPurPlanDal->SelectByCondation[0]->查询条件不能为空。");
			}

		    var sql = string.Empty;
		    DataTable dt = null;
			try
			{
                if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
                {
                    // pCondation is placed into the statement text exactly as given after "where",
                    // while the values travel separately in pCollection. For example
                    // "AS_PURCHASE_PLAN_ID=@AS_PURCHASE_PLAN_ID" yields "select
                    // [AS_PURCHASE_PLAN_ID],... from ADD_SUB_PUR_PLAN where
                    // AS_PURCHASE_PLAN_ID=@AS_PURCHASE_PLAN_ID", so every placeholder in the
                    // condition needs a parameter of the same name in the collection.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The raw DataTable is returned rather than models; callers convert rows with
                // DataRowToModel when they need typed objects.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
			}
			catch(Exception ex)
			{
				// The log entry names the method and carries the exception message and the built
				// SQL; the exception then goes on to the caller.
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, sql));
				throw ex;
			}
			return dt;

		}

		/// <summary>
		/// 得到特定的值
		/// </summary>
		/// <param name="pAsPurchasePlanId">对应数据库表主键的值</param>
		/// <returns></returns>
        public AddSubPurPlanModel SelectOneByPrimary(string pAsPurchasePlanId)
		{
			// The parameter name added here must match the placeholder in the condition string
			// passed on the next call.
			QueryParameterCollection pCollection= new QueryParameterCollection();
            pCollection.Add("@AS_PURCHASE_PLAN_ID", pAsPurchasePlanId);
            // Goes through SelectByCondation, so its empty-condition guard and its log-and-rethrow
            // handling apply here too.
            DataTable dt = SelectByCondation("AS_PURCHASE_PLAN_ID=@AS_PURCHASE_PLAN_ID", pCollection);
			// If more than one row carried the key, only the first returned row would be
			// converted.
			if(dt!= null && dt.Rows.Count>0)
			{
				return DataRowToModel(dt.Rows[0]);
			}
			else
			{
				// null signals that no row has this key, so callers must check the result before
				// using it.
				return null;
			}
			
		}

		/// <summary>
		/// 插入一条数据到数据库表中
		/// </summary>
		/// <param name="pAddSubPurPlan">提供数据的实体对象</param>
		/// <returns></returns>
		public bool Insert(AddSubPurPlanModel pAddSubPurPlan)
		{
			bool result = false;
			var sql = string.Empty;

            // The placeholders follow the same order as ColNames, so the n-th column receives the
            // n-th placeholder; ColNames and this string must change together.
            string colValues = @"@AS_PURCHASE_PLAN_ID,@AS_PURCHASE_PLAN_CODE,@PURCHASE_PLAN_ID,@PURCHASE_PLAN_NAME,@PLAN_PURCHASE_TIME,@PURCHASE_AMOUNT,@USE_AMOUNT,@PURCHASE_TOTAL_AMOUNT,@CUR_ACC_UNIT_ORG_CODE,@PUR_PLAN_STATE,@MIN_PUR_PLAN_CODE,@COMPILE_TIME,@COMPILE_PERSON,@DURING,@REPORT_TYPE,@PUR_PLAN_TYPE,@APP_RET_MARK,@REPORT_TIME,@AMOUNT_UNIT,@PUR_UNIT_ID,@COMPILE_PUR_UNIT_ID,@DATA_SOURCES,@ORDER_TYPE,@PUR_PLAN_VERSION,@ORGSIGN,@REPLY_TIME,@TRANSACTOR_ROLE,@IS_OVER_BUDGET,@IMPORT_DATE";
			string colNames = ColNames;
			try
			{
                if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
                {
                    // Both branches format the same insert statement, listing every column and
                    // every placeholder.
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
                }
				// Parameters are added in the same order in which their placeholders appear in the
				// statement.
				QueryParameterCollection collection= new QueryParameterCollection();
			 
					// Empty strings are turned into null on the caller's model itself, so after
					// the call that property reads null. For example, an AsPurchasePlanId of "" is
					// stored as NULL and the model's AsPurchasePlanId becomes null as well.
					if(pAddSubPurPlan.AsPurchasePlanId!=null 
					&& pAddSubPurPlan.AsPurchasePlanId.Length==0)
					{
						pAddSubPurPlan.AsPurchasePlanId=null;
					}
					// The primary key is whatever the caller put on the model; nothing in this
					// method creates one.
					collection.Add("@AS_PURCHASE_PLAN_ID",pAddSubPurPlan.AsPurchasePlanId);
			 
					if(pAddSubPurPlan.AsPurchasePlanCode!=null 
					&& pAddSubPurPlan.AsPurchasePlanCode.Length==0)
					{
						pAddSubPurPlan.AsPurchasePlanCode=null;
					}
					collection.Add("@AS_PURCHASE_PLAN_CODE",pAddSubPurPlan.AsPurchasePlanCode);
			 
					if(pAddSubPurPlan.PurchasePlanId!=null 
					&& pAddSubPurPlan.PurchasePlanId.Length==0)
					{
						pAddSubPurPlan.PurchasePlanId=null;
					}
					collection.Add("@PURCHASE_PLAN_ID",pAddSubPurPlan.PurchasePlanId);
			 
					if(pAddSubPurPlan.PurchasePlanName!=null 
					&& pAddSubPurPlan.PurchasePlanName.Length==0)
					{
						pAddSubPurPlan.PurchasePlanName=null;
					}
					collection.Add("@PURCHASE_PLAN_NAME",pAddSubPurPlan.PurchasePlanName);
						// Date and amount properties are bound as they are, without the
						// empty-to-null step that the string properties get.
						collection.Add("@PLAN_PURCHASE_TIME",pAddSubPurPlan.PlanPurchaseTime);
						collection.Add("@PURCHASE_AMOUNT",pAddSubPurPlan.PurchaseAmount);
						collection.Add("@USE_AMOUNT",pAddSubPurPlan.UseAmount);
						collection.Add("@PURCHASE_TOTAL_AMOUNT",pAddSubPurPlan.PurchaseTotalAmount);
			 
					if(pAddSubPurPlan.CurAccUnitOrgCode!=null 
					&& pAddSubPurPlan.CurAccUnitOrgCode.Length==0)
					{
						pAddSubPurPlan.CurAccUnitOrgCode=null;
					}
					collection.Add("@CUR_ACC_UNIT_ORG_CODE",pAddSubPurPlan.CurAccUnitOrgCode);
			 
					if(pAddSubPurPlan.PurPlanState!=null 
					&& pAddSubPurPlan.PurPlanState.Length==0)
					{
						pAddSubPurPlan.PurPlanState=null;
					}
					collection.Add("@PUR_PLAN_STATE",pAddSubPurPlan.PurPlanState);
			 
					if(pAddSubPurPlan.MinPurPlanCode!=null 
					&& pAddSubPurPlan.MinPurPlanCode.Length==0)
					{
						pAddSubPurPlan.MinPurPlanCode=null;
					}
					collection.Add("@MIN_PUR_PLAN_CODE",pAddSubPurPlan.MinPurPlanCode);
						collection.Add("@COMPILE_TIME",pAddSubPurPlan.CompileTime);
			 
					if(pAddSubPurPlan.CompilePerson!=null 
					&& pAddSubPurPlan.CompilePerson.Length==0)
					{
						pAddSubPurPlan.CompilePerson=null;
					}
					collection.Add("@COMPILE_PERSON",pAddSubPurPlan.CompilePerson);
			 
					if(pAddSubPurPlan.During!=null 
					&& pAddSubPurPlan.During.Length==0)
					{
						pAddSubPurPlan.During=null;
					}
					collection.Add("@DURING",pAddSubPurPlan.During);
			 
					if(pAddSubPurPlan.ReportType!=null 
					&& pAddSubPurPlan.ReportType.Length==0)
					{
						pAddSubPurPlan.ReportType=null;
					}
					collection.Add("@REPORT_TYPE",pAddSubPurPlan.ReportType);
			 
					if(pAddSubPurPlan.PurPlanType!=null 
					&& pAddSubPurPlan.PurPlanType.Length==0)
					{
						pAddSubPurPlan.PurPlanType=null;
					}
					collection.Add("@PUR_PLAN_TYPE",pAddSubPurPlan.PurPlanType);
			 
					if(pAddSubPurPlan.AppRetMark!=null 
					&& pAddSubPurPlan.AppRetMark.Length==0)
					{
						pAddSubPurPlan.AppRetMark=null;
					}
					collection.Add("@APP_RET_MARK",pAddSubPurPlan.AppRetMark);
						collection.Add("@REPORT_TIME",pAddSubPurPlan.ReportTime);
			 
					if(pAddSubPurPlan.AmountUnit!=null 
					&& pAddSubPurPlan.AmountUnit.Length==0)
					{
						pAddSubPurPlan.AmountUnit=null;
					}
					collection.Add("@AMOUNT_UNIT",pAddSubPurPlan.AmountUnit);
			 
					if(pAddSubPurPlan.PurUnitId!=null 
					&& pAddSubPurPlan.PurUnitId.Length==0)
					{
						pAddSubPurPlan.PurUnitId=null;
					}
					collection.Add("@PUR_UNIT_ID",pAddSubPurPlan.PurUnitId);
			 
					if(pAddSubPurPlan.CompilePurUnitId!=null 
					&& pAddSubPurPlan.CompilePurUnitId.Length==0)
					{
						pAddSubPurPlan.CompilePurUnitId=null;
					}
					collection.Add("@COMPILE_PUR_UNIT_ID",pAddSubPurPlan.CompilePurUnitId);
			 
					if(pAddSubPurPlan.DataSources!=null 
					&& pAddSubPurPlan.DataSources.Length==0)
					{
						pAddSubPurPlan.DataSources=null;
					}
					collection.Add("@DATA_SOURCES",pAddSubPurPlan.DataSources);
			 
					if(pAddSubPurPlan.OrderType!=null 
					&& pAddSubPurPlan.OrderType.Length==0)
					{
						pAddSubPurPlan.OrderType=null;
					}
					collection.Add("@ORDER_TYPE",pAddSubPurPlan.OrderType);
			 
					if(pAddSubPurPlan.PurPlanVersion!=null 
					&& pAddSubPurPlan.PurPlanVersion.Length==0)
					{
						pAddSubPurPlan.PurPlanVersion=null;
					}
					collection.Add("@PUR_PLAN_VERSION",pAddSubPurPlan.PurPlanVersion);
			 
					if(pAddSubPurPlan.Orgsign!=null 
					&& pAddSubPurPlan.Orgsign.Length==0)
					{
						pAddSubPurPlan.Orgsign=null;
					}
					collection.Add("@ORGSIGN",pAddSubPurPlan.Orgsign);
						collection.Add("@REPLY_TIME",pAddSubPurPlan.ReplyTime);
			 
					if(pAddSubPurPlan.TransactorRole!=null 
					&& pAddSubPurPlan.TransactorRole.Length==0)
					{
						pAddSubPurPlan.TransactorRole=null;
					}
					collection.Add("@TRANSACTOR_ROLE",pAddSubPurPlan.TransactorRole);
			 
					if(pAddSubPurPlan.IsOverBudget!=null 
					&& pAddSubPurPlan.IsOverBudget.Length==0)
					{
						pAddSubPurPlan.IsOverBudget=null;
					}
					collection.Add("@IS_OVER_BUDGET",pAddSubPurPlan.IsOverBudget);
						collection.Add("@IMPORT_DATE",pAddSubPurPlan.ImportDate);
			 

                // true when the statement reports at least one affected row, false when it reports
                // none.
                result = DataAccess.ExecuteNonQuery(sql, collection) > 0;

            }
            catch (Exception ex)
			{
				// The log entry carries the message and the insert text; the exception is then
				// rethrown, so a false result never stands for a failed statement.
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, sql));
				throw ex;
			}
            // Reached only when the statement ran without an exception.
            return result;
		}

		/// <summary>
		/// 更新数据到数据库表中
		/// </summary>
		/// <param name="pAddSubPurPlan">提供数据的实体对象</param>
		/// <returns></returns>
		public bool Update(AddSubPurPlanModel pAddSubPurPlan)
		{
			bool result = false;
			var sql =string.Empty;

			// The key column is left out of the SET list, so Update never changes
			// AS_PURCHASE_PLAN_ID; it appears only in the condition below.
			string colNameValueSets="[AS_PURCHASE_PLAN_CODE]=@AS_PURCHASE_PLAN_CODE,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PURCHASE_PLAN_NAME]=@PURCHASE_PLAN_NAME,[PLAN_PURCHASE_TIME]=@PLAN_PURCHASE_TIME,[PURCHASE_AMOUNT]=@PURCHASE_AMOUNT,[USE_AMOUNT]=@USE_AMOUNT,[PURCHASE_TOTAL_AMOUNT]=@PURCHASE_TOTAL_AMOUNT,[CUR_ACC_UNIT_ORG_CODE]=@CUR_ACC_UNIT_ORG_CODE,[PUR_PLAN_STATE]=@PUR_PLAN_STATE,[MIN_PUR_PLAN_CODE]=@MIN_PUR_PLAN_CODE,[COMPILE_TIME]=@COMPILE_TIME,[COMPILE_PERSON]=@COMPILE_PERSON,[DURING]=@DURING,[REPORT_TYPE]=@REPORT_TYPE,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[APP_RET_MARK]=@APP_RET_MARK,[REPORT_TIME]=@REPORT_TIME,[AMOUNT_UNIT]=@AMOUNT_UNIT,[PUR_UNIT_ID]=@PUR_UNIT_ID,[COMPILE_PUR_UNIT_ID]=@COMPILE_PUR_UNIT_ID,[DATA_SOURCES]=@DATA_SOURCES,[ORDER_TYPE]=@ORDER_TYPE,[PUR_PLAN_VERSION]=@PUR_PLAN_VERSION,[ORGSIGN]=@ORGSIGN,[REPLY_TIME]=@REPLY_TIME,[TRANSACTOR_ROLE]=@TRANSACTOR_ROLE,[IS_OVER_BUDGET]=@IS_OVER_BUDGET,[IMPORT_DATE]=@IMPORT_DATE";
			// The row whose key equals the model's AsPurchasePlanId is the one updated.
			string conditions= "[AS_PURCHASE_PLAN_ID]=@AS_PURCHASE_PLAN_ID";
			try
			{
                if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
                {
                    // Both branches format the same update statement.
                    sql = string.Format("update {0} set {1} where {2}", TableName, colNameValueSets, conditions);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colNameValueSets, conditions);
                }


				
				QueryParameterCollection collection= new QueryParameterCollection();

			 
					// Same empty-to-null rewrite as in Insert, applied to the caller's model
					// before binding.
					if(pAddSubPurPlan.AsPurchasePlanCode!=null 
					&& pAddSubPurPlan.AsPurchasePlanCode.Length==0)
					{
						pAddSubPurPlan.AsPurchasePlanCode=null;
					}
					collection.Add("@AS_PURCHASE_PLAN_CODE",pAddSubPurPlan.AsPurchasePlanCode);
			 
					if(pAddSubPurPlan.PurchasePlanId!=null 
					&& pAddSubPurPlan.PurchasePlanId.Length==0)
					{
						pAddSubPurPlan.PurchasePlanId=null;
					}
					collection.Add("@PURCHASE_PLAN_ID",pAddSubPurPlan.PurchasePlanId);
			 
					if(pAddSubPurPlan.PurchasePlanName!=null 
					&& pAddSubPurPlan.PurchasePlanName.Length==0)
					{
						pAddSubPurPlan.PurchasePlanName=null;
					}
					collection.Add("@PURCHASE_PLAN_NAME",pAddSubPurPlan.PurchasePlanName);
						collection.Add("@PLAN_PURCHASE_TIME",pAddSubPurPlan.PlanPurchaseTime);
						collection.Add("@PURCHASE_AMOUNT",pAddSubPurPlan.PurchaseAmount);
						collection.Add("@USE_AMOUNT",pAddSubPurPlan.UseAmount);
						collection.Add("@PURCHASE_TOTAL_AMOUNT",pAddSubPurPlan.PurchaseTotalAmount);
			 
					if(pAddSubPurPlan.CurAccUnitOrgCode!=null 
					&& pAddSubPurPlan.CurAccUnitOrgCode.Length==0)
					{
						pAddSubPurPlan.CurAccUnitOrgCode=null;
					}
					collection.Add("@CUR_ACC_UNIT_ORG_CODE",pAddSubPurPlan.CurAccUnitOrgCode);
			 
					if(pAddSubPurPlan.PurPlanState!=null 
					&& pAddSubPurPlan.PurPlanState.Length==0)
					{
						pAddSubPurPlan.PurPlanState=null;
					}
					collection.Add("@PUR_PLAN_STATE",pAddSubPurPlan.PurPlanState);
			 
					if(pAddSubPurPlan.MinPurPlanCode!=null 
					&& pAddSubPurPlan.MinPurPlanCode.Length==0)
					{
						pAddSubPurPlan.MinPurPlanCode=null;
					}
					collection.Add("@MIN_PUR_PLAN_CODE",pAddSubPurPlan.MinPurPlanCode);
						collection.Add("@COMPILE_TIME",pAddSubPurPlan.CompileTime);
			 
					if(pAddSubPurPlan.CompilePerson!=null 
					&& pAddSubPurPlan.CompilePerson.Length==0)
					{
						pAddSubPurPlan.CompilePerson=null;
					}
					collection.Add("@COMPILE_PERSON",pAddSubPurPlan.CompilePerson);
			 
					if(pAddSubPurPlan.During!=null 
					&& pAddSubPurPlan.During.Length==0)
					{
						pAddSubPurPlan.During=null;
					}
					collection.Add("@DURING",pAddSubPurPlan.During);
			 
					if(pAddSubPurPlan.ReportType!=null 
					&& pAddSubPurPlan.ReportType.Length==0)
					{
						pAddSubPurPlan.ReportType=null;
					}
					collection.Add("@REPORT_TYPE",pAddSubPurPlan.ReportType);
			 
					if(pAddSubPurPlan.PurPlanType!=null 
					&& pAddSubPurPlan.PurPlanType.Length==0)
					{
						pAddSubPurPlan.PurPlanType=null;
					}
					collection.Add("@PUR_PLAN_TYPE",pAddSubPurPlan.PurPlanType);
			 
					if(pAddSubPurPlan.AppRetMark!=null 
					&& pAddSubPurPlan.AppRetMark.Length==0)
					{
						pAddSubPurPlan.AppRetMark=null;
					}
					collection.Add("@APP_RET_MARK",pAddSubPurPlan.AppRetMark);
						collection.Add("@REPORT_TIME",pAddSubPurPlan.ReportTime);
			 
					if(pAddSubPurPlan.AmountUnit!=null 
					&& pAddSubPurPlan.AmountUnit.Length==0)
					{
						pAddSubPurPlan.AmountUnit=null;
					}
					collection.Add("@AMOUNT_UNIT",pAddSubPurPlan.AmountUnit);
			 
					if(pAddSubPurPlan.PurUnitId!=null 
					&& pAddSubPurPlan.PurUnitId.Length==0)
					{
						pAddSubPurPlan.PurUnitId=null;
					}
					collection.Add("@PUR_UNIT_ID",pAddSubPurPlan.PurUnitId);
			 
					if(pAddSubPurPlan.CompilePurUnitId!=null 
					&& pAddSubPurPlan.CompilePurUnitId.Length==0)
					{
						pAddSubPurPlan.CompilePurUnitId=null;
					}
					collection.Add("@COMPILE_PUR_UNIT_ID",pAddSubPurPlan.CompilePurUnitId);
			 
					if(pAddSubPurPlan.DataSources!=null 
					&& pAddSubPurPlan.DataSources.Length==0)
					{
						pAddSubPurPlan.DataSources=null;
					}
					collection.Add("@DATA_SOURCES",pAddSubPurPlan.DataSources);
			 
					if(pAddSubPurPlan.OrderType!=null 
					&& pAddSubPurPlan.OrderType.Length==0)
					{
						pAddSubPurPlan.OrderType=null;
					}
					collection.Add("@ORDER_TYPE",pAddSubPurPlan.OrderType);
			 
					if(pAddSubPurPlan.PurPlanVersion!=null 
					&& pAddSubPurPlan.PurPlanVersion.Length==0)
					{
						pAddSubPurPlan.PurPlanVersion=null;
					}
					collection.Add("@PUR_PLAN_VERSION",pAddSubPurPlan.PurPlanVersion);
			 
					if(pAddSubPurPlan.Orgsign!=null 
					&& pAddSubPurPlan.Orgsign.Length==0)
					{
						pAddSubPurPlan.Orgsign=null;
					}
					collection.Add("@ORGSIGN",pAddSubPurPlan.Orgsign);
						collection.Add("@REPLY_TIME",pAddSubPurPlan.ReplyTime);
			 
					if(pAddSubPurPlan.TransactorRole!=null 
					&& pAddSubPurPlan.TransactorRole.Length==0)
					{
						pAddSubPurPlan.TransactorRole=null;
					}
					collection.Add("@TRANSACTOR_ROLE",pAddSubPurPlan.TransactorRole);
			 
					if(pAddSubPurPlan.IsOverBudget!=null 
					&& pAddSubPurPlan.IsOverBudget.Length==0)
					{
						pAddSubPurPlan.IsOverBudget=null;
					}
					collection.Add("@IS_OVER_BUDGET",pAddSubPurPlan.IsOverBudget);
						collection.Add("@IMPORT_DATE",pAddSubPurPlan.ImportDate);

			
						// The key is bound last, matching its position at the end of the
						// statement, and skips the empty-to-null step; an empty key matches only a
						// row whose stored key is itself an empty string.
						collection.Add("@AS_PURCHASE_PLAN_ID",pAddSubPurPlan.AsPurchasePlanId);

                // false means no row carries the model's key, so nothing was changed.
                result = DataAccess.ExecuteNonQuery(sql, collection) > 0;

            }
            catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, sql));
				throw ex;
			}
            return result;
		}


		/// <summary>
		/// 根据不定个数的参数删除数据
		/// </summary>
		/// <param name="pCondation">查询条件，参数化方式书写，如xx.name like ?p1 and xx.age=?p2</param>
		/// <param name="pCollection">参数的集合，和查询条件匹配的</param>
		/// <returns></returns>
		/// <remarks>本方法有一定的使用风险，请使用者自行决定</remarks>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool result = false;
			// Same guard as SelectByCondation: a non-empty condition and at least one parameter
			// are required, which rules out a delete with an empty where clause.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
				throw new Exception("AddSubPurPlanDal->SelectByCondation[0]->删除条件不能为空。");
			}
             var sql = string.Empty;
			try
			{
                if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
                {
                    // The condition is used verbatim after "where"; every row it matches is
                    // deleted, not only one.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }


                // true when at least one row was deleted, false when the condition matched
                // nothing.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
			}
			catch(Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, sql));
				throw ex;
			}
            return result;
		}


		/// <summary>
		/// 删除特定的值
		/// </summary>
		/// <param name="pAsPurchasePlanId">对应数据库表主键的值</param>
		/// <returns></returns>
        public bool DeleteOneByPrimary(string pAsPurchasePlanId)
		{
			QueryParameterCollection pCollection= new QueryParameterCollection();
            pCollection.Add("@AS_PURCHASE_PLAN_ID", pAsPurchasePlanId);
			// Delegates to DeleteByCondation with a one-parameter condition on the primary key, so
			// it returns false when no row has that key.
			return DeleteByCondation("AS_PURCHASE_PLAN_ID=@AS_PURCHASE_PLAN_ID", pCollection);
		}


		/// <summary>
		/// 用于封装的方法，通过将DataRow的值赋给类
		/// </summary>
		/// <param name="dr"></param>
		/// <returns></returns>
		public AddSubPurPlanModel DataRowToModel(DataRow dr)
		{
			// Properties whose column is missing, NULL or unparsable keep whatever default the
			// model gives them.
			AddSubPurPlanModel result = new AddSubPurPlanModel();
			// The Columns.Contains test lets this method accept rows from queries that select only
			// some of the table's columns, such as the joined result sets built elsewhere in the
			// class.
			if (dr.Table.Columns.Contains("AS_PURCHASE_PLAN_ID")
			&& dr["AS_PURCHASE_PLAN_ID"]!= null
			&& dr["AS_PURCHASE_PLAN_ID"] != DBNull.Value)
			{
                // Values are read through ToString and Trim, so padding from fixed-width text
                // columns is dropped; for example "A01  " becomes "A01".
                result.AsPurchasePlanId = dr["AS_PURCHASE_PLAN_ID"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("AS_PURCHASE_PLAN_CODE")
			&& dr["AS_PURCHASE_PLAN_CODE"]!= null
			&& dr["AS_PURCHASE_PLAN_CODE"] != DBNull.Value)
			{
                result.AsPurchasePlanCode = dr["AS_PURCHASE_PLAN_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID")
			&& dr["PURCHASE_PLAN_ID"]!= null
			&& dr["PURCHASE_PLAN_ID"] != DBNull.Value)
			{
                result.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PURCHASE_PLAN_NAME")
			&& dr["PURCHASE_PLAN_NAME"]!= null
			&& dr["PURCHASE_PLAN_NAME"] != DBNull.Value)
			{
                result.PurchasePlanName = dr["PURCHASE_PLAN_NAME"].ToString().Trim();
			}

			// dateText is reused below as the text buffer for the amount columns as well.
			string dateText;
            if (dr.Table.Columns.Contains("PLAN_PURCHASE_TIME")
            && dr["PLAN_PURCHASE_TIME"] != null
            && dr["PLAN_PURCHASE_TIME"] != DBNull.Value)
			{
                // The value is formatted as text and parsed back with DateTime.TryParse, which
                // follows the current culture; text it cannot parse leaves PlanPurchaseTime unset
                // instead of throwing.
                dateText = dr["PLAN_PURCHASE_TIME"].ToString().Trim();
				if (!string.IsNullOrEmpty(dateText))
				{ 
					DateTime _planPurchaseTime;
					if(DateTime.TryParse(dateText, out _planPurchaseTime))
					{
						result.PlanPurchaseTime = _planPurchaseTime;
					}
				}
			} 
			// doubleValue is shared by the three amount columns; each property is assigned only
			// after its own parse succeeds.
			double doubleValue;
            if (dr.Table.Columns.Contains("PURCHASE_AMOUNT")
            && dr["PURCHASE_AMOUNT"] != null
            && dr["PURCHASE_AMOUNT"] != DBNull.Value)
			{
                // Amounts also make a text round trip: a stored 12.5 becomes "12.5" and parses
                // back to 12.5 under the current culture's number format.
                dateText = dr["PURCHASE_AMOUNT"].ToString().Trim();
				if (!string.IsNullOrEmpty(dateText))
				{ 

					if(double.TryParse(dateText, out doubleValue))
					{
						result.PurchaseAmount = doubleValue;
					}
				}
			}
            if (dr.Table.Columns.Contains("USE_AMOUNT")
            && dr["USE_AMOUNT"] != null
            && dr["USE_AMOUNT"] != DBNull.Value)
			{
                dateText = dr["USE_AMOUNT"].ToString().Trim();
				if (!string.IsNullOrEmpty(dateText))
				{ 

					if(double.TryParse(dateText, out doubleValue))
					{
						result.UseAmount = doubleValue;
					}
				}
			}
            if (dr.Table.Columns.Contains("PURCHASE_TOTAL_AMOUNT")
            && dr["PURCHASE_TOTAL_AMOUNT"] != null
            && dr["PURCHASE_TOTAL_AMOUNT"] != DBNull.Value)
			{
                dateText = dr["PURCHASE_TOTAL_AMOUNT"].ToString().Trim();
				if (!string.IsNullOrEmpty(dateText))
				{ 

					if(double.TryParse(dateText, out doubleValue))
					{
						result.PurchaseTotalAmount = doubleValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("CUR_ACC_UNIT_ORG_CODE")
			&& dr["CUR_ACC_UNIT_ORG_CODE"]!= null
			&& dr["CUR_ACC_UNIT_ORG_CODE"] != DBNull.Value)
			{
                result.CurAccUnitOrgCode = dr["CUR_ACC_UNIT_ORG_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PUR_PLAN_STATE")
			&& dr["PUR_PLAN_STATE"]!= null
			&& dr["PUR_PLAN_STATE"] != DBNull.Value)
			{
                result.PurPlanState = dr["PUR_PLAN_STATE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("MIN_PUR_PLAN_CODE")
			&& dr["MIN_PUR_PLAN_CODE"]!= null
			&& dr["MIN_PUR_PLAN_CODE"] != DBNull.Value)
			{
                result.MinPurPlanCode = dr["MIN_PUR_PLAN_CODE"].ToString().Trim();
			}

            // COMPILE_TIME follows the same parse-or-skip rule as PLAN_PURCHASE_TIME.
            if (dr.Table.Columns.Contains("COMPILE_TIME")
            && dr["COMPILE_TIME"] != null
            && dr["COMPILE_TIME"] != DBNull.Value)
			{
                dateText = dr["COMPILE_TIME"].ToString().Trim();
				if (!string.IsNullOrEmpty(dateText))
				{ 
					DateTime _compileTime;
					if(DateTime.TryParse(dateText, out _compileTime))
					{
						result.CompileTime = _compileTime;
					}
				}
			}

			if (dr.Table.Columns.Contains("COMPILE_PERSON")
			&& dr["COMPILE_PERSON"]!= null
			&& dr["COMPILE_PERSON"] != DBNull.Value)
			{
                result.CompilePerson = dr["COMPILE_PERSON"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("DURING")
			&& dr["DURING"]!= null
			&& dr["DURING"] != DBNull.Value)
			{
                result.During = dr["DURING"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("REPORT_TYPE")
			&& dr["REPORT_TYPE"]!= null
			&& dr["REPORT_TYPE"] != DBNull.Value)
			{
                result.ReportType = dr["REPORT_TYPE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PUR_PLAN_TYPE")
			&& dr["PUR_PLAN_TYPE"]!= null
			&& dr["PUR_PLAN_TYPE"] != DBNull.Value)
			{
                result.PurPlanType = dr["PUR_PLAN_TYPE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("APP_RET_MARK")
			&& dr["APP_RET_MARK"]!= null
			&& dr["APP_RET_MARK"] != DBNull.Value)
			{
                result.AppRetMark = dr["APP_RET_MARK"].ToString().Trim();
			}

            // REPORT_TIME, REPLY_TIME and IMPORT_DATE use the same text round trip with
            // DateTime.TryParse.
            if (dr.Table.Columns.Contains("REPORT_TIME")
            && dr["REPORT_TIME"] != null
            && dr["REPORT_TIME"] != DBNull.Value)
			{
                dateText = dr["REPORT_TIME"].ToString().Trim();
				if (!string.IsNullOrEmpty(dateText))
				{ 
					DateTime _reportTime;
					if(DateTime.TryParse(dateText, out _reportTime))
					{
						result.ReportTime = _reportTime;
					}
				}
			}
			if (dr.Table.Columns.Contains("AMOUNT_UNIT")
			&& dr["AMOUNT_UNIT"]!= null
			&& dr["AMOUNT_UNIT"] != DBNull.Value)
			{
                result.AmountUnit = dr["AMOUNT_UNIT"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PUR_UNIT_ID")
			&& dr["PUR_UNIT_ID"]!= null
			&& dr["PUR_UNIT_ID"] != DBNull.Value)
			{
                result.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("COMPILE_PUR_UNIT_ID")
			&& dr["COMPILE_PUR_UNIT_ID"]!= null
			&& dr["COMPILE_PUR_UNIT_ID"] != DBNull.Value)
			{
                result.CompilePurUnitId = dr["COMPILE_PUR_UNIT_ID"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("DATA_SOURCES")
			&& dr["DATA_SOURCES"]!= null
			&& dr["DATA_SOURCES"] != DBNull.Value)
			{
                result.DataSources = dr["DATA_SOURCES"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("ORDER_TYPE")
			&& dr["ORDER_TYPE"]!= null
			&& dr["ORDER_TYPE"] != DBNull.Value)
			{
                result.OrderType = dr["ORDER_TYPE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PUR_PLAN_VERSION")
			&& dr["PUR_PLAN_VERSION"]!= null
			&& dr["PUR_PLAN_VERSION"] != DBNull.Value)
			{
                result.PurPlanVersion = dr["PUR_PLAN_VERSION"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("ORGSIGN")
			&& dr["ORGSIGN"]!= null
			&& dr["ORGSIGN"] != DBNull.Value)
			{
                result.Orgsign = dr["ORGSIGN"].ToString().Trim();
			}

            if (dr.Table.Columns.Contains("REPLY_TIME")
            && dr["REPLY_TIME"] != null
            && dr["REPLY_TIME"] != DBNull.Value)
			{
                dateText = dr["REPLY_TIME"].ToString().Trim();
				if (!string.IsNullOrEmpty(dateText))
				{ 
					DateTime _replyTime;
					if(DateTime.TryParse(dateText, out _replyTime))
					{
						result.ReplyTime = _replyTime;
					}
				}
			}
			if (dr.Table.Columns.Contains("TRANSACTOR_ROLE")
			&& dr["TRANSACTOR_ROLE"]!= null
			&& dr["TRANSACTOR_ROLE"] != DBNull.Value)
			{
                result.TransactorRole = dr["TRANSACTOR_ROLE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("IS_OVER_BUDGET")
			&& dr["IS_OVER_BUDGET"]!= null
			&& dr["IS_OVER_BUDGET"] != DBNull.Value)
			{
                // IS_OVER_BUDGET is kept as trimmed text and not converted to a boolean.
                result.IsOverBudget = dr["IS_OVER_BUDGET"].ToString().Trim();
			}

            // IMPORT_DATE is the last column of ColNames, so the model is complete after this
            // block.
            if (dr.Table.Columns.Contains("IMPORT_DATE")
            && dr["IMPORT_DATE"] != null
            && dr["IMPORT_DATE"] != DBNull.Value)
			{
                dateText = dr["IMPORT_DATE"].ToString().Trim();
				if (!string.IsNullOrEmpty(dateText))
				{ 
					DateTime _importDate;
					if(DateTime.TryParse(dateText, out _importDate))
					{
						result.ImportDate = _importDate;
					}
				}
			}
			// The model is returned even when no column matched, in which case all its properties
			// hold their defaults.
			return result;
		}
	}
}
