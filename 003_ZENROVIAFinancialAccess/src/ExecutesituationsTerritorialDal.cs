/*
 * Reads and writes rows of the EXECUTESITUATIONS_TERRITORIAL table through the DataAccess object
 * inherited from DalBase, building each SQL statement by formatting the column list and table name
 * into text. SelectAll maps every row to a model through DataRowToModel. SelectByCondation returns
 * the raw DataTable for a caller-supplied where clause. Insert and Update copy 34 model properties
 * into a parameter collection, turning empty strings into null first. DeleteByCondation removes
 * rows matching a caller-supplied condition. Every method logs a failure together with the SQL
 * text it built and then rethrows the exception, so callers always see the error.
 */
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;


namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 执行情况表(地方),对应表名:EXECUTESITUATIONS_TERRITORIAL
	/// </summary>
	public class ExecutesituationsTerritorialDal : DalBase 
	{
        #region 内部成员
        /// <summary>
        /// 列引用
        /// </summary>
        private const string ColNames = "[EXECUTESIT_TERRITORIAL_ID],[EXECUTESIT_YEAR],[EXECUTESIT_PERIOD],[EXECUTE_TYPE],[ORG_ID],[PURCHASE_PLAN_CODE],[ITEM_ELEMENT_NAME],[MEASUREMENT_UNIT],[AGENT_PURCHASE_PRICE],[PLAN_PURCHASE_NUM],[ACT_PURCHASE_NUM],[ACT_PURCHASE_PRICE],[ACT_PURCHASE_MONEY_FINAN],[ACT_PURCHASE_MONEY_OTHE],[ACT_PURCHASE_MONEY_SUM],[CUR_ACC_UNIT_ORG_CODE],[PLAN_PUR_MET],[ACTUAL_PUR_MET],[ORG_TYPE_INT_PRICE],[OPER_TYPE],[STATISTIC_TYPE],[DATA_LEVEL],[PER_UNIT_ID],[PER_UNIT_NM],[PLAN_PURCHASE_DATE],[ACT_PURCHASE_DATE],[ACT_LOCAL_AREA],[NOTE],[IS_MANAGER],[GENERAL_BUDGET_MONEY],[FUND_MONEY],[ACCOUNT_MONEY],[NO_BUDGET_MONEY],[OTHER_MONEY]";

        /// <summary>
        /// 表名引用
        /// </summary>
        private const string TableName = "EXECUTESITUATIONS_TERRITORIAL";
        #endregion

        #region 构造方法
		/// <summary>		
		/// 默认构造方法
		/// </summary>
		public ExecutesituationsTerritorialDal()
         : base()
        {
		}
		
		/// <summary>		
		/// 带有的构造方法
		/// </summary>
		/// <param name="pDataaccess">数据访问对象</param>
        public ExecutesituationsTerritorialDal(IDataAccess pDataaccess)
			: base(pDataaccess){
		}

        #endregion

        #region SelectAll
        /// <summary>
        /// 查询所有列
        /// </summary>
        /// <returns>列表</returns>
        public	List<ExecutesituationsTerritorialModel>	SelectAll()
        {
			// tsql is declared outside the try block so the catch can include the statement text
			// in the log. It is still empty if the failure happens before the string is formatted.
			string tsql = string.Empty;
			DataTable dt = null;
            try
            {
                // Both branches format the same text, "select <34 bracketed columns> from
                // EXECUTESITUATIONS_TERRITORIAL", so the configured database type does not change
                // the query here. A change that must differ per database has to be made inside the
                // matching branch.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    tsql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    tsql = string.Format("select {0} from {1}", ColNames, TableName);
                }

				// Only the first table of the returned data set is used. If the call throws,
				// control goes to the catch and never reaches the row loop, so dt is only read
				// after a successful query.
				dt = DataAccess.ExecuteDataset(tsql).Tables[0];
			}
            catch (Exception e)
            {
                // The log entry holds the class name, the method name and the exception message,
                // then the failing SQL on its own line, so the statement can be rerun by hand.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ExecutesituationsTerritorialDal", e.Message, tsql));
				// Rethrowing after logging means the caller gets the exception rather than a
				// partial or empty list.
				throw e;
			}
			
			// The list capacity is preset to the row count, so three rows give a list of capacity
			// three with no regrowth. A table with no rows gives an empty list, never null.
			List<ExecutesituationsTerritorialModel> result = new List<ExecutesituationsTerritorialModel>(dt.Rows.Count);
			foreach (DataRow dr in dt.Rows)
			{
				// Each row goes through DataRowToModel. A value that fails to parse leaves its
				// property at the default rather than stopping the whole load.
				result.Add(this.DataRowToModel(dr));
			} 

			return result;
		}


		#endregion

        #region SelectByCondation
        /// <summary>
        /// 根据条件获取
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // The guard runs before any SQL is built. A null or empty condition, or a collection
            // with no parameters, throws, so this method never runs a select without a where
            // clause. If pCondation is non-empty and pCollection is null, reading Count throws a
            // NullReferenceException instead of the message below.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ExecutesituationsTerritorialDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string tsql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition is appended as given after "where". For example,
                    // "[ORG_ID]=@ORG_ID" with one parameter gives "select <columns> from
                    // EXECUTESITUATIONS_TERRITORIAL where [ORG_ID]=@ORG_ID". The placeholder names
                    // in the condition have to match the names in pCollection.
                    tsql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    tsql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // Unlike SelectAll, the rows come back unmapped as a DataTable. A caller wanting
                // models can pass each row to DataRowToModel, which accepts tables holding fewer
                // columns.
                dt = DataAccess.ExecuteDataset(tsql, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ExecutesituationsTerritorialDal", e.Message, tsql));
                throw e;
            }

            // When nothing matches, the result is a DataTable with no rows, not null.
            return dt;
        }
        #endregion

        #region Insert
        /// <summary>
		/// 插入到表:EXECUTESITUATIONS_TERRITORIAL
		/// </summary>
        /// <param name="pExecutesituationsTerritorial">实体对象</param>
        /// <returns>true/false</returns>  
        public bool Insert(ExecutesituationsTerritorialModel pExecutesituationsTerritorial)
		{
            // result stays false unless the statement reports at least one affected row.
            bool result = false;
			string tsql = string.Empty;
			// The placeholders are listed in the same order as the columns in ColNames, and the
			// insert pairs them by position. A column added to one list must be added at the same
			// position in the other, and must also get an Add call below, a set entry in Update
			// and a block in DataRowToModel.
			string ColVals = "@EXECUTESIT_TERRITORIAL_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_ID,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@AGENT_PURCHASE_PRICE,@PLAN_PURCHASE_NUM,@ACT_PURCHASE_NUM,@ACT_PURCHASE_PRICE,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE,@ACT_PURCHASE_MONEY_SUM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@OPER_TYPE,@STATISTIC_TYPE,@DATA_LEVEL,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@ACT_LOCAL_AREA,@NOTE,@IS_MANAGER,@GENERAL_BUDGET_MONEY,@FUND_MONEY,@ACCOUNT_MONEY,@NO_BUDGET_MONEY,@OTHER_MONEY";
			// This local has the same value as the class constant of the same name and hides it
			// inside this method. It exists only to feed the format call below.
			string ColNames = ExecutesituationsTerritorialDal.ColNames;
			try
			{
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)//SqlServer
                {
                    // The resulting text is "insert into EXECUTESITUATIONS_TERRITORIAL(<34
                    // columns>) values(<34 placeholders>) ". The values themselves travel only in
                    // the parameter collection, never in the SQL text.
                    tsql = string.Format("insert into {0}({1}) values({2}) ", TableName, ColNames, ColVals);
                }
                else //Oracle
                {
                    tsql = string.Format("insert into {0}({1}) values({2}) ", TableName, ColNames, ColVals);
                }
			
				var paramHouse = new QueryParameterCollection();
								// Each string property follows the same rule: an empty string is
								// replaced by null on the caller's model itself before being
								// added. After Insert returns, those properties read null instead
								// of "". A whitespace-only value such as " " has a non-zero length
								// and is sent unchanged.
								if (pExecutesituationsTerritorial.ExecutesitTerritorialId != null && pExecutesituationsTerritorial.ExecutesitTerritorialId.Length == 0)
				{
					pExecutesituationsTerritorial.ExecutesitTerritorialId = null;
				}
				paramHouse.Add("@EXECUTESIT_TERRITORIAL_ID",pExecutesituationsTerritorial.ExecutesitTerritorialId);
				if (pExecutesituationsTerritorial.ExecutesitYear != null && pExecutesituationsTerritorial.ExecutesitYear.Length == 0)
				{
					pExecutesituationsTerritorial.ExecutesitYear = null;
				}
				paramHouse.Add("@EXECUTESIT_YEAR",pExecutesituationsTerritorial.ExecutesitYear);
				if (pExecutesituationsTerritorial.ExecutesitPeriod != null && pExecutesituationsTerritorial.ExecutesitPeriod.Length == 0)
				{
					pExecutesituationsTerritorial.ExecutesitPeriod = null;
				}
				paramHouse.Add("@EXECUTESIT_PERIOD",pExecutesituationsTerritorial.ExecutesitPeriod);
				if (pExecutesituationsTerritorial.ExecuteType != null && pExecutesituationsTerritorial.ExecuteType.Length == 0)
				{
					pExecutesituationsTerritorial.ExecuteType = null;
				}
				paramHouse.Add("@EXECUTE_TYPE",pExecutesituationsTerritorial.ExecuteType);
				if (pExecutesituationsTerritorial.OrgId != null && pExecutesituationsTerritorial.OrgId.Length == 0)
				{
					pExecutesituationsTerritorial.OrgId = null;
				}
				paramHouse.Add("@ORG_ID",pExecutesituationsTerritorial.OrgId);
				if (pExecutesituationsTerritorial.PurchasePlanCode != null && pExecutesituationsTerritorial.PurchasePlanCode.Length == 0)
				{
					pExecutesituationsTerritorial.PurchasePlanCode = null;
				}
				paramHouse.Add("@PURCHASE_PLAN_CODE",pExecutesituationsTerritorial.PurchasePlanCode);
				if (pExecutesituationsTerritorial.ItemElementName != null && pExecutesituationsTerritorial.ItemElementName.Length == 0)
				{
					pExecutesituationsTerritorial.ItemElementName = null;
				}
				paramHouse.Add("@ITEM_ELEMENT_NAME",pExecutesituationsTerritorial.ItemElementName);
				if (pExecutesituationsTerritorial.MeasurementUnit != null && pExecutesituationsTerritorial.MeasurementUnit.Length == 0)
				{
					pExecutesituationsTerritorial.MeasurementUnit = null;
				}
				paramHouse.Add("@MEASUREMENT_UNIT",pExecutesituationsTerritorial.MeasurementUnit);
				// Numeric properties are added as the model holds them, with no empty check, so an
				// unset number is sent with whatever default value the model gives it.
				paramHouse.Add("@AGENT_PURCHASE_PRICE",pExecutesituationsTerritorial.AgentPurchasePrice);
				paramHouse.Add("@PLAN_PURCHASE_NUM",pExecutesituationsTerritorial.PlanPurchaseNum);
				paramHouse.Add("@ACT_PURCHASE_NUM",pExecutesituationsTerritorial.ActPurchaseNum);
				paramHouse.Add("@ACT_PURCHASE_PRICE",pExecutesituationsTerritorial.ActPurchasePrice);
				paramHouse.Add("@ACT_PURCHASE_MONEY_FINAN",pExecutesituationsTerritorial.ActPurchaseMoneyFinan);
				paramHouse.Add("@ACT_PURCHASE_MONEY_OTHE",pExecutesituationsTerritorial.ActPurchaseMoneyOthe);
				paramHouse.Add("@ACT_PURCHASE_MONEY_SUM",pExecutesituationsTerritorial.ActPurchaseMoneySum);
				if (pExecutesituationsTerritorial.CurAccUnitOrgCode != null && pExecutesituationsTerritorial.CurAccUnitOrgCode.Length == 0)
				{
					pExecutesituationsTerritorial.CurAccUnitOrgCode = null;
				}
				paramHouse.Add("@CUR_ACC_UNIT_ORG_CODE",pExecutesituationsTerritorial.CurAccUnitOrgCode);
				if (pExecutesituationsTerritorial.PlanPurMet != null && pExecutesituationsTerritorial.PlanPurMet.Length == 0)
				{
					pExecutesituationsTerritorial.PlanPurMet = null;
				}
				paramHouse.Add("@PLAN_PUR_MET",pExecutesituationsTerritorial.PlanPurMet);
				if (pExecutesituationsTerritorial.ActualPurMet != null && pExecutesituationsTerritorial.ActualPurMet.Length == 0)
				{
					pExecutesituationsTerritorial.ActualPurMet = null;
				}
				paramHouse.Add("@ACTUAL_PUR_MET",pExecutesituationsTerritorial.ActualPurMet);
				if (pExecutesituationsTerritorial.OrgTypeIntPrice != null && pExecutesituationsTerritorial.OrgTypeIntPrice.Length == 0)
				{
					pExecutesituationsTerritorial.OrgTypeIntPrice = null;
				}
				paramHouse.Add("@ORG_TYPE_INT_PRICE",pExecutesituationsTerritorial.OrgTypeIntPrice);
				// OperType is also added without any check; DataRowToModel reads it back as an
				// int.
				paramHouse.Add("@OPER_TYPE",pExecutesituationsTerritorial.OperType);
				if (pExecutesituationsTerritorial.StatisticType != null && pExecutesituationsTerritorial.StatisticType.Length == 0)
				{
					pExecutesituationsTerritorial.StatisticType = null;
				}
				paramHouse.Add("@STATISTIC_TYPE",pExecutesituationsTerritorial.StatisticType);
				if (pExecutesituationsTerritorial.DataLevel != null && pExecutesituationsTerritorial.DataLevel.Length == 0)
				{
					pExecutesituationsTerritorial.DataLevel = null;
				}
				paramHouse.Add("@DATA_LEVEL",pExecutesituationsTerritorial.DataLevel);
				if (pExecutesituationsTerritorial.PerUnitId != null && pExecutesituationsTerritorial.PerUnitId.Length == 0)
				{
					pExecutesituationsTerritorial.PerUnitId = null;
				}
				paramHouse.Add("@PER_UNIT_ID",pExecutesituationsTerritorial.PerUnitId);
				if (pExecutesituationsTerritorial.PerUnitNm != null && pExecutesituationsTerritorial.PerUnitNm.Length == 0)
				{
					pExecutesituationsTerritorial.PerUnitNm = null;
				}
				paramHouse.Add("@PER_UNIT_NM",pExecutesituationsTerritorial.PerUnitNm);
				// Both date properties are passed through as held, like the numeric ones.
				paramHouse.Add("@PLAN_PURCHASE_DATE",pExecutesituationsTerritorial.PlanPurchaseDate);
				paramHouse.Add("@ACT_PURCHASE_DATE",pExecutesituationsTerritorial.ActPurchaseDate);
				if (pExecutesituationsTerritorial.ActLocalArea != null && pExecutesituationsTerritorial.ActLocalArea.Length == 0)
				{
					pExecutesituationsTerritorial.ActLocalArea = null;
				}
				paramHouse.Add("@ACT_LOCAL_AREA",pExecutesituationsTerritorial.ActLocalArea);
				if (pExecutesituationsTerritorial.Note != null && pExecutesituationsTerritorial.Note.Length == 0)
				{
					pExecutesituationsTerritorial.Note = null;
				}
				paramHouse.Add("@NOTE",pExecutesituationsTerritorial.Note);
				if (pExecutesituationsTerritorial.IsManager != null && pExecutesituationsTerritorial.IsManager.Length == 0)
				{
					pExecutesituationsTerritorial.IsManager = null;
				}
				paramHouse.Add("@IS_MANAGER",pExecutesituationsTerritorial.IsManager);
				paramHouse.Add("@GENERAL_BUDGET_MONEY",pExecutesituationsTerritorial.GeneralBudgetMoney);
				paramHouse.Add("@FUND_MONEY",pExecutesituationsTerritorial.FundMoney);
				paramHouse.Add("@ACCOUNT_MONEY",pExecutesituationsTerritorial.AccountMoney);
				paramHouse.Add("@NO_BUDGET_MONEY",pExecutesituationsTerritorial.NoBudgetMoney);
				paramHouse.Add("@OTHER_MONEY",pExecutesituationsTerritorial.OtherMoney);
				// The row count returned by ExecuteNonQuery decides the result: greater than zero
				// gives true, zero gives false.
				result = DataAccess.ExecuteNonQuery(tsql, paramHouse) > 0;
			}
			catch (Exception e)
			{
				// The log names Insert, and the exception is rethrown unchanged, so a failed
				// insert never returns false silently.
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ExecutesituationsTerritorialDal", e.Message, tsql));
				throw e;
			}
			
			return result;

		}
		#endregion

		#region Update
		/// <summary>
		/// 更新到表:EXECUTESITUATIONS_TERRITORIAL
		/// </summary>
        /// <param name="pExecutesituationsTerritorial">实体对象</param>
        /// <returns>true/false</returns>  
        public bool Update(ExecutesituationsTerritorialModel pExecutesituationsTerritorial)
		{
            // As in Insert, result is true only when at least one row is affected.
            bool result = false;
			string tsql = string.Empty;
			// This local hides the class column list and holds the set clause instead. Each of the
			// 34 columns is assigned from the parameter of the same name, including the key column
			// EXECUTESIT_TERRITORIAL_ID itself.
			string ColNames = "[EXECUTESIT_TERRITORIAL_ID]=@EXECUTESIT_TERRITORIAL_ID,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[EXECUTE_TYPE]=@EXECUTE_TYPE,[ORG_ID]=@ORG_ID,[PURCHASE_PLAN_CODE]=@PURCHASE_PLAN_CODE,[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[MEASUREMENT_UNIT]=@MEASUREMENT_UNIT,[AGENT_PURCHASE_PRICE]=@AGENT_PURCHASE_PRICE,[PLAN_PURCHASE_NUM]=@PLAN_PURCHASE_NUM,[ACT_PURCHASE_NUM]=@ACT_PURCHASE_NUM,[ACT_PURCHASE_PRICE]=@ACT_PURCHASE_PRICE,[ACT_PURCHASE_MONEY_FINAN]=@ACT_PURCHASE_MONEY_FINAN,[ACT_PURCHASE_MONEY_OTHE]=@ACT_PURCHASE_MONEY_OTHE,[ACT_PURCHASE_MONEY_SUM]=@ACT_PURCHASE_MONEY_SUM,[CUR_ACC_UNIT_ORG_CODE]=@CUR_ACC_UNIT_ORG_CODE,[PLAN_PUR_MET]=@PLAN_PUR_MET,[ACTUAL_PUR_MET]=@ACTUAL_PUR_MET,[ORG_TYPE_INT_PRICE]=@ORG_TYPE_INT_PRICE,[OPER_TYPE]=@OPER_TYPE,[STATISTIC_TYPE]=@STATISTIC_TYPE,[DATA_LEVEL]=@DATA_LEVEL,[PER_UNIT_ID]=@PER_UNIT_ID,[PER_UNIT_NM]=@PER_UNIT_NM,[PLAN_PURCHASE_DATE]=@PLAN_PURCHASE_DATE,[ACT_PURCHASE_DATE]=@ACT_PURCHASE_DATE,[ACT_LOCAL_AREA]=@ACT_LOCAL_AREA,[NOTE]=@NOTE,[IS_MANAGER]=@IS_MANAGER,[GENERAL_BUDGET_MONEY]=@GENERAL_BUDGET_MONEY,[FUND_MONEY]=@FUND_MONEY,[ACCOUNT_MONEY]=@ACCOUNT_MONEY,[NO_BUDGET_MONEY]=@NO_BUDGET_MONEY,[OTHER_MONEY]=@OTHER_MONEY";
			// The row is chosen by its key. The single @EXECUTESIT_TERRITORIAL_ID parameter feeds
			// both the set clause and the where clause, so the key written back always equals the
			// key matched, and the key value itself never changes through this method.
			string ColWhere = "[EXECUTESIT_TERRITORIAL_ID]=@EXECUTESIT_TERRITORIAL_ID";
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)  //SqlServer
				{
					// The resulting text is "update EXECUTESITUATIONS_TERRITORIAL set
					// [EXECUTESIT_TERRITORIAL_ID]=@EXECUTESIT_TERRITORIAL_ID,... where
					// [EXECUTESIT_TERRITORIAL_ID]=@EXECUTESIT_TERRITORIAL_ID".
					tsql = string.Format("update {0} set {1} where {2}", TableName, ColNames, ColWhere);
				}
				else   //Oracle
				{
					tsql = string.Format("update {0} set {1} where {2}", TableName, ColNames, ColWhere);
				}
			
				var paramHouse = new QueryParameterCollection();
								// The same empty-to-null rule as Insert applies, and it also
								// changes the caller's model. A key of "" reaches the where clause
								// as null, which matches no row under standard SQL equality, so
								// Update then returns false.
								if (pExecutesituationsTerritorial.ExecutesitTerritorialId != null && pExecutesituationsTerritorial.ExecutesitTerritorialId.Length == 0)
				{
					pExecutesituationsTerritorial.ExecutesitTerritorialId = null;
				}
				paramHouse.Add("@EXECUTESIT_TERRITORIAL_ID",pExecutesituationsTerritorial.ExecutesitTerritorialId);
				if (pExecutesituationsTerritorial.ExecutesitYear != null && pExecutesituationsTerritorial.ExecutesitYear.Length == 0)
				{
					pExecutesituationsTerritorial.ExecutesitYear = null;
				}
				paramHouse.Add("@EXECUTESIT_YEAR",pExecutesituationsTerritorial.ExecutesitYear);
				if (pExecutesituationsTerritorial.ExecutesitPeriod != null && pExecutesituationsTerritorial.ExecutesitPeriod.Length == 0)
				{
					pExecutesituationsTerritorial.ExecutesitPeriod = null;
				}
				paramHouse.Add("@EXECUTESIT_PERIOD",pExecutesituationsTerritorial.ExecutesitPeriod);
				if (pExecutesituationsTerritorial.ExecuteType != null && pExecutesituationsTerritorial.ExecuteType.Length == 0)
				{
					pExecutesituationsTerritorial.ExecuteType = null;
				}
				paramHouse.Add("@EXECUTE_TYPE",pExecutesituationsTerritorial.ExecuteType);
				if (pExecutesituationsTerritorial.OrgId != null && pExecutesituationsTerritorial.OrgId.Length == 0)
				{
					pExecutesituationsTerritorial.OrgId = null;
				}
				paramHouse.Add("@ORG_ID",pExecutesituationsTerritorial.OrgId);
				if (pExecutesituationsTerritorial.PurchasePlanCode != null && pExecutesituationsTerritorial.PurchasePlanCode.Length == 0)
				{
					pExecutesituationsTerritorial.PurchasePlanCode = null;
				}
				paramHouse.Add("@PURCHASE_PLAN_CODE",pExecutesituationsTerritorial.PurchasePlanCode);
				if (pExecutesituationsTerritorial.ItemElementName != null && pExecutesituationsTerritorial.ItemElementName.Length == 0)
				{
					pExecutesituationsTerritorial.ItemElementName = null;
				}
				paramHouse.Add("@ITEM_ELEMENT_NAME",pExecutesituationsTerritorial.ItemElementName);
				if (pExecutesituationsTerritorial.MeasurementUnit != null && pExecutesituationsTerritorial.MeasurementUnit.Length == 0)
				{
					pExecutesituationsTerritorial.MeasurementUnit = null;
				}
				paramHouse.Add("@MEASUREMENT_UNIT",pExecutesituationsTerritorial.MeasurementUnit);
				// Numeric values are sent exactly as held. Every column is overwritten, so an
				// unset number on the model replaces the stored value with the model's default.
				paramHouse.Add("@AGENT_PURCHASE_PRICE",pExecutesituationsTerritorial.AgentPurchasePrice);
				paramHouse.Add("@PLAN_PURCHASE_NUM",pExecutesituationsTerritorial.PlanPurchaseNum);
				paramHouse.Add("@ACT_PURCHASE_NUM",pExecutesituationsTerritorial.ActPurchaseNum);
				paramHouse.Add("@ACT_PURCHASE_PRICE",pExecutesituationsTerritorial.ActPurchasePrice);
				paramHouse.Add("@ACT_PURCHASE_MONEY_FINAN",pExecutesituationsTerritorial.ActPurchaseMoneyFinan);
				paramHouse.Add("@ACT_PURCHASE_MONEY_OTHE",pExecutesituationsTerritorial.ActPurchaseMoneyOthe);
				paramHouse.Add("@ACT_PURCHASE_MONEY_SUM",pExecutesituationsTerritorial.ActPurchaseMoneySum);
				if (pExecutesituationsTerritorial.CurAccUnitOrgCode != null && pExecutesituationsTerritorial.CurAccUnitOrgCode.Length == 0)
				{
					pExecutesituationsTerritorial.CurAccUnitOrgCode = null;
				}
				paramHouse.Add("@CUR_ACC_UNIT_ORG_CODE",pExecutesituationsTerritorial.CurAccUnitOrgCode);
				if (pExecutesituationsTerritorial.PlanPurMet != null && pExecutesituationsTerritorial.PlanPurMet.Length == 0)
				{
					pExecutesituationsTerritorial.PlanPurMet = null;
				}
				paramHouse.Add("@PLAN_PUR_MET",pExecutesituationsTerritorial.PlanPurMet);
				if (pExecutesituationsTerritorial.ActualPurMet != null && pExecutesituationsTerritorial.ActualPurMet.Length == 0)
				{
					pExecutesituationsTerritorial.ActualPurMet = null;
				}
				paramHouse.Add("@ACTUAL_PUR_MET",pExecutesituationsTerritorial.ActualPurMet);
				if (pExecutesituationsTerritorial.OrgTypeIntPrice != null && pExecutesituationsTerritorial.OrgTypeIntPrice.Length == 0)
				{
					pExecutesituationsTerritorial.OrgTypeIntPrice = null;
				}
				paramHouse.Add("@ORG_TYPE_INT_PRICE",pExecutesituationsTerritorial.OrgTypeIntPrice);
				paramHouse.Add("@OPER_TYPE",pExecutesituationsTerritorial.OperType);
				if (pExecutesituationsTerritorial.StatisticType != null && pExecutesituationsTerritorial.StatisticType.Length == 0)
				{
					pExecutesituationsTerritorial.StatisticType = null;
				}
				paramHouse.Add("@STATISTIC_TYPE",pExecutesituationsTerritorial.StatisticType);
				if (pExecutesituationsTerritorial.DataLevel != null && pExecutesituationsTerritorial.DataLevel.Length == 0)
				{
					pExecutesituationsTerritorial.DataLevel = null;
				}
				paramHouse.Add("@DATA_LEVEL",pExecutesituationsTerritorial.DataLevel);
				if (pExecutesituationsTerritorial.PerUnitId != null && pExecutesituationsTerritorial.PerUnitId.Length == 0)
				{
					pExecutesituationsTerritorial.PerUnitId = null;
				}
				paramHouse.Add("@PER_UNIT_ID",pExecutesituationsTerritorial.PerUnitId);
				if (pExecutesituationsTerritorial.PerUnitNm != null && pExecutesituationsTerritorial.PerUnitNm.Length == 0)
				{
					pExecutesituationsTerritorial.PerUnitNm = null;
				}
				paramHouse.Add("@PER_UNIT_NM",pExecutesituationsTerritorial.PerUnitNm);
				paramHouse.Add("@PLAN_PURCHASE_DATE",pExecutesituationsTerritorial.PlanPurchaseDate);
				paramHouse.Add("@ACT_PURCHASE_DATE",pExecutesituationsTerritorial.ActPurchaseDate);
				if (pExecutesituationsTerritorial.ActLocalArea != null && pExecutesituationsTerritorial.ActLocalArea.Length == 0)
				{
					pExecutesituationsTerritorial.ActLocalArea = null;
				}
				paramHouse.Add("@ACT_LOCAL_AREA",pExecutesituationsTerritorial.ActLocalArea);
				if (pExecutesituationsTerritorial.Note != null && pExecutesituationsTerritorial.Note.Length == 0)
				{
					pExecutesituationsTerritorial.Note = null;
				}
				paramHouse.Add("@NOTE",pExecutesituationsTerritorial.Note);
				if (pExecutesituationsTerritorial.IsManager != null && pExecutesituationsTerritorial.IsManager.Length == 0)
				{
					pExecutesituationsTerritorial.IsManager = null;
				}
				paramHouse.Add("@IS_MANAGER",pExecutesituationsTerritorial.IsManager);
				paramHouse.Add("@GENERAL_BUDGET_MONEY",pExecutesituationsTerritorial.GeneralBudgetMoney);
				paramHouse.Add("@FUND_MONEY",pExecutesituationsTerritorial.FundMoney);
				paramHouse.Add("@ACCOUNT_MONEY",pExecutesituationsTerritorial.AccountMoney);
				paramHouse.Add("@NO_BUDGET_MONEY",pExecutesituationsTerritorial.NoBudgetMoney);
				paramHouse.Add("@OTHER_MONEY",pExecutesituationsTerritorial.OtherMoney);
				// The result is true when at least one row with the key was updated, and false
				// when no row has that key.
				result = DataAccess.ExecuteNonQuery(tsql, paramHouse) > 0;
			}
			catch (Exception e)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ExecutesituationsTerritorialDal", e.Message, tsql));
				throw e;
			}
			
			return result;

		}

		#endregion

        #region DeleteByCondation
        /// <summary>
        /// 根据条件删除表:EXECUTESITUATIONS_TERRITORIAL
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // result stays false unless the delete removes at least one row.
            bool result = false;

            // The guard matches SelectByCondation. A condition and at least one parameter are both
            // required, so this method never deletes the whole table. A count cannot be negative,
            // so "<= 0" behaves as "== 0".
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ExecutesituationsTerritorialDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string tsql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)//SqlServer
                {
                    // For example, the condition "[ORG_ID]=@ORG_ID" gives "delete from
                    // EXECUTESITUATIONS_TERRITORIAL where [ORG_ID]=@ORG_ID". The condition text is
                    // inserted as given, and its placeholders must match the names in pCollection.
                    tsql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else //Oracle
                {
                    tsql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // The result is true if one or more rows were deleted, and false when the
                // condition matched nothing.
                result = DataAccess.ExecuteNonQuery(tsql, pCollection) > 0;
            }
            catch(Exception e)
            {
                // The log includes the delete statement, and the exception is rethrown to the
                // caller.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ExecutesituationsTerritorialDal", e.Message, tsql));
                throw e;
            }

            return result;
        }
        #endregion

		#region DataRowToModel
        /// <summary>
        /// 数据行转为模型
        /// </summary>
        /// <param name="dr">行</param>
        /// <returns></returns>
		public ExecutesituationsTerritorialModel DataRowToModel(DataRow dr)
		{
			// A column that is absent or null leaves its property at whatever the model's
			// constructor sets.
			var result = new ExecutesituationsTerritorialModel();
						//EXECUTESIT_TERRITORIAL_ID
			if(dr.Table.Columns.Contains("EXECUTESIT_TERRITORIAL_ID") && dr["EXECUTESIT_TERRITORIAL_ID"] != null && !Convert.IsDBNull(dr["EXECUTESIT_TERRITORIAL_ID"]))
			{ 
				// The Contains check lets rows from a query that returns only some of the columns
				// be mapped without an exception. The DBNull check is needed because the DataRow
				// indexer returns DBNull.Value for a SQL NULL. Text is trimmed, so a stored "A01
				// " becomes "A01".
				result.ExecutesitTerritorialId=dr["EXECUTESIT_TERRITORIAL_ID"].ToString().Trim();
			}
						
						//EXECUTESIT_YEAR
			if(dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
			{ 
				// Year and period are kept as trimmed text, not parsed as numbers, so "2020 "
				// becomes "2020".
				result.ExecutesitYear=dr["EXECUTESIT_YEAR"].ToString().Trim();
			}
						
						//EXECUTESIT_PERIOD
			if(dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && dr["EXECUTESIT_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"]))
			{ 
				result.ExecutesitPeriod=dr["EXECUTESIT_PERIOD"].ToString().Trim();
			}
						
						//EXECUTE_TYPE
			if(dr.Table.Columns.Contains("EXECUTE_TYPE") && dr["EXECUTE_TYPE"] != null && !Convert.IsDBNull(dr["EXECUTE_TYPE"]))
			{ 
				result.ExecuteType=dr["EXECUTE_TYPE"].ToString().Trim();
			}
						
						//ORG_ID
			if(dr.Table.Columns.Contains("ORG_ID") && dr["ORG_ID"] != null && !Convert.IsDBNull(dr["ORG_ID"]))
			{ 
				result.OrgId=dr["ORG_ID"].ToString().Trim();
			}
						
						//PURCHASE_PLAN_CODE
			if(dr.Table.Columns.Contains("PURCHASE_PLAN_CODE") && dr["PURCHASE_PLAN_CODE"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_CODE"]))
			{ 
				result.PurchasePlanCode=dr["PURCHASE_PLAN_CODE"].ToString().Trim();
			}
						
						//ITEM_ELEMENT_NAME
			if(dr.Table.Columns.Contains("ITEM_ELEMENT_NAME") && dr["ITEM_ELEMENT_NAME"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"]))
			{ 
				result.ItemElementName=dr["ITEM_ELEMENT_NAME"].ToString().Trim();
			}
						
						//MEASUREMENT_UNIT
			if(dr.Table.Columns.Contains("MEASUREMENT_UNIT") && dr["MEASUREMENT_UNIT"] != null && !Convert.IsDBNull(dr["MEASUREMENT_UNIT"]))
			{ 
				result.MeasurementUnit=dr["MEASUREMENT_UNIT"].ToString().Trim();
			}
						
						//AGENT_PURCHASE_PRICE
            if(dr.Table.Columns.Contains("AGENT_PURCHASE_PRICE") && dr["AGENT_PURCHASE_PRICE"] != null && !Convert.IsDBNull(dr["AGENT_PURCHASE_PRICE"]))
			{ 
                // Numeric columns take a round trip through text: the value is turned into a
                // string, trimmed and parsed as a double under the current culture. For example, "
                // 12.50 " becomes 12.5. Text that does not parse, such as "abc", leaves the
                // property unchanged and throws nothing.
                var val = dr["AGENT_PURCHASE_PRICE"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    double result_2;
                    if (double.TryParse(val, out result_2))
                    {
                        result.AgentPurchasePrice = result_2;
                    }
                }
			}
						
						//PLAN_PURCHASE_NUM
            if(dr.Table.Columns.Contains("PLAN_PURCHASE_NUM") && dr["PLAN_PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_NUM"]))
			{ 
                // A planned quantity such as "100" parses to 100.0. A value that turns empty after
                // trimming skips parsing entirely.
                var val = dr["PLAN_PURCHASE_NUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    double result_2;
                    if (double.TryParse(val, out result_2))
                    {
                        result.PlanPurchaseNum = result_2;
                    }
                }
			}
						
						//ACT_PURCHASE_NUM
            if(dr.Table.Columns.Contains("ACT_PURCHASE_NUM") && dr["ACT_PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_NUM"]))
			{ 
                // The actual quantity follows the same double path as the planned quantity above.
                var val = dr["ACT_PURCHASE_NUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    double result_2;
                    if (double.TryParse(val, out result_2))
                    {
                        result.ActPurchaseNum = result_2;
                    }
                }
			}
						
						//ACT_PURCHASE_PRICE
            if(dr.Table.Columns.Contains("ACT_PURCHASE_PRICE") && dr["ACT_PURCHASE_PRICE"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_PRICE"]))
			{ 
                // The actual unit price is parsed the same way; a failed parse keeps the model
                // default.
                var val = dr["ACT_PURCHASE_PRICE"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    double result_2;
                    if (double.TryParse(val, out result_2))
                    {
                        result.ActPurchasePrice = result_2;
                    }
                }
			}
						
						//ACT_PURCHASE_MONEY_FINAN
            if(dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_FINAN") && dr["ACT_PURCHASE_MONEY_FINAN"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_FINAN"]))
			{ 
                // This money column uses the same double parsing; there is no rounding to currency
                // precision at this point.
                var val = dr["ACT_PURCHASE_MONEY_FINAN"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    double result_2;
                    if (double.TryParse(val, out result_2))
                    {
                        result.ActPurchaseMoneyFinan = result_2;
                    }
                }
			}
						
						//ACT_PURCHASE_MONEY_OTHE
            if(dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_OTHE") && dr["ACT_PURCHASE_MONEY_OTHE"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_OTHE"]))
			{ 
                var val = dr["ACT_PURCHASE_MONEY_OTHE"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    double result_2;
                    if (double.TryParse(val, out result_2))
                    {
                        result.ActPurchaseMoneyOthe = result_2;
                    }
                }
			}
						
						//ACT_PURCHASE_MONEY_SUM
            if(dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_SUM") && dr["ACT_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_SUM"]))
			{ 
                // The sum column is read as stored. It is not computed here from the
                // ACT_PURCHASE_MONEY_FINAN and ACT_PURCHASE_MONEY_OTHE values, so all three are
                // taken from the row independently.
                var val = dr["ACT_PURCHASE_MONEY_SUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    double result_2;
                    if (double.TryParse(val, out result_2))
                    {
                        result.ActPurchaseMoneySum = result_2;
                    }
                }
			}
						
						//CUR_ACC_UNIT_ORG_CODE
			if(dr.Table.Columns.Contains("CUR_ACC_UNIT_ORG_CODE") && dr["CUR_ACC_UNIT_ORG_CODE"] != null && !Convert.IsDBNull(dr["CUR_ACC_UNIT_ORG_CODE"]))
			{ 
				// Code-like columns are copied as trimmed text with no format check.
				result.CurAccUnitOrgCode=dr["CUR_ACC_UNIT_ORG_CODE"].ToString().Trim();
			}
						
						//PLAN_PUR_MET
			if(dr.Table.Columns.Contains("PLAN_PUR_MET") && dr["PLAN_PUR_MET"] != null && !Convert.IsDBNull(dr["PLAN_PUR_MET"]))
			{ 
				// The planned and actual purchase methods are plain strings, trimmed like the
				// other text columns.
				result.PlanPurMet=dr["PLAN_PUR_MET"].ToString().Trim();
			}
						
						//ACTUAL_PUR_MET
			if(dr.Table.Columns.Contains("ACTUAL_PUR_MET") && dr["ACTUAL_PUR_MET"] != null && !Convert.IsDBNull(dr["ACTUAL_PUR_MET"]))
			{ 
				result.ActualPurMet=dr["ACTUAL_PUR_MET"].ToString().Trim();
			}
						
						//ORG_TYPE_INT_PRICE
			if(dr.Table.Columns.Contains("ORG_TYPE_INT_PRICE") && dr["ORG_TYPE_INT_PRICE"] != null && !Convert.IsDBNull(dr["ORG_TYPE_INT_PRICE"]))
			{ 
				// ORG_TYPE_INT_PRICE is mapped as text, not as a number, even though the name
				// contains a price.
				result.OrgTypeIntPrice=dr["ORG_TYPE_INT_PRICE"].ToString().Trim();
			}
						
						//OPER_TYPE
            if(dr.Table.Columns.Contains("OPER_TYPE") && dr["OPER_TYPE"] != null && !Convert.IsDBNull(dr["OPER_TYPE"]))
			{ 
                // OPER_TYPE is parsed as an int: "3" gives 3, but "3.0" or "3.5" fails
                // int.TryParse and leaves OperType at its default.
                var val = dr["OPER_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    int result_2;
                    if (int.TryParse(val, out result_2))
                    {
                        result.OperType = result_2;
                    }
                }
			}
						
						//STATISTIC_TYPE
			if(dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
			{ 
				// The statistic type and data level are kept as trimmed text rather than converted
				// to numbers.
				result.StatisticType=dr["STATISTIC_TYPE"].ToString().Trim();
			}
						
						//DATA_LEVEL
			if(dr.Table.Columns.Contains("DATA_LEVEL") && dr["DATA_LEVEL"] != null && !Convert.IsDBNull(dr["DATA_LEVEL"]))
			{ 
				result.DataLevel=dr["DATA_LEVEL"].ToString().Trim();
			}
						
						//PER_UNIT_ID
			if(dr.Table.Columns.Contains("PER_UNIT_ID") && dr["PER_UNIT_ID"] != null && !Convert.IsDBNull(dr["PER_UNIT_ID"]))
			{ 
				result.PerUnitId=dr["PER_UNIT_ID"].ToString().Trim();
			}
						
						//PER_UNIT_NM
			if(dr.Table.Columns.Contains("PER_UNIT_NM") && dr["PER_UNIT_NM"] != null && !Convert.IsDBNull(dr["PER_UNIT_NM"]))
			{ 
				result.PerUnitNm=dr["PER_UNIT_NM"].ToString().Trim();
			}
						
						//PLAN_PURCHASE_DATE
            if(dr.Table.Columns.Contains("PLAN_PURCHASE_DATE") && dr["PLAN_PURCHASE_DATE"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_DATE"]))
			{ 
                // Dates take a round trip through text: the column value's ToString output is
                // parsed back by DateTime.TryParse, both using the current culture. Text that
                // fails to parse leaves PlanPurchaseDate unset.
                var val = dr["PLAN_PURCHASE_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    DateTime result_2;
                    if (DateTime.TryParse(val, out result_2))
                    {
                        result.PlanPurchaseDate = result_2;
                    }
                }
			}
						
						//ACT_PURCHASE_DATE
            if(dr.Table.Columns.Contains("ACT_PURCHASE_DATE") && dr["ACT_PURCHASE_DATE"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_DATE"]))
			{ 
                // The actual purchase date follows the same text round trip as the planned date
                // above.
                var val = dr["ACT_PURCHASE_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    DateTime result_2;
                    if (DateTime.TryParse(val, out result_2))
                    {
                        result.ActPurchaseDate = result_2;
                    }
                }
			}
						
						//ACT_LOCAL_AREA
			if(dr.Table.Columns.Contains("ACT_LOCAL_AREA") && dr["ACT_LOCAL_AREA"] != null && !Convert.IsDBNull(dr["ACT_LOCAL_AREA"]))
			{ 
				// Free-text columns such as area and note are trimmed, which also removes any
				// leading spaces.
				result.ActLocalArea=dr["ACT_LOCAL_AREA"].ToString().Trim();
			}
						
						//NOTE
			if(dr.Table.Columns.Contains("NOTE") && dr["NOTE"] != null && !Convert.IsDBNull(dr["NOTE"]))
			{ 
				result.Note=dr["NOTE"].ToString().Trim();
			}
						
						//IS_MANAGER
			if(dr.Table.Columns.Contains("IS_MANAGER") && dr["IS_MANAGER"] != null && !Convert.IsDBNull(dr["IS_MANAGER"]))
			{ 
				// IS_MANAGER is kept as trimmed text and is not converted to a bool, so callers
				// compare it as a string.
				result.IsManager=dr["IS_MANAGER"].ToString().Trim();
			}
						
						//GENERAL_BUDGET_MONEY
            if(dr.Table.Columns.Contains("GENERAL_BUDGET_MONEY") && dr["GENERAL_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["GENERAL_BUDGET_MONEY"]))
			{ 
                // The budget and fund money columns below all follow the same
                // parse-or-keep-default double path.
                var val = dr["GENERAL_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    double result_2;
                    if (double.TryParse(val, out result_2))
                    {
                        result.GeneralBudgetMoney = result_2;
                    }
                }
			}
						
						//FUND_MONEY
            if(dr.Table.Columns.Contains("FUND_MONEY") && dr["FUND_MONEY"] != null && !Convert.IsDBNull(dr["FUND_MONEY"]))
			{ 
                var val = dr["FUND_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    double result_2;
                    if (double.TryParse(val, out result_2))
                    {
                        result.FundMoney = result_2;
                    }
                }
			}
						
						//ACCOUNT_MONEY
            if(dr.Table.Columns.Contains("ACCOUNT_MONEY") && dr["ACCOUNT_MONEY"] != null && !Convert.IsDBNull(dr["ACCOUNT_MONEY"]))
			{ 
                var val = dr["ACCOUNT_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    double result_2;
                    if (double.TryParse(val, out result_2))
                    {
                        result.AccountMoney = result_2;
                    }
                }
			}
						
						//NO_BUDGET_MONEY
            if(dr.Table.Columns.Contains("NO_BUDGET_MONEY") && dr["NO_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["NO_BUDGET_MONEY"]))
			{ 
                var val = dr["NO_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    double result_2;
                    if (double.TryParse(val, out result_2))
                    {
                        result.NoBudgetMoney = result_2;
                    }
                }
			}
						
						//OTHER_MONEY
            if(dr.Table.Columns.Contains("OTHER_MONEY") && dr["OTHER_MONEY"] != null && !Convert.IsDBNull(dr["OTHER_MONEY"]))
			{ 
                // OTHER_MONEY is the last of the 34 columns and is handled like the other money
                // fields.
                var val = dr["OTHER_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    double result_2;
                    if (double.TryParse(val, out result_2))
                    {
                        result.OtherMoney = result_2;
                    }
                }
			}
			// A model is returned even when none of the columns were present, in which case every
			// property holds its default.
			return result;
		}
		#endregion
        
	}
}
