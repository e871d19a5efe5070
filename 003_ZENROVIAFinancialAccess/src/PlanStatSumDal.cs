/*
 * Reads, writes and rebuilds rows of the PLAN_STAT_SUM table. Its 35 columns are listed once in
 * ColNames and copied field by field onto PlanStatSumModel by DataRowToModel. The generic members
 * (SelectAll, SelectByCondation, Insert, Update, DeleteByCondation) send SQL through the inherited
 * DataAccess; on failure they write the SQL text to Log and rethrow. SelectReportData reads a
 * saved summary back under Chinese column aliases, the same aliases the twelve AddReportNN methods
 * read from PurchasePlanReportDal results. Each AddReportNN deletes the rows for its own
 * STATISTIC_TYPE, COMPILE_TYPE, PAY_KIND and IS_MANAGER combination under one PLAN_SUM_ID, turns
 * type, year and period into a start/end date pair, and inserts one row per source row.
 * AddAutoReport runs the twelve in a fixed order and stops at the first one that returns false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using System.Windows.Forms;
using ZENROVIA.Financial.Access.Report;
using PayKind = ZENROVIA.Comm.SysEnum.PayKind;
using ReportType = ZENROVIA.Comm.SysEnum.ReportType;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 表PLAN_STAT_SUM的数据存取类
    /// </summary>
    public class PlanStatSumDal : DalBase
    {
        /// <summary>
        /// 默认构造
        /// </summary>
        public PlanStatSumDal() :base()
        { 
        }

        /// <summary>
        /// 预置数据操作类，此构造在事务处理时被调用
        /// </summary>
        /// <param name="pDataaccess">数据操作类</param>
        public PlanStatSumDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }


        #region 列名称集合
        /// <summary>
        /// 列名集合
        /// </summary>
        private const string ColNames = "[PLAN_SUM_ID],[PLAN_SUM_YEAR],[PLAN_SUM_PERIOD],[PLAN_SUM_TYPE],[ITEM_ELEMENT_NAME],[MEASUREMENT_UNIT],[PURCHASE_NUM],[PURCHASE_MONEY_FINANCE],[PURCHASE_MONEY_OTHER],[PURCHASE_MONEY_SUM],[PUR_MET1],[PUR_MET2],[PUR_MET3],[PUR_MET4],[PUR_MET5],[PUR_MET6],[PUR_MET7],[ORGA_FORM1],[ORGA_FORM2],[ORGA_FORM3],[IMPORT_Y],[IMPORT_N],[SMALL_COMP_Y],[SMALL_COMP_N],[ORG_TYPE],[ORG_ID],[STATISTIC_TYPE],[COMPILE_TYPE],[PAY_KIND],[ITEM_NO],[ITEM_VERSION],[IS_MANAGER],[PRISON_Y],[PRISON_N],[PUR_MET3_001]";
        #endregion

        #region 表名称集合
        /// <summary>
        /// 本操作类对应的表名
        /// </summary>
        private const string TableName = "PLAN_STAT_SUM";
        #endregion


		#region 基本方法

		#region SelectAll 获取所有对象列表
		/// <summary>
		/// 获取所有对象列表
		/// </summary>
		/// <returns>返回 PlanStatSumModel 对象列表</returns>
		public List<PlanStatSumModel> SelectAll()
		{
			// Both locals are declared before the try so the catch block can put the SQL text in
			// the log, and so the table filled inside the try is still in scope when the rows are
			// converted below.
			string sql = string.Empty;
			DataTable dataTable = null;
			
		    try
		    {
				 // Both branches build the same select text, so every DatabaseType gets the same
				 // query. There is no where clause, so every row of PLAN_STAT_SUM is read, with
				 // the columns in ColNames order.
				 if(PersistenceProperty.DatabaseType==DatabaseType.SqlServer)
				 {
		            sql = string.Format("select {0} from {1}", ColNames, TableName);
				 }
		        else
		        {
		            sql = string.Format("select {0} from {1}", ColNames, TableName);
		        }
		
				// Only the first table of the returned DataSet is used. A single select yields one
				// table, so Tables[0] holds all the rows.
				dataTable = DataAccess.ExecuteDataset(sql).Tables[0];
			}
		    catch (Exception ex)
		    {
		        // The log line carries the class name, the method name, the exception message and
		        // the exact SQL sent. The exception is then thrown again, so a database failure
		        // reaches the caller and no partial list is ever returned.
		        Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));
		        throw ex;
		    }
			// The list is sized to the row count so it does not have to regrow while filling. An
			// empty table gives an empty list, not null. Each row goes through DataRowToModel, so
			// absent, NULL or unparsable columns leave the model defaults in place.
			List<PlanStatSumModel> resultList = new List<PlanStatSumModel>(dataTable.Rows.Count);
		
		    foreach (DataRow dr in dataTable.Rows)
		    {
		        resultList.Add(DataRowToModel(dr));
		    }
		
		    return resultList;
		}
		#endregion
		
		#region SelectByCondation 根据指定条件获得数据表
		/// <summary>
		/// 根据指定条件获得数据表
		/// </summary>
		/// <param name="pCondation">查询条件</param>
		/// <param name="pCollection">参数化参数集合</param>
		/// <returns></returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// A call must supply both a condition and at least one parameter. A null or empty
			// condition, or an empty collection, throws before any SQL is built. This means a
			// parameterless condition such as "1=1" is refused too. If pCollection is null while
			// the condition is non-empty, reading Count raises NullReferenceException.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				throw new Exception("PlanStatSumDal->SelectByCondation[0]->查询条件不能为空。");
			}
			
			string sql = string.Empty;
			DataTable dataTable = null;
			
		    try
			{
			    if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
			    {
			        // pCondation is pasted verbatim after "where". Its placeholders are bound from
			        // pCollection by name, so a condition like "PLAN_SUM_ID=@id" needs an "@id"
			        // entry in the collection.
			        sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
			    }
			    else
			    {
			        sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
			    }
			
			    // The caller gets a raw DataTable, not models. Its columns follow ColNames, so
			    // each row can be passed to DataRowToModel if models are needed.
			    dataTable = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
			}
		    catch (Exception ex)
			{
			    Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message,sql));
			    throw ex;
			}
			
			// A condition that matches nothing returns a table with zero rows rather than null,
			// because failures have already been rethrown in the catch above.
			return dataTable;
		}
		#endregion
		
		#region Insert
		/// <summary>
		/// 添加一个对象实体
		/// </summary>
		/// <param name="pPlanStatSum">PlanStatSum实体类</param>
		/// <returns>添加成功返回 true 否则返回 false</returns>
		public bool Insert(PlanStatSumModel pPlanStatSum)
		{
			bool result = false;
			string sql = string.Empty;
			// The placeholders follow ColNames position by position. An insert pairs columns with
			// values by order, so adding a column means editing ColNames, this string and the
			// parameter list below together.
			string values = "@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001";
			string colNames = ColNames;
		    try
			{
			    if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
			    {
			        // Both branches build the same insert text, so the statement does not vary
			        // with DatabaseType.
			        sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, values);
			    }
			    else
			    {
			        sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, values);
			    }
			
				// One parameter is added for each of the 35 placeholders, under the same name that
				// appears in the values string.
				QueryParameterCollection collection = new QueryParameterCollection();
				// An empty string becomes null, so the column is written as NULL rather than ''.
				// This assignment changes the caller's model: after Insert, a PlanSumId that was
				// "" reads back as null. The same rule is applied to every string field below.
				if(pPlanStatSum.PlanSumId != null && pPlanStatSum.PlanSumId.Length==0){pPlanStatSum.PlanSumId = null;}
				collection.Add("@PLAN_SUM_ID", pPlanStatSum.PlanSumId);
				if(pPlanStatSum.PlanSumYear != null && pPlanStatSum.PlanSumYear.Length==0){pPlanStatSum.PlanSumYear = null;}
				collection.Add("@PLAN_SUM_YEAR", pPlanStatSum.PlanSumYear);
				if(pPlanStatSum.PlanSumPeriod != null && pPlanStatSum.PlanSumPeriod.Length==0){pPlanStatSum.PlanSumPeriod = null;}
				collection.Add("@PLAN_SUM_PERIOD", pPlanStatSum.PlanSumPeriod);
				if(pPlanStatSum.PlanSumType != null && pPlanStatSum.PlanSumType.Length==0){pPlanStatSum.PlanSumType = null;}
				collection.Add("@PLAN_SUM_TYPE", pPlanStatSum.PlanSumType);
				if(pPlanStatSum.ItemElementName != null && pPlanStatSum.ItemElementName.Length==0){pPlanStatSum.ItemElementName = null;}
				collection.Add("@ITEM_ELEMENT_NAME", pPlanStatSum.ItemElementName);
				if(pPlanStatSum.MeasurementUnit != null && pPlanStatSum.MeasurementUnit.Length==0){pPlanStatSum.MeasurementUnit = null;}
				collection.Add("@MEASUREMENT_UNIT", pPlanStatSum.MeasurementUnit);
				// The numeric fields are passed as they stand, with no empty-string step;
				// DataRowToModel assigns doubles to them, so there is no empty text to turn into
				// null.
				collection.Add("@PURCHASE_NUM", pPlanStatSum.PurchaseNum);
				collection.Add("@PURCHASE_MONEY_FINANCE", pPlanStatSum.PurchaseMoneyFinance);
				collection.Add("@PURCHASE_MONEY_OTHER", pPlanStatSum.PurchaseMoneyOther);
				collection.Add("@PURCHASE_MONEY_SUM", pPlanStatSum.PurchaseMoneySum);
				collection.Add("@PUR_MET1", pPlanStatSum.PurMet1);
				collection.Add("@PUR_MET2", pPlanStatSum.PurMet2);
				collection.Add("@PUR_MET3", pPlanStatSum.PurMet3);
				collection.Add("@PUR_MET4", pPlanStatSum.PurMet4);
				collection.Add("@PUR_MET5", pPlanStatSum.PurMet5);
				collection.Add("@PUR_MET6", pPlanStatSum.PurMet6);
				collection.Add("@PUR_MET7", pPlanStatSum.PurMet7);
				collection.Add("@ORGA_FORM1", pPlanStatSum.OrgaForm1);
				collection.Add("@ORGA_FORM2", pPlanStatSum.OrgaForm2);
				collection.Add("@ORGA_FORM3", pPlanStatSum.OrgaForm3);
				collection.Add("@IMPORT_Y", pPlanStatSum.ImportY);
				collection.Add("@IMPORT_N", pPlanStatSum.ImportN);
				collection.Add("@SMALL_COMP_Y", pPlanStatSum.SmallCompY);
				collection.Add("@SMALL_COMP_N", pPlanStatSum.SmallCompN);
				// ORG_TYPE also skips the empty-string rule; DataRowToModel fills it with an int
				// from int.TryParse.
				collection.Add("@ORG_TYPE", pPlanStatSum.OrgType);
				if(pPlanStatSum.OrgId != null && pPlanStatSum.OrgId.Length==0){pPlanStatSum.OrgId = null;}
				collection.Add("@ORG_ID", pPlanStatSum.OrgId);
				if(pPlanStatSum.StatisticType != null && pPlanStatSum.StatisticType.Length==0){pPlanStatSum.StatisticType = null;}
				collection.Add("@STATISTIC_TYPE", pPlanStatSum.StatisticType);
				if(pPlanStatSum.CompileType != null && pPlanStatSum.CompileType.Length==0){pPlanStatSum.CompileType = null;}
				collection.Add("@COMPILE_TYPE", pPlanStatSum.CompileType);
				if(pPlanStatSum.PayKind != null && pPlanStatSum.PayKind.Length==0){pPlanStatSum.PayKind = null;}
				collection.Add("@PAY_KIND", pPlanStatSum.PayKind);
				if(pPlanStatSum.ItemNo != null && pPlanStatSum.ItemNo.Length==0){pPlanStatSum.ItemNo = null;}
				collection.Add("@ITEM_NO", pPlanStatSum.ItemNo);
				if(pPlanStatSum.ItemVersion != null && pPlanStatSum.ItemVersion.Length==0){pPlanStatSum.ItemVersion = null;}
				collection.Add("@ITEM_VERSION", pPlanStatSum.ItemVersion);
				if(pPlanStatSum.IsManager != null && pPlanStatSum.IsManager.Length==0){pPlanStatSum.IsManager = null;}
				collection.Add("@IS_MANAGER", pPlanStatSum.IsManager);
				collection.Add("@PRISON_Y", pPlanStatSum.PrisonY);
				collection.Add("@PRISON_N", pPlanStatSum.PrisonN);
				collection.Add("@PUR_MET3_001", pPlanStatSum.PurMet3001);
		        // The result is true when the statement affected at least one row. Zero affected
		        // rows gives false without an exception, while any database error goes to the
		        // catch below instead.
		        result = DataAccess.ExecuteNonQuery(sql, collection) > 0;
			}
		    catch (Exception ex)
			{
			    // After logging, the exception is rethrown, so a false return only ever means zero
			    // affected rows, never a swallowed error.
			    Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));
			    throw ex;
			}
		
		    return result;
		}
		#endregion

		#region Update
		/// <summary>
		/// 修改一个对象实体
		/// </summary>
		/// <param name="pPlanStatSum">PlanStatSum实体类</param>
		/// <returns>修改成功返回 true 否则返回 false</returns>
		public bool Update(PlanStatSumModel pPlanStatSum)
		{
			// Update builds the same 35 parameters as Insert and reports success the same way, as
			// at least one affected row.
			bool result = false;
			string sql = string.Empty;
			// The set list assigns every column, PLAN_SUM_ID included, from the model. A field the
			// caller did not fill is written back with whatever the model holds, so a string left
			// empty is stored as NULL after the conversion below.
			string tvalues = "[PLAN_SUM_ID]=@PLAN_SUM_ID,[PLAN_SUM_YEAR]=@PLAN_SUM_YEAR,[PLAN_SUM_PERIOD]=@PLAN_SUM_PERIOD,[PLAN_SUM_TYPE]=@PLAN_SUM_TYPE,[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[MEASUREMENT_UNIT]=@MEASUREMENT_UNIT,[PURCHASE_NUM]=@PURCHASE_NUM,[PURCHASE_MONEY_FINANCE]=@PURCHASE_MONEY_FINANCE,[PURCHASE_MONEY_OTHER]=@PURCHASE_MONEY_OTHER,[PURCHASE_MONEY_SUM]=@PURCHASE_MONEY_SUM,[PUR_MET1]=@PUR_MET1,[PUR_MET2]=@PUR_MET2,[PUR_MET3]=@PUR_MET3,[PUR_MET4]=@PUR_MET4,[PUR_MET5]=@PUR_MET5,[PUR_MET6]=@PUR_MET6,[PUR_MET7]=@PUR_MET7,[ORGA_FORM1]=@ORGA_FORM1,[ORGA_FORM2]=@ORGA_FORM2,[ORGA_FORM3]=@ORGA_FORM3,[IMPORT_Y]=@IMPORT_Y,[IMPORT_N]=@IMPORT_N,[SMALL_COMP_Y]=@SMALL_COMP_Y,[SMALL_COMP_N]=@SMALL_COMP_N,[ORG_TYPE]=@ORG_TYPE,[ORG_ID]=@ORG_ID,[STATISTIC_TYPE]=@STATISTIC_TYPE,[COMPILE_TYPE]=@COMPILE_TYPE,[PAY_KIND]=@PAY_KIND,[ITEM_NO]=@ITEM_NO,[ITEM_VERSION]=@ITEM_VERSION,[IS_MANAGER]=@IS_MANAGER,[PRISON_Y]=@PRISON_Y,[PRISON_N]=@PRISON_N,[PUR_MET3_001]=@PUR_MET3_001";
			string condition = "";
		    try
			{
			    if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
			    {
			        sql = string.Format("update {0} set {1} where {2}", TableName, tvalues, condition);
			    }
			    else
			    {
			        sql = string.Format("update {0} set {1} where {2}", TableName, tvalues, condition);
			    }
			
				QueryParameterCollection collection = new QueryParameterCollection();
				// Empty strings become null here too, and the caller's model is changed in the
				// same way as in Insert.
				if(pPlanStatSum.PlanSumId != null && pPlanStatSum.PlanSumId.Length==0){pPlanStatSum.PlanSumId = null;}
				collection.Add("@PLAN_SUM_ID", pPlanStatSum.PlanSumId);
				if(pPlanStatSum.PlanSumYear != null && pPlanStatSum.PlanSumYear.Length==0){pPlanStatSum.PlanSumYear = null;}
				collection.Add("@PLAN_SUM_YEAR", pPlanStatSum.PlanSumYear);
				if(pPlanStatSum.PlanSumPeriod != null && pPlanStatSum.PlanSumPeriod.Length==0){pPlanStatSum.PlanSumPeriod = null;}
				collection.Add("@PLAN_SUM_PERIOD", pPlanStatSum.PlanSumPeriod);
				if(pPlanStatSum.PlanSumType != null && pPlanStatSum.PlanSumType.Length==0){pPlanStatSum.PlanSumType = null;}
				collection.Add("@PLAN_SUM_TYPE", pPlanStatSum.PlanSumType);
				if(pPlanStatSum.ItemElementName != null && pPlanStatSum.ItemElementName.Length==0){pPlanStatSum.ItemElementName = null;}
				collection.Add("@ITEM_ELEMENT_NAME", pPlanStatSum.ItemElementName);
				if(pPlanStatSum.MeasurementUnit != null && pPlanStatSum.MeasurementUnit.Length==0){pPlanStatSum.MeasurementUnit = null;}
				collection.Add("@MEASUREMENT_UNIT", pPlanStatSum.MeasurementUnit);
				collection.Add("@PURCHASE_NUM", pPlanStatSum.PurchaseNum);
				collection.Add("@PURCHASE_MONEY_FINANCE", pPlanStatSum.PurchaseMoneyFinance);
				collection.Add("@PURCHASE_MONEY_OTHER", pPlanStatSum.PurchaseMoneyOther);
				collection.Add("@PURCHASE_MONEY_SUM", pPlanStatSum.PurchaseMoneySum);
				collection.Add("@PUR_MET1", pPlanStatSum.PurMet1);
				collection.Add("@PUR_MET2", pPlanStatSum.PurMet2);
				collection.Add("@PUR_MET3", pPlanStatSum.PurMet3);
				collection.Add("@PUR_MET4", pPlanStatSum.PurMet4);
				collection.Add("@PUR_MET5", pPlanStatSum.PurMet5);
				collection.Add("@PUR_MET6", pPlanStatSum.PurMet6);
				collection.Add("@PUR_MET7", pPlanStatSum.PurMet7);
				collection.Add("@ORGA_FORM1", pPlanStatSum.OrgaForm1);
				collection.Add("@ORGA_FORM2", pPlanStatSum.OrgaForm2);
				collection.Add("@ORGA_FORM3", pPlanStatSum.OrgaForm3);
				collection.Add("@IMPORT_Y", pPlanStatSum.ImportY);
				collection.Add("@IMPORT_N", pPlanStatSum.ImportN);
				collection.Add("@SMALL_COMP_Y", pPlanStatSum.SmallCompY);
				collection.Add("@SMALL_COMP_N", pPlanStatSum.SmallCompN);
				collection.Add("@ORG_TYPE", pPlanStatSum.OrgType);
				if(pPlanStatSum.OrgId != null && pPlanStatSum.OrgId.Length==0){pPlanStatSum.OrgId = null;}
				collection.Add("@ORG_ID", pPlanStatSum.OrgId);
				if(pPlanStatSum.StatisticType != null && pPlanStatSum.StatisticType.Length==0){pPlanStatSum.StatisticType = null;}
				collection.Add("@STATISTIC_TYPE", pPlanStatSum.StatisticType);
				if(pPlanStatSum.CompileType != null && pPlanStatSum.CompileType.Length==0){pPlanStatSum.CompileType = null;}
				collection.Add("@COMPILE_TYPE", pPlanStatSum.CompileType);
				if(pPlanStatSum.PayKind != null && pPlanStatSum.PayKind.Length==0){pPlanStatSum.PayKind = null;}
				collection.Add("@PAY_KIND", pPlanStatSum.PayKind);
				if(pPlanStatSum.ItemNo != null && pPlanStatSum.ItemNo.Length==0){pPlanStatSum.ItemNo = null;}
				collection.Add("@ITEM_NO", pPlanStatSum.ItemNo);
				if(pPlanStatSum.ItemVersion != null && pPlanStatSum.ItemVersion.Length==0){pPlanStatSum.ItemVersion = null;}
				collection.Add("@ITEM_VERSION", pPlanStatSum.ItemVersion);
				if(pPlanStatSum.IsManager != null && pPlanStatSum.IsManager.Length==0){pPlanStatSum.IsManager = null;}
				collection.Add("@IS_MANAGER", pPlanStatSum.IsManager);
				collection.Add("@PRISON_Y", pPlanStatSum.PrisonY);
				collection.Add("@PRISON_N", pPlanStatSum.PrisonN);
				collection.Add("@PUR_MET3_001", pPlanStatSum.PurMet3001);
		        // True means at least one row changed. Zero matching rows gives false; an error is
		        // logged and rethrown below.
		        result = DataAccess.ExecuteNonQuery(sql, collection) > 0;
			}
		    catch (Exception ex)
			{
			    Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));
			    throw ex;
			}
		
		    return result;
		}
		#endregion

		#region DeleteByCondation
		/// <summary>
		/// 根据条件删除
		/// </summary>
		/// <param name="pCondation">条件</param>
		/// <param name="pCollection">参数化参数集合</param>
		/// <returns>成功返回 true 否则返回 false</returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
		    bool result = false;
		    // This guard keeps a call without a condition from reaching the database, where it
		    // would produce a delete with an empty where clause. A condition without any
		    // parameters is refused as well, because Count must be above zero.
		    if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
		    {
		        throw new Exception("PlanStatSumDal->SelectByCondation[0]->删除条件不能为空。");
		    }
		
			string sql = string.Empty;
		    try
			{
			    if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
			    {
			        // The condition text goes in verbatim, and its placeholders are bound from
			        // pCollection by name, just as in SelectByCondation.
			        sql = string.Format("delete from {0} where {1}", TableName, pCondation);
			    }
			    else
			    {
			        sql = string.Format("delete from {0} where {1}", TableName, pCondation);
			    }
			
			    // True when at least one row was removed. A condition that matches nothing returns
			    // false, not an error.
			    result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
			}
		    catch (Exception ex)
		    {
		        Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));
		        throw ex;
		    }
		
		    return result;
		}
		#endregion
		

		#region DataRowToModel
		/// <summary>
		/// 获得PlanStatSum实体类
		/// </summary>
        /// <param name="dr">DataRow对象</param>
		/// <returns>PlanStatSum实体类</returns>
        public PlanStatSumModel DataRowToModel(DataRow dr)
		{
		    // A fresh model is filled only from the columns that are present and non-null. Any
		    // field whose column is missing, NULL or unparsable keeps the model's default. A
		    // DataTable with only some of the columns, for example a custom select, therefore
		    // still converts.
		    PlanStatSumModel model=new PlanStatSumModel();
				// Each field gets the same three-part test. Contains guards the indexer, which
				// throws for a column name the table lacks; the null check comes next; IsDBNull
				// catches SQL NULL. Text fields are trimmed, so a padded value such as "A01  " is
				// stored as "A01".
				if (dr.Table.Columns.Contains("PLAN_SUM_ID")&&dr["PLAN_SUM_ID"] != null && !Convert.IsDBNull(dr["PLAN_SUM_ID"]))
				{
					 				model.PlanSumId = dr["PLAN_SUM_ID"].ToString().Trim();
				}
				if (dr.Table.Columns.Contains("PLAN_SUM_YEAR")&&dr["PLAN_SUM_YEAR"] != null && !Convert.IsDBNull(dr["PLAN_SUM_YEAR"]))
				{
					 				model.PlanSumYear = dr["PLAN_SUM_YEAR"].ToString().Trim();
				}
				if (dr.Table.Columns.Contains("PLAN_SUM_PERIOD")&&dr["PLAN_SUM_PERIOD"] != null && !Convert.IsDBNull(dr["PLAN_SUM_PERIOD"]))
				{
					 				model.PlanSumPeriod = dr["PLAN_SUM_PERIOD"].ToString().Trim();
				}
				if (dr.Table.Columns.Contains("PLAN_SUM_TYPE")&&dr["PLAN_SUM_TYPE"] != null && !Convert.IsDBNull(dr["PLAN_SUM_TYPE"]))
				{
					 				model.PlanSumType = dr["PLAN_SUM_TYPE"].ToString().Trim();
				}
				if (dr.Table.Columns.Contains("ITEM_ELEMENT_NAME")&&dr["ITEM_ELEMENT_NAME"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"]))
				{
					 				model.ItemElementName = dr["ITEM_ELEMENT_NAME"].ToString().Trim();
				}
				if (dr.Table.Columns.Contains("MEASUREMENT_UNIT")&&dr["MEASUREMENT_UNIT"] != null && !Convert.IsDBNull(dr["MEASUREMENT_UNIT"]))
				{
					 				model.MeasurementUnit = dr["MEASUREMENT_UNIT"].ToString().Trim();
				}
				// Numeric columns go through ToString and Trim, then double.TryParse with the
				// current culture. For example " 3.5 " becomes 3.5. Text that is empty after
				// trimming is skipped, and text that does not parse is skipped silently, so the
				// field keeps its default instead of raising an error.
				if (dr.Table.Columns.Contains("PURCHASE_NUM")&&dr["PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["PURCHASE_NUM"]))
				{
					 				string tmp = dr["PURCHASE_NUM"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PurchaseNum = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("PURCHASE_MONEY_FINANCE")&&dr["PURCHASE_MONEY_FINANCE"] != null && !Convert.IsDBNull(dr["PURCHASE_MONEY_FINANCE"]))
				{
					 				string tmp = dr["PURCHASE_MONEY_FINANCE"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PurchaseMoneyFinance = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("PURCHASE_MONEY_OTHER")&&dr["PURCHASE_MONEY_OTHER"] != null && !Convert.IsDBNull(dr["PURCHASE_MONEY_OTHER"]))
				{
					 				string tmp = dr["PURCHASE_MONEY_OTHER"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PurchaseMoneyOther = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("PURCHASE_MONEY_SUM")&&dr["PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["PURCHASE_MONEY_SUM"]))
				{
					 				string tmp = dr["PURCHASE_MONEY_SUM"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PurchaseMoneySum = tmpDouble;
										}
					} 
				}
				// PUR_MET1 to PUR_MET7 each go through the same parse-or-skip sequence; a failure
				// in one column does not stop the columns that follow.
				if (dr.Table.Columns.Contains("PUR_MET1")&&dr["PUR_MET1"] != null && !Convert.IsDBNull(dr["PUR_MET1"]))
				{
					 				string tmp = dr["PUR_MET1"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PurMet1 = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("PUR_MET2")&&dr["PUR_MET2"] != null && !Convert.IsDBNull(dr["PUR_MET2"]))
				{
					 				string tmp = dr["PUR_MET2"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PurMet2 = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("PUR_MET3")&&dr["PUR_MET3"] != null && !Convert.IsDBNull(dr["PUR_MET3"]))
				{
					 				string tmp = dr["PUR_MET3"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PurMet3 = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("PUR_MET4")&&dr["PUR_MET4"] != null && !Convert.IsDBNull(dr["PUR_MET4"]))
				{
					 				string tmp = dr["PUR_MET4"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PurMet4 = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("PUR_MET5")&&dr["PUR_MET5"] != null && !Convert.IsDBNull(dr["PUR_MET5"]))
				{
					 				string tmp = dr["PUR_MET5"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PurMet5 = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("PUR_MET6")&&dr["PUR_MET6"] != null && !Convert.IsDBNull(dr["PUR_MET6"]))
				{
					 				string tmp = dr["PUR_MET6"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PurMet6 = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("PUR_MET7")&&dr["PUR_MET7"] != null && !Convert.IsDBNull(dr["PUR_MET7"]))
				{
					 				string tmp = dr["PUR_MET7"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PurMet7 = tmpDouble;
										}
					} 
				}
				// ORGA_FORM1 to ORGA_FORM3 use the same double conversion, so a value stored as
				// text such as "2" still becomes 2.0.
				if (dr.Table.Columns.Contains("ORGA_FORM1")&&dr["ORGA_FORM1"] != null && !Convert.IsDBNull(dr["ORGA_FORM1"]))
				{
					 				string tmp = dr["ORGA_FORM1"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.OrgaForm1 = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("ORGA_FORM2")&&dr["ORGA_FORM2"] != null && !Convert.IsDBNull(dr["ORGA_FORM2"]))
				{
					 				string tmp = dr["ORGA_FORM2"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.OrgaForm2 = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("ORGA_FORM3")&&dr["ORGA_FORM3"] != null && !Convert.IsDBNull(dr["ORGA_FORM3"]))
				{
					 				string tmp = dr["ORGA_FORM3"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.OrgaForm3 = tmpDouble;
										}
					} 
				}
				// The Y/N pairs that follow (IMPORT, SMALL_COMP and later PRISON) are separate
				// doubles; nothing here checks that a pair adds up to any total.
				if (dr.Table.Columns.Contains("IMPORT_Y")&&dr["IMPORT_Y"] != null && !Convert.IsDBNull(dr["IMPORT_Y"]))
				{
					 				string tmp = dr["IMPORT_Y"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.ImportY = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("IMPORT_N")&&dr["IMPORT_N"] != null && !Convert.IsDBNull(dr["IMPORT_N"]))
				{
					 				string tmp = dr["IMPORT_N"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.ImportN = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("SMALL_COMP_Y")&&dr["SMALL_COMP_Y"] != null && !Convert.IsDBNull(dr["SMALL_COMP_Y"]))
				{
					 				string tmp = dr["SMALL_COMP_Y"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.SmallCompY = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("SMALL_COMP_N")&&dr["SMALL_COMP_N"] != null && !Convert.IsDBNull(dr["SMALL_COMP_N"]))
				{
					 				string tmp = dr["SMALL_COMP_N"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.SmallCompN = tmpDouble;
										}
					} 
				}
				// ORG_TYPE is the only int field. int.TryParse rejects a value like "1.0", so such
				// text leaves the default in place rather than being truncated to 1.
				if (dr.Table.Columns.Contains("ORG_TYPE")&&dr["ORG_TYPE"] != null && !Convert.IsDBNull(dr["ORG_TYPE"]))
				{
					 				string tmp = dr["ORG_TYPE"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    int tmpInt;
					  				    if(int.TryParse(tmp,out tmpInt)){
											model.OrgType = tmpInt;
										}
					} 
				}
				// The fields from ORG_ID on are read back as trimmed strings, the same way the
				// first six columns are.
				if (dr.Table.Columns.Contains("ORG_ID")&&dr["ORG_ID"] != null && !Convert.IsDBNull(dr["ORG_ID"]))
				{
					 				model.OrgId = dr["ORG_ID"].ToString().Trim();
				}
				if (dr.Table.Columns.Contains("STATISTIC_TYPE")&&dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
				{
					 				model.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
				}
				if (dr.Table.Columns.Contains("COMPILE_TYPE")&&dr["COMPILE_TYPE"] != null && !Convert.IsDBNull(dr["COMPILE_TYPE"]))
				{
					 				model.CompileType = dr["COMPILE_TYPE"].ToString().Trim();
				}
				if (dr.Table.Columns.Contains("PAY_KIND")&&dr["PAY_KIND"] != null && !Convert.IsDBNull(dr["PAY_KIND"]))
				{
					 				model.PayKind = dr["PAY_KIND"].ToString().Trim();
				}
				if (dr.Table.Columns.Contains("ITEM_NO")&&dr["ITEM_NO"] != null && !Convert.IsDBNull(dr["ITEM_NO"]))
				{
					 				model.ItemNo = dr["ITEM_NO"].ToString().Trim();
				}
				if (dr.Table.Columns.Contains("ITEM_VERSION")&&dr["ITEM_VERSION"] != null && !Convert.IsDBNull(dr["ITEM_VERSION"]))
				{
					 				model.ItemVersion = dr["ITEM_VERSION"].ToString().Trim();
				}
				if (dr.Table.Columns.Contains("IS_MANAGER")&&dr["IS_MANAGER"] != null && !Convert.IsDBNull(dr["IS_MANAGER"]))
				{
					 				model.IsManager = dr["IS_MANAGER"].ToString().Trim();
				}
				// PRISON_Y and PRISON_N use the same double conversion as the other count and
				// amount columns.
				if (dr.Table.Columns.Contains("PRISON_Y")&&dr["PRISON_Y"] != null && !Convert.IsDBNull(dr["PRISON_Y"]))
				{
					 				string tmp = dr["PRISON_Y"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PrisonY = tmpDouble;
										}
					} 
				}
				if (dr.Table.Columns.Contains("PRISON_N")&&dr["PRISON_N"] != null && !Convert.IsDBNull(dr["PRISON_N"]))
				{
					 				string tmp = dr["PRISON_N"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PrisonN = tmpDouble;
										}
					} 
				}
				// PUR_MET3_001 is read as a double here, whatever text type the AddReport methods
				// wrote into it.
				if (dr.Table.Columns.Contains("PUR_MET3_001")&&dr["PUR_MET3_001"] != null && !Convert.IsDBNull(dr["PUR_MET3_001"]))
				{
					 				string tmp = dr["PUR_MET3_001"].ToString().Trim();
					if(!String.IsNullOrEmpty(tmp)){
					 				    double tmpDouble;
					  				    if(double.TryParse(tmp,out tmpDouble)){
											model.PurMet3001 = tmpDouble;
										}
					} 
				}
		    // The model is returned even when no column matched, in which case every field holds
		    // its default.
		    return model;
		}
		#endregion
		

		#endregion

        /// <summary>
        /// 查询统计报表数据
        /// </summary>
        /// <param name="purStatisticsCode">统计单位</param>
        /// <param name="statisticType">统计类型</param>
        /// <param name="compileType">编制方式</param>
        /// <param name="payKind">资金来源</param>
        /// <returns></returns>
        public DataTable SelectReportData(string purStatisticsCode, string statisticType, string compileType, string payKind)
        {
            // dt stays null unless a DataSet comes back, so callers can receive null as well as an
            // empty table.
            DataTable dt = null;

            // The aliases give the result the same column names that AddReportNN reads from
            // PurchasePlanReportDal, with ITEM_NO exposed as pur_item_code. The where test on
            // STATIC_INFO_STATE.STATE drops rows whose state is '-1'. Rows with no matching
            // STATIC_INFO_STATE row are dropped too, because comparing NULL with '-1' is not true.
            // Rows come out ordered by ITEM_NO.
            string sql = " select ITEM_ELEMENT_NAME as 品目,MEASUREMENT_UNIT as 计量单位,PURCHASE_NUM as 计划采购数量,"
                        + "PURCHASE_MONEY_FINANCE as 计划采购金额_财政性资金,PURCHASE_MONEY_OTHER as 计划采购金额_其他金额, PURCHASE_MONEY_SUM as 计划采购金额_小计, "
                        + "PUR_MET1 as 公开招标,PUR_MET2 as 邀请招标,PUR_MET3 as 竞争性谈判,PUR_MET4 as 询价,"
                        + "PUR_MET5 as 单一来源,PUR_MET6 as 协议供货,PUR_MET7 as 定点采购, "
                        + "ORGA_FORM1 as 集中采购,ORGA_FORM2 as 部门集中采购,ORGA_FORM3 as 分散采购,"
                        + "IMPORT_Y as 进口_是,IMPORT_N as 进口_否,SMALL_COMP_Y as 面向中小企业_是,SMALL_COMP_N as 面向中小企业_否,"
                        + "ITEM_NO as pur_item_code, "
                        + "PRISON_Y as 面向监狱企业_是,PRISON_N as 面向监狱企业_否,"
                        + "PUR_MET3_001 as 竞争性磋商 from PLAN_STAT_SUM left join STATIC_INFO_STATE on STATIC_INFO_STATE.ID=PLAN_STAT_SUM.PLAN_SUM_ID " 
                        + " where STATIC_INFO_STATE.STATE<>'-1' AND PLAN_SUM_ID=@PLAN_SUM_ID and STATISTIC_TYPE=@STATISTIC_TYPE"
                        + " and COMPILE_TYPE=@COMPILE_TYPE and PAY_KIND=@PAY_KIND order by  ITEM_NO";
            // The four arguments fill the four placeholders. purStatisticsCode is matched against
            // PLAN_SUM_ID, so it must be the same code that was passed to the AddReport methods
            // when the rows were written.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PLAN_SUM_ID", purStatisticsCode);
            collection.Add("@STATISTIC_TYPE", statisticType);
            collection.Add("@COMPILE_TYPE", compileType);
            collection.Add("@PAY_KIND", payKind);
            // This call has no try/catch, so a database error reaches the caller without being
            // logged, unlike the generic methods above.
            DataSet ds = DataAccess.ExecuteDataset(sql, collection);
            // Tables[0] is read only when a DataSet came back; otherwise the method returns the
            // null set above.
            if (ds != null)
                dt = ds.Tables[0];

            return dt;
        }

        /// <summary>
        /// 添加一个对象实体,添加一张表一
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddReport01(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Clears this report's earlier rows first, so running it again for the same
            // PLAN_SUM_ID replaces them instead of adding duplicates. IS_MANAGER is written into
            // the text as '1' or '0' from the bool, so only those two values occur. The three
            // literal keys match the values inserted below. The delete runs before the try, so an
            // exception here reaches the caller rather than turning into false.
            string del_sql = " delete from PLAN_STAT_SUM  where IS_MANAGER='" + (isManager ? "1" : "0")
                   + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='1' and COMPILE_TYPE='1' and PAY_KIND='zclx001' ";
            QueryParameterCollection delCollection = new QueryParameterCollection();
            delCollection.Add("@purStatisticsCode", purStatisticsCode);

            // The affected-row count is ignored. On a first run nothing matches, and that is not
            // an error.
            DataAccess.ExecuteNonQuery(del_sql, delCollection);

            // Both stay null when type is not 0, 1 or 3, or when type is 1 and period is outside 1
            // to 4. In those cases nulls are passed on to the report query.
            DateTime? start = null;
            DateTime? end = null;
            // A switch on a nullable int matches no case when type is null, so start and end stay
            // null and the switch is left without an exception.
            switch (type)
            {
                case 1:
                    // Type 1 treats period as a quarter number. int.Parse runs outside the try, so
                    // a non-numeric period throws FormatException straight to the caller, after
                    // the delete has already run.
                    switch (int.Parse(period))
                    {
                        // Quarter 1 covers January to March: for year Y, start is Y-1-1 and end is
                        // Y-4-1. Each end is the first day of the following quarter.
                        case 1:
                            start = Convert.ToDateTime(year + "-1-1 00:00");
                            end = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        case 2:
                            start = Convert.ToDateTime(year + "-4-1 00:00");
                            end = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        case 3:
                            start = Convert.ToDateTime(year + "-7-1 00:00");
                            end = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        // Quarter 4 ends at the first day of the next year. For year Y, start is
                        // Y-10-1 and end is (Y+1)-1-1. int.Parse(year) requires year to be
                        // numeric.
                        case 4:
                            start = Convert.ToDateTime(year + "-10-1 00:00");
                            end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0:
                    // Type 0 treats period as a month. December is handled on its own because
                    // month 13 does not exist. For period 12 and year Y the range is Y-12-1 to
                    // (Y+1)-1-1.
                    if (int.Parse(period) == 12)
                    {
                        start = Convert.ToDateTime(year + "-12-1 00:00");
                        end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        // For other months the period string goes into the start text as typed,
                        // and the end adds one to its parsed value. Period "5" gives Y-5-1 to
                        // Y-6-1. A value like "13" yields text that Convert.ToDateTime rejects
                        // with FormatException, outside the try.
                        start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                // Type 3 covers the whole year, from Y-1-1 up to (Y+1)-1-1.
                case 3:
                    start = Convert.ToDateTime(year + "-1-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;
            }
            // The column list is the same as ColNames without brackets. The statement text is
            // built once and run again for each source row with new parameters.
            string sql = "insert into PLAN_STAT_SUM (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_FINANCE,PURCHASE_MONEY_OTHER,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001)";
            try
            {
                // The source rows come from another data class. Its arguments are: isManager as 1
                // or 0, the date range, the unit id, PayKind.goverment and ReportType.report.
                // type.Value throws InvalidOperationException when type is null; that happens
                // inside the try, so it is logged and returns false, after the delete above has
                // already run.
                PurchasePlanReportDal reportDal = new PurchasePlanReportDal();
                DataTable dt = reportDal.SelectReportData(isManager ? 1 : 0, start, end, pUnit.PurUnitId, PayKind.goverment, ReportType.report, type.Value);
                // One row is inserted per source row. An empty source table inserts nothing and
                // still returns true, leaving this combination with no rows, because the delete
                // has already removed the earlier ones.
                foreach (DataRow dr in dt.Rows)
                {
                    // A new collection is built for each row so that parameters from the previous
                    // row are not carried over.
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@PLAN_SUM_ID", purStatisticsCode);
                    collection.Add("@PLAN_SUM_YEAR", year);
                    collection.Add("@PLAN_SUM_PERIOD", period);
                    // The nullable type is stored as it was given; the sentence above shows that
                    // the method only reaches this point when it has a value.
                    collection.Add("@PLAN_SUM_TYPE", type);
                    // The item name and unit are copied as text. A DBNull source value becomes ""
                    // through ToString, not NULL.
                    collection.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    collection.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString());
                    // Every numeric column follows one pattern. ToString of DBNull is "", which
                    // maps to 0; any other text goes through double.Parse. For example, "12.5"
                    // gives 12.5 and DBNull gives 0. Text that does not parse throws inside the
                    // try, so the method logs it and returns false, and rows inserted before it in
                    // this run stay in the table.
                    collection.Add("@PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购数量"].ToString()));
                    collection.Add("@PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    collection.Add("@PURCHASE_MONEY_OTHER", dr["计划采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他金额"].ToString()));
                    collection.Add("@PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_小计"].ToString()));
                    collection.Add("@PUR_MET1", dr["公开招标"].ToString().Equals("") ? 0 : double.Parse(dr["公开招标"].ToString()));
                    collection.Add("@PUR_MET2", dr["邀请招标"].ToString().Equals("") ? 0 : double.Parse(dr["邀请招标"].ToString()));
                    collection.Add("@PUR_MET3", dr["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(dr["竞争性谈判"].ToString()));
                    collection.Add("@PUR_MET4", dr["询价"].ToString().Equals("") ? 0 : double.Parse(dr["询价"].ToString()));
                    collection.Add("@PUR_MET5", dr["单一来源"].ToString().Equals("") ? 0 : double.Parse(dr["单一来源"].ToString()));
                    collection.Add("@PUR_MET6", dr["协议供货"].ToString().Equals("") ? 0 : double.Parse(dr["协议供货"].ToString()));
                    collection.Add("@PUR_MET7", dr["定点采购"].ToString().Equals("") ? 0 : double.Parse(dr["定点采购"].ToString()));
                    collection.Add("@ORGA_FORM1", dr["集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["集中采购"].ToString()));
                    collection.Add("@ORGA_FORM2", dr["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["部门集中采购"].ToString()));
                    collection.Add("@ORGA_FORM3", dr["分散采购"].ToString().Equals("") ? 0 : double.Parse(dr["分散采购"].ToString()));
                    collection.Add("@IMPORT_Y", dr["进口_是"].ToString().Equals("") ? 0 : double.Parse(dr["进口_是"].ToString()));
                    collection.Add("@IMPORT_N", dr["进口_否"].ToString().Equals("") ? 0 : double.Parse(dr["进口_否"].ToString()));
                    collection.Add("@SMALL_COMP_Y", dr["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_是"].ToString()));
                    collection.Add("@SMALL_COMP_N", dr["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_否"].ToString()));
                    // Every row gets the fixed ORG_TYPE "1" and the purchasing unit's id as
                    // ORG_ID, whatever the source row holds.
                    collection.Add("@ORG_TYPE", "1");
                    collection.Add("@ORG_ID", pUnit.PurUnitId);
                    // These three literals match the keys in del_sql above. The next run of this
                    // method therefore deletes exactly the rows this run inserts. Changing one
                    // side without the other would leave stale rows behind.
                    collection.Add("@STATISTIC_TYPE", "1");
                    collection.Add("@COMPILE_TYPE", "1");
                    collection.Add("@PAY_KIND", "zclx001");
                    collection.Add("ITEM_NO", dr["pur_item_code"].ToString());
                    // ITEM_VERSION is always "1" for rows written here, and IS_MANAGER repeats the
                    // bool as "1" or "0", matching the delete.
                    collection.Add("@ITEM_VERSION", "1");
                    collection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    collection.Add("@PRISON_Y", dr["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_是"].ToString()));
                    collection.Add("@PRISON_N", dr["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_否"].ToString()));
                    // PUR_MET3_001 is passed as the raw text of the source column, not parsed like
                    // the other numbers. An empty value is therefore sent as "" rather than 0.
                    collection.Add("@PUR_MET3_001", dr["竞争性磋商"].ToString());
                    // Each row is its own statement and the affected-row count is ignored; only an
                    // exception stops the loop.
                    DataAccess.ExecuteNonQuery(sql, collection);
                }
            }
            catch (Exception ex)
            {
                // The log records the insert text but not the parameter values, so the failing row
                // is not identified. The exception is not rethrown; the caller sees only false.
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));

                return false;
            }
            // Reached when every source row was inserted, including the case of zero source rows.
            return true;
        }

        /// <summary>
        /// 添加一个对象实体,添加一张表二
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddReport02(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // The keys here are STATISTIC_TYPE '3', COMPILE_TYPE '1' and PAY_KIND 'zclx001'. Only
            // rows of that combination, for the given manager flag and PLAN_SUM_ID, are cleared,
            // so the output of the other eleven methods is untouched.
            string del_sql = " delete from PLAN_STAT_SUM  where IS_MANAGER='" + (isManager ? "1" : "0")
                   + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='3' and COMPILE_TYPE='1' and PAY_KIND='zclx001' ";
            QueryParameterCollection delCollection = new QueryParameterCollection();
            delCollection.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(del_sql, delCollection);

            DateTime? start = null;
            DateTime? end = null;
            // The date logic is the same as in AddReport01. For example, type 1 with period "3"
            // and year Y gives start Y-7-1 and end Y-10-1.
            switch (type)
            {
                case 1:
                    switch (int.Parse(period))
                    {
                        case 1:
                            start = Convert.ToDateTime(year + "-1-1 00:00");
                            end = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        case 2:
                            start = Convert.ToDateTime(year + "-4-1 00:00");
                            end = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        case 3:
                            start = Convert.ToDateTime(year + "-7-1 00:00");
                            end = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        case 4:
                            start = Convert.ToDateTime(year + "-10-1 00:00");
                            end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0:
                    if (int.Parse(period) == 12)
                    {
                        start = Convert.ToDateTime(year + "-12-1 00:00");
                        end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                case 3:
                    start = Convert.ToDateTime(year + "-1-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;
            }
            string sql = "insert into PLAN_STAT_SUM (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_FINANCE,PURCHASE_MONEY_OTHER,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001)";
            try
            {
                PurchasePlanReportDal reportDal = new PurchasePlanReportDal();
                // The source differs from AddReport01 only in ReportType.projectExcess; the paying
                // kind is still PayKind.goverment, which goes with the 'zclx001' key.
                DataTable dt = reportDal.SelectReportData(isManager ? 1 : 0, start, end, pUnit.PurUnitId, PayKind.goverment, ReportType.projectExcess, type.Value);
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@PLAN_SUM_ID", purStatisticsCode);
                    collection.Add("@PLAN_SUM_YEAR", year);
                    collection.Add("@PLAN_SUM_PERIOD", period);
                    collection.Add("@PLAN_SUM_TYPE", type);
                    // The source columns are read by their Chinese alias names, so the source
                    // table must carry exactly these names, with the same spelling
                    // SelectReportData uses.
                    collection.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    collection.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString());
                    collection.Add("@PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购数量"].ToString()));
                    collection.Add("@PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    collection.Add("@PURCHASE_MONEY_OTHER", dr["计划采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他金额"].ToString()));
                    collection.Add("@PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_小计"].ToString()));
                    collection.Add("@PUR_MET1", dr["公开招标"].ToString().Equals("") ? 0 : double.Parse(dr["公开招标"].ToString()));
                    collection.Add("@PUR_MET2", dr["邀请招标"].ToString().Equals("") ? 0 : double.Parse(dr["邀请招标"].ToString()));
                    collection.Add("@PUR_MET3", dr["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(dr["竞争性谈判"].ToString()));
                    collection.Add("@PUR_MET4", dr["询价"].ToString().Equals("") ? 0 : double.Parse(dr["询价"].ToString()));
                    collection.Add("@PUR_MET5", dr["单一来源"].ToString().Equals("") ? 0 : double.Parse(dr["单一来源"].ToString()));
                    collection.Add("@PUR_MET6", dr["协议供货"].ToString().Equals("") ? 0 : double.Parse(dr["协议供货"].ToString()));
                    collection.Add("@PUR_MET7", dr["定点采购"].ToString().Equals("") ? 0 : double.Parse(dr["定点采购"].ToString()));
                    collection.Add("@ORGA_FORM1", dr["集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["集中采购"].ToString()));
                    collection.Add("@ORGA_FORM2", dr["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["部门集中采购"].ToString()));
                    collection.Add("@ORGA_FORM3", dr["分散采购"].ToString().Equals("") ? 0 : double.Parse(dr["分散采购"].ToString()));
                    collection.Add("@IMPORT_Y", dr["进口_是"].ToString().Equals("") ? 0 : double.Parse(dr["进口_是"].ToString()));
                    collection.Add("@IMPORT_N", dr["进口_否"].ToString().Equals("") ? 0 : double.Parse(dr["进口_否"].ToString()));
                    collection.Add("@SMALL_COMP_Y", dr["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_是"].ToString()));
                    collection.Add("@SMALL_COMP_N", dr["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_否"].ToString()));
                    collection.Add("@ORG_TYPE", "1");
                    collection.Add("@ORG_ID", pUnit.PurUnitId);
                    // STATISTIC_TYPE '3' goes with ReportType.projectExcess; together with
                    // COMPILE_TYPE and PAY_KIND it matches the delete at the top of this method.
                    collection.Add("@STATISTIC_TYPE", "3");
                    collection.Add("@COMPILE_TYPE", "1");
                    collection.Add("@PAY_KIND", "zclx001");
                    collection.Add("ITEM_NO", dr["pur_item_code"].ToString());
                    collection.Add("@ITEM_VERSION", "1");
                    collection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    collection.Add("@PRISON_Y", dr["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_是"].ToString()));
                    collection.Add("@PRISON_N", dr["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_否"].ToString()));
                    collection.Add("@PUR_MET3_001", dr["竞争性磋商"].ToString());
                    DataAccess.ExecuteNonQuery(sql, collection);
                }


            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));

                // A failure anywhere in the loop ends the method with false; AddAutoReport then
                // skips AddReport03 to AddReport12.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加一个对象实体,添加一张表三
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddReport03(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {

            // The keys here are STATISTIC_TYPE '2', COMPILE_TYPE '1' and PAY_KIND 'zclx001'.
            string del_sql = " delete from PLAN_STAT_SUM  where IS_MANAGER='" + (isManager ? "1" : "0")
                   + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='2' and COMPILE_TYPE='1' and PAY_KIND='zclx001' ";
            QueryParameterCollection delCollection = new QueryParameterCollection();
            delCollection.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(del_sql, delCollection);

            DateTime? start = null;
            DateTime? end = null;
            switch (type)
            {
                case 1:
                    switch (int.Parse(period))
                    {
                        case 1:
                            start = Convert.ToDateTime(year + "-1-1 00:00");
                            end = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        case 2:
                            start = Convert.ToDateTime(year + "-4-1 00:00");
                            end = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        case 3:
                            start = Convert.ToDateTime(year + "-7-1 00:00");
                            end = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        case 4:
                            start = Convert.ToDateTime(year + "-10-1 00:00");
                            end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0:
                    if (int.Parse(period) == 12)
                    {
                        start = Convert.ToDateTime(year + "-12-1 00:00");
                        end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                case 3:
                    // For type 3 the period is never parsed, so any period text is accepted. Year
                    // Y gives Y-1-1 to (Y+1)-1-1.
                    start = Convert.ToDateTime(year + "-1-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;
            }
            string sql = "insert into PLAN_STAT_SUM (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_FINANCE,PURCHASE_MONEY_OTHER,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001)";
            try
            {
                PurchasePlanReportDal reportDal = new PurchasePlanReportDal();
                // ReportType.unknown with PayKind.goverment selects the source rows. In this file,
                // STATISTIC_TYPE '2' goes with ReportType.unknown.
                DataTable dt = reportDal.SelectReportData(isManager ? 1 : 0, start, end, pUnit.PurUnitId, PayKind.goverment, ReportType.unknown, type.Value);
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@PLAN_SUM_ID", purStatisticsCode);
                    collection.Add("@PLAN_SUM_YEAR", year);
                    collection.Add("@PLAN_SUM_PERIOD", period);
                    collection.Add("@PLAN_SUM_TYPE", type);
                    collection.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    collection.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString());
                    collection.Add("@PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购数量"].ToString()));
                    collection.Add("@PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    collection.Add("@PURCHASE_MONEY_OTHER", dr["计划采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他金额"].ToString()));
                    collection.Add("@PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_小计"].ToString()));
                    collection.Add("@PUR_MET1", dr["公开招标"].ToString().Equals("") ? 0 : double.Parse(dr["公开招标"].ToString()));
                    collection.Add("@PUR_MET2", dr["邀请招标"].ToString().Equals("") ? 0 : double.Parse(dr["邀请招标"].ToString()));
                    collection.Add("@PUR_MET3", dr["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(dr["竞争性谈判"].ToString()));
                    collection.Add("@PUR_MET4", dr["询价"].ToString().Equals("") ? 0 : double.Parse(dr["询价"].ToString()));
                    collection.Add("@PUR_MET5", dr["单一来源"].ToString().Equals("") ? 0 : double.Parse(dr["单一来源"].ToString()));
                    collection.Add("@PUR_MET6", dr["协议供货"].ToString().Equals("") ? 0 : double.Parse(dr["协议供货"].ToString()));
                    collection.Add("@PUR_MET7", dr["定点采购"].ToString().Equals("") ? 0 : double.Parse(dr["定点采购"].ToString()));
                    collection.Add("@ORGA_FORM1", dr["集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["集中采购"].ToString()));
                    collection.Add("@ORGA_FORM2", dr["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["部门集中采购"].ToString()));
                    collection.Add("@ORGA_FORM3", dr["分散采购"].ToString().Equals("") ? 0 : double.Parse(dr["分散采购"].ToString()));
                    collection.Add("@IMPORT_Y", dr["进口_是"].ToString().Equals("") ? 0 : double.Parse(dr["进口_是"].ToString()));
                    collection.Add("@IMPORT_N", dr["进口_否"].ToString().Equals("") ? 0 : double.Parse(dr["进口_否"].ToString()));
                    collection.Add("@SMALL_COMP_Y", dr["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_是"].ToString()));
                    collection.Add("@SMALL_COMP_N", dr["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_否"].ToString()));
                    collection.Add("@ORG_TYPE", "1");
                    collection.Add("@ORG_ID", pUnit.PurUnitId);
                    // '2' matches the delete above. As in the first two methods, ORG_TYPE,
                    // ITEM_VERSION and IS_MANAGER are filled from constants and the flag.
                    collection.Add("@STATISTIC_TYPE", "2");
                    collection.Add("@COMPILE_TYPE", "1");
                    collection.Add("@PAY_KIND", "zclx001");
                    collection.Add("ITEM_NO", dr["pur_item_code"].ToString());
                    collection.Add("@ITEM_VERSION", "1");
                    collection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    collection.Add("@PRISON_Y", dr["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_是"].ToString()));
                    collection.Add("@PRISON_N", dr["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_否"].ToString()));
                    collection.Add("@PUR_MET3_001", dr["竞争性磋商"].ToString());
                    DataAccess.ExecuteNonQuery(sql, collection);
                }
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));

                // The exception is swallowed after logging, and rows this call inserted before the
                // failure are not removed.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加一个对象实体,添加一张表四
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddReport04(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // The first method for the other paying kind: the keys are STATISTIC_TYPE '1',
            // COMPILE_TYPE '1' and PAY_KIND 'zclx002'. Apart from the paying kind it mirrors
            // AddReport01.
            string del_sql = " delete from PLAN_STAT_SUM  where IS_MANAGER='" + (isManager ? "1" : "0")
          + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='1' and COMPILE_TYPE='1' and PAY_KIND='zclx002' ";

            QueryParameterCollection delCollection = new QueryParameterCollection();
            delCollection.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(del_sql, delCollection);

            DateTime? start = null;
            DateTime? end = null;
            switch (type)
            {
                case 1:
                    switch (int.Parse(period))
                    {
                        case 1:
                            start = Convert.ToDateTime(year + "-1-1 00:00");
                            end = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        case 2:
                            start = Convert.ToDateTime(year + "-4-1 00:00");
                            end = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        case 3:
                            start = Convert.ToDateTime(year + "-7-1 00:00");
                            end = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        case 4:
                            start = Convert.ToDateTime(year + "-10-1 00:00");
                            end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0:
                    if (int.Parse(period) == 12)
                    {
                        start = Convert.ToDateTime(year + "-12-1 00:00");
                        end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        // Month example: type 0 with period "11" and year Y gives Y-11-1 to
                        // Y-12-1. Only period 12 takes the next-year branch.
                        start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                case 3:
                    start = Convert.ToDateTime(year + "-1-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;
            }
            string sql = "insert into PLAN_STAT_SUM (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_FINANCE,PURCHASE_MONEY_OTHER,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001)";
            try
            {
                PurchasePlanReportDal reportDal = new PurchasePlanReportDal();
                // PayKind.other with ReportType.report selects the source rows. PayKind.other goes
                // with the 'zclx002' key written below.
                DataTable dt = reportDal.SelectReportData(isManager ? 1 : 0, start, end, pUnit.PurUnitId, PayKind.other, ReportType.report, type.Value);
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@PLAN_SUM_ID", purStatisticsCode);
                    collection.Add("@PLAN_SUM_YEAR", year);
                    collection.Add("@PLAN_SUM_PERIOD", period);
                    collection.Add("@PLAN_SUM_TYPE", type);
                    collection.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    collection.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString());
                    collection.Add("@PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购数量"].ToString()));
                    collection.Add("@PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    collection.Add("@PURCHASE_MONEY_OTHER", dr["计划采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他金额"].ToString()));
                    collection.Add("@PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_小计"].ToString()));
                    collection.Add("@PUR_MET1", dr["公开招标"].ToString().Equals("") ? 0 : double.Parse(dr["公开招标"].ToString()));
                    collection.Add("@PUR_MET2", dr["邀请招标"].ToString().Equals("") ? 0 : double.Parse(dr["邀请招标"].ToString()));
                    collection.Add("@PUR_MET3", dr["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(dr["竞争性谈判"].ToString()));
                    collection.Add("@PUR_MET4", dr["询价"].ToString().Equals("") ? 0 : double.Parse(dr["询价"].ToString()));
                    collection.Add("@PUR_MET5", dr["单一来源"].ToString().Equals("") ? 0 : double.Parse(dr["单一来源"].ToString()));
                    collection.Add("@PUR_MET6", dr["协议供货"].ToString().Equals("") ? 0 : double.Parse(dr["协议供货"].ToString()));
                    collection.Add("@PUR_MET7", dr["定点采购"].ToString().Equals("") ? 0 : double.Parse(dr["定点采购"].ToString()));
                    collection.Add("@ORGA_FORM1", dr["集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["集中采购"].ToString()));
                    collection.Add("@ORGA_FORM2", dr["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["部门集中采购"].ToString()));
                    collection.Add("@ORGA_FORM3", dr["分散采购"].ToString().Equals("") ? 0 : double.Parse(dr["分散采购"].ToString()));
                    collection.Add("@IMPORT_Y", dr["进口_是"].ToString().Equals("") ? 0 : double.Parse(dr["进口_是"].ToString()));
                    collection.Add("@IMPORT_N", dr["进口_否"].ToString().Equals("") ? 0 : double.Parse(dr["进口_否"].ToString()));
                    collection.Add("@SMALL_COMP_Y", dr["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_是"].ToString()));
                    collection.Add("@SMALL_COMP_N", dr["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_否"].ToString()));
                    collection.Add("@ORG_TYPE", "1");
                    collection.Add("@ORG_ID", pUnit.PurUnitId);
                    collection.Add("@STATISTIC_TYPE", "1");
                    collection.Add("@COMPILE_TYPE", "1");
                    // 'zclx002' must match the delete above, so reruns replace this method's rows
                    // and nothing else.
                    collection.Add("@PAY_KIND", "zclx002");
                    collection.Add("ITEM_NO", dr["pur_item_code"].ToString());
                    collection.Add("@ITEM_VERSION", "1");
                    collection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    collection.Add("@PRISON_Y", dr["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_是"].ToString()));
                    collection.Add("@PRISON_N", dr["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_否"].ToString()));
                    collection.Add("@PUR_MET3_001", dr["竞争性磋商"].ToString());
                    DataAccess.ExecuteNonQuery(sql, collection);
                }


            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));

                // On failure, AddAutoReport stops after this method, so AddReport05 to AddReport12
                // do not run for this call.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加一个对象实体,添加一张表五
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddReport05(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // The keys here are STATISTIC_TYPE '3', COMPILE_TYPE '1' and PAY_KIND 'zclx002'.
            string del_sql = " delete from PLAN_STAT_SUM  where IS_MANAGER='" + (isManager ? "1" : "0")
          + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='3' and COMPILE_TYPE='1' and PAY_KIND='zclx002' ";
            QueryParameterCollection delCollection = new QueryParameterCollection();
            delCollection.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(del_sql, delCollection);

            DateTime? start = null;
            DateTime? end = null;
            switch (type)
            {
                case 1:
                    switch (int.Parse(period))
                    {
                        case 1:
                            start = Convert.ToDateTime(year + "-1-1 00:00");
                            end = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        case 2:
                            start = Convert.ToDateTime(year + "-4-1 00:00");
                            end = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        case 3:
                            start = Convert.ToDateTime(year + "-7-1 00:00");
                            end = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        case 4:
                            start = Convert.ToDateTime(year + "-10-1 00:00");
                            end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0:
                    if (int.Parse(period) == 12)
                    {
                        start = Convert.ToDateTime(year + "-12-1 00:00");
                        end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                case 3:
                    start = Convert.ToDateTime(year + "-1-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;
            }
            string sql = "insert into PLAN_STAT_SUM (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_FINANCE,PURCHASE_MONEY_OTHER,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001)";
            try
            {
                PurchasePlanReportDal reportDal = new PurchasePlanReportDal();
                // PayKind.other with ReportType.projectExcess, the same pairing of report type and
                // STATISTIC_TYPE '3' as in AddReport02.
                DataTable dt = reportDal.SelectReportData(isManager ? 1 : 0, start, end, pUnit.PurUnitId, PayKind.other, ReportType.projectExcess, type.Value);
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@PLAN_SUM_ID", purStatisticsCode);
                    collection.Add("@PLAN_SUM_YEAR", year);
                    collection.Add("@PLAN_SUM_PERIOD", period);
                    collection.Add("@PLAN_SUM_TYPE", type);
                    collection.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    collection.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString());
                    collection.Add("@PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购数量"].ToString()));
                    collection.Add("@PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    collection.Add("@PURCHASE_MONEY_OTHER", dr["计划采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他金额"].ToString()));
                    collection.Add("@PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_小计"].ToString()));
                    collection.Add("@PUR_MET1", dr["公开招标"].ToString().Equals("") ? 0 : double.Parse(dr["公开招标"].ToString()));
                    collection.Add("@PUR_MET2", dr["邀请招标"].ToString().Equals("") ? 0 : double.Parse(dr["邀请招标"].ToString()));
                    collection.Add("@PUR_MET3", dr["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(dr["竞争性谈判"].ToString()));
                    collection.Add("@PUR_MET4", dr["询价"].ToString().Equals("") ? 0 : double.Parse(dr["询价"].ToString()));
                    collection.Add("@PUR_MET5", dr["单一来源"].ToString().Equals("") ? 0 : double.Parse(dr["单一来源"].ToString()));
                    collection.Add("@PUR_MET6", dr["协议供货"].ToString().Equals("") ? 0 : double.Parse(dr["协议供货"].ToString()));
                    collection.Add("@PUR_MET7", dr["定点采购"].ToString().Equals("") ? 0 : double.Parse(dr["定点采购"].ToString()));
                    collection.Add("@ORGA_FORM1", dr["集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["集中采购"].ToString()));
                    collection.Add("@ORGA_FORM2", dr["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["部门集中采购"].ToString()));
                    collection.Add("@ORGA_FORM3", dr["分散采购"].ToString().Equals("") ? 0 : double.Parse(dr["分散采购"].ToString()));
                    collection.Add("@IMPORT_Y", dr["进口_是"].ToString().Equals("") ? 0 : double.Parse(dr["进口_是"].ToString()));
                    collection.Add("@IMPORT_N", dr["进口_否"].ToString().Equals("") ? 0 : double.Parse(dr["进口_否"].ToString()));
                    collection.Add("@SMALL_COMP_Y", dr["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_是"].ToString()));
                    collection.Add("@SMALL_COMP_N", dr["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_否"].ToString()));
                    collection.Add("@ORG_TYPE", "1");
                    collection.Add("@ORG_ID", pUnit.PurUnitId);
                    collection.Add("@STATISTIC_TYPE", "3");
                    collection.Add("@COMPILE_TYPE", "1");
                    // The statistic type and paying kind written here match del_sql: '3' and
                    // 'zclx002'.
                    collection.Add("@PAY_KIND", "zclx002");
                    collection.Add("ITEM_NO", dr["pur_item_code"].ToString());
                    collection.Add("@ITEM_VERSION", "1");
                    collection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    collection.Add("@PRISON_Y", dr["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_是"].ToString()));
                    collection.Add("@PRISON_N", dr["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_否"].ToString()));
                    collection.Add("@PUR_MET3_001", dr["竞争性磋商"].ToString());
                    DataAccess.ExecuteNonQuery(sql, collection);
                }


            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));

                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加一个对象实体,添加一张表六
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddReport06(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // The keys here are STATISTIC_TYPE '2', COMPILE_TYPE '1' and PAY_KIND 'zclx002'. This
            // is the last of the six methods that use COMPILE_TYPE '1' and SelectReportData.
            string del_sql = " delete from PLAN_STAT_SUM  where IS_MANAGER='" + (isManager ? "1" : "0")
          + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='2' and COMPILE_TYPE='1' and PAY_KIND='zclx002' ";
            QueryParameterCollection delCollection = new QueryParameterCollection();
            delCollection.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(del_sql, delCollection);

            DateTime? start = null;
            DateTime? end = null;
            switch (type)
            {
                case 1:
                    switch (int.Parse(period))
                    {
                        case 1:
                            start = Convert.ToDateTime(year + "-1-1 00:00");
                            end = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        case 2:
                            start = Convert.ToDateTime(year + "-4-1 00:00");
                            end = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        case 3:
                            start = Convert.ToDateTime(year + "-7-1 00:00");
                            end = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        case 4:
                            start = Convert.ToDateTime(year + "-10-1 00:00");
                            end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0:
                    if (int.Parse(period) == 12)
                    {
                        start = Convert.ToDateTime(year + "-12-1 00:00");
                        end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                case 3:
                    start = Convert.ToDateTime(year + "-1-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;
            }
            string sql = "insert into PLAN_STAT_SUM (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_FINANCE,PURCHASE_MONEY_OTHER,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001)";
            try
            {
                PurchasePlanReportDal reportDal = new PurchasePlanReportDal();
                // PayKind.other with ReportType.unknown. As in AddReport03, ReportType.unknown
                // goes with STATISTIC_TYPE '2'.
                DataTable dt = reportDal.SelectReportData(isManager ? 1 : 0, start, end, pUnit.PurUnitId, PayKind.other, ReportType.unknown, type.Value);
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@PLAN_SUM_ID", purStatisticsCode);
                    collection.Add("@PLAN_SUM_YEAR", year);
                    collection.Add("@PLAN_SUM_PERIOD", period);
                    collection.Add("@PLAN_SUM_TYPE", type);
                    collection.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    collection.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString());
                    collection.Add("@PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购数量"].ToString()));
                    collection.Add("@PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    collection.Add("@PURCHASE_MONEY_OTHER", dr["计划采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他金额"].ToString()));
                    collection.Add("@PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_小计"].ToString()));
                    collection.Add("@PUR_MET1", dr["公开招标"].ToString().Equals("") ? 0 : double.Parse(dr["公开招标"].ToString()));
                    collection.Add("@PUR_MET2", dr["邀请招标"].ToString().Equals("") ? 0 : double.Parse(dr["邀请招标"].ToString()));
                    collection.Add("@PUR_MET3", dr["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(dr["竞争性谈判"].ToString()));
                    collection.Add("@PUR_MET4", dr["询价"].ToString().Equals("") ? 0 : double.Parse(dr["询价"].ToString()));
                    collection.Add("@PUR_MET5", dr["单一来源"].ToString().Equals("") ? 0 : double.Parse(dr["单一来源"].ToString()));
                    collection.Add("@PUR_MET6", dr["协议供货"].ToString().Equals("") ? 0 : double.Parse(dr["协议供货"].ToString()));
                    collection.Add("@PUR_MET7", dr["定点采购"].ToString().Equals("") ? 0 : double.Parse(dr["定点采购"].ToString()));
                    collection.Add("@ORGA_FORM1", dr["集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["集中采购"].ToString()));
                    collection.Add("@ORGA_FORM2", dr["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["部门集中采购"].ToString()));
                    collection.Add("@ORGA_FORM3", dr["分散采购"].ToString().Equals("") ? 0 : double.Parse(dr["分散采购"].ToString()));
                    collection.Add("@IMPORT_Y", dr["进口_是"].ToString().Equals("") ? 0 : double.Parse(dr["进口_是"].ToString()));
                    collection.Add("@IMPORT_N", dr["进口_否"].ToString().Equals("") ? 0 : double.Parse(dr["进口_否"].ToString()));
                    collection.Add("@SMALL_COMP_Y", dr["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_是"].ToString()));
                    collection.Add("@SMALL_COMP_N", dr["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_否"].ToString()));
                    collection.Add("@ORG_TYPE", "1");
                    collection.Add("@ORG_ID", pUnit.PurUnitId);
                    // '2' and 'zclx002' match the delete above.
                    collection.Add("@STATISTIC_TYPE", "2");
                    collection.Add("@COMPILE_TYPE", "1");
                    collection.Add("@PAY_KIND", "zclx002");
                    collection.Add("ITEM_NO", dr["pur_item_code"].ToString());
                    collection.Add("@ITEM_VERSION", "1");
                    collection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    collection.Add("@PRISON_Y", dr["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_是"].ToString()));
                    collection.Add("@PRISON_N", dr["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_否"].ToString()));
                    collection.Add("@PUR_MET3_001", dr["竞争性磋商"].ToString());
                    DataAccess.ExecuteNonQuery(sql, collection);
                }

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));

                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加一个对象实体,添加一张表七
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddReport07(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {

            // The first of six methods with COMPILE_TYPE '2'. The keys here are STATISTIC_TYPE
            // '1', COMPILE_TYPE '2' and PAY_KIND 'zclx001'.
            string del_sql = " delete from PLAN_STAT_SUM  where IS_MANAGER='" + (isManager ? "1" : "0")
                  + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='1' and COMPILE_TYPE='2' and PAY_KIND='zclx001' ";
            QueryParameterCollection delCollection = new QueryParameterCollection();
            delCollection.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(del_sql, delCollection);

            DateTime? start = null;
            DateTime? end = null;
            switch (type)
            {
                case 1:
                    switch (int.Parse(period))
                    {
                        case 1:
                            start = Convert.ToDateTime(year + "-1-1 00:00");
                            end = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        case 2:
                            start = Convert.ToDateTime(year + "-4-1 00:00");
                            end = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        case 3:
                            start = Convert.ToDateTime(year + "-7-1 00:00");
                            end = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        case 4:
                            start = Convert.ToDateTime(year + "-10-1 00:00");
                            end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0:
                    if (int.Parse(period) == 12)
                    {
                        start = Convert.ToDateTime(year + "-12-1 00:00");
                        end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                case 3:
                    start = Convert.ToDateTime(year + "-1-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;
            }
            string sql = "insert into PLAN_STAT_SUM (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_FINANCE,PURCHASE_MONEY_OTHER,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001)";
            try
            {
                PurchasePlanReportDal reportDal = new PurchasePlanReportDal();
                // From here on the source rows come from SelectProjectReportData, called with the
                // same arguments as SelectReportData in AddReport01: the manager flag, the range,
                // the unit, PayKind.goverment, ReportType.report and the type.
                DataTable dt = reportDal.SelectProjectReportData(isManager ? 1 : 0, start, end, pUnit.PurUnitId, PayKind.goverment, ReportType.report, type.Value);
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@PLAN_SUM_ID", purStatisticsCode);
                    collection.Add("@PLAN_SUM_YEAR", year);
                    collection.Add("@PLAN_SUM_PERIOD", period);
                    collection.Add("@PLAN_SUM_TYPE", type);
                    // The item name and unit are written as null for every row, so rows of
                    // COMPILE_TYPE '2' carry no item description. The source row's item columns
                    // are not read at all.
                    collection.Add("@ITEM_ELEMENT_NAME", null);
                    collection.Add("@MEASUREMENT_UNIT", null);
                    // The count and amount columns use the same empty-to-0 and double.Parse
                    // pattern as the item-level methods. The source table therefore must still
                    // have every aliased numeric column, or the indexer throws and the method
                    // returns false.
                    collection.Add("@PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购数量"].ToString()));
                    collection.Add("@PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    collection.Add("@PURCHASE_MONEY_OTHER", dr["计划采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他金额"].ToString()));
                    collection.Add("@PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_小计"].ToString()));
                    collection.Add("@PUR_MET1", dr["公开招标"].ToString().Equals("") ? 0 : double.Parse(dr["公开招标"].ToString()));
                    collection.Add("@PUR_MET2", dr["邀请招标"].ToString().Equals("") ? 0 : double.Parse(dr["邀请招标"].ToString()));
                    collection.Add("@PUR_MET3", dr["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(dr["竞争性谈判"].ToString()));
                    collection.Add("@PUR_MET4", dr["询价"].ToString().Equals("") ? 0 : double.Parse(dr["询价"].ToString()));
                    collection.Add("@PUR_MET5", dr["单一来源"].ToString().Equals("") ? 0 : double.Parse(dr["单一来源"].ToString()));
                    collection.Add("@PUR_MET6", dr["协议供货"].ToString().Equals("") ? 0 : double.Parse(dr["协议供货"].ToString()));
                    collection.Add("@PUR_MET7", dr["定点采购"].ToString().Equals("") ? 0 : double.Parse(dr["定点采购"].ToString()));
                    collection.Add("@ORGA_FORM1", dr["集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["集中采购"].ToString()));
                    collection.Add("@ORGA_FORM2", dr["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["部门集中采购"].ToString()));
                    collection.Add("@ORGA_FORM3", dr["分散采购"].ToString().Equals("") ? 0 : double.Parse(dr["分散采购"].ToString()));
                    collection.Add("@IMPORT_Y", dr["进口_是"].ToString().Equals("") ? 0 : double.Parse(dr["进口_是"].ToString()));
                    collection.Add("@IMPORT_N", dr["进口_否"].ToString().Equals("") ? 0 : double.Parse(dr["进口_否"].ToString()));
                    collection.Add("@SMALL_COMP_Y", dr["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_是"].ToString()));
                    collection.Add("@SMALL_COMP_N", dr["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_否"].ToString()));
                    collection.Add("@ORG_TYPE", "1");
                    collection.Add("@ORG_ID", pUnit.PurUnitId);
                    collection.Add("@STATISTIC_TYPE", "1");
                    // COMPILE_TYPE '2' separates these rows from the AddReport01 rows that share
                    // STATISTIC_TYPE '1' and PAY_KIND 'zclx001'.
                    collection.Add("@COMPILE_TYPE", "2");
                    collection.Add("@PAY_KIND", "zclx001");
                    collection.Add("ITEM_NO", null);
                    collection.Add("@ITEM_VERSION", "1");
                    collection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    collection.Add("@PRISON_Y", dr["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_是"].ToString()));
                    collection.Add("@PRISON_N", dr["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_否"].ToString()));
                    collection.Add("@PUR_MET3_001", dr["竞争性磋商"].ToString());
                    DataAccess.ExecuteNonQuery(sql, collection);
                }

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));

                // As in the other methods, the error is logged and turned into false, and the loop
                // stops at the failing row.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加一个对象实体,添加一张表八
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddReport08(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {

            // The keys here are STATISTIC_TYPE '3', COMPILE_TYPE '2' and PAY_KIND 'zclx001'.
            string del_sql = " delete from PLAN_STAT_SUM  where IS_MANAGER='" + (isManager ? "1" : "0")
                     + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='3' and COMPILE_TYPE='2' and PAY_KIND='zclx001' ";
            QueryParameterCollection delCollection = new QueryParameterCollection();
            delCollection.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(del_sql, delCollection);

            DateTime? start = null;
            DateTime? end = null;
            switch (type)
            {
                case 1:
                    switch (int.Parse(period))
                    {
                        case 1:
                            start = Convert.ToDateTime(year + "-1-1 00:00");
                            end = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        case 2:
                            start = Convert.ToDateTime(year + "-4-1 00:00");
                            end = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        case 3:
                            start = Convert.ToDateTime(year + "-7-1 00:00");
                            end = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        case 4:
                            start = Convert.ToDateTime(year + "-10-1 00:00");
                            end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0:
                    if (int.Parse(period) == 12)
                    {
                        start = Convert.ToDateTime(year + "-12-1 00:00");
                        end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                case 3:
                    start = Convert.ToDateTime(year + "-1-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;
            }
            string sql = "insert into PLAN_STAT_SUM (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_FINANCE,PURCHASE_MONEY_OTHER,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001)";
            try
            {
                PurchasePlanReportDal reportDal = new PurchasePlanReportDal();
                // SelectProjectReportData with PayKind.goverment and ReportType.projectExcess, the
                // project-level counterpart of the source used in AddReport02.
                DataTable dt = reportDal.SelectProjectReportData(isManager ? 1 : 0, start, end, pUnit.PurUnitId, PayKind.goverment, ReportType.projectExcess, type.Value);
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@PLAN_SUM_ID", purStatisticsCode);
                    collection.Add("@PLAN_SUM_YEAR", year);
                    collection.Add("@PLAN_SUM_PERIOD", period);
                    collection.Add("@PLAN_SUM_TYPE", type);
                    // The item fields are null here too; SelectReportData on this class will
                    // return null 品目 and 计量单位 for these rows.
                    collection.Add("@ITEM_ELEMENT_NAME", null);
                    collection.Add("@MEASUREMENT_UNIT", null);
                    collection.Add("@PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购数量"].ToString()));
                    collection.Add("@PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    collection.Add("@PURCHASE_MONEY_OTHER", dr["计划采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他金额"].ToString()));
                    collection.Add("@PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_小计"].ToString()));
                    collection.Add("@PUR_MET1", dr["公开招标"].ToString().Equals("") ? 0 : double.Parse(dr["公开招标"].ToString()));
                    collection.Add("@PUR_MET2", dr["邀请招标"].ToString().Equals("") ? 0 : double.Parse(dr["邀请招标"].ToString()));
                    collection.Add("@PUR_MET3", dr["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(dr["竞争性谈判"].ToString()));
                    collection.Add("@PUR_MET4", dr["询价"].ToString().Equals("") ? 0 : double.Parse(dr["询价"].ToString()));
                    collection.Add("@PUR_MET5", dr["单一来源"].ToString().Equals("") ? 0 : double.Parse(dr["单一来源"].ToString()));
                    collection.Add("@PUR_MET6", dr["协议供货"].ToString().Equals("") ? 0 : double.Parse(dr["协议供货"].ToString()));
                    collection.Add("@PUR_MET7", dr["定点采购"].ToString().Equals("") ? 0 : double.Parse(dr["定点采购"].ToString()));
                    collection.Add("@ORGA_FORM1", dr["集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["集中采购"].ToString()));
                    collection.Add("@ORGA_FORM2", dr["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["部门集中采购"].ToString()));
                    collection.Add("@ORGA_FORM3", dr["分散采购"].ToString().Equals("") ? 0 : double.Parse(dr["分散采购"].ToString()));
                    collection.Add("@IMPORT_Y", dr["进口_是"].ToString().Equals("") ? 0 : double.Parse(dr["进口_是"].ToString()));
                    collection.Add("@IMPORT_N", dr["进口_否"].ToString().Equals("") ? 0 : double.Parse(dr["进口_否"].ToString()));
                    collection.Add("@SMALL_COMP_Y", dr["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_是"].ToString()));
                    collection.Add("@SMALL_COMP_N", dr["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_否"].ToString()));
                    collection.Add("@ORG_TYPE", "1");
                    collection.Add("@ORG_ID", pUnit.PurUnitId);
                    // '3', '2' and 'zclx001' match the delete above.
                    collection.Add("@STATISTIC_TYPE", "3");
                    collection.Add("@COMPILE_TYPE", "2");
                    collection.Add("@PAY_KIND", "zclx001");
                    collection.Add("ITEM_NO", null);
                    collection.Add("@ITEM_VERSION", "1");
                    collection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    collection.Add("@PRISON_Y", dr["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_是"].ToString()));
                    collection.Add("@PRISON_N", dr["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_否"].ToString()));
                    collection.Add("@PUR_MET3_001", dr["竞争性磋商"].ToString());
                    DataAccess.ExecuteNonQuery(sql, collection);
                }

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));

                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加一个对象实体,添加一张表九
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddReport09(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {

            // The keys here are STATISTIC_TYPE '2', COMPILE_TYPE '2' and PAY_KIND 'zclx001'.
            string del_sql = " delete from PLAN_STAT_SUM  where IS_MANAGER='" + (isManager ? "1" : "0")
                     + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='2' and COMPILE_TYPE='2' and PAY_KIND='zclx001' ";
            QueryParameterCollection delCollection = new QueryParameterCollection();
            delCollection.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(del_sql, delCollection);

            DateTime? start = null;
            DateTime? end = null;
            switch (type)
            {
                case 1:
                    switch (int.Parse(period))
                    {
                        case 1:
                            start = Convert.ToDateTime(year + "-1-1 00:00");
                            end = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        case 2:
                            start = Convert.ToDateTime(year + "-4-1 00:00");
                            end = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        case 3:
                            start = Convert.ToDateTime(year + "-7-1 00:00");
                            end = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        case 4:
                            start = Convert.ToDateTime(year + "-10-1 00:00");
                            end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0:
                    if (int.Parse(period) == 12)
                    {
                        start = Convert.ToDateTime(year + "-12-1 00:00");
                        end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                case 3:
                    start = Convert.ToDateTime(year + "-1-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;
            }
            string sql = "insert into PLAN_STAT_SUM (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_FINANCE,PURCHASE_MONEY_OTHER,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001)";
            try
            {
                PurchasePlanReportDal reportDal = new PurchasePlanReportDal();
                // SelectProjectReportData with PayKind.goverment and ReportType.unknown.
                DataTable dt = reportDal.SelectProjectReportData(isManager ? 1 : 0, start, end, pUnit.PurUnitId, PayKind.goverment, ReportType.unknown, type.Value);
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@PLAN_SUM_ID", purStatisticsCode);
                    collection.Add("@PLAN_SUM_YEAR", year);
                    collection.Add("@PLAN_SUM_PERIOD", period);
                    collection.Add("@PLAN_SUM_TYPE", type);
                    collection.Add("@ITEM_ELEMENT_NAME", null);
                    collection.Add("@MEASUREMENT_UNIT", null);
                    collection.Add("@PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购数量"].ToString()));
                    collection.Add("@PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    collection.Add("@PURCHASE_MONEY_OTHER", dr["计划采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他金额"].ToString()));
                    collection.Add("@PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_小计"].ToString()));
                    collection.Add("@PUR_MET1", dr["公开招标"].ToString().Equals("") ? 0 : double.Parse(dr["公开招标"].ToString()));
                    collection.Add("@PUR_MET2", dr["邀请招标"].ToString().Equals("") ? 0 : double.Parse(dr["邀请招标"].ToString()));
                    collection.Add("@PUR_MET3", dr["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(dr["竞争性谈判"].ToString()));
                    collection.Add("@PUR_MET4", dr["询价"].ToString().Equals("") ? 0 : double.Parse(dr["询价"].ToString()));
                    collection.Add("@PUR_MET5", dr["单一来源"].ToString().Equals("") ? 0 : double.Parse(dr["单一来源"].ToString()));
                    collection.Add("@PUR_MET6", dr["协议供货"].ToString().Equals("") ? 0 : double.Parse(dr["协议供货"].ToString()));
                    collection.Add("@PUR_MET7", dr["定点采购"].ToString().Equals("") ? 0 : double.Parse(dr["定点采购"].ToString()));
                    collection.Add("@ORGA_FORM1", dr["集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["集中采购"].ToString()));
                    collection.Add("@ORGA_FORM2", dr["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["部门集中采购"].ToString()));
                    collection.Add("@ORGA_FORM3", dr["分散采购"].ToString().Equals("") ? 0 : double.Parse(dr["分散采购"].ToString()));
                    collection.Add("@IMPORT_Y", dr["进口_是"].ToString().Equals("") ? 0 : double.Parse(dr["进口_是"].ToString()));
                    collection.Add("@IMPORT_N", dr["进口_否"].ToString().Equals("") ? 0 : double.Parse(dr["进口_否"].ToString()));
                    collection.Add("@SMALL_COMP_Y", dr["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_是"].ToString()));
                    collection.Add("@SMALL_COMP_N", dr["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_否"].ToString()));
                    collection.Add("@ORG_TYPE", "1");
                    collection.Add("@ORG_ID", pUnit.PurUnitId);
                    // '2' and '2' match the delete. A rerun clears only rows written by this
                    // method.
                    collection.Add("@STATISTIC_TYPE", "2");
                    collection.Add("@COMPILE_TYPE", "2");
                    collection.Add("@PAY_KIND", "zclx001");
                    collection.Add("ITEM_NO", null);
                    collection.Add("@ITEM_VERSION", "1");
                    collection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    collection.Add("@PRISON_Y", dr["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_是"].ToString()));
                    collection.Add("@PRISON_N", dr["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_否"].ToString()));
                    collection.Add("@PUR_MET3_001", dr["竞争性磋商"].ToString());
                    DataAccess.ExecuteNonQuery(sql, collection);
                }

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));

                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加一个对象实体，添加一张表十
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddReport10(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {

            // The keys here are STATISTIC_TYPE '1', COMPILE_TYPE '2' and PAY_KIND 'zclx002'.
            string del_sql = " delete from PLAN_STAT_SUM  where IS_MANAGER='" + (isManager ? "1" : "0")
                     + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='1' and COMPILE_TYPE='2' and PAY_KIND='zclx002' ";
            QueryParameterCollection delCollection = new QueryParameterCollection();
            delCollection.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(del_sql, delCollection);

            DateTime? start = null;
            DateTime? end = null;
            switch (type)
            {
                case 1:
                    switch (int.Parse(period))
                    {
                        case 1:
                            start = Convert.ToDateTime(year + "-1-1 00:00");
                            end = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        case 2:
                            start = Convert.ToDateTime(year + "-4-1 00:00");
                            end = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        case 3:
                            start = Convert.ToDateTime(year + "-7-1 00:00");
                            end = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        case 4:
                            start = Convert.ToDateTime(year + "-10-1 00:00");
                            end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0:
                    if (int.Parse(period) == 12)
                    {
                        start = Convert.ToDateTime(year + "-12-1 00:00");
                        end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                case 3:
                    start = Convert.ToDateTime(year + "-1-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;
            }
            string sql = "insert into PLAN_STAT_SUM (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_FINANCE,PURCHASE_MONEY_OTHER,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001)";
            try
            {
                PurchasePlanReportDal reportDal = new PurchasePlanReportDal();
                // SelectProjectReportData with PayKind.other and ReportType.report.
                DataTable dt = reportDal.SelectProjectReportData(isManager ? 1 : 0, start, end, pUnit.PurUnitId, PayKind.other, ReportType.report, type.Value);
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@PLAN_SUM_ID", purStatisticsCode);
                    collection.Add("@PLAN_SUM_YEAR", year);
                    collection.Add("@PLAN_SUM_PERIOD", period);
                    collection.Add("@PLAN_SUM_TYPE", type);
                    collection.Add("@ITEM_ELEMENT_NAME", null);
                    collection.Add("@MEASUREMENT_UNIT", null);
                    collection.Add("@PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购数量"].ToString()));
                    collection.Add("@PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    collection.Add("@PURCHASE_MONEY_OTHER", dr["计划采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他金额"].ToString()));
                    collection.Add("@PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_小计"].ToString()));
                    collection.Add("@PUR_MET1", dr["公开招标"].ToString().Equals("") ? 0 : double.Parse(dr["公开招标"].ToString()));
                    collection.Add("@PUR_MET2", dr["邀请招标"].ToString().Equals("") ? 0 : double.Parse(dr["邀请招标"].ToString()));
                    collection.Add("@PUR_MET3", dr["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(dr["竞争性谈判"].ToString()));
                    collection.Add("@PUR_MET4", dr["询价"].ToString().Equals("") ? 0 : double.Parse(dr["询价"].ToString()));
                    collection.Add("@PUR_MET5", dr["单一来源"].ToString().Equals("") ? 0 : double.Parse(dr["单一来源"].ToString()));
                    collection.Add("@PUR_MET6", dr["协议供货"].ToString().Equals("") ? 0 : double.Parse(dr["协议供货"].ToString()));
                    collection.Add("@PUR_MET7", dr["定点采购"].ToString().Equals("") ? 0 : double.Parse(dr["定点采购"].ToString()));
                    collection.Add("@ORGA_FORM1", dr["集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["集中采购"].ToString()));
                    collection.Add("@ORGA_FORM2", dr["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["部门集中采购"].ToString()));
                    collection.Add("@ORGA_FORM3", dr["分散采购"].ToString().Equals("") ? 0 : double.Parse(dr["分散采购"].ToString()));
                    collection.Add("@IMPORT_Y", dr["进口_是"].ToString().Equals("") ? 0 : double.Parse(dr["进口_是"].ToString()));
                    collection.Add("@IMPORT_N", dr["进口_否"].ToString().Equals("") ? 0 : double.Parse(dr["进口_否"].ToString()));
                    collection.Add("@SMALL_COMP_Y", dr["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_是"].ToString()));
                    collection.Add("@SMALL_COMP_N", dr["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_否"].ToString()));
                    collection.Add("@ORG_TYPE", "1");
                    collection.Add("@ORG_ID", pUnit.PurUnitId);
                    collection.Add("@STATISTIC_TYPE", "1");
                    collection.Add("@COMPILE_TYPE", "2");
                    // 'zclx002' together with COMPILE_TYPE '2' matches the delete above.
                    collection.Add("@PAY_KIND", "zclx002");
                    collection.Add("ITEM_NO", null);
                    collection.Add("@ITEM_VERSION", "1");
                    collection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    collection.Add("@PRISON_Y", dr["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_是"].ToString()));
                    collection.Add("@PRISON_N", dr["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_否"].ToString()));
                    collection.Add("@PUR_MET3_001", dr["竞争性磋商"].ToString());
                    DataAccess.ExecuteNonQuery(sql, collection);
                }

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));

                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加一个对象实体，添加一张表11
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddReport11(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {

            // The keys here are STATISTIC_TYPE '3', COMPILE_TYPE '2' and PAY_KIND 'zclx002'.
            string del_sql = " delete from PLAN_STAT_SUM  where IS_MANAGER='" + (isManager ? "1" : "0")
                     + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='3' and COMPILE_TYPE='2' and PAY_KIND='zclx002' ";
            QueryParameterCollection delCollection = new QueryParameterCollection();
            delCollection.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(del_sql, delCollection);

            DateTime? start = null;
            DateTime? end = null;
            switch (type)
            {
                case 1:
                    switch (int.Parse(period))
                    {
                        case 1:
                            start = Convert.ToDateTime(year + "-1-1 00:00");
                            end = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        case 2:
                            start = Convert.ToDateTime(year + "-4-1 00:00");
                            end = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        case 3:
                            start = Convert.ToDateTime(year + "-7-1 00:00");
                            end = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        case 4:
                            start = Convert.ToDateTime(year + "-10-1 00:00");
                            end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0:
                    if (int.Parse(period) == 12)
                    {
                        start = Convert.ToDateTime(year + "-12-1 00:00");
                        end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                case 3:
                    start = Convert.ToDateTime(year + "-1-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;
            }
            string sql = "insert into PLAN_STAT_SUM (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_FINANCE,PURCHASE_MONEY_OTHER,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001)";
            try
            {
                PurchasePlanReportDal reportDal = new PurchasePlanReportDal();
                // SelectProjectReportData with PayKind.other and ReportType.projectExcess.
                DataTable dt = reportDal.SelectProjectReportData(isManager ? 1 : 0, start, end, pUnit.PurUnitId, PayKind.other, ReportType.projectExcess, type.Value);
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@PLAN_SUM_ID", purStatisticsCode);
                    collection.Add("@PLAN_SUM_YEAR", year);
                    collection.Add("@PLAN_SUM_PERIOD", period);
                    collection.Add("@PLAN_SUM_TYPE", type);
                    collection.Add("@ITEM_ELEMENT_NAME", null);
                    collection.Add("@MEASUREMENT_UNIT", null);
                    collection.Add("@PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购数量"].ToString()));
                    collection.Add("@PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    collection.Add("@PURCHASE_MONEY_OTHER", dr["计划采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他金额"].ToString()));
                    collection.Add("@PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_小计"].ToString()));
                    collection.Add("@PUR_MET1", dr["公开招标"].ToString().Equals("") ? 0 : double.Parse(dr["公开招标"].ToString()));
                    collection.Add("@PUR_MET2", dr["邀请招标"].ToString().Equals("") ? 0 : double.Parse(dr["邀请招标"].ToString()));
                    collection.Add("@PUR_MET3", dr["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(dr["竞争性谈判"].ToString()));
                    collection.Add("@PUR_MET4", dr["询价"].ToString().Equals("") ? 0 : double.Parse(dr["询价"].ToString()));
                    collection.Add("@PUR_MET5", dr["单一来源"].ToString().Equals("") ? 0 : double.Parse(dr["单一来源"].ToString()));
                    collection.Add("@PUR_MET6", dr["协议供货"].ToString().Equals("") ? 0 : double.Parse(dr["协议供货"].ToString()));
                    collection.Add("@PUR_MET7", dr["定点采购"].ToString().Equals("") ? 0 : double.Parse(dr["定点采购"].ToString()));
                    collection.Add("@ORGA_FORM1", dr["集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["集中采购"].ToString()));
                    collection.Add("@ORGA_FORM2", dr["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["部门集中采购"].ToString()));
                    collection.Add("@ORGA_FORM3", dr["分散采购"].ToString().Equals("") ? 0 : double.Parse(dr["分散采购"].ToString()));
                    collection.Add("@IMPORT_Y", dr["进口_是"].ToString().Equals("") ? 0 : double.Parse(dr["进口_是"].ToString()));
                    collection.Add("@IMPORT_N", dr["进口_否"].ToString().Equals("") ? 0 : double.Parse(dr["进口_否"].ToString()));
                    collection.Add("@SMALL_COMP_Y", dr["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_是"].ToString()));
                    collection.Add("@SMALL_COMP_N", dr["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_否"].ToString()));
                    collection.Add("@ORG_TYPE", "1");
                    collection.Add("@ORG_ID", pUnit.PurUnitId);
                    // '3', '2' and 'zclx002' match the delete above.
                    collection.Add("@STATISTIC_TYPE", "3");
                    collection.Add("@COMPILE_TYPE", "2");
                    collection.Add("@PAY_KIND", "zclx002");
                    collection.Add("ITEM_NO", null);
                    collection.Add("@ITEM_VERSION", "1");
                    collection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    collection.Add("@PRISON_Y", dr["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_是"].ToString()));
                    collection.Add("@PRISON_N", dr["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_否"].ToString()));
                    collection.Add("@PUR_MET3_001", dr["竞争性磋商"].ToString());
                    DataAccess.ExecuteNonQuery(sql, collection);
                }

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));

                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加一个对象实体，添加一张表12
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddReport12(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // The last combination: STATISTIC_TYPE '2', COMPILE_TYPE '2' and PAY_KIND 'zclx002'.
            // Together the twelve methods cover each of the three statistic types with each of the
            // two compile types and both paying kinds, once each.
            string del_sql = " delete from PLAN_STAT_SUM  where IS_MANAGER='" + (isManager ? "1" : "0")
                     + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='2' and COMPILE_TYPE='2' and PAY_KIND='zclx002' ";
            QueryParameterCollection delCollection = new QueryParameterCollection();
            delCollection.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(del_sql, delCollection);

            DateTime? start = null;
            DateTime? end = null;
            switch (type)
            {
                case 1:
                    switch (int.Parse(period))
                    {
                        case 1:
                            start = Convert.ToDateTime(year + "-1-1 00:00");
                            end = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        case 2:
                            start = Convert.ToDateTime(year + "-4-1 00:00");
                            end = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        case 3:
                            start = Convert.ToDateTime(year + "-7-1 00:00");
                            end = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        case 4:
                            start = Convert.ToDateTime(year + "-10-1 00:00");
                            end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0:
                    if (int.Parse(period) == 12)
                    {
                        start = Convert.ToDateTime(year + "-12-1 00:00");
                        end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                case 3:
                    start = Convert.ToDateTime(year + "-1-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;

            }

            string sql = "insert into PLAN_STAT_SUM (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_FINANCE,PURCHASE_MONEY_OTHER,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_FINANCE,@PURCHASE_MONEY_OTHER,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001)";

            try
            {
                PurchasePlanReportDal reportDal = new PurchasePlanReportDal();
                // SelectProjectReportData with PayKind.other and ReportType.unknown.
                DataTable dt = reportDal.SelectProjectReportData(isManager ? 1 : 0, start, end, pUnit.PurUnitId, PayKind.other, ReportType.unknown, type.Value);
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@PLAN_SUM_ID", purStatisticsCode);
                    collection.Add("@PLAN_SUM_YEAR", year);
                    collection.Add("@PLAN_SUM_PERIOD", period);
                    collection.Add("@PLAN_SUM_TYPE", type);
                    collection.Add("@ITEM_ELEMENT_NAME", null);
                    collection.Add("@MEASUREMENT_UNIT", null);
                    collection.Add("@PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购数量"].ToString()));
                    collection.Add("@PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    collection.Add("@PURCHASE_MONEY_OTHER", dr["计划采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他金额"].ToString()));
                    collection.Add("@PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_小计"].ToString()));
                    collection.Add("@PUR_MET1", dr["公开招标"].ToString().Equals("") ? 0 : double.Parse(dr["公开招标"].ToString()));
                    collection.Add("@PUR_MET2", dr["邀请招标"].ToString().Equals("") ? 0 : double.Parse(dr["邀请招标"].ToString()));
                    collection.Add("@PUR_MET3", dr["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(dr["竞争性谈判"].ToString()));
                    collection.Add("@PUR_MET4", dr["询价"].ToString().Equals("") ? 0 : double.Parse(dr["询价"].ToString()));
                    collection.Add("@PUR_MET5", dr["单一来源"].ToString().Equals("") ? 0 : double.Parse(dr["单一来源"].ToString()));
                    collection.Add("@PUR_MET6", dr["协议供货"].ToString().Equals("") ? 0 : double.Parse(dr["协议供货"].ToString()));
                    collection.Add("@PUR_MET7", dr["定点采购"].ToString().Equals("") ? 0 : double.Parse(dr["定点采购"].ToString()));
                    collection.Add("@ORGA_FORM1", dr["集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["集中采购"].ToString()));
                    collection.Add("@ORGA_FORM2", dr["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(dr["部门集中采购"].ToString()));
                    collection.Add("@ORGA_FORM3", dr["分散采购"].ToString().Equals("") ? 0 : double.Parse(dr["分散采购"].ToString()));
                    collection.Add("@IMPORT_Y", dr["进口_是"].ToString().Equals("") ? 0 : double.Parse(dr["进口_是"].ToString()));
                    collection.Add("@IMPORT_N", dr["进口_否"].ToString().Equals("") ? 0 : double.Parse(dr["进口_否"].ToString()));
                    collection.Add("@SMALL_COMP_Y", dr["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_是"].ToString()));
                    collection.Add("@SMALL_COMP_N", dr["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向中小企业_否"].ToString()));
                    collection.Add("@ORG_TYPE", "1");
                    collection.Add("@ORG_ID", pUnit.PurUnitId);
                    // '2', '2' and 'zclx002' match the delete above.
                    collection.Add("@STATISTIC_TYPE", "2");
                    collection.Add("@COMPILE_TYPE", "2");
                    collection.Add("@PAY_KIND", "zclx002");
                    collection.Add("ITEM_NO", null);
                    collection.Add("@ITEM_VERSION", "1");
                    collection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    collection.Add("@PRISON_Y", dr["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_是"].ToString()));
                    collection.Add("@PRISON_N", dr["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(dr["面向监狱企业_否"].ToString()));
                    collection.Add("@PUR_MET3_001", dr["竞争性磋商"].ToString());
                    DataAccess.ExecuteNonQuery(sql, collection);
                }


            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));

                return false;
            }
            // True once every project-level source row has been inserted.
            return true;
        }
        /// <summary>
        /// 添加一个对象实体,添加统计报表
        /// </summary>
        /// <returns>添加成功返回 true 否则返回 false</returns>
        public bool AddAutoReport(string PurStatisticsCode, int? Type, string Year, string Period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Starts as true so the first call always runs. Each later call runs only while every
            // earlier one has succeeded.
            bool result = true;
            // The order is fixed: methods 01 to 06 write item-level rows, 07 to 12 project-level
            // rows. A false from any of them skips the rest, which keep whatever rows they held
            // before. An exception thrown before a method's try (the delete or the period parsing)
            // is not caught here and reaches the caller.
            if (result) result = this.AddReport01(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (result) result = this.AddReport02(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (result) result = this.AddReport03(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (result) result = this.AddReport04(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (result) result = this.AddReport05(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (result) result = this.AddReport06(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (result) result = this.AddReport07(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (result) result = this.AddReport08(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (result) result = this.AddReport09(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (result) result = this.AddReport10(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (result) result = this.AddReport11(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (result) result = this.AddReport12(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            // True only when all twelve methods returned true. Rows written by methods that
            // finished before a failure stay in the table.
            return result;
        }
    }
}
