/*
 * Reads and writes rows of the ITEM_PROCINFO table as ItemProcinfoModel objects, using the
 * DataAccess object inherited from DalBase for every statement. The basic insert, select, update
 * and delete methods build their SQL from the shared ColNames and TableName constants and bind
 * values through a QueryParameterCollection. When one of them fails, it writes the method name,
 * message and SQL text to Log.Error and rethrows. Every method that returns models converts each
 * DataRow through DataRowToModel, which sets only the properties whose column is present and not
 * DBNull, so narrow tables and joined tables map the same way. The remaining query methods join
 * contract, execution-situation, order and plan tables for reports and lookups.
 * GetItemInfoModalByContractCode also hands this DataAccess to PurchasePlanDal and
 * RepAddSubPurPlanDal to refresh plan codes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 数据访问类:ItemProcinfoDal
	/// </summary>
	public class ItemProcinfoDal:DalBase
	{

		#region BasicMethod

        /// <summary>
        /// 列名字
        /// </summary>
        private const string ColNames = "[EXECUTE_CODE],[CONTRACT_CODE],[PURCHASE_PLAN_ID],[PURCHASE_ORG_CODE],[PURCHASE_ORG_NAME],[PURCHASE_ORG_PROP],[PURCHASE_ORG_GRADE],[PURCHASE_ORG_SYSTEM],[PUR_ITEM_CODE],[ITEM_VERSION],[MEASURE_UNIT],[KEY_STATISTICAL_INDICATORS],[PLACE_TYPE],[ACTUAL_PURCHASE_NUM],[BUDGET_MONEY_SUM],[GENERAL_BUDGET_MONEY],[FUND_MONEY],[ACCOUNT_MONEY],[NO_BUDGET_MONEY],[OTHER_MONEY],[ACTUAL_PURCHASE_MONEY_SUM],[TREASURY_PAYMENT],[DEMO],[PLAN_GENERAL_BUDGET_MONEY],[PLAN_FUND_MONEY],[PLAN_ACCOUNT_MONEY],[PLAN_NO_BUDGET_MONEY],[PLAN_OTHER_MONEY]," +
            "[PUR_PLAN_TYPE],[PURCHASE_PLAN_CODE],[COMPILE_TYPE],[ITEM_COMP_TYPE],[FUND_TYPE],[PAY_KIND]";

        /// <summary>
        /// Used with ColNames by the basic methods and in the FROM clause of most extension
        /// queries; GetItemInfoModal and the two report queries write the table name out
        /// themselves, so renaming the table means editing those strings too.
        /// </summary>
        private const string TableName = "ITEM_PROCINFO";

        #region 构造函数
        /// <summary>
        /// Leaves DataAccess to whatever DalBase's own parameterless constructor sets up; nothing
        /// in this class assigns it.
        /// </summary>
        public ItemProcinfoDal()
        { }
        /// <summary>
        /// Hands the given IDataAccess to DalBase so every query here runs through it;
        /// GetItemInfoModalByContractCode uses this overload to give two other DAL objects the same
        /// access object.
        /// </summary>
        public ItemProcinfoDal(IDataAccess pDataaccess):base(pDataaccess)
        { }
        #endregion
		#endregion  BasicMethod

		#region ExtensionMethod
		/// <summary>
		/// 查询所有
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.List<ItemProcinfoModel> SelectAll()
		{
            // Declared before the try so the catch block can include whatever SQL text was built
            // when the failure happened.
            string strSql=string.Empty;
			DataTable dt = null;
            try
            {
                // Both branches build the same statement; the DatabaseType switch is where SQL for
                // a particular engine would be separated.
                if (PersistenceProperty.DatabaseType == DatabaseType.Acess)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // The statement returns one result set, so only the first table of the DataSet is
                // read.
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                // The log line holds the class, method, exception message and full SQL, and the
                // exception is then rethrown, so callers still see the failure and never get a
                // partial list.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ItemProcinfoDal", ex.Message, strSql));
                throw ex;
            }

            // The list is sized to the row count up front because every row becomes exactly one
            // model; an empty table gives an empty list, never null.
            System.Collections.Generic.List<ItemProcinfoModel> modelList = new System.Collections.Generic.List<ItemProcinfoModel>(dt.Rows.Count);
			foreach (DataRow dr in dt.Rows)
			{
				// DataRowToModel does the per-column conversion, so trimming, DBNull handling and
				// number parsing match the other model-returning methods.
				modelList.Add(DataRowToModel(dr));
			}
			return modelList;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="pCondation">子句条件</param>
		/// <param name="pCollection">参数集合</param>
		/// <returns></returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// Rejects a blank condition or an empty parameter set before any SQL runs, so a caller
			// cannot turn this into an unfiltered select by accident; when pCondation is
			// non-empty, pCollection must be non-null because its Count is read.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				throw new Exception("ItemProcinfoDal->SelectByCondation[0]->查询条件不能为空。");
			}
            string strSql = string.Empty;
			DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Acess)
                {
                    // pCondation is pasted into the WHERE clause as text, so it should name only
                    // columns and placeholders; values go through pCollection. Example:
                    // "EXECUTE_CODE=@EXECUTE_CODE" with @EXECUTE_CODE bound gives "select
                    // [EXECUTE_CODE],... from ITEM_PROCINFO where EXECUTE_CODE=@EXECUTE_CODE".
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The result table has just the ColNames columns, which
                // GetItemInfoModalByContractCode depends on when it reads PURCHASE_PLAN_ID,
                // PUR_PLAN_TYPE and PURCHASE_PLAN_CODE.
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ItemProcinfoDal", ex.Message, strSql));
                throw ex;
            } 
			// Returns the raw DataTable rather than models, so callers that need ItemProcinfoModel
			// objects pass each row to DataRowToModel themselves.
			return dt;
		}

		/// <summary>
		/// 更据主键查询
		/// </summary>
		/// <param name="pExecuteCode">执行契约编码</param>
		/// <returns></returns>
		public ItemProcinfoModel SelectOneByPrimary(string pExecuteCode)
		{
			// Goes through SelectByCondation, so a single key parameter meets that method's rule
			// that the condition and the parameter set must not be empty.
			QueryParameterCollection collection = new QueryParameterCollection();
			collection.Add("@EXECUTE_CODE",pExecuteCode);
			DataTable dt = SelectByCondation("EXECUTE_CODE=@EXECUTE_CODE",collection);
			// If more than one row has the same EXECUTE_CODE, only the first row returned is
			// mapped and the rest are ignored.
			if(dt != null && dt.Rows.Count> 0)
			{
				return DataRowToModel(dt.Rows[0]);
			}
			// No match gives null rather than an empty model, so callers must check for null
			// before using the result.
			return null;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Insert(ItemProcinfoModel pItemProcinfo)
		{
			// Stays false unless the insert reports at least one affected row.
			bool bln = false;
            string InsertSql = string.Empty;
            // The placeholders follow ColNames position for position, 34 in each list, starting
            // with @EXECUTE_CODE for [EXECUTE_CODE]; adding a column means extending ColNames,
            // this list and the parameter additions below in the same order.
            string InsertValue = @"@EXECUTE_CODE,@CONTRACT_CODE,@PURCHASE_PLAN_ID,@PURCHASE_ORG_CODE,@PURCHASE_ORG_NAME,@PURCHASE_ORG_PROP,@PURCHASE_ORG_GRADE,@PURCHASE_ORG_SYSTEM,@PUR_ITEM_CODE,@ITEM_VERSION,@MEASURE_UNIT,@KEY_STATISTICAL_INDICATORS,@PLACE_TYPE,@ACTUAL_PURCHASE_NUM,@BUDGET_MONEY_SUM,@GENERAL_BUDGET_MONEY,@FUND_MONEY,@ACCOUNT_MONEY,@NO_BUDGET_MONEY,@OTHER_MONEY,@ACTUAL_PURCHASE_MONEY_SUM,@TREASURY_PAYMENT,@DEMO,@PLAN_GENERAL_BUDGET_MONEY,@PLAN_FUND_MONEY,@PLAN_ACCOUNT_MONEY,@PLAN_NO_BUDGET_MONEY,@PLAN_OTHER_MONEY,@PUR_PLAN_TYPE,@PURCHASE_PLAN_CODE,@COMPILE_TYPE,@ITEM_COMP_TYPE,@FUND_TYPE,@PAY_KIND";
            // Reuses ColNames, so inserts and selects always cover the same column set.
            string InsertCol = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Acess)
                {
                    InsertSql = string.Format("insert into {0}({1}) values({2}) ", TableName, InsertCol, InsertValue);
                }
                else
                {
                    InsertSql = string.Format("insert into {0}({1}) values({2}) ", TableName, InsertCol, InsertValue);
                }

                // Values are added in the same order as the placeholders in InsertValue.
                QueryParameterCollection parameterCollection = new QueryParameterCollection();
                // An empty string is written back to the caller's model as null before it is
                // bound. A model with ExecuteCode "" therefore leaves Insert with ExecuteCode
                // null. Every string field below follows the same pattern.
                if (pItemProcinfo.ExecuteCode != null && pItemProcinfo.ExecuteCode.Length == 0)
                {
                    pItemProcinfo.ExecuteCode = null;
                }
                parameterCollection.Add("@EXECUTE_CODE", pItemProcinfo.ExecuteCode);
                if (pItemProcinfo.ContractCode != null && pItemProcinfo.ContractCode.Length == 0)
                {
                    pItemProcinfo.ContractCode = null;
                }
                parameterCollection.Add("@CONTRACT_CODE", pItemProcinfo.ContractCode);
                if (pItemProcinfo.PurchasePlanId != null && pItemProcinfo.PurchasePlanId.Length == 0)
                {
                    pItemProcinfo.PurchasePlanId = null;
                }
                parameterCollection.Add("@PURCHASE_PLAN_ID", pItemProcinfo.PurchasePlanId);
                if (pItemProcinfo.PurchaseOrgCode != null && pItemProcinfo.PurchaseOrgCode.Length == 0)
                {
                    pItemProcinfo.PurchaseOrgCode = null;
                }
                parameterCollection.Add("@PURCHASE_ORG_CODE", pItemProcinfo.PurchaseOrgCode);
                if (pItemProcinfo.PurchaseOrgName != null && pItemProcinfo.PurchaseOrgName.Length == 0)
                {
                    pItemProcinfo.PurchaseOrgName = null;
                }
                parameterCollection.Add("@PURCHASE_ORG_NAME", pItemProcinfo.PurchaseOrgName);
                if (pItemProcinfo.PurchaseOrgProp != null && pItemProcinfo.PurchaseOrgProp.Length == 0)
                {
                    pItemProcinfo.PurchaseOrgProp = null;
                }
                parameterCollection.Add("@PURCHASE_ORG_PROP", pItemProcinfo.PurchaseOrgProp);
                if (pItemProcinfo.PurchaseOrgGrade != null && pItemProcinfo.PurchaseOrgGrade.Length == 0)
                {
                    pItemProcinfo.PurchaseOrgGrade = null;
                }
                parameterCollection.Add("@PURCHASE_ORG_GRADE", pItemProcinfo.PurchaseOrgGrade);
                if (pItemProcinfo.PurchaseOrgSystem != null && pItemProcinfo.PurchaseOrgSystem.Length == 0)
                {
                    pItemProcinfo.PurchaseOrgSystem = null;
                }
                parameterCollection.Add("@PURCHASE_ORG_SYSTEM", pItemProcinfo.PurchaseOrgSystem);
                if (pItemProcinfo.PurItemCode != null && pItemProcinfo.PurItemCode.Length == 0)
                {
                    pItemProcinfo.PurItemCode = null;
                }
                parameterCollection.Add("@PUR_ITEM_CODE", pItemProcinfo.PurItemCode);
                if (pItemProcinfo.ItemVersion != null && pItemProcinfo.ItemVersion.Length == 0)
                {
                    pItemProcinfo.ItemVersion = null;
                }
                parameterCollection.Add("@ITEM_VERSION", pItemProcinfo.ItemVersion);
                if (pItemProcinfo.MeasureUnit != null && pItemProcinfo.MeasureUnit.Length == 0)
                {
                    pItemProcinfo.MeasureUnit = null;
                }
                parameterCollection.Add("@MEASURE_UNIT", pItemProcinfo.MeasureUnit);
                if (pItemProcinfo.KeyStatisticalIndicators != null && pItemProcinfo.KeyStatisticalIndicators.Length == 0)
                {
                    pItemProcinfo.KeyStatisticalIndicators = null;
                }
                parameterCollection.Add("@KEY_STATISTICAL_INDICATORS", pItemProcinfo.KeyStatisticalIndicators);
                if (pItemProcinfo.PlaceType != null && pItemProcinfo.PlaceType.Length == 0)
                {
                    pItemProcinfo.PlaceType = null;
                }
                parameterCollection.Add("@PLACE_TYPE", pItemProcinfo.PlaceType);
                // The numeric fields are bound as they are, with no normalisation; only the string
                // fields go through the empty-to-null step.
                parameterCollection.Add("@ACTUAL_PURCHASE_NUM", pItemProcinfo.ActualPurchaseNum);
                parameterCollection.Add("@BUDGET_MONEY_SUM", pItemProcinfo.BudgetMoneySum);
                parameterCollection.Add("@GENERAL_BUDGET_MONEY", pItemProcinfo.GeneralBudgetMoney);
                parameterCollection.Add("@FUND_MONEY", pItemProcinfo.FundMoney);
                parameterCollection.Add("@ACCOUNT_MONEY", pItemProcinfo.AccountMoney);
                parameterCollection.Add("@NO_BUDGET_MONEY", pItemProcinfo.NoBudgetMoney);
                parameterCollection.Add("@OTHER_MONEY", pItemProcinfo.OtherMoney);
                parameterCollection.Add("@ACTUAL_PURCHASE_MONEY_SUM", pItemProcinfo.ActualPurchaseMoneySum);
                parameterCollection.Add("@TREASURY_PAYMENT", pItemProcinfo.TreasuryPayment);
                // DEMO is a string column placed among the money columns, so it gets the same
                // empty-to-null treatment as the other strings.
                if (pItemProcinfo.Demo != null && pItemProcinfo.Demo.Length == 0)
                {
                    pItemProcinfo.Demo = null;
                }
                parameterCollection.Add("@DEMO", pItemProcinfo.Demo);
                parameterCollection.Add("@PLAN_GENERAL_BUDGET_MONEY", pItemProcinfo.PlanGeneralBudgetMoney);
                parameterCollection.Add("@PLAN_FUND_MONEY", pItemProcinfo.PlanFundMoney);
                parameterCollection.Add("@PLAN_ACCOUNT_MONEY", pItemProcinfo.PlanAccountMoney);
                parameterCollection.Add("@PLAN_NO_BUDGET_MONEY", pItemProcinfo.PlanNoBudgetMoney);
                parameterCollection.Add("@PLAN_OTHER_MONEY", pItemProcinfo.PlanOtherMoney);
                if (pItemProcinfo.PurPlanType != null && pItemProcinfo.PurPlanType.Length == 0)
                {
                    pItemProcinfo.PurPlanType = null;
                }
                parameterCollection.Add("@PUR_PLAN_TYPE", pItemProcinfo.PurPlanType);
                if (pItemProcinfo.PurchasePlanCode != null && pItemProcinfo.PurchasePlanCode.Length == 0)
                {
                    pItemProcinfo.PurchasePlanCode = null;
                }
                parameterCollection.Add("@PURCHASE_PLAN_CODE", pItemProcinfo.PurchasePlanCode);
                if (pItemProcinfo.CompileType != null && pItemProcinfo.CompileType.Length == 0)
                {
                    pItemProcinfo.CompileType = null;
                }
                parameterCollection.Add("@COMPILE_TYPE", pItemProcinfo.CompileType);
                if (pItemProcinfo.ItemCompType != null && pItemProcinfo.ItemCompType.Length == 0)
                {
                    pItemProcinfo.ItemCompType = null;
                }
                parameterCollection.Add("@ITEM_COMP_TYPE", pItemProcinfo.ItemCompType);
                if (pItemProcinfo.FundType != null && pItemProcinfo.FundType.Length == 0)
                {
                    pItemProcinfo.FundType = null;
                }
                parameterCollection.Add("@FUND_TYPE", pItemProcinfo.FundType);
                if (pItemProcinfo.PayKind != null && pItemProcinfo.PayKind.Length == 0)
                {
                    pItemProcinfo.PayKind = null;
                }
                // PAY_KIND is the last placeholder in InsertValue and the last column in ColNames,
                // so the parameter order ends here in step with both lists.
                parameterCollection.Add("@PAY_KIND", pItemProcinfo.PayKind);
 
                // ExecuteNonQuery returns the affected row count; one inserted row gives 1 > 0, so
                // the result is true.
                bln = DataAccess.ExecuteNonQuery(InsertSql, parameterCollection)>0;
            }
            catch (Exception ex)
            {
                // Logs the insert SQL, which holds only placeholders, so the bound values do not
                // appear in the log.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ItemProcinfoDal", ex.Message, InsertSql));
                throw ex;
            }
            return bln;
		}
		
		/// <summary>
		/// 修改一条数据
		/// </summary>
		public bool Update(ItemProcinfoModel pItemProcinfo)
		{
			// Stays false when no row has the given EXECUTE_CODE, so a missing key shows up as
			// false rather than an exception.
			bool bln = false;
            string UpdateSql = string.Empty;
            // The SET list covers every ColNames column except EXECUTE_CODE, so the key of an
            // existing row is never changed by Update.
            string UpdateSet = @"[CONTRACT_CODE]=@CONTRACT_CODE,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PURCHASE_ORG_CODE]=@PURCHASE_ORG_CODE,[PURCHASE_ORG_NAME]=@PURCHASE_ORG_NAME,[PURCHASE_ORG_PROP]=@PURCHASE_ORG_PROP,[PURCHASE_ORG_GRADE]=@PURCHASE_ORG_GRADE,[PURCHASE_ORG_SYSTEM]=@PURCHASE_ORG_SYSTEM,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[ITEM_VERSION]=@ITEM_VERSION,[MEASURE_UNIT]=@MEASURE_UNIT,[KEY_STATISTICAL_INDICATORS]=@KEY_STATISTICAL_INDICATORS,[PLACE_TYPE]=@PLACE_TYPE,[ACTUAL_PURCHASE_NUM]=@ACTUAL_PURCHASE_NUM,[BUDGET_MONEY_SUM]=@BUDGET_MONEY_SUM,[GENERAL_BUDGET_MONEY]=@GENERAL_BUDGET_MONEY,[FUND_MONEY]=@FUND_MONEY,[ACCOUNT_MONEY]=@ACCOUNT_MONEY,[NO_BUDGET_MONEY]=@NO_BUDGET_MONEY,[OTHER_MONEY]=@OTHER_MONEY,[ACTUAL_PURCHASE_MONEY_SUM]=@ACTUAL_PURCHASE_MONEY_SUM,[TREASURY_PAYMENT]=@TREASURY_PAYMENT,[DEMO]=@DEMO,[PLAN_GENERAL_BUDGET_MONEY]=@PLAN_GENERAL_BUDGET_MONEY,[PLAN_FUND_MONEY]=@PLAN_FUND_MONEY,[PLAN_ACCOUNT_MONEY]=@PLAN_ACCOUNT_MONEY,[PLAN_NO_BUDGET_MONEY]=@PLAN_NO_BUDGET_MONEY,[PLAN_OTHER_MONEY]=@PLAN_OTHER_MONEY,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[PURCHASE_PLAN_CODE]=@PURCHASE_PLAN_CODE,[COMPILE_TYPE]=@COMPILE_TYPE,[ITEM_COMP_TYPE]=@ITEM_COMP_TYPE,[FUND_TYPE]=@FUND_TYPE,[PAY_KIND]=@PAY_KIND";
            // The row is picked by key alone, so every non-key column of that row is overwritten
            // with the model's values, including nulls.
            string UpdateWhere = @"[EXECUTE_CODE]=@EXECUTE_CODE";
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.Acess)
                {
                    UpdateSql = string.Format("update {0} set {1} where {2}", TableName, UpdateSet, UpdateWhere);
                }
                else
                {
                    UpdateSql = string.Format("update {0} set {1} where {2}", TableName, UpdateSet, UpdateWhere);
                }

                // Parameters are added in the order their placeholders appear in the SQL: the SET
                // values first, then the key in the WHERE clause.
                QueryParameterCollection parameterCollection = new QueryParameterCollection();

                // Same empty-to-null rewrite as Insert, applied to the caller's model, so a blank
                // field is stored as null rather than as an empty string.
                if (pItemProcinfo.ContractCode != null && pItemProcinfo.ContractCode.Length == 0)
                {
                    pItemProcinfo.ContractCode = null;
                }
                parameterCollection.Add("@CONTRACT_CODE", pItemProcinfo.ContractCode);
                if (pItemProcinfo.PurchasePlanId != null && pItemProcinfo.PurchasePlanId.Length == 0)
                {
                    pItemProcinfo.PurchasePlanId = null;
                }
                parameterCollection.Add("@PURCHASE_PLAN_ID", pItemProcinfo.PurchasePlanId);
                if (pItemProcinfo.PurchaseOrgCode != null && pItemProcinfo.PurchaseOrgCode.Length == 0)
                {
                    pItemProcinfo.PurchaseOrgCode = null;
                }
                parameterCollection.Add("@PURCHASE_ORG_CODE", pItemProcinfo.PurchaseOrgCode);
                if (pItemProcinfo.PurchaseOrgName != null && pItemProcinfo.PurchaseOrgName.Length == 0)
                {
                    pItemProcinfo.PurchaseOrgName = null;
                }
                parameterCollection.Add("@PURCHASE_ORG_NAME", pItemProcinfo.PurchaseOrgName);
                if (pItemProcinfo.PurchaseOrgProp != null && pItemProcinfo.PurchaseOrgProp.Length == 0)
                {
                    pItemProcinfo.PurchaseOrgProp = null;
                }
                parameterCollection.Add("@PURCHASE_ORG_PROP", pItemProcinfo.PurchaseOrgProp);
                if (pItemProcinfo.PurchaseOrgGrade != null && pItemProcinfo.PurchaseOrgGrade.Length == 0)
                {
                    pItemProcinfo.PurchaseOrgGrade = null;
                }
                parameterCollection.Add("@PURCHASE_ORG_GRADE", pItemProcinfo.PurchaseOrgGrade);
                if (pItemProcinfo.PurchaseOrgSystem != null && pItemProcinfo.PurchaseOrgSystem.Length == 0)
                {
                    pItemProcinfo.PurchaseOrgSystem = null;
                }
                parameterCollection.Add("@PURCHASE_ORG_SYSTEM", pItemProcinfo.PurchaseOrgSystem);
                if (pItemProcinfo.PurItemCode != null && pItemProcinfo.PurItemCode.Length == 0)
                {
                    pItemProcinfo.PurItemCode = null;
                }
                parameterCollection.Add("@PUR_ITEM_CODE", pItemProcinfo.PurItemCode);
                if (pItemProcinfo.ItemVersion != null && pItemProcinfo.ItemVersion.Length == 0)
                {
                    pItemProcinfo.ItemVersion = null;
                }
                parameterCollection.Add("@ITEM_VERSION", pItemProcinfo.ItemVersion);
                if (pItemProcinfo.MeasureUnit != null && pItemProcinfo.MeasureUnit.Length == 0)
                {
                    pItemProcinfo.MeasureUnit = null;
                }
                parameterCollection.Add("@MEASURE_UNIT", pItemProcinfo.MeasureUnit);
                if (pItemProcinfo.KeyStatisticalIndicators != null && pItemProcinfo.KeyStatisticalIndicators.Length == 0)
                {
                    pItemProcinfo.KeyStatisticalIndicators = null;
                }
                parameterCollection.Add("@KEY_STATISTICAL_INDICATORS", pItemProcinfo.KeyStatisticalIndicators);
                if (pItemProcinfo.PlaceType != null && pItemProcinfo.PlaceType.Length == 0)
                {
                    pItemProcinfo.PlaceType = null;
                }
                parameterCollection.Add("@PLACE_TYPE", pItemProcinfo.PlaceType);
                // Numeric values are bound without change, so a model whose numbers were never set
                // writes those properties' default values over the stored amounts.
                parameterCollection.Add("@ACTUAL_PURCHASE_NUM", pItemProcinfo.ActualPurchaseNum);
                parameterCollection.Add("@BUDGET_MONEY_SUM", pItemProcinfo.BudgetMoneySum);
                parameterCollection.Add("@GENERAL_BUDGET_MONEY", pItemProcinfo.GeneralBudgetMoney);
                parameterCollection.Add("@FUND_MONEY", pItemProcinfo.FundMoney);
                parameterCollection.Add("@ACCOUNT_MONEY", pItemProcinfo.AccountMoney);
                parameterCollection.Add("@NO_BUDGET_MONEY", pItemProcinfo.NoBudgetMoney);
                parameterCollection.Add("@OTHER_MONEY", pItemProcinfo.OtherMoney);
                parameterCollection.Add("@ACTUAL_PURCHASE_MONEY_SUM", pItemProcinfo.ActualPurchaseMoneySum);
                parameterCollection.Add("@TREASURY_PAYMENT", pItemProcinfo.TreasuryPayment);
                // DEMO is the only string field between the money columns and gets the same
                // empty-to-null step.
                if (pItemProcinfo.Demo != null && pItemProcinfo.Demo.Length == 0)
                {
                    pItemProcinfo.Demo = null;
                }
                parameterCollection.Add("@DEMO", pItemProcinfo.Demo);
                parameterCollection.Add("@PLAN_GENERAL_BUDGET_MONEY", pItemProcinfo.PlanGeneralBudgetMoney);
                parameterCollection.Add("@PLAN_FUND_MONEY", pItemProcinfo.PlanFundMoney);
                parameterCollection.Add("@PLAN_ACCOUNT_MONEY", pItemProcinfo.PlanAccountMoney);
                parameterCollection.Add("@PLAN_NO_BUDGET_MONEY", pItemProcinfo.PlanNoBudgetMoney);
                parameterCollection.Add("@PLAN_OTHER_MONEY", pItemProcinfo.PlanOtherMoney);
                if (pItemProcinfo.PurPlanType != null && pItemProcinfo.PurPlanType.Length == 0)
                {
                    pItemProcinfo.PurPlanType = null;
                }
                parameterCollection.Add("@PUR_PLAN_TYPE", pItemProcinfo.PurPlanType);
                if (pItemProcinfo.PurchasePlanCode != null && pItemProcinfo.PurchasePlanCode.Length == 0)
                {
                    pItemProcinfo.PurchasePlanCode = null;
                }
                parameterCollection.Add("@PURCHASE_PLAN_CODE", pItemProcinfo.PurchasePlanCode);
                if (pItemProcinfo.CompileType != null && pItemProcinfo.CompileType.Length == 0)
                {
                    pItemProcinfo.CompileType = null;
                }
                parameterCollection.Add("@COMPILE_TYPE", pItemProcinfo.CompileType);
                if (pItemProcinfo.ItemCompType != null && pItemProcinfo.ItemCompType.Length == 0)
                {
                    pItemProcinfo.ItemCompType = null;
                }
                parameterCollection.Add("@ITEM_COMP_TYPE", pItemProcinfo.ItemCompType);
                if (pItemProcinfo.FundType != null && pItemProcinfo.FundType.Length == 0)
                {
                    pItemProcinfo.FundType = null;
                }
                parameterCollection.Add("@FUND_TYPE", pItemProcinfo.FundType);
                if (pItemProcinfo.PayKind != null && pItemProcinfo.PayKind.Length == 0)
                {
                    pItemProcinfo.PayKind = null;
                }
                parameterCollection.Add("@PAY_KIND", pItemProcinfo.PayKind);
                // The key is added last to match its place after the SET list in the SQL. It skips
                // the empty-to-null step, so an ExecuteCode of "" is bound as "" and matches only
                // a row whose key is stored as "".
                parameterCollection.Add("@EXECUTE_CODE", pItemProcinfo.ExecuteCode);
                // True when the keyed row existed and was updated; false when no row matched.
                bln = DataAccess.ExecuteNonQuery(UpdateSql, parameterCollection) > 0;
			}
            catch (Exception ex)
            {
                // Logs the update SQL, then rethrows so the caller can tell a failed statement
                // from a key that matched nothing.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ItemProcinfoDal", ex.Message, UpdateSql));
                throw ex;
            }
            return bln;
		}
		
		/// <summary>
		/// 更据条件删除数据
		/// </summary>
		/// <param name="pCondation">子句条件</param>
		/// <param name="pCollection">参数集合</param>
		/// <returns></returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// Stays false when the condition matches no rows, so an empty delete is reported as
			// false rather than as an error.
			bool bln = false;
			// Stops any delete that has no condition text or no bound parameter before SQL is
			// built, so this method cannot empty the whole table; DeleteOneByPrimary and
			// DeleteByContractCode both pass through this check.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("ItemProcinfoDal->SelectByCondation[0]->删除条件不能为空。");
			}
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Acess)
                {
                    // As with SelectByCondation, pCondation is inserted into the WHERE clause as
                    // text and should hold only column names and placeholders.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True as soon as one or more rows are removed; for example, a condition on
                // CONTRACT_CODE matching three item rows deletes all three and returns true.
                bln = DataAccess.ExecuteNonQuery(strSql, pCollection) >0;
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so a failed delete is never reported as a plain false.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ItemProcinfoDal", ex.Message, strSql));
                throw ex;
            } 
			return bln;
		}

		/// <summary>
		/// 更据主键删除一条数据
		/// </summary>
		/// <param name="pExecuteCode">执行契约编码</param>
		/// <returns></returns>
		public bool DeleteOneByPrimary(string pExecuteCode)
		{
			// A single key parameter satisfies DeleteByCondation's non-empty check.
			QueryParameterCollection collection = new QueryParameterCollection();
			collection.Add("@EXECUTE_CODE",pExecuteCode);
			// Returns false when no row has this EXECUTE_CODE.
			return DeleteByCondation("EXECUTE_CODE=@EXECUTE_CODE",collection);
		}

		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public ItemProcinfoModel DataRowToModel(DataRow dr)
		{
			// Starts from a new model, so any column that is missing, null or DBNull leaves its
			// property at the model's default value.
			ItemProcinfoModel model=new ItemProcinfoModel();
			// The Columns.Contains check lets this accept any table, including joined results and
			// the narrow ColNames selection; the DBNull check keeps null database values from
			// becoming text. String values are trimmed, so a padded "  X01 " is stored as "X01".
			if (dr.Table.Columns.Contains("EXECUTE_CODE") && dr["EXECUTE_CODE"] != null && !Convert.IsDBNull(dr["EXECUTE_CODE"]))
			{
				model.ExecuteCode=dr["EXECUTE_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("CONTRACT_CODE") && dr["CONTRACT_CODE"] != null && !Convert.IsDBNull(dr["CONTRACT_CODE"]))
			{
				model.ContractCode=dr["CONTRACT_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
			{
				model.PurchasePlanId=dr["PURCHASE_PLAN_ID"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PURCHASE_ORG_CODE") && dr["PURCHASE_ORG_CODE"] != null && !Convert.IsDBNull(dr["PURCHASE_ORG_CODE"]))
			{
				model.PurchaseOrgCode=dr["PURCHASE_ORG_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PURCHASE_ORG_NAME") && dr["PURCHASE_ORG_NAME"] != null && !Convert.IsDBNull(dr["PURCHASE_ORG_NAME"]))
			{
				model.PurchaseOrgName=dr["PURCHASE_ORG_NAME"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PURCHASE_ORG_PROP") && dr["PURCHASE_ORG_PROP"] != null && !Convert.IsDBNull(dr["PURCHASE_ORG_PROP"]))
			{
				model.PurchaseOrgProp=dr["PURCHASE_ORG_PROP"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PURCHASE_ORG_GRADE") && dr["PURCHASE_ORG_GRADE"] != null && !Convert.IsDBNull(dr["PURCHASE_ORG_GRADE"]))
			{
				model.PurchaseOrgGrade=dr["PURCHASE_ORG_GRADE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PURCHASE_ORG_SYSTEM") && dr["PURCHASE_ORG_SYSTEM"] != null && !Convert.IsDBNull(dr["PURCHASE_ORG_SYSTEM"]))
			{
				model.PurchaseOrgSystem=dr["PURCHASE_ORG_SYSTEM"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
			{
				model.PurItemCode=dr["PUR_ITEM_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("ITEM_VERSION") && dr["ITEM_VERSION"] != null && !Convert.IsDBNull(dr["ITEM_VERSION"]))
			{
				model.ItemVersion=dr["ITEM_VERSION"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("MEASURE_UNIT") && dr["MEASURE_UNIT"] != null && !Convert.IsDBNull(dr["MEASURE_UNIT"]))
			{
				model.MeasureUnit=dr["MEASURE_UNIT"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("KEY_STATISTICAL_INDICATORS") && dr["KEY_STATISTICAL_INDICATORS"] != null && !Convert.IsDBNull(dr["KEY_STATISTICAL_INDICATORS"]))
			{
				model.KeyStatisticalIndicators=dr["KEY_STATISTICAL_INDICATORS"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PLACE_TYPE") && dr["PLACE_TYPE"] != null && !Convert.IsDBNull(dr["PLACE_TYPE"]))
			{
				model.PlaceType=dr["PLACE_TYPE"].ToString().Trim();
			}
			// Numeric columns go through text and double.TryParse. For example, a stored 12.5
			// becomes "12.5" and parses to 12.5. A value that is blank after trimming, or text
			// that does not parse, leaves the property unchanged rather than throwing.
			if (dr.Table.Columns.Contains("ACTUAL_PURCHASE_NUM") && dr["ACTUAL_PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["ACTUAL_PURCHASE_NUM"]))
			{
                string strValue = dr["ACTUAL_PURCHASE_NUM"].ToString().Trim();
				if(!string.IsNullOrEmpty(strValue))
				{
                    double actualPurchaseNum = 0;
                    if (double.TryParse(strValue, out actualPurchaseNum))
					{
                        model.ActualPurchaseNum = actualPurchaseNum;
					}
				}
			}
            // Same convert-to-text-then-TryParse pattern as ACTUAL_PURCHASE_NUM. ToString and
            // TryParse both use the current culture, so the decimal separator matches in both
            // steps.
            if (dr.Table.Columns.Contains("BUDGET_MONEY_SUM") && dr["BUDGET_MONEY_SUM"] != null && !Convert.IsDBNull(dr["BUDGET_MONEY_SUM"]))
            {
                string strValue = dr["BUDGET_MONEY_SUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double budgetMoneySum = 0;
                    if (double.TryParse(strValue, out budgetMoneySum))
                    {
                        model.BudgetMoneySum = budgetMoneySum;
                    }
                }
            }
            // Same pattern; a value that fails to parse leaves GeneralBudgetMoney at its default,
            // with no error raised.
            if (dr.Table.Columns.Contains("GENERAL_BUDGET_MONEY") && dr["GENERAL_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["GENERAL_BUDGET_MONEY"]))
            {
                string strValue = dr["GENERAL_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double generalBudgetMoney = 0;
                    if (double.TryParse(strValue, out generalBudgetMoney))
                    {
                        model.GeneralBudgetMoney = generalBudgetMoney;
                    }
                }
            }
            if (dr.Table.Columns.Contains("FUND_MONEY") && dr["FUND_MONEY"] != null && !Convert.IsDBNull(dr["FUND_MONEY"]))
            {
                string strValue = dr["FUND_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double fundMoney = 0;
                    if (double.TryParse(strValue, out fundMoney))
                    {
                        model.FundMoney = fundMoney;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACCOUNT_MONEY") && dr["ACCOUNT_MONEY"] != null && !Convert.IsDBNull(dr["ACCOUNT_MONEY"]))
            {
                string strValue = dr["ACCOUNT_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double accountMoney = 0;
                    if (double.TryParse(strValue, out accountMoney))
                    {
                        model.AccountMoney = accountMoney;
                    }
                }
            }
            // Same text-and-TryParse pattern as the other amount columns.
            if (dr.Table.Columns.Contains("NO_BUDGET_MONEY") && dr["NO_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["NO_BUDGET_MONEY"]))
            {
                string strValue = dr["NO_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double noBudgetMoney = 0;
                    if (double.TryParse(strValue, out noBudgetMoney))
                    {
                        model.NoBudgetMoney = noBudgetMoney;
                    }
                }
            }
            if (dr.Table.Columns.Contains("OTHER_MONEY") && dr["OTHER_MONEY"] != null && !Convert.IsDBNull(dr["OTHER_MONEY"]))
            {
                string strValue = dr["OTHER_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double otherMoney = 0;
                    if (double.TryParse(strValue, out otherMoney))
                    {
                        model.OtherMoney = otherMoney;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACTUAL_PURCHASE_MONEY_SUM") && dr["ACTUAL_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["ACTUAL_PURCHASE_MONEY_SUM"]))
            {
                string strValue = dr["ACTUAL_PURCHASE_MONEY_SUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double actualPurchaseMoneySum = 0;
                    if (double.TryParse(strValue, out actualPurchaseMoneySum))
                    {
                        model.ActualPurchaseMoneySum = actualPurchaseMoneySum;
                    }
                }
            }
            // TREASURY_PAYMENT is read as a double in the same way, even though its name does not
            // mark it as an amount.
            if (dr.Table.Columns.Contains("TREASURY_PAYMENT") && dr["TREASURY_PAYMENT"] != null && !Convert.IsDBNull(dr["TREASURY_PAYMENT"]))
            {
                string strValue = dr["TREASURY_PAYMENT"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double treasuryPayment = 0;
                    if (double.TryParse(strValue, out treasuryPayment))
                    {
                        model.TreasuryPayment = treasuryPayment;
                    }
                }
            }
			// DEMO sits among the numeric columns but is mapped as trimmed text.
			if (dr.Table.Columns.Contains("DEMO") && dr["DEMO"] != null && !Convert.IsDBNull(dr["DEMO"]))
			{
				model.Demo=dr["DEMO"].ToString().Trim();
			}
            // The five PLAN_* amounts use the same parsing pattern as the amounts above.
            if (dr.Table.Columns.Contains("PLAN_GENERAL_BUDGET_MONEY") && dr["PLAN_GENERAL_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_GENERAL_BUDGET_MONEY"]))
            {
                string strValue = dr["PLAN_GENERAL_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double planGeneralBudgetMoney = 0;
                    if (double.TryParse(strValue, out planGeneralBudgetMoney))
                    {
                        model.PlanGeneralBudgetMoney = planGeneralBudgetMoney;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_FUND_MONEY") && dr["PLAN_FUND_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_FUND_MONEY"]))
            {
                string strValue = dr["PLAN_FUND_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double planFundMoney = 0;
                    if (double.TryParse(strValue, out planFundMoney))
                    {
                        model.PlanFundMoney = planFundMoney;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_ACCOUNT_MONEY") && dr["PLAN_ACCOUNT_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_ACCOUNT_MONEY"]))
            {
                string strValue = dr["PLAN_ACCOUNT_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double planAccountMoney = 0;
                    if (double.TryParse(strValue, out planAccountMoney))
                    {
                        model.PlanAccountMoney = planAccountMoney;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_NO_BUDGET_MONEY") && dr["PLAN_NO_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_NO_BUDGET_MONEY"]))
            {
                string strValue = dr["PLAN_NO_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double planNoBudgetMoney = 0;
                    if (double.TryParse(strValue, out planNoBudgetMoney))
                    {
                        model.PlanNoBudgetMoney = planNoBudgetMoney;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_OTHER_MONEY") && dr["PLAN_OTHER_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_OTHER_MONEY"]))
            {
                string strValue = dr["PLAN_OTHER_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    double planOtherMoney = 0;
                    if (double.TryParse(strValue, out planOtherMoney))
                    {
                        model.PlanOtherMoney = planOtherMoney;
                    }
                }
            }
			// The rest of the columns are text, mapped trimmed in the same way as those at the top
			// of the method.
			if (dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
			{
				model.PurPlanType=dr["PUR_PLAN_TYPE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PURCHASE_PLAN_CODE") && dr["PURCHASE_PLAN_CODE"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_CODE"]))
			{
				model.PurchasePlanCode=dr["PURCHASE_PLAN_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("COMPILE_TYPE") && dr["COMPILE_TYPE"] != null && !Convert.IsDBNull(dr["COMPILE_TYPE"]))
			{
				model.CompileType=dr["COMPILE_TYPE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("ITEM_COMP_TYPE") && dr["ITEM_COMP_TYPE"] != null && !Convert.IsDBNull(dr["ITEM_COMP_TYPE"]))
			{
				model.ItemCompType=dr["ITEM_COMP_TYPE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("FUND_TYPE") && dr["FUND_TYPE"] != null && !Convert.IsDBNull(dr["FUND_TYPE"]))
			{
				model.FundType=dr["FUND_TYPE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PAY_KIND") && dr["PAY_KIND"] != null && !Convert.IsDBNull(dr["PAY_KIND"]))
			{
				model.PayKind=dr["PAY_KIND"].ToString().Trim();
			}
			// Columns that a row does not contain, such as EXECUTESITUATION columns in a joined
			// query, are ignored; only names that match item fields are read.
			return model;
		}
		#endregion

        #region 用户需求得方法




        /// <summary>
        /// 政府采购项目执行情况统计表专用
        /// </summary>
        /// <param name="pYear">年份</param>
        /// <param name="pPurItemCode">采购品目编码</param>
        /// <param name="pPurItemVersion">至少品目版本</param>
        /// <returns></returns>
        public double SelectCentrallizedPurchaseAmount(string pYear, string pPurItemCode, string pPurItemVersion)
        {
            // NaN stands for "no sum" so callers can tell that no qualifying rows existed, which
            // differs from a real total of zero.
            double result = double.NaN;
            string strSql = string.Empty; 
            try
            { 
                // Only the non-Acess branch assigns strSql.
                if (PersistenceProperty.DatabaseType == DatabaseType.Acess)
                {
                   
                }
                else
                {
                    // An item row counts only when it has a matching PRO_CON_INFO row, contract,
                    // EXECUTESITUATION row with STATE '8', and PURCHASE_PLAN row; because these
                    // are inner joins, an item row is summed once for each combination that
                    // matches. A null ACTUAL_PURCHASE_NUM adds 0 through the IIF.
                    strSql = @"SELECT SUM(IIF(IsNull(ITEM_PROCINFO.ACTUAL_PURCHASE_NUM),0,ITEM_PROCINFO.ACTUAL_PURCHASE_NUM)) as NUM
FROM ((((PRO_CON_INFO INNER join ITEM_PROCINFO on PRO_CON_INFO.EXECUTE_CODE=ITEM_PROCINFO.EXECUTE_CODE) 
         INNER JOIN CONTRACTINFO ON CONTRACTINFO.CONTRACT_CODE=ITEM_PROCINFO.CONTRACT_CODE)
                                   INNER JOIN EXECUTESITUATION ON CONTRACTINFO.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE)
                                   INNER JOIN PURCHASE_PLAN ON ITEM_PROCINFO.PURCHASE_PLAN_ID = PURCHASE_PLAN.PURCHASE_PLAN_ID)
WHERE EXECUTESITUATION.STATE='8'
AND PRO_CON_INFO.PUR_ITEM_CODE=@PUR_ITEM_CODE 
AND PRO_CON_INFO.ITEM_VERSION=@ITEM_VERSION
AND CONTRACTINFO.SIGN_DATE like @GPMS_YEAR ";
                }
                QueryParameterCollection parameterCollection = new QueryParameterCollection();
                // Item code and version are matched on PRO_CON_INFO, not on the item table's own
                // PUR_ITEM_CODE and ITEM_VERSION columns.
                parameterCollection.Add(new QueryParameter("PUR_ITEM_CODE", pPurItemCode));
                parameterCollection.Add(new QueryParameter("ITEM_VERSION", pPurItemVersion));
                // The year becomes a LIKE prefix: a four-digit year followed by "%" matches every
                // SIGN_DATE whose text starts with that year.
                parameterCollection.Add(new QueryParameter("GPMS_YEAR", pYear + "%"));
                object obj = DataAccess.ExecuteScalar(strSql, parameterCollection);
                // SUM over no rows yields NULL, which becomes NaN; otherwise the scalar is parsed
                // through its text, so a returned 37 becomes "37" and then 37.0.
                result = obj.IsNullOrDBNull() ? double.NaN : double.Parse(obj.ToString());
            }
            catch (Exception ex)
            {
                // Logs the report SQL with the message and rethrows; the NaN default is never
                // returned after a failure.
                Log.Error(string.Format("{0}->SelectCentrallizedPurchaseAmount:{1}\nSQL:{2}", "ItemProcinfoDal", ex.Message, strSql));
                throw ex;
            } 
            return result;
        }

        /// <summary>
        /// 政府采购项目执行情况统计表专用
        /// </summary>
        /// <param name="pYear">年份</param>
        /// <returns></returns>
        public DataTable SelectCentrallizedBatchPurchaseAmount(string pYear)
        {
            // Declared outside the try so the catch block can log the SQL that was built.
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Acess)
                {

                }
                else
                {
                    // Same joins, STATE filter and year match as SelectCentrallizedPurchaseAmount,
                    // but grouped so one call returns a total for each item code and version pair
                    // in the fixed code list. Output columns are PUR_ITEM_CODE, VERSION and NUM. A
                    // pair with no qualifying rows produces no row rather than a zero.
                    strSql = @"SELECT PRO_CON_INFO.PUR_ITEM_CODE as PUR_ITEM_CODE,PRO_CON_INFO.ITEM_VERSION as VERSION,SUM(IIF(IsNull(ITEM_PROCINFO.ACTUAL_PURCHASE_NUM),0,ITEM_PROCINFO.ACTUAL_PURCHASE_NUM)) as NUM
FROM ((((PRO_CON_INFO INNER join ITEM_PROCINFO on PRO_CON_INFO.EXECUTE_CODE=ITEM_PROCINFO.EXECUTE_CODE) 
         INNER JOIN CONTRACTINFO ON CONTRACTINFO.CONTRACT_CODE=ITEM_PROCINFO.CONTRACT_CODE)
                                   INNER JOIN EXECUTESITUATION ON CONTRACTINFO.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE)
                                   INNER JOIN PURCHASE_PLAN ON ITEM_PROCINFO.PURCHASE_PLAN_ID = PURCHASE_PLAN.PURCHASE_PLAN_ID)
WHERE EXECUTESITUATION.STATE='8'
AND PRO_CON_INFO.PUR_ITEM_CODE in ('A02010104','A02010105','A0201060101','A0201060102','A020201','A0206180203','A090101') 
AND CONTRACTINFO.SIGN_DATE like @GPMS_YEAR 
GROUP BY PRO_CON_INFO.PUR_ITEM_CODE,PRO_CON_INFO.ITEM_VERSION";
                }
                QueryParameterCollection parameterCollection = new QueryParameterCollection();             
                // The only bound value is the year prefix; the item codes are written into the SQL
                // as literals.
                parameterCollection.Add(new QueryParameter("GPMS_YEAR", pYear + "%"));
                DataSet ds = DataAccess.ExecuteDataset(strSql, parameterCollection);             
                // Returns the grouped rows unmapped, because their shape does not match
                // ItemProcinfoModel.
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectCentrallizedPurchaseAmount:{1}\nSQL:{2}", "ItemProcinfoDal", ex.Message, strSql));
                throw ex;
            }  
        }

        /// <summary>
        /// Returns the unmapped rows for one contract and one plan; both values must match for a
        /// row to be included.
        /// </summary>
        public DataTable GetItemInfoModal(string Contract_Code, string purchase_plan_id)
        {
            // Besides every item column from a.*, the query adds three blank text columns whose
            // names repeat item column names, so the result carries both the stored and the blank
            // versions.
            string sql =
                "select a.*,'' as PURCHASE_PLAN_ID,'' as PUR_ITEM_CODE,'' as MEASURE_UNIT from Item_ProcInfo a  where CONTRACT_CODE=@Contract_Code and PURCHASE_PLAN_ID=@purchase_plan_id";
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            parameterCollection.Add(new QueryParameter("Contract_Code", Contract_Code));
            parameterCollection.Add(new QueryParameter("purchase_plan_id", purchase_plan_id));
            return DataAccess.ExecuteDataset(sql, parameterCollection).Tables[0];
        }

        //根据合同编号查找合同
        public DataTable GetItemInfoModalByContractCode(string contractCode)
        {
            // Only the condition text is given here; SelectByCondation adds the select list and
            // table, so the result has exactly the ColNames columns.
            string sql =
                "CONTRACT_CODE=@Contract_Code";
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            parameterCollection.Add("Contract_Code", contractCode);
            var dt = SelectByCondation(sql, parameterCollection);

            // Both helper DALs are built on this instance's DataAccess, so their lookups run
            // through the same access object as the select above.
            var app = new PurchasePlanDal(DataAccess);
            var dp = new RepAddSubPurPlanDal(DataAccess);
            foreach (DataRow dr in dt.Rows)
            {
                // DBNull values turn into "" through ToString, so a row with no plan type takes
                // the else branch below.
                var id = dr["PURCHASE_PLAN_ID"].ToString();
                var type = dr["PUR_PLAN_TYPE"].ToString();
                // The stored plan type is compared as text with the integer value of
                // PurchaseType.Original. A match means an original plan looked up by
                // PurchasePlanDal; any other value, including an empty one, is treated as an
                // add/sub plan.
                if (type == ((int)PurchaseType.Original).ToString())
                {
                    var Ppmodel = app.SelectOneByPrimary(id);
                    if (Ppmodel != null)
                    {
                        // Replaces the stored PURCHASE_PLAN_CODE in the returned table with the
                        // code held by the plan; when the plan is not found, the stored value is
                        // kept.
                        dr["PURCHASE_PLAN_CODE"] = Ppmodel.PurchasePlanCode;
                    }
                }
                else
                {
                    var rasp = dp.SelectByAddSubPurPlanID(id);
                    if (rasp != null)
                    {
                        // For add/sub plans the shown code is the record's AsPurchasePlanCode,
                        // found through the same PURCHASE_PLAN_ID.
                        dr["PURCHASE_PLAN_CODE"] = rasp.AsPurchasePlanCode;
                    }
                }
            }
            // Marks the overwritten plan codes as unchanged, so the table does not report them as
            // pending modifications to anything that later inspects row state.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Builds models from the plan-code-refreshed table, so PurchasePlanCode on each model
        /// reflects the current plan lookup rather than only the stored column.
        /// </summary>
        public List<ItemProcinfoModel> GetModelsByContractCode(string Contract_Code)
        {
            List<ItemProcinfoModel> list=new List<ItemProcinfoModel>();
            var dt = GetItemInfoModalByContractCode(Contract_Code);
            // No matching rows gives an empty list, never null.
            if (dt == null || dt.Rows.Count == 0)
            {
                return list;
            }
            foreach (var dr in dt.Rows)
            {
                // The rows are enumerated as object here, hence the cast before DataRowToModel.
                var itemProcinfoModel=DataRowToModel((DataRow) dr);
                list.Add(itemProcinfoModel);
            }
            return list;
        }

        /// <summary>
        /// 依据订单编号查询项目详细信息
        /// </summary>
        /// <param name="orderID">变更订单编号</param>
        /// <returns></returns>
        public List<ItemProcinfoModel> SelectByOrderID(string orderID)
        {
            // A null order id is bound as "", which matches only orders whose id is empty instead
            // of failing.
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@OrderID", orderID ?? string.Empty);
            StringBuilder Sql = new StringBuilder();
            Sql.Append("SELECT t.* ");
            // The first join is parenthesised as a unit before the order join is applied to its
            // result.
            Sql.AppendFormat("FROM ({0} t INNER JOIN ExecuteSituation es ON t.CONTRACT_CODE = es.CONTRACT_CODE)", TableName);
            // AppendLine ends this part with a line break; the WHERE text that follows has no
            // leading space, so that break keeps the two clauses apart.
            Sql.AppendLine(" INNER JOIN ORDER_EXE_SIT oes on es.EXECUTESITUATION_ID = oes.EXECUTESITUATION_ID");
            // The order state is written into the SQL as the integer of OrderExeSitState.Valid, so
            // only order links in that state match; an item row appears once per valid link that
            // reaches it.
            Sql.AppendFormat("WHERE oes.EXE_SIT_ORDERS_ID=@OrderID AND oes.STATE='{0}'", (int)OrderExeSitState.Valid);
            List<ItemProcinfoModel> list = new List<ItemProcinfoModel>();
            DataSet ds = DataAccess.ExecuteDataset(Sql.ToString(), parameters);
            // If no table comes back, the list stays empty; the method never returns null.
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(DataRowToModel(dr));
                }
            }
            return list;
        }

        /// <summary>
        /// 依据合同编号列表查询项目信息
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        public List<ItemProcinfoModel> SelectByContractCodes(List<string> codes)
        {
            // Each code gets its own numbered parameter. For example, codes ["X","Y"] produce
            // "ci.CONTRACT_CODE in (@Code0 , @Code1 )" with @Code0="X" and @Code1="Y". A null
            // entry is bound as "", and an empty list leaves nothing between the parentheses.
            QueryParameterCollection parameters = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();
            sb.Append("ci.CONTRACT_CODE in (");
            for (int i = 0; i < codes.Count; i++)
            {
                // The separator goes before every code except the first, so no comma trails the
                // last placeholder.
                if (i > 0)
                {
                    sb.Append(" , ");
                }
                sb.Append("@Code" + i);
                parameters.Add("@Code" + i, codes[i] ?? string.Empty);
            }
            sb.Append(" )");
            StringBuilder Sql = new StringBuilder();
            Sql.Append("SELECT t.* ");
            // The join on CONTRACTINFO means item rows whose contract code has no contract record
            // are left out even when the code is in the list.
            Sql.AppendFormat("FROM {0} t INNER JOIN CONTRACTINFO ci on t.CONTRACT_CODE = ci.CONTRACT_CODE ",TableName);
            Sql.AppendFormat("WHERE {0}",sb.ToString());
            List<ItemProcinfoModel> list = new List<ItemProcinfoModel>();
            DataSet ds = DataAccess.ExecuteDataset(Sql.ToString(), parameters);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    ItemProcinfoModel m = DataRowToModel(dr);
                    list.Add(m);
                }
            }
            return list;
        }

        /// <summary>
        /// 依据合同签订时间查找详细信息
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<ItemProcinfoModel> SelectByContractSignTimeRange(DateTime startTime, DateTime endTime)
        {
            // The range is half-open: a signing time equal to startTime is included, and one equal
            // to endTime is not. With start at midnight of a day and end at midnight of the next,
            // exactly that day's contracts are selected.
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@StartTime", startTime);
            parameters.Add("@EndTime", endTime);
           
            StringBuilder Sql = new StringBuilder();
            Sql.Append("SELECT t.* ");
            Sql.AppendFormat("FROM {0} t INNER JOIN CONTRACTINFO ci on t.CONTRACT_CODE = ci.CONTRACT_CODE ", TableName);
            Sql.Append("WHERE ci.SIGN_DATE >= @StartTime AND ci.SIGN_DATE < @EndTime");
            // Contract columns are not selected (only t.*), so the models carry item data only.
            List<ItemProcinfoModel> list = new List<ItemProcinfoModel>();
            DataSet ds = DataAccess.ExecuteDataset(Sql.ToString(),parameters);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    ItemProcinfoModel m = DataRowToModel(dr);
                    list.Add(m);
                }
            }
            // No table or no rows gives an empty list.
            return list;
        }

        /// <summary>
        /// 根据合同编号删除表里这个合同编号的行
        /// </summary>
        /// <param name="contractCode"></param>
        /// <returns></returns>
        public bool DeleteByContractCode(string contractCode)
        {
            // Delegates to DeleteByCondation, so the same non-empty checks, logging and rethrow
            // apply, and the result is false when the contract has no item rows.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@Contract_Code", contractCode));
            var condition = "Contract_Code=@Contract_Code";
            return DeleteByCondation(condition, collection);
        }

        /// <summary>
        /// Returns the used quantity and money totals for one purchase plan, counted across the
        /// plan's other execution situations, so the caller can compare them with the plan's limits
        /// while leaving out the situation being edited.
        /// </summary>
        public DataTable SelectUsedBudget(string planId, string executeSituationId)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            // Null ids are bound as "" so the comparisons below still have a value to test
            // against.
            parameters.Add("@ExecuteSituationId", executeSituationId ?? string.Empty);
            parameters.Add("@PlanId", planId ?? string.Empty);
            StringBuilder Sql = new StringBuilder();
            // Each column is a plain sum named with a Chinese label; callers read the results by
            // those labels.
            Sql.Append("SELECT sum(t.ACTUAL_PURCHASE_NUM) as 已用数量,sum(t.GENERAL_BUDGET_MONEY) as 已用一般预算,sum(t.FUND_MONEY) as 已用基金,sum(t.ACCOUNT_MONEY) as 已用专户,sum(t.NO_BUDGET_MONEY) as 已用非财政性资金,sum(t.OTHER_MONEY) as 已用其他资金 ,sum(t.ACTUAL_PURCHASE_MONEY_SUM) as 已用合计 ");
            // Although this is a LEFT JOIN, the WHERE clause tests ex.EXECUTESITUATION_ID, and
            // NULL <> @ExecuteSituationId is not true, so item rows whose contract has no
            // execution situation are dropped.
            Sql.AppendFormat("FROM {0} t LEFT JOIN EXECUTESITUATION ex on t.CONTRACT_CODE = ex.CONTRACT_CODE ", TableName);
            // The state is written as the integer of ExecutesituationState.Failure, so rows in
            // that state are excluded from the used totals.
            Sql.Append("WHERE ex.EXECUTESITUATION_ID <> @ExecuteSituationId AND t.PURCHASE_PLAN_ID = @PlanId AND  STATE<>'" + (int)ExecutesituationState.Failure + "' ");
            // Grouping by the one filtered plan id gives at most one row; when nothing qualifies,
            // the table is empty rather than holding zeros.
            Sql.Append(" group by t.PURCHASE_PLAN_ID");
            DataSet ds = DataAccess.ExecuteDataset(Sql.ToString(), parameters);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            // Null is returned only when no table comes back; an empty table is returned as it is.
            return null;
        }

        /// <summary>
        /// Lists the item rows recorded against one purchase plan, minus those whose execution
        /// situation is in the excluded state.
        /// </summary>
        public List<ItemProcinfoModel> SelectByPurchasePlanId(string planId)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@PlanId", planId ?? string.Empty);
            StringBuilder Sql = new StringBuilder();
            // The * brings in the EXECUTESITUATION columns as well, and the explicit alias also
            // adds the item table's contract code under the name CONTRACT_CODE.
            Sql.Append("SELECT *,t.CONTRACT_CODE as  CONTRACT_CODE ");
            Sql.AppendFormat("FROM {0} t LEFT JOIN EXECUTESITUATION ex on t.CONTRACT_CODE = ex.CONTRACT_CODE ", TableName);
            // The state filter uses the integer of OrderMainState.SuccessfulInvalid; item rows
            // with no execution situation have a NULL STATE and also drop out, because NULL <>
            // value is not true.
            Sql.Append("WHERE t.PURCHASE_PLAN_ID = @PlanId  and ex.STATE <> '" + (int)OrderMainState.SuccessfulInvalid + "'");
            DataSet ds = DataAccess.ExecuteDataset(Sql.ToString(), parameters);
            List<ItemProcinfoModel> list = new List<ItemProcinfoModel>();
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    list.Add(DataRowToModel(dr));
                }
                // When a table comes back, the list is returned even if it is empty.
                return list;
            }
            // Null only when no table comes back, unlike the other list methods here, which return
            // an empty list; callers need to handle both.
            return null;
        }

        /// <summary>
        /// Sets PURCHASE_ORG_PROP on every item row of the given organisation code, so all rows for
        /// that organisation get the same value.
        /// </summary>
        public bool UpdatePropByOrgCode(string prop, string orgCode)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@Prop", prop ?? string.Empty);
            // Null arguments are bound as "", so a null orgCode updates only rows whose code is
            // stored as "".
            parameters.Add("@OrgCode", orgCode ?? string.Empty);
            StringBuilder Sql = new StringBuilder();
            Sql.AppendFormat("UPDATE {0} SET PURCHASE_ORG_PROP = @Prop  WHERE PURCHASE_ORG_CODE = @OrgCode", TableName);
             DataAccess.ExecuteNonQuery(Sql.ToString(), parameters);
              // The affected row count is not checked, so the result is true even when no row
              // matched; errors are not logged here and reach the caller directly.
              return true;
        }

        #endregion
    }
}
