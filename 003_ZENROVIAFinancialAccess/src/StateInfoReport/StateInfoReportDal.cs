/*
 * Builds a government procurement funds summary per item category and stores it as report rows.
 * SelectGovPurFunsInfo assembles a query joining contract items, purchase items, procurement info,
 * contracts and execution records. For one funding scheme it compares planned against contracted
 * amounts and returns one row per category. AddGovPurFunsInfo deletes the stored rows for a
 * statistics code and turns a period type into a date range. It then runs the query for each of
 * three funding schemes and inserts three category rows per scheme, using the DataAccess and Log
 * members of the base class.
 */
using System;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Text;


namespace ZENROVIA.Financial.Access.StateInfoReport
{
	/// <summary>
	/// 数据访问类
	/// </summary>
	public partial class StateInfoReportDal:DalBase
    {
        #region 构造

        /// <summary>
        /// 数据层操作构造
        /// </summary>
        public StateInfoReportDal() : base() { }
        /// <summary>
        /// 数据层操作构造
        /// </summary>
        /// <param name="pDataaccess">数据层操作</param>
        public StateInfoReportDal(IDataAccess pDataaccess)
            : base(pDataaccess) { }

        #endregion

        #region SelectGovPurFunsInfo
        /// <summary>
        /// SelectGovPurFunsInfo
        /// </summary>
        /// <param name="pReportIndex">pReportIndex</param>
        /// <param name="startDate">startDate</param>
        /// <param name="endDate">endDate</param>
        /// <param name="unitCode">unitCode</param>
        /// <param name="execType">execType</param>
        /// <param name="isAll">isAll</param>
        /// <returns>DataTable</returns>
        public DataTable SelectGovPurFunsInfo(string pReportIndex, DateTime? startDate, DateTime? endDate,
            string unitCode, string execType, bool isAll)
        {
            // Stays null when the database type is Access or when the query throws, so callers
            // must expect a null table.
            DataTable result = null;
            StringBuilder sb = new StringBuilder();
            // Access connections get no result at all: the method returns null before any SQL is
            // built.
            if (PersistenceProperty.DatabaseType == DatabaseType.AccessDB)
            {
                return null;
            }
            // execType picks the query shape and is also the EXECUTESITUATION.TYPE filter; it must
            // not be null, since Equals is called on it. The value zxqkfl001 gets a three-level
            // query that collapses plan amounts per purchase plan; any other value gets a
            // two-level query without that step.
            if (execType.Equals("zxqkfl001"))
            {
                // Outer level A maps the first letter of the purchase item code (A, B, C) to a
                // category name and sums every column per category. The column order is fixed:
                // AddGovPurFunsInfo reads these eleven columns by position 0 to 10.
                sb.Append("select (iif(A.项目='A','货物', (iif(A.项目='B','工程',  (iif(A.项目='C','服务')))))) as 项目 ,sum(A.总计1) as 总计1,");
                sb.Append("sum(A.财政性资金1) as 财政性资金1,sum(A.其他1) as 其他1,sum(A.总计2) as 总计2,  sum(A.财政性资金2) as 财政性资金2,sum(A.其他2) as 其他2,sum(A.节约总计) as 节约总计,");
            sb.Append("sum(A.节约性财政资金) as 节约性财政资金,sum(A.节约性其他) as 节约性其他,");
            sb.Append("sum(A.国库支付) as 国库支付  from (");
            // Middle level B groups inner rows by category, plan totals and PURCHASE_PLAN_ID, so
            // planned amounts count once per plan while contracted amounts and treasury payments
            // are summed across its execute codes. Example: a plan with 总计1 = 100 over two execute
            // codes contracted at 30 and 50 gives 总计2 = 80 and 节约总计 = 20.
            sb.Append(               " select B.项目,B.总计1,B.财政性资金1,其他1,sum(B.总计2) as 总计2,  sum(B.财政性资金2) as 财政性资金2,sum(B.其他2) as 其他2,");
            sb.Append(               "  B.总计1-sum(B.总计2) as 节约总计,B.财政性资金1-sum(B.财政性资金2) as 节约性财政资金,其他1-sum(B.其他2)  as 节约性其他,sum(B.国库支付) as 国库支付 ");
            sb.Append(               "from   ");
            // Inner level: one row per execute code, purchase plan and item code, with planned
            // amounts taken from the grouped plan columns and actual amounts summed.
            sb.Append(                   "   (Select PRO_CON_INFO.EXECUTE_CODE,Item_ProcInfo.PURCHASE_PLAN_ID,left(PURCHASE_ITEMS.PUR_ITEM_CODE,1) as 项目,  ");
            // pReportIndex selects which funding columns make up the plan (…1) and actual (…2)
            // figures. It must be 01, 11 or 21, because the savings expressions appended after the
            // switch reference the aliases these cases define.
            switch (pReportIndex)
            {
                case "01":
                    // Scheme 01 covers every source: the total adds general budget, fund, account,
                    // no-budget and other money; the fiscal part is general budget, fund and
                    // account; the other part is other plus no-budget. Each column is wrapped in
                    // iif(isnull(...),0,...) so a null source adds 0 instead of making the whole
                    // sum null.
                    sb.Append("  iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money)  ");
                    sb.Append("  +iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)   ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Plan_Account_Money),0,PRO_CON_INFO.Plan_Account_Money) ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Plan_No_Budget_Money),0,PRO_CON_INFO.Plan_No_Budget_Money)   ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 总计1, ");
                    sb.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money)");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)  ");
                    sb.Append(" +iif(isnull(PRO_CON_INFO.Plan_Account_Money),0,PRO_CON_INFO.Plan_Account_Money) as 财政性资金1, ");
                    sb.Append("iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money)");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Plan_No_Budget_Money),0,PRO_CON_INFO.Plan_No_Budget_Money) as 其他1, ");
                    // The actual figures use the same split but read the contracted columns
                    // without the Plan_ prefix and are summed over the group.
                    sb.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)   ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)   ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money) ");
                    sb.Append(" +iif(isnull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)   ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 总计2, ");
                    sb.Append("  sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)  ");
                    sb.Append("  +iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)   ");
                    sb.Append(" +iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)  ) as 财政性资金2,");
                    sb.Append("sum(iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)  ");
                    sb.Append(" +iif(isnull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 其他2,");
                    break;
                case "11":
                    // Scheme 11 counts only general budget money as fiscal funds and other money
                    // as the rest; fund, account and no-budget columns are left out.
                    sb.Append("  iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 总计1, ");
                    sb.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) as 财政性资金1,");
                    sb.Append("iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 其他1,");
                    sb.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)   ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 总计2, ");
                    sb.Append("  sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) ) as 财政性资金2, ");
                    sb.Append("sum(iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 其他2,  ");
                    break;
                case "21":
                    // Scheme 21 counts only fund money as fiscal funds and other money as the
                    // rest.
                    sb.Append("  iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)  ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 总计1, ");
                    sb.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) as 财政性资金1,");
                    sb.Append("iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 其他1,");
                    sb.Append("sum(iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)  ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 总计2, ");
                    sb.Append(" sum(iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)) as 财政性资金2,  ");
                    sb.Append("sum(iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 其他2,  ");
                    break;
                default:
                    break;
            }
            // Savings per row are plan minus actual, taken from the aliases defined earlier in
            // this select list; a plan total of 100 with 80 contracted gives 节约总计 = 20, and a
            // negative value means contracts exceeded the plan.
            sb.Append(" (总计1-总计2) as 节约总计,(财政性资金1-财政性资金2) as 节约性财政资金,");
            sb.Append("(其他1-其他2) as 节约性其他, ");
            // Treasury payments are summed on their own and are not part of any funding scheme.
            sb.Append("sum(iif(isnull(PRO_CON_INFO.Treasury_Payment),0,PRO_CON_INFO.Treasury_Payment)) as 国库支付   ");
            sb.Append("from  ");
            // The joins chain each contract item row to its purchase item version, then
            // procurement info by execute code, the contract and its execution record; the
            // parentheses nest each join onto the previous result.
            sb.Append("(((PRO_CON_INFO    ");
            sb.Append("left join PURCHASE_ITEMS on PURCHASE_ITEMS.PUR_ITEM_CODE=PRO_CON_INFO.PUR_ITEM_CODE and PURCHASE_ITEMS.VERSION=PRO_CON_INFO.Item_Version)   ");
            sb.Append("left join  Item_ProcInfo on  PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE   ");
            sb.Append(") left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
            sb.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
             // Both filters drop execution records in state 4 and items whose code starts with 0,
             // and keep only records of the requested execType. With isAll the unit code is
             // ignored and every unit is included; otherwise only rows signed by unitCode with
             // EDIT_OR_IMPORT 0 are kept. Values are embedded with their quotes doubled by
             // SqlQuote.
             if(isAll)
                 sb.AppendFormat("where EXECUTESITUATION.state<>'4' and  left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)<>'0'  and  EXECUTESITUATION.TYPE='{0}'", SqlQuote(execType));
             else
                 sb.AppendFormat("where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)<>'0' and  SIGN_UNIT  ='{0}' and  EXECUTESITUATION.TYPE='{1}'", SqlQuote(unitCode), SqlQuote(execType));
            
            //Access条件查询时，数据显示
            if (startDate.HasValue)
            {
                // Dates are cut to midnight and written as #...# literals; the start bound is
                // inclusive and the end bound exclusive, so a range from the first of one month to
                // the first of the next covers exactly that month. A null bound adds no condition.
                sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            // Only rows whose planned fiscal funds (general budget, fund and account) add up to
            // more than zero are counted. A null column among those three counts as 0.
            sb.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
            // Grouping by the plan money columns lets them appear in the select list as single
            // values per group.
            sb.Append("  group by PRO_CON_INFO.EXECUTE_CODE,Item_ProcInfo.PURCHASE_PLAN_ID,PURCHASE_ITEMS.PUR_ITEM_CODE,PRO_CON_INFO.Plan_General_Budget_Money,PRO_CON_INFO.Plan_fund_Money,PRO_CON_INFO.Plan_Account_Money,PRO_CON_INFO.Plan_No_Budget_Money,PRO_CON_INFO.Plan_Other_Money");
            // Closes the inner query as B, collapses it per purchase plan, then closes that as A
            // and totals per category, ordered by category.
            sb.Append(" order by PURCHASE_ITEMS.PUR_ITEM_CODE) as B group by  B.项目,B.总计1,B.财政性资金1,其他1,B.PURCHASE_PLAN_ID) as A group by A.项目 order by  A.项目");
            }
            else
            {
                // Two-level form for every other execType: same columns and category mapping, but
                // without the per-plan level, so planned amounts are counted once per execute code
                // group rather than once per purchase plan.
                sb.Append("select (iif(A.项目='A','货物', (iif(A.项目='B','工程',  (iif(A.项目='C','服务')))))) as 项目 ,sum(A.总计1) as 总计1,");
                sb.Append("sum(A.财政性资金1) as 财政性资金1,sum(A.其他1) as 其他1,sum(A.总计2) as 总计2,  sum(A.财政性资金2) as 财政性资金2,sum(A.其他2) as 其他2,sum(A.节约总计) as 节约总计,");
                sb.Append("sum(A.节约性财政资金) as 节约性财政资金,sum(A.节约性其他) as 节约性其他,");
                sb.Append("sum(A.国库支付) as 国库支付  from ");
                // Unlike the first form, the inner rows do not select EXECUTE_CODE, though they
                // are still grouped by it.
                sb.Append(                   "   (Select Item_ProcInfo.PURCHASE_PLAN_ID,left(PURCHASE_ITEMS.PUR_ITEM_CODE,1) as 项目,  ");
                switch (pReportIndex)
                {
                    // The three funding schemes build the same columns with the same text as in
                    // the first form.
                    case "01":
                        sb.Append("  iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money)  ");
                        sb.Append("  +iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)   ");
                        sb.Append("+iif(isnull(PRO_CON_INFO.Plan_Account_Money),0,PRO_CON_INFO.Plan_Account_Money) ");
                        sb.Append("+iif(isnull(PRO_CON_INFO.Plan_No_Budget_Money),0,PRO_CON_INFO.Plan_No_Budget_Money)   ");
                        sb.Append("+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 总计1, ");
                        sb.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money)");
                        sb.Append("+iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)  ");
                        sb.Append(" +iif(isnull(PRO_CON_INFO.Plan_Account_Money),0,PRO_CON_INFO.Plan_Account_Money) as 财政性资金1, ");
                        sb.Append("iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money)");
                        sb.Append("+iif(isnull(PRO_CON_INFO.Plan_No_Budget_Money),0,PRO_CON_INFO.Plan_No_Budget_Money) as 其他1, ");
                        sb.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)   ");
                        sb.Append("+iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)   ");
                        sb.Append("+iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money) ");
                        sb.Append(" +iif(isnull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)   ");
                        sb.Append("+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 总计2, ");
                        sb.Append("  sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)  ");
                        sb.Append("  +iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)   ");
                        sb.Append(" +iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)  ) as 财政性资金2,");
                        sb.Append("sum(iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)  ");
                        sb.Append(" +iif(isnull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 其他2,");
                        break;
                    case "11":
                        sb.Append("  iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 总计1, ");
                    sb.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) as 财政性资金1,");
                    sb.Append("iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 其他1,");
                    sb.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)   ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 总计2, ");
                    sb.Append("  sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) ) as 财政性资金2, ");
                    sb.Append("sum(iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 其他2,  ");
                   break;
                    case "21":
                    sb.Append("  iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)  ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 总计1, ");
                    sb.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) as 财政性资金1,");
                    sb.Append("iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 其他1,");
                    sb.Append("sum(iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)  ");
                    sb.Append("+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 总计2, ");
                    sb.Append(" sum(iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)) as 财政性资金2,  ");
                    sb.Append("sum(iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 其他2,  ");
                        break;
                    default:
                        break;
                }
                sb.Append(" (总计1-总计2) as 节约总计,(财政性资金1-财政性资金2) as 节约性财政资金,");
                sb.Append("(其他1-其他2) as 节约性其他, ");
                sb.Append("sum(iif(isnull(PRO_CON_INFO.Treasury_Payment),0,PRO_CON_INFO.Treasury_Payment)) as 国库支付   ");
                sb.Append("from  ");
                sb.Append("(((PRO_CON_INFO    ");
                sb.Append("left join PURCHASE_ITEMS on PURCHASE_ITEMS.PUR_ITEM_CODE=PRO_CON_INFO.PUR_ITEM_CODE and PURCHASE_ITEMS.VERSION=PRO_CON_INFO.Item_Version)   ");
                sb.Append("left join  Item_ProcInfo on  PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE   ");
                sb.Append(") left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                sb.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");

                // Same WHERE rules as the first form; this form adds no filter on planned fiscal
                // funds, so rows whose planned fiscal money is zero are included.
                if (isAll)
                    sb.AppendFormat("where  EXECUTESITUATION.state<>'4' and  left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)<>'0' and  EXECUTESITUATION.TYPE='{0}'", SqlQuote(execType));
                else
                    sb.AppendFormat("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)<>'0' and  SIGN_UNIT  ='{0}' and  EXECUTESITUATION.TYPE='{1}'", SqlQuote(unitCode), SqlQuote(execType));

                //Access条件查询时，数据显示
                if (startDate.HasValue)
                {
                    // Same inclusive start and exclusive end date bounds as in the first form.
                    sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // Groups the inner rows per execute code, plan and plan amounts; the outer query
                // then sums them per category.
                sb.Append("  group by PRO_CON_INFO.EXECUTE_CODE,Item_ProcInfo.PURCHASE_PLAN_ID,PURCHASE_ITEMS.PUR_ITEM_CODE,PRO_CON_INFO.Plan_General_Budget_Money,PRO_CON_INFO.Plan_fund_Money,PRO_CON_INFO.Plan_Account_Money,PRO_CON_INFO.Plan_No_Budget_Money,PRO_CON_INFO.Plan_Other_Money");
                sb.Append(" order by PURCHASE_ITEMS.PUR_ITEM_CODE) as A group by A.项目 order by  A.项目");
            }

            try
            {
                // The first table holds one row per category that had matching data; a category
                // with no rows is absent rather than zero.
                result = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // On failure the message and the full SQL text are logged and the exception is
                // swallowed, so the method returns null.
                Log.Error(string.Format("{0}->SelectGovPurFunsInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sb));
            }
            finally
            {

            }
            return result;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string SqlQuote(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal, for example
            // a'b becomes a''b; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region AddGovPurFunsInfo
        /// <summary>
        /// AddGovPurFunsInfo
        /// </summary>
        /// <param name="purStatisticsCode">purStatisticsCode</param>
        /// <param name="period">period</param>
        /// <param name="year">year</param>
        /// <param name="type">type</param>
        /// <param name="pUnit">pUnit</param>
        /// <param name="execType">execType</param>
        /// <param name="isAll">isAll</param>
        public bool AddGovPurFunsInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit,string execType, bool isAll)
        {
            

            // Existing rows for this statistics code are removed first, so a rerun replaces the
            // report instead of adding to it. The delete runs outside the try block, so an error
            // here reaches the caller instead of returning false.
            string sql = " delete from STA_GOV_BUY_FUND  where PUR_STATISTICS_CODE=@purStatisticsCode" ;
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sql, parameters);

            // Both bounds stay null when type matches none of the cases below, and the query then
            // has no date filter.
            DateTime? startDate = null;
            DateTime? endDate = null;
            // type 1 means quarters: period 1 to 4 maps to three-month ranges, for example period
            // 2 gives year-4-1 up to year-7-1. A period outside 1 to 4 leaves both bounds null.
            if (type == 1)
            {
                // int.Parse throws for a non-numeric period; this happens before the try block, so
                // the exception reaches the caller after the delete has already run.
                switch (int.Parse(period))
                {
                    case 1:
                        {
                            startDate = Convert.ToDateTime(year + "-1-1 00:00");
                            endDate = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        }
                    case 2:
                        {
                            startDate = Convert.ToDateTime(year + "-4-1 00:00");
                            endDate = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        }
                    case 3:
                        {
                            startDate = Convert.ToDateTime(year + "-7-1 00:00");
                            endDate = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        }
                    case 4:
                        {
                            startDate = Convert.ToDateTime(year + "-10-1 00:00");
                            // The fourth quarter ends on the first day of the next year, built by
                            // adding 1 to the parsed year.
                            endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                        }
                }
            }
            // type 0 means months: period is the month number and the end bound is the first of
            // the following month.
            if (type == 0)
            {
                // December is handled apart because month 13 does not exist; its range ends on the
                // first day of the next year.
                if (int.Parse(period) == 12)
                {
                    startDate = Convert.ToDateTime(year + "-12-1 00:00");
                    endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    
                }
                else
                {
                    // For example period 5 gives year-5-1 up to year-6-1.
                    startDate = Convert.ToDateTime(year + "-" + period+ "-1 00:00");
                    endDate = Convert.ToDateTime(year + "-" + (int.Parse(period)+1).ToString() + "-1 00:00");
                }
            }
            // type 3 covers the whole year, from the first of January up to the first of January
            // of the following year.
            if (type == 3)
            {
                startDate = Convert.ToDateTime(year + "-1-1 00:00");
                endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

            }
            try
            {
                // j runs 0, 1, 2 and becomes report indexes 01, 11 and 21, the three funding
                // schemes the query supports.
                for (int j = 0; j < 3; j++)
                {
                    // Reset for each scheme, so each scheme's rows are numbered 1 to 3.
                    int lineNumber = 0;
                    
                    string pReportIndex = j + "1";
                     // pUnit must not be null because its PurUnitId is read even when isAll makes
                     // the query ignore the unit. If the query fails and returns null, reading
                     // dt.Rows throws, the catch below returns false, and rows already inserted
                     // for earlier schemes remain.
                     DataTable dt= SelectGovPurFunsInfo(pReportIndex, startDate, endDate, pUnit.PurUnitId, execType, isAll);
                    // i walks the three categories in fixed order, goods, works and services, so
                    // each scheme stores three rows even when the query returned none for a
                    // category.
                    for (int i = 0; i < 3; i++)
                    {
                        // All accumulators start at zero, so a category missing from the query
                        // result is stored with zeros.
                        double BudgetTotalFund = 0;    //预算总额
                        double BudgetFinancialFund = 0;    //预算财政性资金 
                        double BudgetOtherlFund = 0;    //预算其他
                        double BuyTotalFund = 0;    //采购总额
                        double BuyFinancialFund = 0;    //采购财政性资金
                        double BuyOtherFund = 0;    //采购其他
                        double SpaceTotalFund = 0;    //节约总额
                        double SpaceFinancialFund = 0;    //节约的财政性资金
                        double SpaceOtherFund = 0;    //节约其他
                        double EconomizePercentage = 0;    //节约比         
                        double CentralizedPayment = 0;    //集中支付      
                        string ProjectName ="";     //项目名称
                        switch (i)
                        {
                            case 0:
                                ProjectName = "货物";
                                break;
                            case 1:
                                ProjectName = "工程";
                                break;
                            case 2:
                                ProjectName = "服务";
                                break;
                            default:
                                break;
                        }
                        // Row positions 0 to 10 follow the column order of the query's outer
                        // select; dr[0] is the category name the query produced from the item code
                        // letter.
                        foreach (DataRow  dr in dt.Rows)
                        {    
                            if (dr[0].ToString().Equals(ProjectName))
                            {  
                                // A null cell converts to an empty string and counts as 0; any
                                // other text must parse as a double.
                                BudgetTotalFund += "".Equals(dr[1].ToString())?0:double.Parse(dr[1].ToString());
                                BudgetFinancialFund +="".Equals(dr[2].ToString())?0:double.Parse(dr[2].ToString());
                                BudgetOtherlFund +="".Equals( dr[3].ToString())?0: double.Parse(dr[3].ToString());
                                BuyTotalFund+="".Equals( dr[4].ToString())?0: double.Parse(dr[4].ToString());
                                BuyFinancialFund += "".Equals(dr[5].ToString()) ? 0 : double.Parse(dr[5].ToString());
                                BuyOtherFund += "".Equals(dr[6].ToString()) ? 0 : double.Parse(dr[6].ToString());
                                SpaceTotalFund +="".Equals(dr[7].ToString())?0 : double.Parse(dr[7].ToString());
                                SpaceFinancialFund +="".Equals(dr[8].ToString())?0: double.Parse(dr[8].ToString());
                                SpaceOtherFund +="".Equals(dr[9].ToString())?0: double.Parse(dr[9].ToString());    
                                CentralizedPayment +="".Equals(dr[10].ToString())?0: double.Parse(dr[10].ToString());  
                            }                        
                        }
                        // The saving ratio is savings over planned total as a percentage, rounded
                        // to two decimals by formatting with F2 and parsing back; savings 1 on a
                        // plan of 3 gives 33.333…, stored as 33.33. A zero plan total gives 0
                        // instead of dividing by zero.
                        if (!BudgetTotalFund.Equals(0))
                        {
                            EconomizePercentage += double.Parse((SpaceTotalFund / BudgetTotalFund * 100).ToString("F2"));
                        }
                        else
                        { 
                            EconomizePercentage = 0;
                        }    
                        // The insert lists values without column names, so the parameter order
                        // must match the column order of STA_GOV_BUY_FUND.
                        string sql2 = "insert into STA_GOV_BUY_FUND  values(@purStatisticsCode,@lineNumber,@BudgetTotalFund,@BudgetFinancialFund,@BudgetOtherlFund,@BuyTotalFund,@BuyFinancialFund,@BuyOtherFund,@SpaceTotalFund,@SpaceFinancialFund,@SpaceOtherFund,@EconomizePercentage,@CentralizedPayment,@ProjectName,@pReportIndex)";
                        QueryParameterCollection parameterCollection = new QueryParameterCollection();
                        parameterCollection.Add("@purStatisticsCode", purStatisticsCode);
                        parameterCollection.Add("@lineNumber", lineNumber += 1);
                        parameterCollection.Add("@BudgetTotalFund", BudgetTotalFund);
                        parameterCollection.Add("@BudgetFinancialFund", BudgetFinancialFund);
                        parameterCollection.Add("@BudgetOtherlFund", BudgetOtherlFund);
                        parameterCollection.Add("@BuyTotalFund", BuyTotalFund);
                        parameterCollection.Add("@BuyFinancialFund", BuyFinancialFund);
                        parameterCollection.Add("@BuyOtherFund", BuyOtherFund);
                        parameterCollection.Add("@SpaceTotalFund", SpaceTotalFund);
                        parameterCollection.Add("@SpaceFinancialFund", SpaceFinancialFund);
                        parameterCollection.Add("@SpaceOtherFund", SpaceOtherFund);
                        parameterCollection.Add("@EconomizePercentage", EconomizePercentage);
                       parameterCollection.Add("@CentralizedPayment", CentralizedPayment); 
                        parameterCollection.Add("@ProjectName", ProjectName);
                        // Stores the scheme index so the three rows of each scheme can be told
                        // apart under the same statistics code.
                        parameterCollection.Add("@pReportIndex", pReportIndex);
                        DataAccess.ExecuteNonQuery(sql2, parameterCollection);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure during the queries or inserts is reported only as false; the
                // exception is not logged here.
                return false;
            }
            // True means all nine rows, three categories for each of three schemes, were inserted.
            return true;
        }
        #endregion
	}
}
