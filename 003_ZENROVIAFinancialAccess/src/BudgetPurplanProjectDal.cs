/*
 * Reads and writes rows of the BUDGET_PURPLAN_PROJECT table, which pairs BUDGET_CODE values with
 * PURCHASE_PLAN_ID values, by building SQL text from the shared column list and table name and
 * running it through the inherited DataAccess object. SelectByPurchasePlanId is built on
 * SelectByCondation, and the query methods turn each result row into a model through
 * DataRowToModel. Insert and Update turn blank string fields into null and bind every column as a
 * named parameter. Most methods that run SQL log the failure together with the statement text and
 * then rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;


namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 表(BUDGET_PURPLAN_PROJECT)的数据访问层(BudgetPurplanProjectDal)。
    /// </summary>
    public class BudgetPurplanProjectDal : DalBase
    {       

        /// <summary>
        /// 表列名
        /// </summary>
        /// <remarks>  
        /// BUDGET_PURPLAN_PROJECT(预算与采购计划关系表)
        /// RELATION_CODE[RELATION_CODE]=>关系编号
        /// BUDGET_CODE[BUDGET_CODE]=>预算编号
        /// PURCHASE_PLAN_ID[PURCHASE_PLAN_ID]=>采购计划ID
        /// FUND_TYPE[FUND_TYPE]=>资金属性
        /// MAKE_AMOUNT[MAKE_AMOUNT]=>编制预算金额 
        /// PUR_PLAN_TYPE[PUR_PLAN_TYPE]=>采购计划类型
        /// PURCHASE_PLAN_ID[PURCHASE_PLAN_ID]=>采购计划ID  
        /// MAKE_AMOUNT[MAKE_AMOUNT]=>编制预算金额
        /// PUR_PLAN_TYPE[PUR_PLAN_TYPE]=>采购计划类型
        /// MAKE_PROJECT_TYPE[MAKE_PROJECT_TYPE]=>编制预算工程类别
        /// MAKE_GOODS_TYPE[MAKE_GOODS_TYPE]=>编制预算货物类别
        /// MAKE_SERVICE_TYPE[MAKE_SERVICE_TYPE]=>编制预算服务类别
        /// IS_OVER_BUDGET[IS_OVER_BUDGET]=>是否超预算
        /// INDEX_COUNT[INDEX_COUNT]=>排序字段
        /// </remarks>
        private const string ColNames = "[RELATION_CODE],[BUDGET_CODE],[PURCHASE_PLAN_ID],[FUND_TYPE],[MAKE_AMOUNT],[PUR_PLAN_TYPE],[MAKE_PROJECT_TYPE],[MAKE_GOODS_TYPE],[MAKE_SERVICE_TYPE],[IS_OVER_BUDGET],[INDEX_COUNT]";        
        
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "BUDGET_PURPLAN_PROJECT";

        /// <summary>
        /// 依据采购计划ID查询明细
        /// </summary>
        /// <param name="pPurchasePlanId">采购计划ID</param>
        /// <returns>查询出的预算与采购计划关系列表</returns>
        public List<BudgetPurplanProjectModel> SelectByPurchasePlanId(string pPurchasePlanId)
        {
            // Stays null when no rows match, so callers get null rather than an empty list and
            // must check for it before iterating.
            List<BudgetPurplanProjectModel> result = null;
            QueryParameterCollection parameters = new QueryParameterCollection();
            // The id is bound as a parameter, so its text never enters the SQL; SelectByCondation
            // also rejects an empty parameter collection, so this parameter is required.
            parameters.Add(new QueryParameter("@PURCHASE_PLAN_ID", pPurchasePlanId));

            DataTable table = this.SelectByCondation(" PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID", parameters);
            if (table != null && table.Rows.Count > 0)
            {
                result = new List<BudgetPurplanProjectModel>();
                foreach (DataRow row in table.Rows)
                {
                    result.Add(this.DataRowToModel(row));
                }
            }
            return result;
        }        

        /// <summary>
        /// 依据采购计划ID删除预算与采购计划项目关系
        /// </summary>
        public void DeleteByPurchasePlanId(string purPlanId)
        {
            string sql = "delete * from BUDGET_PURPLAN_PROJECT where PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID";
            QueryParameterCollection parameters = new QueryParameterCollection();
            // A null id is bound as an empty string, so the parameter always carries a value.
            parameters.Add(new QueryParameter("@PURCHASE_PLAN_ID", purPlanId ?? string.Empty));
            DataAccess.ExecuteNonQuery(sql, parameters);
        }
        

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public BudgetPurplanProjectDal() : base()
        {
        }
        /// <summary>
        /// Hands the supplied IDataAccess to DalBase, for callers that choose the data-access
        /// object themselves instead of using the parameterless constructor.
        /// </summary>
        public BudgetPurplanProjectDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>表(BUDGET_PURPLAN_PROJECT)的数据访问对象列表。</returns>
        public List<BudgetPurplanProjectModel> SelectAll()
        {
            // Declared outside the try so that the catch block can log whatever statement text was
            // built before the failure.
            string sql = string.Empty;
            DataTable dt = null;

            try
            {
                // Both branches build the same SELECT, so the configured database type does not
                // change the statement here.
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Oracle)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is used.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BudgetPurplanProjectDal", ex.Message, sql));
                throw ex;
            }

            // Capacity is preset to the row count; an empty table gives an empty list, whereas
            // SelectByPurchasePlanId returns null in that case.
            List<BudgetPurplanProjectModel> result = new List<BudgetPurplanProjectModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                result.Add(this.DataRowToModel(dr));
            }
            return result;
        }

        /// <summary>
        /// 按条件查询记录
        /// </summary>
        /// <returns>表(BUDGET_PURPLAN_PROJECT)的查询结果。</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects a blank condition or an empty parameter collection before any SQL is built,
            // so this method cannot run an unfiltered select over the whole table; SelectAll is
            // the way to read every row.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("BudgetPurplanProjectDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sql = string.Empty;
            DataTable dt = null;

            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Oracle)
                {
                    // pCondation is spliced into the WHERE clause as text, e.g. "
                    // PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID" gives "select [RELATION_CODE],... from
                    // BUDGET_PURPLAN_PROJECT where  PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID"; values
                    // have to come through pCollection.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // The logged SQL includes the condition text but not the parameter values.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BudgetPurplanProjectDal", ex.Message, sql));
                throw ex;
            }
            // Returns the raw DataTable; callers such as SelectByPurchasePlanId convert its rows
            // with DataRowToModel.
            return dt;
        }

        /// <summary>
        /// 向表(BUDGET_PURPLAN_PROJECT)插入一条记录
        /// </summary>        
        public bool Insert(BudgetPurplanProjectModel pBudgetPurplanProject)
        {
            bool result = false;
            string sql = string.Empty;
            // The parameter names follow the order of ColNames, so the n-th value fills the n-th
            // column; adding a column means changing both lists together.
            string parameterName = "@RELATION_CODE,@BUDGET_CODE,@PURCHASE_PLAN_ID,@FUND_TYPE,@MAKE_AMOUNT,@PUR_PLAN_TYPE,@MAKE_PROJECT_TYPE,@MAKE_GOODS_TYPE,@MAKE_SERVICE_TYPE,@IS_OVER_BUDGET,@INDEX_COUNT";            
            string insertColNames = ColNames;

            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Oracle)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, insertColNames, parameterName);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, insertColNames, parameterName);
                }

                QueryParameterCollection _objPam = new QueryParameterCollection();
                // Each blank string field is rewritten to null on the passed model itself, so the
                // caller's object changes even if the insert later fails; e.g. RelationCode "" is
                // bound as null and the model's RelationCode becomes null.
                if (pBudgetPurplanProject.RelationCode != null && pBudgetPurplanProject.RelationCode.Length == 0)
                {
                    pBudgetPurplanProject.RelationCode = null;
                }
                _objPam.Add("@RELATION_CODE", pBudgetPurplanProject.RelationCode);
                if (pBudgetPurplanProject.BudgetCode != null && pBudgetPurplanProject.BudgetCode.Length == 0)
                {
                    pBudgetPurplanProject.BudgetCode = null;
                }
                _objPam.Add("@BUDGET_CODE", pBudgetPurplanProject.BudgetCode);
                if (pBudgetPurplanProject.PurchasePlanId != null && pBudgetPurplanProject.PurchasePlanId.Length == 0)
                {
                    pBudgetPurplanProject.PurchasePlanId = null;
                }
                _objPam.Add("@PURCHASE_PLAN_ID", pBudgetPurplanProject.PurchasePlanId);
                if (pBudgetPurplanProject.FundType != null && pBudgetPurplanProject.FundType.Length == 0)
                {
                    pBudgetPurplanProject.FundType = null;
                }
                _objPam.Add("@FUND_TYPE", pBudgetPurplanProject.FundType);
                // Numeric fields (MakeAmount, the three Make*Type values and IndexCount) are bound
                // unchanged and skip the blank-to-null step.
                _objPam.Add("@MAKE_AMOUNT", pBudgetPurplanProject.MakeAmount);
                if (pBudgetPurplanProject.PurPlanType != null && pBudgetPurplanProject.PurPlanType.Length == 0)
                {
                    pBudgetPurplanProject.PurPlanType = null;
                }
                _objPam.Add("@PUR_PLAN_TYPE", pBudgetPurplanProject.PurPlanType);
                _objPam.Add("@MAKE_PROJECT_TYPE", pBudgetPurplanProject.MakeProjectType);
                _objPam.Add("@MAKE_GOODS_TYPE", pBudgetPurplanProject.MakeGoodsType);
                _objPam.Add("@MAKE_SERVICE_TYPE", pBudgetPurplanProject.MakeServiceType);
                if (pBudgetPurplanProject.IsOverBudget != null && pBudgetPurplanProject.IsOverBudget.Length == 0)
                {
                    pBudgetPurplanProject.IsOverBudget = null;
                }
                _objPam.Add("@IS_OVER_BUDGET", pBudgetPurplanProject.IsOverBudget);
                _objPam.Add("@INDEX_COUNT", pBudgetPurplanProject.IndexCount);

                // True only when the statement reports at least one affected row.
                result = DataAccess.ExecuteNonQuery(sql, _objPam) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BudgetPurplanProjectDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 更新表(BUDGET_PURPLAN_PROJECT)的一条记录
        /// </summary>        
        public bool Update(BudgetPurplanProjectModel pBudgetPurplanProject)
        {
            bool result = false;
            string sql = string.Empty;
            // Assigns all eleven columns from the model, using the same parameter names that are
            // added below.
            string setColNames = "[RELATION_CODE]=@RELATION_CODE,[BUDGET_CODE]=@BUDGET_CODE,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[FUND_TYPE]=@FUND_TYPE,[MAKE_AMOUNT]=@MAKE_AMOUNT,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[MAKE_PROJECT_TYPE]=@MAKE_PROJECT_TYPE,[MAKE_GOODS_TYPE]=@MAKE_GOODS_TYPE,[MAKE_SERVICE_TYPE]=@MAKE_SERVICE_TYPE,[IS_OVER_BUDGET]=@IS_OVER_BUDGET,[INDEX_COUNT]=@INDEX_COUNT";            
            
            string whereSql = "";

            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Oracle)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, setColNames, whereSql);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, setColNames, whereSql);
                }

                QueryParameterCollection _objPam = new QueryParameterCollection();
                // Applies the same blank-to-null rewrite as Insert, which also changes the
                // caller's model.
                if (pBudgetPurplanProject.RelationCode != null && pBudgetPurplanProject.RelationCode.Length == 0)
                {
                    pBudgetPurplanProject.RelationCode = null;
                }
                _objPam.Add("@RELATION_CODE", pBudgetPurplanProject.RelationCode);
                if (pBudgetPurplanProject.BudgetCode != null && pBudgetPurplanProject.BudgetCode.Length == 0)
                {
                    pBudgetPurplanProject.BudgetCode = null;
                }
                _objPam.Add("@BUDGET_CODE", pBudgetPurplanProject.BudgetCode);
                if (pBudgetPurplanProject.PurchasePlanId != null && pBudgetPurplanProject.PurchasePlanId.Length == 0)
                {
                    pBudgetPurplanProject.PurchasePlanId = null;
                }
                _objPam.Add("@PURCHASE_PLAN_ID", pBudgetPurplanProject.PurchasePlanId);
                if (pBudgetPurplanProject.FundType != null && pBudgetPurplanProject.FundType.Length == 0)
                {
                    pBudgetPurplanProject.FundType = null;
                }
                _objPam.Add("@FUND_TYPE", pBudgetPurplanProject.FundType);
                _objPam.Add("@MAKE_AMOUNT", pBudgetPurplanProject.MakeAmount);
                if (pBudgetPurplanProject.PurPlanType != null && pBudgetPurplanProject.PurPlanType.Length == 0)
                {
                    pBudgetPurplanProject.PurPlanType = null;
                }
                _objPam.Add("@PUR_PLAN_TYPE", pBudgetPurplanProject.PurPlanType);
                _objPam.Add("@MAKE_PROJECT_TYPE", pBudgetPurplanProject.MakeProjectType);
                _objPam.Add("@MAKE_GOODS_TYPE", pBudgetPurplanProject.MakeGoodsType);
                _objPam.Add("@MAKE_SERVICE_TYPE", pBudgetPurplanProject.MakeServiceType);
                if (pBudgetPurplanProject.IsOverBudget != null && pBudgetPurplanProject.IsOverBudget.Length == 0)
                {
                    pBudgetPurplanProject.IsOverBudget = null;
                }
                _objPam.Add("@IS_OVER_BUDGET", pBudgetPurplanProject.IsOverBudget);
                _objPam.Add("@INDEX_COUNT", pBudgetPurplanProject.IndexCount);

                // Reports success when one or more rows are affected.
                result = DataAccess.ExecuteNonQuery(sql, _objPam) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BudgetPurplanProjectDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 按条件删除表(BUDGET_PURPLAN_PROJECT)的数据。
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <returns>false|true</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Uses the same guard as SelectByCondation: an empty condition or an empty parameter
            // collection throws, so this method cannot clear the whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("BudgetPurplanProjectDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sql = string.Empty;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Oracle)
                {
                    // The condition text is placed after WHERE as given, and the SQL is the same
                    // for either database type.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True when at least one row was deleted; if nothing matches, the result is false
                // and no exception is raised.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BudgetPurplanProjectDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 将DataRow转化成对象实例
        /// </summary>
        public BudgetPurplanProjectModel DataRowToModel(DataRow dr)
        {
            // Properties whose columns are absent, DBNull or unparsable keep the model's defaults,
            // so a DataRow from a query that selects fewer columns still converts.
            BudgetPurplanProjectModel budgetPurplanProject = new BudgetPurplanProjectModel();
            // Checking Columns.Contains first avoids the ArgumentException that the DataRow
            // indexer throws for an unknown column name.
            if (dr.Table.Columns.Contains("RELATION_CODE") && dr["RELATION_CODE"] != null && !Convert.IsDBNull(dr["RELATION_CODE"]))
            {
                // String columns are trimmed, so padded text such as "B001   " becomes "B001".
                budgetPurplanProject.RelationCode = dr["RELATION_CODE"].ToString().Trim();
            }            
            if (dr.Table.Columns.Contains("BUDGET_CODE") && dr["BUDGET_CODE"] != null && !Convert.IsDBNull(dr["BUDGET_CODE"]))
            {
                budgetPurplanProject.BudgetCode = dr["BUDGET_CODE"].ToString().Trim();
            }            
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
                budgetPurplanProject.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }            
            if (dr.Table.Columns.Contains("FUND_TYPE") && dr["FUND_TYPE"] != null && !Convert.IsDBNull(dr["FUND_TYPE"]))
            {
                budgetPurplanProject.FundType = dr["FUND_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("MAKE_AMOUNT") && dr["MAKE_AMOUNT"] != null && !Convert.IsDBNull(dr["MAKE_AMOUNT"]))
            {
                // Numeric values pass through their string form and double.TryParse, e.g. a stored
                // 1200.50 becomes "1200.50" and then 1200.5; text that fails to parse under the
                // current culture leaves MakeAmount unset instead of throwing.
                string tmp = dr["MAKE_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmp))
                {
                    double outData = 0;
                    if (double.TryParse(tmp, out outData))
                    {
                        budgetPurplanProject.MakeAmount = outData;
                    }
                }
            }            
            if (dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
            {
                budgetPurplanProject.PurPlanType = dr["PUR_PLAN_TYPE"].ToString().Trim();
            }
            #region                        
            if (dr.Table.Columns.Contains("MAKE_PROJECT_TYPE") && dr["MAKE_PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["MAKE_PROJECT_TYPE"]))
            {
                // The three Make*Type columns follow the same parse-or-skip rule as MAKE_AMOUNT
                // and are assigned as doubles.
                string tmp = dr["MAKE_PROJECT_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmp))
                {
                    double outData = 0;
                    if (double.TryParse(tmp, out outData))
                    {
                        budgetPurplanProject.MakeProjectType = outData;
                    }
                }
            }            
            if (dr.Table.Columns.Contains("MAKE_GOODS_TYPE") && dr["MAKE_GOODS_TYPE"] != null && !Convert.IsDBNull(dr["MAKE_GOODS_TYPE"]))
            {
                string tmp = dr["MAKE_GOODS_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmp))
                {
                    double outData = 0;
                    if (double.TryParse(tmp, out outData))
                    {
                        budgetPurplanProject.MakeGoodsType = outData;
                    }
                }
            }            
            if (dr.Table.Columns.Contains("MAKE_SERVICE_TYPE") && dr["MAKE_SERVICE_TYPE"] != null && !Convert.IsDBNull(dr["MAKE_SERVICE_TYPE"]))
            {
                string tmp = dr["MAKE_SERVICE_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmp))
                {
                    double outData = 0;
                    if (double.TryParse(tmp, out outData))
                    {
                        budgetPurplanProject.MakeServiceType = outData;
                    }
                }
            }            
            if (dr.Table.Columns.Contains("IS_OVER_BUDGET") && dr["IS_OVER_BUDGET"] != null && !Convert.IsDBNull(dr["IS_OVER_BUDGET"]))
            {
                // IS_OVER_BUDGET is kept as trimmed text; it is not converted to a boolean here.
                budgetPurplanProject.IsOverBudget = dr["IS_OVER_BUDGET"].ToString().Trim();
            }            
                        
            if (dr.Table.Columns.Contains("INDEX_COUNT") && dr["INDEX_COUNT"] != null && !Convert.IsDBNull(dr["INDEX_COUNT"]))
            {
                // INDEX_COUNT is parsed to a double like the amount, so a stored 3 is assigned as
                // 3.0.
                string tmp = dr["INDEX_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmp))
                {
                    double outData = 0;
                    if (double.TryParse(tmp, out outData))
                    {
                        budgetPurplanProject.IndexCount = outData;
                    }
                }
            }
            #endregion
            return budgetPurplanProject;
        }
    }    
}
