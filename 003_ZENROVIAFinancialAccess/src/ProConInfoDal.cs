/*
 * Reads and writes the PRO_CON_INFO table of contract list lines through the DataAccess object
 * inherited from DalBase, using Access (Jet) SQL such as iif, isnull, Left, parenthesised joins
 * and DELETE T.*. Lookups by contract code, sign date or order reach PRO_CON_INFO through
 * ITEM_PROCINFO, which links each line's EXECUTE_CODE to a CONTRACT_CODE, and from there continue
 * to CONTRACTINFO, ExecuteSituation and ORDER_EXE_SIT. Most list queries hand every result row to
 * DataRowToModel, which copies only the columns the row actually has, so one mapper serves
 * full-table reads and joined reads alike. SelectBudget and SelectUsedBudget return small money
 * summaries for a purchase plan, and Insert and Update bind their parameters in the same column
 * order the SQL text uses.
 */
using ZENROVIA.Financial.DBUtility;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using ZENROVIA.Financial.Model;


namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Data-access object for PRO_CON_INFO that keeps no state of its own beyond what DalBase
    /// provides, so the DataAccess chosen at construction decides where every query here runs. Read
    /// methods either return the first result table as a raw DataTable or turn its rows into
    /// ProConInfoModel objects, and every write method reports success as more than zero affected
    /// rows. SelectAll, SelectByCondation, Insert, Update and DeleteByCondation write the failing
    /// SQL to Log.Error before rethrowing, while the other queries let exceptions pass out without
    /// logging.
    /// </summary>
    public class ProConInfoDal : DalBase
    {
        /// <summary>
        /// Bracketed column list shared by SelectAll, SelectByCondation and Insert. Insert pairs it
        /// with a parameter string written in the same order, Update repeats the names in its SET
        /// list, and DataRowToModel reads the same names. A column added here therefore has to be
        /// added at the matching position in Insert's parameter string and its collection.Add
        /// calls, in Update's SET list and Add calls, and in DataRowToModel.
        /// </summary>
        private const string ColNames
            = @"[PRO_CON_INFOID],[EXECUTE_CODE],[SUPPLY_NAME],[SUPPLY_SCALE],[SUPPLY_AREA],[GOODS_NUM],[GOODS_PRICE],[DEAL_MONEY],[ITEM_TYPE],[ITEM_BRAND],[PRO_MODEL],[PRO_PROPERTY],[DEMO],[PRODUCER_NAME],[PRODUCER_SCALE],[PUR_ITEM_CODE],[ITEM_VERSION],[MEASURE_UNIT],[BUDGET_MONEY_SUM],[GENERAL_BUDGET_MONEY],[FUND_MONEY],[ACCOUNT_MONEY],[NO_BUDGET_MONEY],[OTHER_MONEY],[ACTUAL_PURCHASE_MONEY_SUM],[PUR_PLAN_TYPE],[PLAN_GENERAL_BUDGET_MONEY],[PLAN_FUND_MONEY],[PLAN_ACCOUNT_MONEY],[PLAN_NO_BUDGET_MONEY],[PLAN_OTHER_MONEY],[TREASURY_PAYMENT],[ACTUAL_PURCHASE_NUM],[SPEC_PROP_CODE],[SPEC_PROP_NAME],[SERV_PROJ_TYPE_CODE],[SERV_PROJ_TYPE_NAME],[VEHICLE_TYPE_CODE],[VEHICLE_TYPE_NAME],[UNCODE_ITEM_UUID],[DIR_UUID],[SIGN_DATE],[CONTRACT_CODE],[PUR_UNIT_ID],[PURCHASE_PLAN_ID],[PURCHASE_PLAN_CODE],[SUPPLY_ID],[PRODUCER_ID],[BELONG_STAT_QUARTER],[STA_INFO_ID]";
        //表名
        private const string TableName = "PRO_CON_INFO";

        /// <summary>
        /// 根据编码加载合同信息表的关键字段
        /// </summary>        
        /// 时间：2010年6月18日
        /// <returns></returns>
        public DataTable GetProConInfoModal(string Execute_Code)
        {


            // Selects every PRO_CON_INFO column for one execute code and appends three constant
            // empty-string columns named PURCHASE_PLAN_ID, PUR_ITEM_CODE and MEASURE_UNIT. The
            // result is returned without mapping to models, so callers read the table by column
            // name.
            string sql = @"select a.*,'' as PURCHASE_PLAN_ID,'' as PUR_ITEM_CODE,'' as MEASURE_UNIT from Pro_Con_Info a where Execute_Code=@Execute_Code";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add(new QueryParameter("@Execute_Code", Execute_Code));
            // ExecuteDataset returns a DataSet and only its first table is used.
            DataTable dtProCon = DataAccess.ExecuteDataset(sql, parameters).Tables[0];
            return dtProCon;

        }

        /// <summary>
        /// 根据申请单编号加载采购合同清单信息
        /// </summary>        
        /// <param name="contractCode">采购合同编号</param>
        /// <returns></returns>
        public DataTable GetProConInfoModalByContractCode(string contractCode)
        {
            // A null or empty contract code is rejected with a plain Exception before any SQL
            // runs. GetModelsByContractCode calls this method without a check of its own, so the
            // same exception reaches its callers too.
            if (string.IsNullOrEmpty(contractCode))
            {
                throw new Exception("BaseInfoDal->GetBaseInfoModalByContractCode[0]->查询条件不能为空。");
            }

            StringBuilder builder = new StringBuilder();
            // Selects all contract-line columns plus the plan id and plan type held on the linking
            // ITEM_PROCINFO row; the loop below needs both to decide which table supplies the
            // purchase plan code.
            builder.Append("SELECT PCI.*, IPI.PURCHASE_PLAN_ID, IPI.PUR_PLAN_TYPE");
            builder.AppendLine();
            // The inner join keeps only lines whose EXECUTE_CODE has an ITEM_PROCINFO row, and a
            // line comes back once for each matching ITEM_PROCINFO row. AppendLine puts each
            // clause on its own line of the SQL text, so the words at the clause boundaries stay
            // separated.
            builder.Append("FROM Pro_Con_Info PCI INNER JOIN Item_ProcInfo IPI ON PCI.Execute_Code = IPI.Execute_Code");
            builder.AppendLine();
            builder.Append("WHERE IPI.Contract_Code=@Contract_Code");
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add(new QueryParameter("@Contract_Code", contractCode));
            // The query result is a fresh DataTable that the loop below edits in place before
            // returning it.
            DataTable dt = DataAccess.ExecuteDataset(builder.ToString(), parameters).Tables[0];

            #region 为了支持主界面填充过程中查看下属采购合同清单窗体的需求获取采购计划编号

            // Both helper DALs are built on this object's DataAccess, so their lookups run through
            // the same data access as the query above instead of one of their own.
            PurchasePlanDal purPlanDal = new PurchasePlanDal(DataAccess);
            RepAddSubPurPlanDal repDal = new RepAddSubPurPlanDal(DataAccess);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row's plan id and plan type are read as text; DBNull.ToString gives an
                // empty string, so a missing value becomes "".
                string purPlanId = dr["PCI.PURCHASE_PLAN_ID"].ToString();
                string purPlanType = dr["IPI.PUR_PLAN_TYPE"].ToString();
                // With plan type "1" the id is looked up through
                // PurchasePlanDal.SelectOneByPrimary; every other value, including an empty one,
                // is looked up through RepAddSubPurPlanDal.SelectByAddSubPurPlanID. A row with
                // type "2" therefore takes the else branch.
                if (purPlanType == "1")
                {
                    PurchasePlanModel purPlanModel = purPlanDal.SelectOneByPrimary(purPlanId);
                    if (purPlanModel != null)
                    {
                        // Writes the found plan's code into the row's PURCHASE_PLAN_CODE column;
                        // when no plan is found the row keeps whatever PURCHASE_PLAN_CODE the
                        // query returned.
                        dr["PURCHASE_PLAN_CODE"] = purPlanModel.PurchasePlanCode;
                    }
                }
                else
                {
                    RepAddSubPurPlanModel repModel = repDal.SelectByAddSubPurPlanID(purPlanId);
                    if (repModel != null)
                    {
                        // This plan source supplies its code through AsPurchasePlanCode, written
                        // into the same PURCHASE_PLAN_CODE column, so callers read one column
                        // whichever plan type the row has.
                        dr["PURCHASE_PLAN_CODE"] = repModel.AsPurchasePlanCode;
                    }
                }
            }
            // AcceptChanges marks every row as unchanged after the codes are filled in, so
            // RowState no longer reports them as Modified and a later GetChanges or adapter update
            // does not treat the filled codes as edits.
            dt.AcceptChanges();

            #endregion

            return dt;
        }

        //编码查询
        public List<ProConInfoModel> GetModelsByContractCode(string Contract_Code)
        {
            // Starts with an empty list so that a contract code without lines returns an empty
            // list, never null.
            List<ProConInfoModel> lists = new List<ProConInfoModel>();
            // Reuses the joined query, so the rows already carry the looked-up PURCHASE_PLAN_CODE
            // before mapping; an empty contract code makes that call throw.
            DataTable dt = GetProConInfoModalByContractCode(Contract_Code);
            if (dt == null || dt.Rows.Count == 0)
            {
                return lists;
            }
            else
            {
                foreach (DataRow row in dt.Rows)
                {
                    // DataRowToModel copies only columns the table actually has, so the extra
                    // columns of the joined result do not disturb the mapping.
                    ProConInfoModel model = DataRowToModel(row);
                    lists.Add(model);
                }
                return lists;
            }
        }

        /// <summary>
        /// 根据合同编号查找采购清单.
        /// </summary>
        /// <param name="codes">合产编号集合.</param>
        /// <returns></returns>
        public List<ProConInfoModel> SelectByContractCodes(List<string> codes)
        {
            // Builds one numbered parameter per code so the IN list grows with the list. For codes
            // ["C1", "C2"] the clause becomes "IPI.CONTRACT_CODE in (@CONTRACT_CODE0 ,
            // @CONTRACT_CODE1 )" and the two values are added to the collection in that same
            // order.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder cb = new StringBuilder();
            cb.Append("IPI.CONTRACT_CODE in (");

            for (int i = 0; i < codes.Count; i++)
            {
                // The separator goes before every parameter except the first, so the list never
                // ends with a comma.
                if (i > 0)
                {
                    cb.Append(" , ");
                }
                string parameterName = "@CONTRACT_CODE" + i;
                cb.Append(parameterName);
                // A null entry is bound as an empty string, so it matches only contract codes that
                // are literally empty.
                collection.Add(parameterName, codes[i] ?? string.Empty);
            }
            cb.Append(" )");

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT t.* ");
            // Only the contract-line columns (t.*) are returned; the join to ITEM_PROCINFO serves
            // just to filter by contract code, and a line linked to several matching ITEM_PROCINFO
            // rows appears once per link.
            sb.AppendFormat("FROM {0} t INNER JOIN ITEM_PROCINFO ipi ON t.EXECUTE_CODE = ipi.EXECUTE_CODE ", TableName);          
            sb.AppendFormat("WHERE {0}", cb.ToString());
            List<ProConInfoModel> modelList = new List<ProConInfoModel>();
            DataSet ds = DataAccess.ExecuteDataset(sb.ToString(), collection);
            // A missing DataSet or one without tables gives an empty list, not null, as in the
            // other list queries except SelectByExecuteCode.
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    ProConInfoModel model = this.DataRowToModel(row);
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 按合同签订时间范围查询采购情况清单
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns></returns>
        public List<ProConInfoModel> SelectByContractSignTimeRange(DateTime startTime, DateTime endTime)
        {
            // Both bounds are bound as DateTime parameters, so no date text is formatted into the
            // SQL.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@StartTime", startTime);
            collection.Add("@EndTime", endTime);

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT t.* ");
            // Jet SQL, as used by Access, requires the first join to be wrapped in parentheses
            // before a second JOIN can follow, which is why the FROM clause is nested.
            sb.AppendFormat("FROM ({0} t INNER JOIN ITEM_PROCINFO ipi ON t.EXECUTE_CODE = ipi.EXECUTE_CODE) ", TableName);
            sb.Append("INNER JOIN CONTRACTINFO ci ON ipi.CONTRACT_CODE = ci.CONTRACT_CODE ");
            // The range is half-open: a contract signed exactly at startTime is included and one
            // signed exactly at endTime is not, so passing the start of the following day as
            // endTime covers the whole last day. The date tested is CONTRACTINFO.SIGN_DATE, not
            // the SIGN_DATE column of the line itself.
            sb.Append("WHERE ci.SIGN_DATE >= @StartTime AND ci.SIGN_DATE < @EndTime");
            List<ProConInfoModel> modelList = new List<ProConInfoModel>();
            DataSet ds = DataAccess.ExecuteDataset(sb.ToString(), collection);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    ProConInfoModel model = this.DataRowToModel(row);
                    modelList.Add(model);
                }
            }
            return modelList;
        }


        /// <summary>
        /// 按订单的ID查询采购合同货物信息清单对象.
        /// </summary>
        /// <param name="orderID"></param>
        /// <returns></returns>
        public List<ProConInfoModel> SelectByOrderID(string orderID)
        {
            // Walks from an order back to contract lines: ORDER_EXE_SIT gives the execution
            // situation, ExecuteSituation gives its contract code, ITEM_PROCINFO maps that
            // contract code to execute codes, and PRO_CON_INFO supplies the lines.
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT t.* ");
            // The two opening parentheses nest the three joins the way Jet SQL requires; each
            // closing parenthesis ends one join level.
            sb.AppendFormat("FROM (({0} t INNER JOIN ITEM_PROCINFO ipi ON t.EXECUTE_CODE = ipi.EXECUTE_CODE)", TableName);
            sb.Append(" INNER JOIN ExecuteSituation es ON ipi.CONTRACT_CODE = es.CONTRACT_CODE)");
            sb.AppendLine(" INNER JOIN ORDER_EXE_SIT oes on es.EXECUTESITUATION_ID = oes.EXECUTESITUATION_ID");
            // The STATE value is formatted into the SQL as the literal '1', so only ORDER_EXE_SIT
            // rows in that state link an order to its lines.
            sb.AppendFormat("WHERE oes.EXE_SIT_ORDERS_ID=@EXE_SIT_ORDERS_ID AND oes.STATE='{0}'", 1);
            QueryParameterCollection collection = new QueryParameterCollection();
            // A null order id is bound as an empty string, which matches only rows whose order id
            // is empty.
            collection.Add("@EXE_SIT_ORDERS_ID", orderID ?? string.Empty);
            List<ProConInfoModel> modelList = new List<ProConInfoModel>();
            DataSet ds = DataAccess.ExecuteDataset(sb.ToString(), collection);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    modelList.Add(this.DataRowToModel(row));
                }
            }
            return modelList;
        }


        /// <summary>
        /// 根据采购合同编号删除合同清单表里的对应的数据
        /// </summary>
        /// <param name="pExecuteCode"></param>
        public bool DeleteByCondation(string pExecuteCode)
        {
            // Binds the execute code and hands a fixed condition to the general DeleteByCondation
            // overload, which prefixes "delete from PRO_CON_INFO where". That overload throws if
            // the condition or the collection is empty and returns true only when at least one row
            // was deleted.
            QueryParameterCollection collection = new QueryParameterCollection();
            QueryParameter parameter = new QueryParameter("@EXECUTE_CODE", pExecuteCode);
            collection.Add(parameter);
            return this.DeleteByCondation("EXECUTE_CODE=@EXECUTE_CODE", collection);
        }

        public bool DeleteByContractCode(string contractCode)
        {
            // Removes in one statement every line linked through Item_ProcInfo to the given
            // contract code.
            StringBuilder builder = new StringBuilder();
            // DELETE T.* with a joined FROM clause is the Jet form of a multi-table delete: only
            // rows of the aliased PRO_CON_INFO table T are removed, and the Item_ProcInfo rows
            // used for matching stay.
            builder.Append("DELETE T.*");
            builder.AppendLine();
            builder.AppendFormat("FROM {0} T INNER JOIN Item_ProcInfo IPI ON T.Execute_Code = IPI.Execute_Code", TableName);
            builder.AppendLine();
            builder.Append("WHERE IPI.Contract_Code=@Contract_Code");
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add(new QueryParameter("@Contract_Code", contractCode));
            // Returns false when nothing matched, so a contract without lines yields false rather
            // than an error.
            return DataAccess.ExecuteNonQuery(builder.ToString(), parameters) > 0;
           
        }

        /// <summary>
        /// 按采购合同编号查询相关合同的采购清单信息
        /// </summary>
        /// <param name="executeCode">采购合同编号</param>
        public List<ProConInfoModel> SelectByExecuteCode(string executeCode)
        {
            StringBuilder builder = new StringBuilder();
            // Reads whole rows with Select * for one execute code, so every stored column reaches
            // DataRowToModel.
            builder.Append("Select * ");
            builder.AppendLine();
            builder.AppendFormat("FROM {0} WHERE Execute_Code = @Execute_Code", TableName);
            QueryParameterCollection parameters = new QueryParameterCollection();
            // A null execute code is bound as an empty string.
            parameters.Add("@Execute_Code", executeCode ?? string.Empty);
            DataTable dt = DataAccess.ExecuteDataset(builder.ToString(), parameters).Tables[0];
            List<ProConInfoModel> modelList = new List<ProConInfoModel>();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow item in dt.Rows)
                {
                    modelList.Add(DataRowToModel(item));
                }
                return modelList;
            }
            // Unlike the other list queries this returns null when no line exists, so callers must
            // test for null before iterating.
            return null;
        }

        /// <summary>
        /// 查询某一已使用的预算
        /// </summary>
        public DataTable SelectUsedBudget(string planId,string executeSituationId,string itemCode)
        {
            // Adds up what other execution situations of the same purchase plan have already
            // spent; the situation named by executeSituationId is left out of the total.
            StringBuilder builder = new StringBuilder();
            QueryParameterCollection parameters = new QueryParameterCollection();

            // Each sum gets a Chinese alias that callers read by name, so renaming an alias
            // changes the column names of the returned table; ACTUAL_PURCHASE_MONEY_SUM supplies
            // the overall total.
            builder.Append("SELECT sum(p.GENERAL_BUDGET_MONEY) as 已用一般预算,sum(p.FUND_MONEY) as 已用基金,sum(p.ACCOUNT_MONEY) as 已用专户,sum(p.NO_BUDGET_MONEY) as 已用非财政性资金,sum(p.OTHER_MONEY) as 已用其他资金 ,sum(p.ACTUAL_PURCHASE_MONEY_SUM) as 已用合计 ");
            builder.AppendFormat("from ({0} p left join ITEM_PROCINFO i on p.EXECUTE_CODE=i.EXECUTE_CODE) ", TableName);
            builder.Append("left join EXECUTESITUATION ex on i.CONTRACT_CODE=ex.CONTRACT_CODE ");
            // Rows are limited to the given plan id, to situations other than executeSituationId
            // and to situations whose STATE is not '4'. Null ids are bound as empty strings, so a
            // null executeSituationId excludes only situations with an empty id.
            builder.Append("where ex.EXECUTESITUATION_ID<>@EXECUTESITUATION_ID and i.PURCHASE_PLAN_ID = @PURCHASE_PLAN_ID  and  ex.STATE<>'4'  ");
            parameters.Add("@EXECUTESITUATION_ID", executeSituationId ?? string.Empty);
            parameters.Add("@PURCHASE_PLAN_ID", planId ?? string.Empty);
            // The item filter is added only for a non-null itemCode. It compares the first
            // character of PUR_ITEM_CODE with itemCode, so a one-letter code such as "A" matches
            // lines whose item code starts with A, for example "A0201".
            if(itemCode!=null){
                builder.Append("and  Left(p.PUR_ITEM_CODE, 1)=@ITEM_CODE ");
                parameters.Add("@ITEM_CODE", itemCode);
            }
            // Because the WHERE clause fixes one plan id, grouping by it yields at most one row;
            // when no line matches, the table has no rows at all instead of a row of zeros.
            builder.Append(" group by i.PURCHASE_PLAN_ID");
            DataSet ds = DataAccess.ExecuteDataset(builder.ToString(), parameters);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// Returns a one-row table that splits the budget of the plan found by code planId for one
        /// item category. It counts how many of the categories A, B and C the plan uses, picks the
        /// budget column for itemCode's category, and cross-joins one-row aggregate subqueries over
        /// BUDGET_PURPLAN. The zjxz004 and zjxz005 totals are divided among categories in
        /// proportion to their share of the zjxz001 to zjxz003 budget, with one category taking the
        /// rounding remainder.
        /// </summary>
        public DataTable SelectBudget(string planId,string itemCode)
        {
            //得到要查的项数
            PurchasePlanDal purchasePlanDal = new PurchasePlanDal();
            // The plan is looked up by code through a PurchasePlanDal built with its parameterless
            // constructor, so unlike GetProConInfoModalByContractCode it does not share this
            // object's DataAccess.
            PurchasePlanModel purchasePlanModel = purchasePlanDal.SelectByPurPlanCode(planId);
            // num ends up as the number of categories the plan uses: each has-flag starts at 1 and
            // is cleared to 0 when its letter is found, so num is 3 minus the flags still set.
            int num = 3;
            int hasGoods = 1;
            int hasProject = 1;
            int hasService = 1;
            if (purchasePlanModel != null && purchasePlanModel.PurItemCode != null && !purchasePlanModel.PurItemCode.Equals(""))
            {
                // PurItemCode is split at commas and each entry is classified by its first letter:
                // A clears hasGoods, B clears hasProject, C clears hasService, and other letters
                // change nothing. For "A01,C05,A02" hasGoods and hasService are cleared,
                // hasProject stays 1, and num becomes 3 - 0 - 1 - 0 = 2.
                string[] items = purchasePlanModel.PurItemCode.Split(',');
                foreach (string item in items)
                {
                    if(item.Substring(0,1).Equals("A")){
                        hasGoods = 0;
                    }
                    if(item.Substring(0,1).Equals("B")){
                        hasProject = 0;
                    }
                    if(item.Substring(0,1).Equals("C")){
                        hasService = 0;
                    }
                }
            }
            else
            {
                // With no plan, or a plan without item codes, all three flags are cleared, so num
                // becomes 3 and the plan is treated as using every category.
                hasService = hasProject = hasGoods = 0;
            }
            num = num - hasGoods - hasProject - hasService;//最终的到要查的项数

            PurchasePlanDal chooseDal = new PurchasePlanDal();
            // The plan is read again by the same code; this copy supplies the id bound into every
            // subquery.
            PurchasePlanModel cPlanModel = purchasePlanDal.SelectByPurPlanCode(planId);

            // @PRE_PURCHASE_PLAN_ID is the plan's PrePurchasePlanId when set, otherwise its own
            // PurchasePlanId, and an empty string when no plan was found. Each subquery matches
            // plans whose PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN_ID equals it, so the budget covers
            // the plan named there together with the plans that point back to it.
            QueryParameterCollection parameters = new QueryParameterCollection();
            //PRE_PURCHASE_PLAN_ID得到空字符串且执行这条语句没问题，将值正确保存。
            if (cPlanModel != null) parameters.Add("@PRE_PURCHASE_PLAN_ID", (cPlanModel.PrePurchasePlanId == null ? cPlanModel.PurchasePlanId : cPlanModel.PrePurchasePlanId));
            else parameters.Add("@PRE_PURCHASE_PLAN_ID", "");

            // itemStr names the BUDGET_PURPLAN column totalled for the first three output columns;
            // it stays MAKE_AMOUNT when itemCode is null, empty, or starts with a letter other
            // than A, B or C.
            string itemStr = "MAKE_AMOUNT";

            if (itemCode != null && !itemCode.Equals("") )
            {
                // Only the first character decides the column, so "B0301" selects
                // MAKE_PROJECT_TYPE.
                switch (itemCode.Substring(0,1)){
                    case "A": 
                        itemStr = "MAKE_GOODS_TYPE"; 
                        break;
                    case "B": 
                        itemStr = "MAKE_PROJECT_TYPE"; 
                        break;
                    case "C": 
                        itemStr = "MAKE_SERVICE_TYPE"; 
                        break;
                }
            }

            StringBuilder builder = new StringBuilder();
            // With all three categories in use, service is computed as the remainder and goods and
            // project as plain shares; the num == 2 branches below apply the same idea to each
            // pair of categories.
            if (num == 3)
            {
                // Service remainder: 非财政资金 and 项目概算 are the zjxz004 and zjxz005 totals minus the
                // rounded goods share and minus the rounded project share, so the three category
                // results add back up to the whole total despite rounding. With TableFour 100 and
                // TableSix 0, goods and project each get round(100/3, 2) = 33.33 and service gets
                // 100 - 33.33 - 33.33 = 33.34.
                if (itemStr.Equals("MAKE_SERVICE_TYPE"))
                {
                    // num is appended as a number, so 1/3 is evaluated by the database, where
                    // Jet's / operator divides in floating point and gives about 0.3333 rather
                    // than 0. The iif takes that equal split only when TableSix, the zjxz001 to
                    // zjxz003 budget across all categories, is zero, which also keeps the share
                    // from dividing by zero.
                    builder.Append("select TableOne.a as 一般预算,TableTwo.a as 基金 ,TableThree.a as 专户,TableFour.a-round(TableFour.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableSeven.a+TableEight.a+TableNine.a)/(TableSix.a))),2)-round(TableFour.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableTen.a+TableEleven.a+TableTwelve.a)/(TableSix.a))),2) as 非财政资金,TableFive.a-round(TableFive.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableSeven.a+TableEight.a+TableNine.a)/(TableSix.a))),2)-round(TableFive.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableTen.a+TableEleven.a+TableTwelve.a)/(TableSix.a))),2) as 项目概算   from ");

                    // TableOne to TableThree sum MAKE_SERVICE_TYPE for fund types zjxz001, zjxz002
                    // and zjxz003 and become the first three output columns; these format strings
                    // hold no {0}, so itemStr is passed but not inserted. Each subquery is an
                    // aggregate without GROUP BY and so yields exactly one row, and
                    // iif(isnull(sum(...)),0,...) turns the null sum over no rows into 0.
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableOne,",itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableTwo,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableThree,", itemStr);
                    // TableFour and TableFive total MAKE_AMOUNT, the whole amount rather than one
                    // category's column, for zjxz004 and zjxz005; these are the amounts split
                    // among categories in the select list.
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz004' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFour,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz005' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFive,", itemStr);
                    // TableSix is the combined goods, project and service budget of fund types
                    // zjxz001 to zjxz003 and is the denominator of every share.
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE))+iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE))+iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE in ('zjxz001','zjxz002','zjxz003') and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSix,", itemStr);

                    // TableSeven to TableNine give the goods budget per fund type; their sum over
                    // TableSix is the goods share subtracted in the service remainder.
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSeven,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableEight,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableNine,", itemStr);

                    // TableTen to TableTwelve do the same for the project budget; the last
                    // subquery has no trailing comma because it closes the FROM list.
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableTen,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableEleven,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableTwelve",itemStr);
                }
                else
                {
                    // Plain share: the chosen category's zjxz001 to zjxz003 budget over TableSix,
                    // applied to the zjxz004 and zjxz005 totals and rounded to two places. With
                    // TableOne to TableThree at 300, 100 and 0 and TableSix 1000 the share is 0.4,
                    // so a TableFour of 250 yields 100 and a TableFive of 50 yields 20.
                    builder.Append("select TableOne.a as 一般预算,TableTwo.a as 基金 ,TableThree.a as 专户,round(TableFour.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableOne.a+TableTwo.a+TableThree.a)/(TableSix.a))),2) as 非财政资金,round(TableFive.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableOne.a+TableTwo.a+TableThree.a)/(TableSix.a))),2) as 项目概算  from ");

                    // Here {0} is replaced by itemStr, so the first three columns total the
                    // category column picked from itemCode; with itemStr MAKE_AMOUNT the share
                    // becomes the whole zjxz001 to zjxz003 amount over TableSix.
                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableOne,",itemStr);
                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableTwo,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableThree,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz004' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFour,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz005' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFive,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE))+iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE))+iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE in ('zjxz001','zjxz002','zjxz003') and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSix", itemStr);
                }
            }
            else if (num == 1)
            {
                   // With one category the plain share query is used for every itemStr; the
                   // fallback 1/num becomes 1/1, so with TableSix 0 the whole zjxz004 and zjxz005
                   // totals are returned.
                   builder.Append("select TableOne.a as 一般预算,TableTwo.a as 基金 ,TableThree.a as 专户,round(TableFour.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableOne.a+TableTwo.a+TableThree.a)/(TableSix.a))),2) as 非财政资金,round(TableFive.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableOne.a+TableTwo.a+TableThree.a)/(TableSix.a))),2) as 项目概算  from ");

                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableOne,",itemStr);
                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableTwo,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableThree,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz004' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFour,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz005' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFive,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE))+iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE))+iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE in ('zjxz001','zjxz002','zjxz003') and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSix", itemStr);
            }
            else if (num == 2)
            {
                // For two categories the letter that is absent decides which category takes the
                // remainder. IndexOf searches the whole PurItemCode string, so a letter counts as
                // present wherever it appears. purchasePlanModel is non-null here, because a
                // missing plan forces num to 3.
                if (purchasePlanModel.PurItemCode.IndexOf("C") < 0)
                {
                    // Without C the pair is goods and project, and project takes the remainder.
                    if (itemStr.Equals("MAKE_PROJECT_TYPE"))
                    {
                        // Project remainder: the total minus the rounded goods share, where
                        // TableSeven to TableNine hold the goods budget. With TableFour 10, goods
                        // budget 1 and TableSix 3, the goods call returns round(10/3, 2) = 3.33
                        // and this query returns 10 - 3.33 = 6.67; with TableSix 0 the fallback
                        // 1/2 splits it 5 and 5.
                        builder.Append("select TableOne.a as 一般预算,TableTwo.a as 基金 ,TableThree.a as 专户,TableFour.a-round(TableFour.a*iif(TableSix.a=0,1/");
                        builder.Append(num);
                        builder.Append(",((TableSeven.a+TableEight.a+TableNine.a)/(TableSix.a))),2) as 非财政资金,TableFive.a-round(TableFive.a*iif(TableSix.a=0,1/");
                        builder.Append(num);
                        builder.Append(",((TableSeven.a+TableEight.a+TableNine.a)/(TableSix.a))),2) as 项目概算   from ");

                        builder.AppendFormat("(select iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableOne,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableTwo,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableThree,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz004' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFour,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz005' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFive,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE))+iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE))+iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE in ('zjxz001','zjxz002','zjxz003') and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSix,", itemStr);

                        // Unlike the three-category query the FROM list stops at TableNine,
                        // because only one other category has to be subtracted.
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSeven,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableEight,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableNine", itemStr);
                    }
                    else
                    {
                          // Goods in a goods-and-project plan, or an itemStr outside the pair,
                          // gets the plain share query.
                          builder.Append("select TableOne.a as 一般预算,TableTwo.a as 基金 ,TableThree.a as 专户,round(TableFour.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableOne.a+TableTwo.a+TableThree.a)/(TableSix.a))),2) as 非财政资金,round(TableFive.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableOne.a+TableTwo.a+TableThree.a)/(TableSix.a))),2) as 项目概算  from ");

                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableOne,",itemStr);
                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableTwo,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableThree,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz004' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFour,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz005' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFive,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE))+iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE))+iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE in ('zjxz001','zjxz002','zjxz003') and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSix", itemStr);
                    }
                   
                }
                else if (purchasePlanModel.PurItemCode.IndexOf("B") < 0)
                {
                    // Without B the pair is goods and service, and service takes the remainder
                    // after the goods share summed from TableSeven to TableNine.
                    if (itemStr.Equals("MAKE_SERVICE_TYPE"))
                    {
                        builder.Append("select TableOne.a as 一般预算,TableTwo.a as 基金 ,TableThree.a as 专户,TableFour.a-round(TableFour.a*iif(TableSix.a=0,1/");
                        builder.Append(num);
                        builder.Append(",((TableSeven.a+TableEight.a+TableNine.a)/(TableSix.a))),2) as 非财政资金,TableFive.a-round(TableFive.a*iif(TableSix.a=0,1/");
                        builder.Append(num);
                        builder.Append(",((TableSeven.a+TableEight.a+TableNine.a)/(TableSix.a))),2) as 项目概算   from ");

                        builder.AppendFormat("(select iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableOne,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableTwo,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableThree,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz004' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFour,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz005' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFive,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE))+iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE))+iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE in ('zjxz001','zjxz002','zjxz003') and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSix,", itemStr);

                        builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSeven,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableEight,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableNine", itemStr);
                    }
                    else
                    {
                           // Goods, or an itemStr outside this pair, gets the plain share query.
                           builder.Append("select TableOne.a as 一般预算,TableTwo.a as 基金 ,TableThree.a as 专户,round(TableFour.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableOne.a+TableTwo.a+TableThree.a)/(TableSix.a))),2) as 非财政资金,round(TableFive.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableOne.a+TableTwo.a+TableThree.a)/(TableSix.a))),2) as 项目概算  from ");

                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableOne,",itemStr);
                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableTwo,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableThree,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz004' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFour,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz005' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFive,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE))+iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE))+iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE in ('zjxz001','zjxz002','zjxz003') and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSix", itemStr);
                    }
                }
                else if (purchasePlanModel.PurItemCode.IndexOf("A") < 0)
                {
                    // Without A the pair is project and service; service again takes the
                    // remainder, but here TableSeven to TableNine sum MAKE_PROJECT_TYPE, so the
                    // project share is what gets subtracted.
                    if (itemStr.Equals("MAKE_SERVICE_TYPE"))
                    {
                        builder.Append("select TableOne.a as 一般预算,TableTwo.a as 基金 ,TableThree.a as 专户,TableFour.a-round(TableFour.a*iif(TableSix.a=0,1/");
                        builder.Append(num);
                        builder.Append(",((TableSeven.a+TableEight.a+TableNine.a)/(TableSix.a))),2) as 非财政资金,TableFive.a-round(TableFive.a*iif(TableSix.a=0,1/");
                        builder.Append(num);
                        builder.Append(",((TableSeven.a+TableEight.a+TableNine.a)/(TableSix.a))),2) as 项目概算   from ");

                        builder.AppendFormat("(select iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableOne,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableTwo,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableThree,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz004' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFour,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz005' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFive,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE))+iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE))+iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE in ('zjxz001','zjxz002','zjxz003') and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSix,", itemStr);

                        builder.AppendFormat("(select iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSeven,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableEight,", itemStr);
                        builder.AppendFormat("(select iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableNine", itemStr);
                    }
                    else
                    {
                             // Project, or an itemStr outside this pair, gets the plain share
                             // query.
                             builder.Append("select TableOne.a as 一般预算,TableTwo.a as 基金 ,TableThree.a as 专户,round(TableFour.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableOne.a+TableTwo.a+TableThree.a)/(TableSix.a))),2) as 非财政资金,round(TableFive.a*iif(TableSix.a=0,1/");
                    builder.Append(num);
                    builder.Append(",((TableOne.a+TableTwo.a+TableThree.a)/(TableSix.a))),2) as 项目概算  from ");

                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz001' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableOne,",itemStr);
                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz002' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableTwo,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum({0})),0,sum({0})) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz003' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableThree,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz004' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFour,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_AMOUNT)),0,sum(MAKE_AMOUNT)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE='zjxz005' and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableFive,", itemStr);
                    builder.AppendFormat("(select iif(isnull(sum(MAKE_GOODS_TYPE)),0,sum(MAKE_GOODS_TYPE))+iif(isnull(sum(MAKE_PROJECT_TYPE)),0,sum(MAKE_PROJECT_TYPE))+iif(isnull(sum(MAKE_SERVICE_TYPE)),0,sum(MAKE_SERVICE_TYPE)) as a from  BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where FUND_TYPE in ('zjxz001','zjxz002','zjxz003') and (PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6') TableSix", itemStr);
                    }
                }
            }

            // The single result row carries the columns 一般预算, 基金, 专户, 非财政资金 and 项目概算, which
            // callers read by name.
            DataSet ds = DataAccess.ExecuteDataset(builder.ToString(),parameters);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// Reports whether any contract line still lacks a BELONG_STAT_QUARTER; UpdateImpProConInfo
        /// is the method here that fills that column.
        /// </summary>
        public bool IsExitImpNullProConInfo()
        {
            try
            {
                // Only the id column is selected because the result serves just to test whether
                // any row exists.
                string sql = "select PRO_CON_INFOID from PRO_CON_INFO where BELONG_STAT_QUARTER is null";
                DataSet ds = DataAccess.ExecuteDataset(sql);
                // One row is enough for true; a missing DataSet, no table or no rows all give
                // false.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (System.Data.OleDb.OleDbException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新合同清单表中的BELONG_STAT_QUARTER列
        /// </summary>
        /// <returns></returns>
        public bool UpdateImpProConInfo()
        {
            try
            {
                // Copies BELONG_STAT_QUARTER from CONTRACTINFO onto PRO_CON_INFO rows through
                // ITEM_PROCINFO. There is no WHERE clause, so rows that already have a quarter are
                // overwritten as well.
                string sql = "update (PRO_CON_INFO p left join ITEM_PROCINFO i on i.EXECUTE_CODE=p.EXECUTE_CODE) left join  CONTRACTINFO c on i.CONTRACT_CODE=c.CONTRACT_CODE set p.BELONG_STAT_QUARTER=c.BELONG_STAT_QUARTER;";
                // Returns true when at least one row was updated, so an empty PRO_CON_INFO table
                // gives false.
                if (DataAccess.ExecuteNonQuery(sql) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The parameterless constructor leaves the choice of data access to DalBase's own
        /// constructor.
        /// </summary>
        public ProConInfoDal() : base() { }
        /// <summary>
        /// Passing an IDataAccess lets this DAL run on the same data access as its caller, the way
        /// GetProConInfoModalByContractCode builds its helper DALs.
        /// </summary>
        public ProConInfoDal(IDataAccess pDataaccess)
            : base(pDataaccess) { }

        /// <summary>
        /// 查询所有合同清单表内容
        /// </summary>        
        /// 时间：2010年6月18日
        /// <returns></returns>
        public List<ProConInfoModel> SelectAll()
        {
            // sql is declared outside the try so the catch block can log the statement that
            // failed.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                //根据数据库环境不同替换参数标识
                if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Access)
                {
                    // Both database-type branches build the same statement; the column list comes
                    // from ColNames, so only columns named there reach DataRowToModel.
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception Err)
            {
                // Logs the class and method name, the error message and the SQL text before
                // rethrowing, so the log shows which statement failed.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ProConInfoDal", Err.Message, sql));
                throw Err;
            }
            // The list is sized to the row count up front; this line is reached only when the
            // query succeeded, because the catch rethrows.
            List<ProConInfoModel> lists = new List<ProConInfoModel>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows)
            {
                lists.Add(DataRowToModel(row));
            }
            return lists;
        }

        /// <summary>
        /// 根据查询条件加载合同清单表的字段
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">查询参数</param>
        /// 时间：2010年6月18日
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition and at least one parameter are both required, so this method never reads
            // the whole table; SelectAll covers that case.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ProConInfoDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                //根据数据库环境不同替换参数标识
                if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Access)
                {
                    // pCondation is inserted as written after WHERE, so values belong in
                    // pCollection as @-parameters and the condition text has to use PRO_CON_INFO
                    // column names.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The raw DataTable is returned; SelectOneByPrimary maps its first row.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception Err)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ProConInfoDal", Err.Message, sql));
                throw Err;
            }
            return dt;
        }

        /// <summary>
        /// 根据主键加载合同清单表的关键字段
        /// </summary>
        /// <param name="pProConInfoid">实体对象,主键必须有值</param>
        /// 时间：2010年6月18日
        /// <returns></returns>
        public ProConInfoModel SelectOneByPrimary(string pProConInfoid)
        {

            // Reuses SelectByCondation with a primary-key condition, so the same non-empty checks
            // and error logging apply.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PRO_CON_INFOID", pProConInfoid);
            DataTable dt = this.SelectByCondation("PRO_CON_INFOID=@PRO_CON_INFOID", collection);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first row is mapped; a key without a row gives null.
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 插入合同清单表
        /// </summary>
        /// <param name="pProConInfo">实体对象</param>
        /// 时间：2010年6月18日
        public bool Insert(ProConInfoModel pProConInfo)
        {
            // Returns false when the statement runs but affects no row, and throws after logging
            // when the database reports an error.
            bool result = false;
            string sql = string.Empty;
            // The placeholder names follow ColNames one for one, and the collection.Add calls
            // below keep that exact order, which matters wherever the provider binds parameters by
            // position, as OLE DB does.
            string parameters = "@PRO_CON_INFOID,@EXECUTE_CODE,@SUPPLY_NAME,@SUPPLY_SCALE,@SUPPLY_AREA,@GOODS_NUM,@GOODS_PRICE,@DEAL_MONEY,@ITEM_TYPE,@ITEM_BRAND,@PRO_MODEL,@PRO_PROPERTY,@DEMO,@PRODUCER_NAME,@PRODUCER_SCALE,@PUR_ITEM_CODE,@ITEM_VERSION,@MEASURE_UNIT,@BUDGET_MONEY_SUM,@GENERAL_BUDGET_MONEY,@FUND_MONEY,@ACCOUNT_MONEY,@NO_BUDGET_MONEY,@OTHER_MONEY,@ACTUAL_PURCHASE_MONEY_SUM,@PUR_PLAN_TYPE,@PLAN_GENERAL_BUDGET_MONEY,@PLAN_FUND_MONEY,@PLAN_ACCOUNT_MONEY,@PLAN_NO_BUDGET_MONEY,@PLAN_OTHER_MONEY,@TREASURY_PAYMENT,@ACTUAL_PURCHASE_NUM,@SPEC_PROP_CODE,@SPEC_PROP_NAME,@SERV_PROJ_TYPE_CODE,@SERV_PROJ_TYPE_NAME,@VEHICLE_TYPE_CODE,@VEHICLE_TYPE_NAME,@UNCODE_ITEM_UUID,@DIR_UUID,@SIGN_DATE,@CONTRACT_CODE,@PUR_UNIT_ID,@PURCHASE_PLAN_ID,@PURCHASE_PLAN_CODE,@SUPPLY_ID,@PRODUCER_ID,@BELONG_STAT_QUARTER,@STA_INFO_ID";
            string colNames = ColNames;
            try
            {
                //根据数据库环境不同替换参数标识
                if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Access)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, parameters);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, parameters);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
                // Empty strings are turned into null on the passed model itself before binding, so
                // the column stores NULL instead of an empty string and the caller's object shows
                // the change too; every string field below follows the same rule.
                if (pProConInfo.ProConInfoid != null && pProConInfo.ProConInfoid.Length == 0)
                {
                    pProConInfo.ProConInfoid = null;
                }
                collection.Add("@PRO_CON_INFOID", pProConInfo.ProConInfoid);
                if (pProConInfo.ExecuteCode != null && pProConInfo.ExecuteCode.Length == 0)
                {
                    pProConInfo.ExecuteCode = null;
                }
                collection.Add("@EXECUTE_CODE", pProConInfo.ExecuteCode);
                if (pProConInfo.SupplyName != null && pProConInfo.SupplyName.Length == 0)
                {
                    pProConInfo.SupplyName = null;
                }
                collection.Add("@SUPPLY_NAME", pProConInfo.SupplyName);
                if (pProConInfo.SupplyScale != null && pProConInfo.SupplyScale.Length == 0)
                {
                    pProConInfo.SupplyScale = null;
                }
                collection.Add("@SUPPLY_SCALE", pProConInfo.SupplyScale);
                if (pProConInfo.SupplyArea != null && pProConInfo.SupplyArea.Length == 0)
                {
                    pProConInfo.SupplyArea = null;
                }
                collection.Add("@SUPPLY_AREA", pProConInfo.SupplyArea);
                // Numeric fields, like SignDate further down, are bound as they are, with no
                // empty-to-null step.
                collection.Add("@GOODS_NUM", pProConInfo.GoodsNum);
                collection.Add("@GOODS_PRICE", pProConInfo.GoodsPrice);
                collection.Add("@DEAL_MONEY", pProConInfo.DealMoney);
                if (pProConInfo.ItemType != null && pProConInfo.ItemType.Length == 0)
                {
                    pProConInfo.ItemType = null;
                }
                collection.Add("@ITEM_TYPE", pProConInfo.ItemType);
                if (pProConInfo.ItemBrand != null && pProConInfo.ItemBrand.Length == 0)
                {
                    pProConInfo.ItemBrand = null;
                }
                collection.Add("@ITEM_BRAND", pProConInfo.ItemBrand);
                if (pProConInfo.ProModel != null && pProConInfo.ProModel.Length == 0)
                {
                    pProConInfo.ProModel = null;
                }
                collection.Add("@PRO_MODEL", pProConInfo.ProModel);
                if (pProConInfo.ProProperty != null && pProConInfo.ProProperty.Length == 0)
                {
                    pProConInfo.ProProperty = null;
                }
                collection.Add("@PRO_PROPERTY", pProConInfo.ProProperty);
                if (pProConInfo.Demo != null && pProConInfo.Demo.Length == 0)
                {
                    pProConInfo.Demo = null;
                }
                collection.Add("@DEMO", pProConInfo.Demo);
                if (pProConInfo.ProducerName != null && pProConInfo.ProducerName.Length == 0)
                {
                    pProConInfo.ProducerName = null;
                }
                collection.Add("@PRODUCER_NAME", pProConInfo.ProducerName);
                if (pProConInfo.ProducerScale != null && pProConInfo.ProducerScale.Length == 0)
                {
                    pProConInfo.ProducerScale = null;
                }
                collection.Add("@PRODUCER_SCALE", pProConInfo.ProducerScale);
                if (pProConInfo.PurItemCode != null && pProConInfo.PurItemCode.Length == 0)
                {
                    pProConInfo.PurItemCode = null;
                }
                collection.Add("@PUR_ITEM_CODE", pProConInfo.PurItemCode);
                if (pProConInfo.ItemVersion != null && pProConInfo.ItemVersion.Length == 0)
                {
                    pProConInfo.ItemVersion = null;
                }
                collection.Add("@ITEM_VERSION", pProConInfo.ItemVersion);
                if (pProConInfo.MeasureUnit != null && pProConInfo.MeasureUnit.Length == 0)
                {
                    pProConInfo.MeasureUnit = null;
                }
                collection.Add("@MEASURE_UNIT", pProConInfo.MeasureUnit);
                collection.Add("@BUDGET_MONEY_SUM", pProConInfo.BudgetMoneySum);
                collection.Add("@GENERAL_BUDGET_MONEY", pProConInfo.GeneralBudgetMoney);
                collection.Add("@FUND_MONEY", pProConInfo.FundMoney);
                collection.Add("@ACCOUNT_MONEY", pProConInfo.AccountMoney);
                collection.Add("@NO_BUDGET_MONEY", pProConInfo.NoBudgetMoney);
                collection.Add("@OTHER_MONEY", pProConInfo.OtherMoney);
                collection.Add("@ACTUAL_PURCHASE_MONEY_SUM", pProConInfo.ActualPurchaseMoneySum);
                if (pProConInfo.PurPlanType != null && pProConInfo.PurPlanType.Length == 0)
                {
                    pProConInfo.PurPlanType = null;
                }
                collection.Add("@PUR_PLAN_TYPE", pProConInfo.PurPlanType);
                collection.Add("@PLAN_GENERAL_BUDGET_MONEY", pProConInfo.PlanGeneralBudgetMoney);
                collection.Add("@PLAN_FUND_MONEY", pProConInfo.PlanFundMoney);
                collection.Add("@PLAN_ACCOUNT_MONEY", pProConInfo.PlanAccountMoney);
                collection.Add("@PLAN_NO_BUDGET_MONEY", pProConInfo.PlanNoBudgetMoney);
                collection.Add("@PLAN_OTHER_MONEY", pProConInfo.PlanOtherMoney);
                collection.Add("@TREASURY_PAYMENT", pProConInfo.TreasuryPayment);
                collection.Add("@ACTUAL_PURCHASE_NUM", pProConInfo.ActualPurchaseNum);
                if (pProConInfo.SpecPropCode != null && pProConInfo.SpecPropCode.Length == 0)
                {
                    pProConInfo.SpecPropCode = null;
                }
                collection.Add("@SPEC_PROP_CODE", pProConInfo.SpecPropCode);
                if (pProConInfo.SpecPropName != null && pProConInfo.SpecPropName.Length == 0)
                {
                    pProConInfo.SpecPropName = null;
                }
                collection.Add("@SPEC_PROP_NAME", pProConInfo.SpecPropName);
                if (pProConInfo.ServProjTypeCode != null && pProConInfo.ServProjTypeCode.Length == 0)
                {
                    pProConInfo.ServProjTypeCode = null;
                }
                collection.Add("@SERV_PROJ_TYPE_CODE", pProConInfo.ServProjTypeCode);
                if (pProConInfo.ServProjTypeName != null && pProConInfo.ServProjTypeName.Length == 0)
                {
                    pProConInfo.ServProjTypeName = null;
                }
                collection.Add("@SERV_PROJ_TYPE_NAME", pProConInfo.ServProjTypeName);
                if (pProConInfo.VehicleTypeCode != null && pProConInfo.VehicleTypeCode.Length == 0)
                {
                    pProConInfo.VehicleTypeCode = null;
                }
                collection.Add("@VEHICLE_TYPE_CODE", pProConInfo.VehicleTypeCode);
                if (pProConInfo.VehicleTypeName != null && pProConInfo.VehicleTypeName.Length == 0)
                {
                    pProConInfo.VehicleTypeName = null;
                }
                collection.Add("@VEHICLE_TYPE_NAME", pProConInfo.VehicleTypeName);
                if (pProConInfo.UncodeItemUuid != null && pProConInfo.UncodeItemUuid.Length == 0)
                {
                    pProConInfo.UncodeItemUuid = null;
                }
                collection.Add("@UNCODE_ITEM_UUID", pProConInfo.UncodeItemUuid);
                if (pProConInfo.DirUuid != null && pProConInfo.DirUuid.Length == 0)
                {
                    pProConInfo.DirUuid = null;
                }
                collection.Add("@DIR_UUID", pProConInfo.DirUuid);
                collection.Add("@SIGN_DATE", pProConInfo.SignDate);
                if (pProConInfo.ContractCode != null && pProConInfo.ContractCode.Length == 0)
                {
                    pProConInfo.ContractCode = null;
                }
                collection.Add("@CONTRACT_CODE", pProConInfo.ContractCode);
                if (pProConInfo.PurUnitId != null && pProConInfo.PurUnitId.Length == 0)
                {
                    pProConInfo.PurUnitId = null;
                }
                collection.Add("@PUR_UNIT_ID", pProConInfo.PurUnitId);
                if (pProConInfo.PurchasePlanId != null && pProConInfo.PurchasePlanId.Length == 0)
                {
                    pProConInfo.PurchasePlanId = null;
                }
                collection.Add("@PURCHASE_PLAN_ID", pProConInfo.PurchasePlanId);
                if (pProConInfo.PurchasePlanCode != null && pProConInfo.PurchasePlanCode.Length == 0)
                {
                    pProConInfo.PurchasePlanCode = null;
                }
                collection.Add("@PURCHASE_PLAN_CODE", pProConInfo.PurchasePlanCode);
                if (pProConInfo.SupplyId != null && pProConInfo.SupplyId.Length == 0)
                {
                    pProConInfo.SupplyId = null;
                }
                collection.Add("@SUPPLY_ID", pProConInfo.SupplyId);
                if (pProConInfo.ProducerId != null && pProConInfo.ProducerId.Length == 0)
                {
                    pProConInfo.ProducerId = null;
                }
                collection.Add("@PRODUCER_ID", pProConInfo.ProducerId);
                if (pProConInfo.BelongStatQuarter != null && pProConInfo.BelongStatQuarter.Length == 0)
                {
                    pProConInfo.BelongStatQuarter = null;
                }
                collection.Add("@BELONG_STAT_QUARTER", pProConInfo.BelongStatQuarter);
                if (pProConInfo.StaInfoId != null && pProConInfo.StaInfoId.Length == 0)
                {
                    pProConInfo.StaInfoId = null;
                }
                collection.Add("@STA_INFO_ID", pProConInfo.StaInfoId);
                // The insert counts as successful when at least one row is affected.
                result = (DataAccess.ExecuteNonQuery(sql, collection) > 0);
            }
            catch (Exception Err)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ProConInfoDal", Err.Message, sql));
                throw Err;
            }
            return result;
        }

        /// <summary>
        /// 更新合同清单表
        /// </summary>
        /// <param name="pProConInfo">实体对象,主键必须有值</param>
        /// 时间：2010年6月18日
        public bool Update(ProConInfoModel pProConInfo)
        {
            bool result = false;
            string sql = string.Empty;
            // Every column except PRO_CON_INFOID is set, so fields left null or empty on the model
            // overwrite stored values with NULL; changing a few fields needs the full model loaded
            // first, for example through SelectOneByPrimary.
            string updateCol = "[EXECUTE_CODE]=@EXECUTE_CODE,[SUPPLY_NAME]=@SUPPLY_NAME,[SUPPLY_SCALE]=@SUPPLY_SCALE,[SUPPLY_AREA]=@SUPPLY_AREA,[GOODS_NUM]=@GOODS_NUM,[GOODS_PRICE]=@GOODS_PRICE,[DEAL_MONEY]=@DEAL_MONEY,[ITEM_TYPE]=@ITEM_TYPE,[ITEM_BRAND]=@ITEM_BRAND,[PRO_MODEL]=@PRO_MODEL,[PRO_PROPERTY]=@PRO_PROPERTY,[DEMO]=@DEMO,[PRODUCER_NAME]=@PRODUCER_NAME,[PRODUCER_SCALE]=@PRODUCER_SCALE,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[ITEM_VERSION]=@ITEM_VERSION,[MEASURE_UNIT]=@MEASURE_UNIT,[BUDGET_MONEY_SUM]=@BUDGET_MONEY_SUM,[GENERAL_BUDGET_MONEY]=@GENERAL_BUDGET_MONEY,[FUND_MONEY]=@FUND_MONEY,[ACCOUNT_MONEY]=@ACCOUNT_MONEY,[NO_BUDGET_MONEY]=@NO_BUDGET_MONEY,[OTHER_MONEY]=@OTHER_MONEY,[ACTUAL_PURCHASE_MONEY_SUM]=@ACTUAL_PURCHASE_MONEY_SUM,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[PLAN_GENERAL_BUDGET_MONEY]=@PLAN_GENERAL_BUDGET_MONEY,[PLAN_FUND_MONEY]=@PLAN_FUND_MONEY,[PLAN_ACCOUNT_MONEY]=@PLAN_ACCOUNT_MONEY,[PLAN_NO_BUDGET_MONEY]=@PLAN_NO_BUDGET_MONEY,[PLAN_OTHER_MONEY]=@PLAN_OTHER_MONEY,[TREASURY_PAYMENT]=@TREASURY_PAYMENT,[ACTUAL_PURCHASE_NUM]=@ACTUAL_PURCHASE_NUM,[SPEC_PROP_CODE]=@SPEC_PROP_CODE,[SPEC_PROP_NAME]=@SPEC_PROP_NAME,[SERV_PROJ_TYPE_CODE]=@SERV_PROJ_TYPE_CODE,[SERV_PROJ_TYPE_NAME]=@SERV_PROJ_TYPE_NAME,[VEHICLE_TYPE_CODE]=@VEHICLE_TYPE_CODE,[VEHICLE_TYPE_NAME]=@VEHICLE_TYPE_NAME,[UNCODE_ITEM_UUID]=@UNCODE_ITEM_UUID,[DIR_UUID]=@DIR_UUID,[SIGN_DATE]=@SIGN_DATE,[CONTRACT_CODE]=@CONTRACT_CODE,[PUR_UNIT_ID]=@PUR_UNIT_ID,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PURCHASE_PLAN_CODE]=@PURCHASE_PLAN_CODE,[SUPPLY_ID]=@SUPPLY_ID,[PRODUCER_ID]=@PRODUCER_ID,[BELONG_STAT_QUARTER]=@BELONG_STAT_QUARTER,[STA_INFO_ID]=@STA_INFO_ID";
            // Rows are matched by primary key only, so a model whose ProConInfoid matches no row
            // makes the update affect nothing and return false.
            string conditions = "[PRO_CON_INFOID]=@PRO_CON_INFOID";
            try
            {
                //根据数据库环境不同替换参数标识
                if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Access)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, updateCol, conditions);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, updateCol, conditions);
                }
                // Parameters are added in the order their placeholders appear in the SET list,
                // with the key last because it appears last, in the WHERE clause.
                QueryParameterCollection collection = new QueryParameterCollection();
                if (pProConInfo.ExecuteCode != null && pProConInfo.ExecuteCode.Length == 0)
                {
                    pProConInfo.ExecuteCode = null;
                }
                collection.Add("@EXECUTE_CODE", pProConInfo.ExecuteCode);
                if (pProConInfo.SupplyName != null && pProConInfo.SupplyName.Length == 0)
                {
                    pProConInfo.SupplyName = null;
                }
                collection.Add("@SUPPLY_NAME", pProConInfo.SupplyName);
                if (pProConInfo.SupplyScale != null && pProConInfo.SupplyScale.Length == 0)
                {
                    pProConInfo.SupplyScale = null;
                }
                collection.Add("@SUPPLY_SCALE", pProConInfo.SupplyScale);
                if (pProConInfo.SupplyArea != null && pProConInfo.SupplyArea.Length == 0)
                {
                    pProConInfo.SupplyArea = null;
                }
                collection.Add("@SUPPLY_AREA", pProConInfo.SupplyArea);
                collection.Add("@GOODS_NUM", pProConInfo.GoodsNum);
                collection.Add("@GOODS_PRICE", pProConInfo.GoodsPrice);
                collection.Add("@DEAL_MONEY", pProConInfo.DealMoney);
                if (pProConInfo.ItemType != null && pProConInfo.ItemType.Length == 0)
                {
                    pProConInfo.ItemType = null;
                }
                collection.Add("@ITEM_TYPE", pProConInfo.ItemType);
                if (pProConInfo.ItemBrand != null && pProConInfo.ItemBrand.Length == 0)
                {
                    pProConInfo.ItemBrand = null;
                }
                collection.Add("@ITEM_BRAND", pProConInfo.ItemBrand);
                if (pProConInfo.ProModel != null && pProConInfo.ProModel.Length == 0)
                {
                    pProConInfo.ProModel = null;
                }
                collection.Add("@PRO_MODEL", pProConInfo.ProModel);
                if (pProConInfo.ProProperty != null && pProConInfo.ProProperty.Length == 0)
                {
                    pProConInfo.ProProperty = null;
                }
                collection.Add("@PRO_PROPERTY", pProConInfo.ProProperty);
                if (pProConInfo.Demo != null && pProConInfo.Demo.Length == 0)
                {
                    pProConInfo.Demo = null;
                }
                collection.Add("@DEMO", pProConInfo.Demo);
                if (pProConInfo.ProducerName != null && pProConInfo.ProducerName.Length == 0)
                {
                    pProConInfo.ProducerName = null;
                }
                collection.Add("@PRODUCER_NAME", pProConInfo.ProducerName);
                if (pProConInfo.ProducerScale != null && pProConInfo.ProducerScale.Length == 0)
                {
                    pProConInfo.ProducerScale = null;
                }
                collection.Add("@PRODUCER_SCALE", pProConInfo.ProducerScale);
                if (pProConInfo.PurItemCode != null && pProConInfo.PurItemCode.Length == 0)
                {
                    pProConInfo.PurItemCode = null;
                }
                collection.Add("@PUR_ITEM_CODE", pProConInfo.PurItemCode);
                if (pProConInfo.ItemVersion != null && pProConInfo.ItemVersion.Length == 0)
                {
                    pProConInfo.ItemVersion = null;
                }
                collection.Add("@ITEM_VERSION", pProConInfo.ItemVersion);
                if (pProConInfo.MeasureUnit != null && pProConInfo.MeasureUnit.Length == 0)
                {
                    pProConInfo.MeasureUnit = null;
                }
                collection.Add("@MEASURE_UNIT", pProConInfo.MeasureUnit);
                collection.Add("@BUDGET_MONEY_SUM", pProConInfo.BudgetMoneySum);
                collection.Add("@GENERAL_BUDGET_MONEY", pProConInfo.GeneralBudgetMoney);
                collection.Add("@FUND_MONEY", pProConInfo.FundMoney);
                collection.Add("@ACCOUNT_MONEY", pProConInfo.AccountMoney);
                collection.Add("@NO_BUDGET_MONEY", pProConInfo.NoBudgetMoney);
                collection.Add("@OTHER_MONEY", pProConInfo.OtherMoney);
                collection.Add("@ACTUAL_PURCHASE_MONEY_SUM", pProConInfo.ActualPurchaseMoneySum);
                if (pProConInfo.PurPlanType != null && pProConInfo.PurPlanType.Length == 0)
                {
                    pProConInfo.PurPlanType = null;
                }
                collection.Add("@PUR_PLAN_TYPE", pProConInfo.PurPlanType);
                collection.Add("@PLAN_GENERAL_BUDGET_MONEY", pProConInfo.PlanGeneralBudgetMoney);
                collection.Add("@PLAN_FUND_MONEY", pProConInfo.PlanFundMoney);
                collection.Add("@PLAN_ACCOUNT_MONEY", pProConInfo.PlanAccountMoney);
                collection.Add("@PLAN_NO_BUDGET_MONEY", pProConInfo.PlanNoBudgetMoney);
                collection.Add("@PLAN_OTHER_MONEY", pProConInfo.PlanOtherMoney);
                collection.Add("@TREASURY_PAYMENT", pProConInfo.TreasuryPayment);
                collection.Add("@ACTUAL_PURCHASE_NUM", pProConInfo.ActualPurchaseNum);
                if (pProConInfo.SpecPropCode != null && pProConInfo.SpecPropCode.Length == 0)
                {
                    pProConInfo.SpecPropCode = null;
                }
                collection.Add("@SPEC_PROP_CODE", pProConInfo.SpecPropCode);
                if (pProConInfo.SpecPropName != null && pProConInfo.SpecPropName.Length == 0)
                {
                    pProConInfo.SpecPropName = null;
                }
                collection.Add("@SPEC_PROP_NAME", pProConInfo.SpecPropName);
                if (pProConInfo.ServProjTypeCode != null && pProConInfo.ServProjTypeCode.Length == 0)
                {
                    pProConInfo.ServProjTypeCode = null;
                }
                collection.Add("@SERV_PROJ_TYPE_CODE", pProConInfo.ServProjTypeCode);
                if (pProConInfo.ServProjTypeName != null && pProConInfo.ServProjTypeName.Length == 0)
                {
                    pProConInfo.ServProjTypeName = null;
                }
                collection.Add("@SERV_PROJ_TYPE_NAME", pProConInfo.ServProjTypeName);
                if (pProConInfo.VehicleTypeCode != null && pProConInfo.VehicleTypeCode.Length == 0)
                {
                    pProConInfo.VehicleTypeCode = null;
                }
                collection.Add("@VEHICLE_TYPE_CODE", pProConInfo.VehicleTypeCode);
                if (pProConInfo.VehicleTypeName != null && pProConInfo.VehicleTypeName.Length == 0)
                {
                    pProConInfo.VehicleTypeName = null;
                }
                collection.Add("@VEHICLE_TYPE_NAME", pProConInfo.VehicleTypeName);
                if (pProConInfo.UncodeItemUuid != null && pProConInfo.UncodeItemUuid.Length == 0)
                {
                    pProConInfo.UncodeItemUuid = null;
                }
                collection.Add("@UNCODE_ITEM_UUID", pProConInfo.UncodeItemUuid);
                if (pProConInfo.DirUuid != null && pProConInfo.DirUuid.Length == 0)
                {
                    pProConInfo.DirUuid = null;
                }
                collection.Add("@DIR_UUID", pProConInfo.DirUuid);
                collection.Add("@SIGN_DATE", pProConInfo.SignDate);
                if (pProConInfo.ContractCode != null && pProConInfo.ContractCode.Length == 0)
                {
                    pProConInfo.ContractCode = null;
                }
                collection.Add("@CONTRACT_CODE", pProConInfo.ContractCode);
                if (pProConInfo.PurUnitId != null && pProConInfo.PurUnitId.Length == 0)
                {
                    pProConInfo.PurUnitId = null;
                }
                collection.Add("@PUR_UNIT_ID", pProConInfo.PurUnitId);
                if (pProConInfo.PurchasePlanId != null && pProConInfo.PurchasePlanId.Length == 0)
                {
                    pProConInfo.PurchasePlanId = null;
                }
                collection.Add("@PURCHASE_PLAN_ID", pProConInfo.PurchasePlanId);
                if (pProConInfo.PurchasePlanCode != null && pProConInfo.PurchasePlanCode.Length == 0)
                {
                    pProConInfo.PurchasePlanCode = null;
                }
                collection.Add("@PURCHASE_PLAN_CODE", pProConInfo.PurchasePlanCode);
                if (pProConInfo.SupplyId != null && pProConInfo.SupplyId.Length == 0)
                {
                    pProConInfo.SupplyId = null;
                }
                collection.Add("@SUPPLY_ID", pProConInfo.SupplyId);
                if (pProConInfo.ProducerId != null && pProConInfo.ProducerId.Length == 0)
                {
                    pProConInfo.ProducerId = null;
                }
                collection.Add("@PRODUCER_ID", pProConInfo.ProducerId);
                if (pProConInfo.BelongStatQuarter != null && pProConInfo.BelongStatQuarter.Length == 0)
                {
                    pProConInfo.BelongStatQuarter = null;
                }
                collection.Add("@BELONG_STAT_QUARTER", pProConInfo.BelongStatQuarter);
                if (pProConInfo.StaInfoId != null && pProConInfo.StaInfoId.Length == 0)
                {
                    pProConInfo.StaInfoId = null;
                }
                collection.Add("@STA_INFO_ID", pProConInfo.StaInfoId);
                // The key is added after all SET values to follow the placeholder order of the
                // statement, which positional binding relies on. It is not converted from empty to
                // null like the other strings.
                collection.Add("@PRO_CON_INFOID", pProConInfo.ProConInfoid);
                result = (DataAccess.ExecuteNonQuery(sql, collection) > 0);
            }
            catch (Exception Err)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ProConInfoDal", Err.Message, sql));
                throw Err;
            }
            return result;
        }

        /// <summary>
        /// 根据查询条件删除合同清单表
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数</param>
        /// 时间：2010年6月18日
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // An empty condition or an empty parameter collection is refused, so this method never
            // runs a delete without a WHERE clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ProConInfoDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                //根据数据库环境不同替换参数标识
                if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Access)
                {
                    // As in SelectByCondation, the condition text is inserted as written and its
                    // values come from pCollection.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when at least one row was deleted; a condition that matches nothing returns
                // false without an error.
                result = (DataAccess.ExecuteNonQuery(sql, pCollection) > 0);
            }
            catch (Exception Err)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ProConInfoDal", Err.Message, sql));
                throw Err;
            }
            return result;
        }

        /// <summary>
        /// 根据主键删除合同清单表
        /// </summary>
        /// 时间：2010年6月18日
        public bool DeleteOneByPrimary(string pProConInfoid)
        {
            // Removes the row with the given PRO_CON_INFOID through the general condition delete,
            // which returns false when no such row exists.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PRO_CON_INFOID", pProConInfoid);
            return this.DeleteByCondation("PRO_CON_INFOID=@PRO_CON_INFOID", collection);
        }

        /// <summary>
        /// 将DataRow转换为实体
        /// </summary>
        /// 时间：2010年6月18日
        public ProConInfoModel DataRowToModel(DataRow dr)
        {
            // Fills a new model field by field from whatever columns the row's table has; the
            // queries in this class return different column sets, so every read first checks that
            // its column exists.
            ProConInfoModel model = new ProConInfoModel();
            // A field is set only when its column exists and holds a non-DBNull value; otherwise
            // the model keeps its default. String values are trimmed, so padding stored in the
            // column is dropped.
            if (dr.Table.Columns.Contains("PRO_CON_INFOID") && dr["PRO_CON_INFOID"] != null && !Convert.IsDBNull(dr["PRO_CON_INFOID"]))
            {
                model.ProConInfoid = dr["PRO_CON_INFOID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTE_CODE") && dr["EXECUTE_CODE"] != null && !Convert.IsDBNull(dr["EXECUTE_CODE"]))
            {
                model.ExecuteCode = dr["EXECUTE_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUPPLY_NAME") && dr["SUPPLY_NAME"] != null && !Convert.IsDBNull(dr["SUPPLY_NAME"]))
            {
                model.SupplyName = dr["SUPPLY_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUPPLY_SCALE") && dr["SUPPLY_SCALE"] != null && !Convert.IsDBNull(dr["SUPPLY_SCALE"]))
            {
                model.SupplyScale = dr["SUPPLY_SCALE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUPPLY_AREA") && dr["SUPPLY_AREA"] != null && !Convert.IsDBNull(dr["SUPPLY_AREA"]))
            {
                model.SupplyArea = dr["SUPPLY_AREA"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("GOODS_NUM") && dr["GOODS_NUM"] != null && !Convert.IsDBNull(dr["GOODS_NUM"]))
            {
                // Numeric columns are read through ToString and double.TryParse, so a value that
                // does not parse leaves the field at its default instead of throwing; TryParse
                // uses the current culture, which governs the decimal separator it accepts.
                string s1 = dr["GOODS_NUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.GoodsNum = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("GOODS_PRICE") && dr["GOODS_PRICE"] != null && !Convert.IsDBNull(dr["GOODS_PRICE"]))
            {
                string s1 = dr["GOODS_PRICE"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.GoodsPrice = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("DEAL_MONEY") && dr["DEAL_MONEY"] != null && !Convert.IsDBNull(dr["DEAL_MONEY"]))
            {
                string s1 = dr["DEAL_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.DealMoney = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ITEM_TYPE") && dr["ITEM_TYPE"] != null && !Convert.IsDBNull(dr["ITEM_TYPE"]))
            {
                model.ItemType = dr["ITEM_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ITEM_BRAND") && dr["ITEM_BRAND"] != null && !Convert.IsDBNull(dr["ITEM_BRAND"]))
            {
                model.ItemBrand = dr["ITEM_BRAND"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PRO_MODEL") && dr["PRO_MODEL"] != null && !Convert.IsDBNull(dr["PRO_MODEL"]))
            {
                model.ProModel = dr["PRO_MODEL"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PRO_PROPERTY") && dr["PRO_PROPERTY"] != null && !Convert.IsDBNull(dr["PRO_PROPERTY"]))
            {
                model.ProProperty = dr["PRO_PROPERTY"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("DEMO") && dr["DEMO"] != null && !Convert.IsDBNull(dr["DEMO"]))
            {
                model.Demo = dr["DEMO"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PRODUCER_NAME") && dr["PRODUCER_NAME"] != null && !Convert.IsDBNull(dr["PRODUCER_NAME"]))
            {
                model.ProducerName = dr["PRODUCER_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PRODUCER_SCALE") && dr["PRODUCER_SCALE"] != null && !Convert.IsDBNull(dr["PRODUCER_SCALE"]))
            {
                model.ProducerScale = dr["PRODUCER_SCALE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ITEM_VERSION") && dr["ITEM_VERSION"] != null && !Convert.IsDBNull(dr["ITEM_VERSION"]))
            {
                model.ItemVersion = dr["ITEM_VERSION"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("MEASURE_UNIT") && dr["MEASURE_UNIT"] != null && !Convert.IsDBNull(dr["MEASURE_UNIT"]))
            {
                model.MeasureUnit = dr["MEASURE_UNIT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUDGET_MONEY_SUM") && dr["BUDGET_MONEY_SUM"] != null && !Convert.IsDBNull(dr["BUDGET_MONEY_SUM"]))
            {
                string s1 = dr["BUDGET_MONEY_SUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.BudgetMoneySum = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("GENERAL_BUDGET_MONEY") && dr["GENERAL_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["GENERAL_BUDGET_MONEY"]))
            {
                string s1 = dr["GENERAL_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.GeneralBudgetMoney = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("FUND_MONEY") && dr["FUND_MONEY"] != null && !Convert.IsDBNull(dr["FUND_MONEY"]))
            {
                string s1 = dr["FUND_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.FundMoney = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACCOUNT_MONEY") && dr["ACCOUNT_MONEY"] != null && !Convert.IsDBNull(dr["ACCOUNT_MONEY"]))
            {
                string s1 = dr["ACCOUNT_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.AccountMoney = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("NO_BUDGET_MONEY") && dr["NO_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["NO_BUDGET_MONEY"]))
            {
                string s1 = dr["NO_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.NoBudgetMoney = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("OTHER_MONEY") && dr["OTHER_MONEY"] != null && !Convert.IsDBNull(dr["OTHER_MONEY"]))
            {
                string s1 = dr["OTHER_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.OtherMoney = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACTUAL_PURCHASE_MONEY_SUM") && dr["ACTUAL_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["ACTUAL_PURCHASE_MONEY_SUM"]))
            {
                string s1 = dr["ACTUAL_PURCHASE_MONEY_SUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.ActualPurchaseMoneySum = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
            {
                model.PurPlanType = dr["PUR_PLAN_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PLAN_GENERAL_BUDGET_MONEY") && dr["PLAN_GENERAL_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_GENERAL_BUDGET_MONEY"]))
            {
                string s1 = dr["PLAN_GENERAL_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.PlanGeneralBudgetMoney = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_FUND_MONEY") && dr["PLAN_FUND_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_FUND_MONEY"]))
            {
                string s1 = dr["PLAN_FUND_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.PlanFundMoney = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_ACCOUNT_MONEY") && dr["PLAN_ACCOUNT_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_ACCOUNT_MONEY"]))
            {
                string s1 = dr["PLAN_ACCOUNT_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.PlanAccountMoney = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_NO_BUDGET_MONEY") && dr["PLAN_NO_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_NO_BUDGET_MONEY"]))
            {
                string s1 = dr["PLAN_NO_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.PlanNoBudgetMoney = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_OTHER_MONEY") && dr["PLAN_OTHER_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_OTHER_MONEY"]))
            {
                string s1 = dr["PLAN_OTHER_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.PlanOtherMoney = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("TREASURY_PAYMENT") && dr["TREASURY_PAYMENT"] != null && !Convert.IsDBNull(dr["TREASURY_PAYMENT"]))
            {
                string s1 = dr["TREASURY_PAYMENT"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.TreasuryPayment = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACTUAL_PURCHASE_NUM") && dr["ACTUAL_PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["ACTUAL_PURCHASE_NUM"]))
            {
                string s1 = dr["ACTUAL_PURCHASE_NUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    double d1;
                    if (double.TryParse(s1, out d1))
                    {
                        model.ActualPurchaseNum = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SPEC_PROP_CODE") && dr["SPEC_PROP_CODE"] != null && !Convert.IsDBNull(dr["SPEC_PROP_CODE"]))
            {
                model.SpecPropCode = dr["SPEC_PROP_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SPEC_PROP_NAME") && dr["SPEC_PROP_NAME"] != null && !Convert.IsDBNull(dr["SPEC_PROP_NAME"]))
            {
                model.SpecPropName = dr["SPEC_PROP_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SERV_PROJ_TYPE_CODE") && dr["SERV_PROJ_TYPE_CODE"] != null && !Convert.IsDBNull(dr["SERV_PROJ_TYPE_CODE"]))
            {
                model.ServProjTypeCode = dr["SERV_PROJ_TYPE_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SERV_PROJ_TYPE_NAME") && dr["SERV_PROJ_TYPE_NAME"] != null && !Convert.IsDBNull(dr["SERV_PROJ_TYPE_NAME"]))
            {
                model.ServProjTypeName = dr["SERV_PROJ_TYPE_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("VEHICLE_TYPE_CODE") && dr["VEHICLE_TYPE_CODE"] != null && !Convert.IsDBNull(dr["VEHICLE_TYPE_CODE"]))
            {
                model.VehicleTypeCode = dr["VEHICLE_TYPE_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("VEHICLE_TYPE_NAME") && dr["VEHICLE_TYPE_NAME"] != null && !Convert.IsDBNull(dr["VEHICLE_TYPE_NAME"]))
            {
                model.VehicleTypeName = dr["VEHICLE_TYPE_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("UNCODE_ITEM_UUID") && dr["UNCODE_ITEM_UUID"] != null && !Convert.IsDBNull(dr["UNCODE_ITEM_UUID"]))
            {
                model.UncodeItemUuid = dr["UNCODE_ITEM_UUID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("DIR_UUID") && dr["DIR_UUID"] != null && !Convert.IsDBNull(dr["DIR_UUID"]))
            {
                model.DirUuid = dr["DIR_UUID"].ToString().Trim();
            }
            // SIGN_DATE is turned into text and parsed back with DateTime.TryParse, so an
            // unparseable value leaves SignDate at its default.
            if (dr.Table.Columns.Contains("SIGN_DATE") && dr["SIGN_DATE"] != null && !Convert.IsDBNull(dr["SIGN_DATE"]))
            {
                string s1 = dr["SIGN_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(s1))
                {
                    DateTime d1;
                    if (DateTime.TryParse(s1, out d1))
                    {
                        model.SignDate = d1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("CONTRACT_CODE") && dr["CONTRACT_CODE"] != null && !Convert.IsDBNull(dr["CONTRACT_CODE"]))
            {
                model.ContractCode = dr["CONTRACT_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                model.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
                model.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_CODE") && dr["PURCHASE_PLAN_CODE"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_CODE"]))
            {
                model.PurchasePlanCode = dr["PURCHASE_PLAN_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUPPLY_ID") && dr["SUPPLY_ID"] != null && !Convert.IsDBNull(dr["SUPPLY_ID"]))
            {
                model.SupplyId = dr["SUPPLY_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PRODUCER_ID") && dr["PRODUCER_ID"] != null && !Convert.IsDBNull(dr["PRODUCER_ID"]))
            {
                model.ProducerId = dr["PRODUCER_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BELONG_STAT_QUARTER") && dr["BELONG_STAT_QUARTER"] != null && !Convert.IsDBNull(dr["BELONG_STAT_QUARTER"]))
            {
                model.BelongStatQuarter = dr["BELONG_STAT_QUARTER"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STA_INFO_ID") && dr["STA_INFO_ID"] != null && !Convert.IsDBNull(dr["STA_INFO_ID"]))
            {
                model.StaInfoId = dr["STA_INFO_ID"].ToString().Trim();
            }
            // The model is returned even when no column matched, so a row from an unrelated table
            // yields an all-default model rather than null.
            return model;
        }
    }
}
