/*
 * Aggregates contract execution data into planned amounts, actual amounts and the
 * planned-minus-actual savings for three categories: goods, works and services. It stores those
 * figures as three rows in STA_GOV_BUY_FUND_2016, and its other methods read the stored rows back.
 * Add2016GovPurFunsInfo calls the seven-argument SelectGovPurFunsInfo with report index "01", then
 * sums the result per category, works out a savings rate and replaces the rows for one statistics
 * code. The read overloads join STA_GOV_BUY_FUND_2016 to STA_STATISTICS_CODE and return the same
 * Chinese column aliases that the aggregation query produces. Select queries are built as strings,
 * with text values passed through EscapeSqlLiteral, while the delete and the inserts use named
 * parameters.
 */
using System;
using System.Text;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReport2016Dal : DalBase
    {
        public StateInfoReport2016Dal() : base() { }
        /// <summary>
        /// Hands pDataaccess to the base class. Every query here runs through DataAccess.
        /// </summary>
        public StateInfoReport2016Dal(IDataAccess pDataaccess) : base(pDataaccess) { }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal; for example,
        /// it's becomes it''s. A null value is returned as null, and both concatenation and
        /// AppendFormat then render it as empty text.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据查询条件查询政府采购节约资金情况表报表数据源
        /// </summary>
        /// <param name="pReportIndex">报表编码</param>
        /// <param name="period">周期，季度或半年</param>
        /// <param name="year">年度</param>
        /// <param name="type">政府采购执行类型 0月报。 1季报。 2半年报。 3年度</param>
        /// <param name="unitCode">采购单位唯一识别码</param>
        /// <param name="execType">执行类型</param>
        /// <param name="isAll">是否按总榜上报,true总部上报，false预算单位上报</param>
        /// <returns>底层报表数据</returns>
        public DataTable SelectGovPurFunsInfo(string pReportIndex, string period, string year,
                                                    int? type, string unitCode,
                                                    string execType, bool isAll)
        {
            // dt stays null if the query throws, so callers get null both on Oracle and after a
            // failed query.
            DataTable dt = null;
            StringBuilder sql = new StringBuilder();
            // The SQL below relies on iif, isnull and left, which Oracle does not accept in this
            // form. On Oracle the method therefore returns null without running anything.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            // The outermost level A sums the per-plan rows by the first letter of the item code
            // and turns that letter into a category name: A becomes 货物, B becomes 工程 and C becomes
            // 服务. Add2016GovPurFunsInfo matches rows by exactly these three names.
            sql.Append("select (iif(A.项目='A','货物', (iif(A.项目='B','工程',  (iif(A.项目='C','服务')))))) as 项目 ,");
            sql.Append("sum(A.总计1) as 总计1,sum(A.合计1) as 合计1,  sum(A.一般公共预算1) as 一般公共预算1,sum(A.政府性基金预算1) as 政府性基金预算1,sum(A.其他资金1) as 其他资金1,sum(A.非财政性资金1) as 非财政性资金1,");
            sql.Append("sum(A.总计2) as 总计2,sum(A.合计2) as 合计2,  sum(A.一般公共预算2) as 一般公共预算2,sum(A.政府性基金预算2) as 政府性基金预算2,sum(A.其他资金2) as 其他资金2,sum(A.非财政性资金2) as 非财政性资金2,sum(A.节约总计) as 节约总计,");
            sql.Append("sum(A.国库支付) as 国库支付  from (");
            // The middle level B groups by category, the planned columns and PURCHASE_PLAN_ID.
            // Several execution codes under one plan with identical planned amounts therefore
            // collapse into one row, counting the planned amount once and summing the actual
            // amounts. For example, planned 100 with contracts of 40 and 50 gives 节约总计 = 100 - 90
            // = 10.
            sql.Append(" select B.项目,B.总计1,B.合计1,B.一般公共预算1,B.政府性基金预算1,B.其他资金1,B.非财政性资金1,sum(B.总计2) as 总计2,sum(B.合计2) as 合计2,  sum(B.一般公共预算2) as 一般公共预算2,sum(B.政府性基金预算2) as 政府性基金预算2,sum(B.其他资金2) as 其他资金2,sum(B.非财政性资金2) as 非财政性资金2,");
            sql.Append("  B.总计1-sum(B.总计2) as 节约总计,sum(B.国库支付) as 国库支付 ");
            sql.Append("from   ");
            // The innermost level yields one row per execution code, plan and item code. Each
            // planned column is taken as it stands from PRO_CON_INFO, and each actual column is
            // summed over the rows that the joins produce.
            sql.Append("   (Select PRO_CON_INFO.EXECUTE_CODE,Item_ProcInfo.PURCHASE_PLAN_ID,left(PURCHASE_ITEMS.PUR_ITEM_CODE,1) as 项目,  ");
            // Only report index "01" adds the planned and actual money columns.
            // Add2016GovPurFunsInfo passes "01", built from its loop counter.
            switch (pReportIndex)
            {
                case "01":
                    // 总计1 adds all five planned sources, reading null as 0. For example, general
                    // 50, fund 20, account 10, no-budget 15 and other 5 give 100.
                    sql.Append("  iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money)  ");
                    sql.Append("  +iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)   ");
                    sql.Append("+iif(isnull(PRO_CON_INFO.Plan_Account_Money),0,PRO_CON_INFO.Plan_Account_Money) ");
                    sql.Append("+iif(isnull(PRO_CON_INFO.Plan_No_Budget_Money),0,PRO_CON_INFO.Plan_No_Budget_Money)   ");
                    sql.Append("+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 总计1, ");
                    // 合计1 is the same sum without the planned no-budget money, so the example
                    // above gives 85.
                    sql.Append("  iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money)  ");
                    sql.Append("  +iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)   ");
                    sql.Append("+iif(isnull(PRO_CON_INFO.Plan_Account_Money),0,PRO_CON_INFO.Plan_Account_Money) ");
                    sql.Append("+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 合计1, ");
                    // Planned other money is folded into the general budget column only when
                    // planned general budget is above zero. For example, general 50 and other 5
                    // give 55. The next line applies the same rule to fund money, so when both are
                    // positive the other money appears in both columns.
                    sql.Append("  iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,iif(PRO_CON_INFO.Plan_General_Budget_Money>0,PRO_CON_INFO.Plan_General_Budget_Money+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money),PRO_CON_INFO.Plan_General_Budget_Money)) as 一般公共预算1, ");
                    sql.Append("  iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,iif(PRO_CON_INFO.Plan_fund_Money>0,PRO_CON_INFO.Plan_fund_Money+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money),PRO_CON_INFO.Plan_fund_Money))  as 政府性基金预算1, ");
                    // 其他资金1 carries the planned account money and 非财政性资金1 the planned no-budget
                    // money, each with null read as 0.
                    sql.Append("  iif(isnull(PRO_CON_INFO.Plan_Account_Money),0,PRO_CON_INFO.Plan_Account_Money)  as 其他资金1,");
                    sql.Append("  iif(isnull(PRO_CON_INFO.Plan_No_Budget_Money),0,PRO_CON_INFO.Plan_No_Budget_Money)  as 非财政性资金1,  ");
                    // The actual columns mirror the planned ones but are wrapped in sum, because
                    // one grouped row can cover several joined contract and execution-situation
                    // rows.
                    sql.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)   ");
                    sql.Append("+iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)   ");
                    sql.Append("+iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money) ");
                    sql.Append(" +iif(isnull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)   ");
                    sql.Append("+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 总计2, ");
                    // 合计2 leaves out the actual no-budget money, as 合计1 does on the planned side.
                    sql.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)   ");
                    sql.Append("+iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)   ");
                    sql.Append("+iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money) ");
                    sql.Append("+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 合计2, ");
                    // When actual general budget is null, the row contributes only the actual
                    // other money, and only if planned general budget is positive. Otherwise the
                    // other money is added on the same condition as the planned column. The next line
                    // does the same for fund money.
                    sql.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),iif(PRO_CON_INFO.Plan_General_Budget_Money>0,iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money),0),iif(PRO_CON_INFO.Plan_General_Budget_Money>0,PRO_CON_INFO.General_Budget_Money+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money),PRO_CON_INFO.General_Budget_Money)))   as 一般公共预算2, ");
                    sql.Append("sum(iif(isnull(PRO_CON_INFO.fund_Money),iif(PRO_CON_INFO.Plan_fund_Money>0,iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money),0),iif(PRO_CON_INFO.Plan_fund_Money>0,PRO_CON_INFO.fund_Money+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money),PRO_CON_INFO.fund_Money)))  as 政府性基金预算2, ");
                    // The actual account money and the actual no-budget money are summed on their
                    // own, with null read as 0.
                    sql.Append("sum(iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)) as 其他资金2, ");
                    sql.Append(" sum(iif(isnull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 非财政性资金2,  ");
                    break;
            }
            // This is planned minus actual for the innermost row. The middle level computes its
            // own 节约总计 as 总计1 minus the sum of 总计2.
            sql.Append(" (总计1-总计2) as 节约总计,");
            // Treasury payment is summed with null as 0 and then only summed further at each outer
            // level.
            sql.Append("sum(iif(isnull(PRO_CON_INFO.Treasury_Payment),0,PRO_CON_INFO.Treasury_Payment)) as 国库支付   ");
            sql.Append("from  ");
            // The joins run from PRO_CON_INFO to its item (matched on code and version), then to
            // the procurement info by execution code, then to the contract and finally to its
            // execution situation. The nested parentheses chain the left joins in the style this
            // iif/isnull SQL dialect requires.
            sql.Append("(((PRO_CON_INFO    ");
            sql.Append("left join PURCHASE_ITEMS on PURCHASE_ITEMS.PUR_ITEM_CODE=PRO_CON_INFO.PUR_ITEM_CODE and PURCHASE_ITEMS.VERSION=PRO_CON_INFO.Item_Version)   ");
            sql.Append("left join  Item_ProcInfo on  PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE   ");
            sql.Append(") left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
            sql.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
            // Both branches keep only execution situations in state '8', items whose code does not
            // start with '0', and the given execution type. When isAll is false, rows are further
            // limited to EDIT_OR_IMPORT '0' and to SIGN_UNIT equal to unitCode.
            if (isAll)
                sql.AppendFormat(
                    "where EXECUTESITUATION.state='8' and  left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)<>'0'  and  EXECUTESITUATION.TYPE='{0}'",
                    EscapeSqlLiteral(execType));
            else
                sql.AppendFormat(
                    "where EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)<>'0' and  SIGN_UNIT  ='{0}' and  EXECUTESITUATION.TYPE='{1}'",
                    EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));

            // The quarter key is the year, a literal 0 and the period; for example, year "2016"
            // and period "3" give "201603".
            string statQuarter = EscapeSqlLiteral(year + "0" + period);

            // type 1 matches the contract's stat quarter exactly, and type 3 matches any quarter
            // whose first four characters are the year. For null or any other type no period
            // filter is added, so every period is included.
            if (type == 1)
            {
                sql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '"+statQuarter+"'");
            }
            else if (type == 3)
            {
                sql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + EscapeSqlLiteral(year) + "'");
            }

            // The planned columns are grouped as well, so they can stand unaggregated in the
            // select list beside the summed actual columns.
            sql.Append(
                "  group by PRO_CON_INFO.EXECUTE_CODE,Item_ProcInfo.PURCHASE_PLAN_ID,PURCHASE_ITEMS.PUR_ITEM_CODE,PRO_CON_INFO.Plan_General_Budget_Money,PRO_CON_INFO.Plan_fund_Money,PRO_CON_INFO.Plan_Account_Money,PRO_CON_INFO.Plan_No_Budget_Money,PRO_CON_INFO.Plan_Other_Money");
            // Closes the nested levels: B groups per category, planned amounts and plan, and A
            // groups per category alone.
            sql.Append(" order by PURCHASE_ITEMS.PUR_ITEM_CODE) as B group by  B.项目,B.总计1,B.合计1,B.一般公共预算1,B.政府性基金预算1,B.其他资金1,B.非财政性资金1,B.PURCHASE_PLAN_ID) as A group by A.项目 order by  A.项目");
            try
            {
                // Only the first table of the returned dataset is used.
                dt = DataAccess.ExecuteDataset(sql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // Errors are logged together with the full SQL text rather than thrown, and null
                // is returned, which Add2016GovPurFunsInfo treats as failure.
                Log.Error(string.Format("{0}->SelectGovPurFunsInfo:{1}\nSQL:{2}",
                    "StateInfoReportDal", ex.Message, sql));
            }
            finally
            {
            }
            return dt;
        }
        /// <summary>
        /// 根据查询条件查询政府采购节约资金情况表报表数据源
        /// </summary>
        /// <param name="pReportIndex">报表编码</param>
        /// <param name="period">周期，季度或半年</param>
        /// <param name="year">年度</param>
        /// <param name="type">政府采购执行类型 0月报。 1季报。 2半年报。 3年度</param>
        /// <param name="unitCode">采购单位唯一识别码</param>
        /// <param name="role">层级</param>
        /// <param name="execType">执行类型</param>
        /// <returns>底层报表数据</returns>
        public DataTable SelectGovPurFunsInfo(string pReportIndex, string period, string year,
                                                    int? type, string unitCode, string role, string execType)
        {
            // Reads rows already stored in STA_GOV_BUY_FUND_2016 instead of aggregating raw data.
            // The aliases match the aggregation query, plus 节约率 for the stored percentage.
            DataTable dt = new DataTable();
            StringBuilder sql = new StringBuilder();

            sql.Append(" select PROJECT_NAME as 项目,purchase_plan_fund_all as 总计1,budget_fund_all as 合计1,budget_common_budget as 一般公共预算1,budget_overnment_fund as 政府性基金预算1,purchase_other_fund as 其他资金1,purchase_fiscall_fund_not as 非财政性资金1,practical_achat_fund_all as 总计2,");
            sql.Append("  practical_fund_all as 合计2,practical_common_budget as 一般公共预算2,practical_overnment_fund as 政府性基金预算2,practical_other_fund as 其他资金2,practical_fiscal_fund_not as 非财政性资金2, spare_other_fund_all as 节约总计,ECONOMIZE_PERCENTAGE as 节约率, CENTRALIZED_PAYMENT as 国库支付  ");
            sql.Append(" from   ");
            sql.Append(" STA_STATISTICS_CODE  INNER JOIN STA_GOV_BUY_FUND_2016  ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_FUND_2016.PUR_STATISTICS_CODE");
            // STATISTIC_TYPE is compared with pReportIndex, which Add2016GovPurFunsInfo stores as
            // "1". type is written as a bare number without quotes, unlike the text values.
            sql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_YEAR='{0}' and STA_STATISTICS_CODE.TYPE={1} and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{2}'  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSqlLiteral(year), type, EscapeSqlLiteral(period), EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
            // role "0" limits rows to the LocalGovernment data level and "1" limits them to Agent,
            // each written as the string of the enum's GetHashCode. Any other role adds no
            // DATA_LEVEL filter, so rows of every level come back.
            if (role == "0")
            {
                sql.AppendFormat(" and DATA_LEVEL='{0}' ", ZENROVIA.Comm.SysEnum.DataLevel.LocalGovernment.GetHashCode().ToString());
            }
            if (role == "1")
            {
                sql.AppendFormat(" and DATA_LEVEL='{0}' ", ZENROVIA.Comm.SysEnum.DataLevel.Agent.GetHashCode().ToString());
            }

            sql.Append(" order by SORT_INFO");

            // Nothing is caught here, so a database error reaches the caller, unlike in the
            // aggregation overload.
            dt = DataAccess.ExecuteDataset(sql.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// 查询2016版政府采购资金信息
        /// </summary>
        /// <param name="level">执行层级：0-财政；1-代理；2-预算单位</param>
        /// <param name="pReportIndex">报表编号</param>
        /// <param name="period">周期</param>
        /// <param name="year">年份</param>
        /// <param name="type">执行周期类型:0-月;1-半年；2-年度</param>
        /// <param name="unitCode">单位编码</param>
        /// <param name="role">层级</param>
        /// <param name="execType">执行类型:新格式变化政府购买信息管理改造为采购执行情况表，采购执行类型变为枚举值，必须传类型</param>
        /// <returns></returns>
        public DataTable SelectGovPurFunsInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Same read as the role overload, except DATA_LEVEL is taken directly from level and
            // only rows whose STA_STATISTICS_CODE.STATE is above 0 are kept.
            DataTable dt = new DataTable();
            StringBuilder sql = new StringBuilder();
            sql.Append(" select PROJECT_NAME as 项目,purchase_plan_fund_all as 总计1,budget_fund_all as 合计1,budget_common_budget as 一般公共预算1,budget_overnment_fund as 政府性基金预算1,purchase_other_fund as 其他资金1,purchase_fiscall_fund_not as 非财政性资金1,practical_achat_fund_all as 总计2,");
            sql.Append("  practical_fund_all as 合计2,practical_common_budget as 一般公共预算2,practical_overnment_fund as 政府性基金预算2,practical_other_fund as 其他资金2,practical_fiscal_fund_not as 非财政性资金2, spare_other_fund_all as 节约总计,ECONOMIZE_PERCENTAGE as 节约率, CENTRALIZED_PAYMENT as 国库支付  ");
            sql.Append(" from   ");
            sql.Append(" STA_STATISTICS_CODE  INNER JOIN STA_GOV_BUY_FUND_2016  ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_FUND_2016.PUR_STATISTICS_CODE");
            sql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_YEAR='{0}' and STA_STATISTICS_CODE.TYPE={1} and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{2}'  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'  ", EscapeSqlLiteral(year), type, EscapeSqlLiteral(period), EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(execType));
            sql.Append(" order by SORT_INFO");
            // As in the other read overloads, exceptions propagate to the caller.
            dt = DataAccess.ExecuteDataset(sql.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// 查询2016版政府采购资金信息
        /// </summary>
        /// <param name="level">执行层级：0-财政；1-代理；2-预算单位</param>
        /// <param name="pReportIndex">报表编号</param>
        /// <param name="period">周期</param>
        /// <param name="year">年份</param>
        /// <param name="type">执行周期类型:0-月;1-半年；2-年度</param>
        /// <param name="unitCode">单位编码</param>
        /// <param name="role">层级</param>
        /// <param name="code">采购节约资金统计编码</param>
        /// <param name="execType">执行类型:新格式变化政府购买信息管理改造为采购执行情况表，采购执行类型变为枚举值，必须传类型</param>
        /// <returns></returns>
        public DataTable SelectGovPurFunsInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            // Narrows the level overload to one statistics code, so it returns the category rows
            // stored under that code, ordered by SORT_INFO.
            DataTable dt = new DataTable();
            StringBuilder sql = new StringBuilder();
            sql.Append(" select PROJECT_NAME as 项目,purchase_plan_fund_all as 总计1,budget_fund_all as 合计1,budget_common_budget as 一般公共预算1,budget_overnment_fund as 政府性基金预算1,purchase_other_fund as 其他资金1,purchase_fiscall_fund_not as 非财政性资金1,practical_achat_fund_all as 总计2,");
            sql.Append("  practical_fund_all as 合计2,practical_common_budget as 一般公共预算2,practical_overnment_fund as 政府性基金预算2,practical_other_fund as 其他资金2,practical_fiscal_fund_not as 非财政性资金2, spare_other_fund_all as 节约总计,ECONOMIZE_PERCENTAGE as 节约率, CENTRALIZED_PAYMENT as 国库支付  ");
            sql.Append(" from   ");
            sql.Append(" STA_STATISTICS_CODE  INNER JOIN STA_GOV_BUY_FUND_2016  ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_FUND_2016.PUR_STATISTICS_CODE");
            sql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_YEAR='{0}' and STA_STATISTICS_CODE.TYPE={1} and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{2}'  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(year), type, EscapeSqlLiteral(period), EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
            sql.Append(" order by SORT_INFO");
            dt = DataAccess.ExecuteDataset(sql.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// 向STA_GOV_BUY_FUND_2016表中添加相关信息
        /// </summary>
        /// <param name="purStatisticsCode">查询条件</param>
        /// <param name="period">计算周期</param>
        /// <param name="year">年份</param>
        /// <param name="type">报表归属期间 0月报。 1季报。 2半年报。 3年度</param>
        /// <param name="pUnit">采购单位</param>
        /// <param name="execType">执行类型:新格式变化政府购买信息管理改造为采购执行情况表，采购执行类型变为枚举值，必须传类型</param>
        /// <param name="isAll">是否区分总部、预算单位</param>
        /// <returns>执行成功与否</returns>
        public bool Add2016GovPurFunsInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // Existing rows for the statistics code are deleted before the new rows are inserted,
            // so re-running replaces them instead of duplicating. The delete runs once the query
            // has returned its table.
            string sql2 = " delete from STA_GOV_BUY_FUND_2016  where PUR_STATISTICS_CODE=@purStatisticsCode";
            // The delete removes every row under purStatisticsCode, the same code that each insert
            // below writes.
            QueryParameterCollection parametersList2 = new QueryParameterCollection();
            parametersList2.Add("@purStatisticsCode", purStatisticsCode);
            try
            {
                // The outer loop runs once with i = 0, giving report index "01" for the
                // aggregation and STATISTIC_TYPE "1" for the stored rows.
                for (int i = 0; i < 1; i++)
                {
                    // j restarts at 0 and is pre-incremented per category, so SORT_INFO is 1 for
                    // 货物, 2 for 工程 and 3 for 服务, the order the read overloads sort by.
                    int j = 0;
                    string pReportIndex = i + "1";
                    // A null table, from Oracle or a logged query error, returns false before the
                    // old rows are deleted.
                    DataTable _EconomizeDt = SelectGovPurFunsInfo(pReportIndex, period, year, type, pUnit.PurUnitId, execType, isAll);
                    if (_EconomizeDt == null)
                    {
                        return false;
                    }
                    DataAccess.ExecuteNonQuery(sql2, parametersList2);
                    // Exactly three rows are always inserted, one per category, even when the
                    // query returned nothing for a category; such a row holds zeros.
                    for (int k = 0; k < 3; k++)
                    {
                        // Every total restarts at zero for each category.
                        double purFundsSumAll = 0, budgetFundsSumAll = 0, budGenerFundsSumAll = 0, budGovFundsSumAll = 0, purOtherFundsSumAll = 0, purFiscaltFundsSumNot = 0, practAchaFundsSumAll = 0, practFundsSumAll = 0, practGenerFundsSumAll = 0, practGovFundsSumAll = 0, practOtherFundsSumAll = 0, practFiscaltFundsSumNot = 0, spareOtherFundsSumAll = 0, spareEconomizePercentage = 0, centraFundsSumAll = 0;
                        string project = "";
                        switch (k)
                        {
                            case 0: project = "货物"; break;
                            case 1: project = "工程"; break;
                            case 2: project = "服务"; break;
                        }
                        // Column 0 holds the category name from the aggregation. Rows not named
                        // 货物, 工程 or 服务 match none of the three passes and are not written.
                        foreach (DataRow pDataRow in _EconomizeDt.Rows)//循环查询的数据，获取相关各项的值
                        {
                            if (pDataRow[0].ToString().Equals(project))
                            {
                                // A null column reads as an empty string through ToString and
                                // counts as 0. Any other text is parsed as a double, and text that
                                // fails to parse throws, which ends the method with false.
                                purFundsSumAll += "".Equals(pDataRow["总计1"].ToString()) ? 0 : double.Parse(pDataRow["总计1"].ToString());
                                budgetFundsSumAll += "".Equals(pDataRow["合计1"].ToString()) ? 0 : double.Parse(pDataRow["合计1"].ToString());
                                budGenerFundsSumAll += "".Equals(pDataRow["一般公共预算1"].ToString()) ? 0 : double.Parse(pDataRow["一般公共预算1"].ToString());
                                budGovFundsSumAll += "".Equals(pDataRow["政府性基金预算1"].ToString()) ? 0 : double.Parse(pDataRow["政府性基金预算1"].ToString());
                                purOtherFundsSumAll += "".Equals(pDataRow["其他资金1"].ToString()) ? 0 : double.Parse(pDataRow["其他资金1"].ToString());
                                purFiscaltFundsSumNot += "".Equals(pDataRow["非财政性资金1"].ToString()) ? 0 : double.Parse(pDataRow["非财政性资金1"].ToString());
                                practAchaFundsSumAll += "".Equals(pDataRow["总计2"].ToString()) ? 0 : double.Parse(pDataRow["总计2"].ToString());
                                practFundsSumAll += "".Equals(pDataRow["合计2"].ToString()) ? 0 : double.Parse(pDataRow["合计2"].ToString());
                                practGenerFundsSumAll += "".Equals(pDataRow["一般公共预算2"].ToString()) ? 0 : double.Parse(pDataRow["一般公共预算2"].ToString());
                                practGovFundsSumAll += "".Equals(pDataRow["政府性基金预算2"].ToString()) ? 0 : double.Parse(pDataRow["政府性基金预算2"].ToString());
                                practOtherFundsSumAll += "".Equals(pDataRow["其他资金2"].ToString()) ? 0 : double.Parse(pDataRow["其他资金2"].ToString());
                                practFiscaltFundsSumNot += "".Equals(pDataRow["非财政性资金2"].ToString()) ? 0 : double.Parse(pDataRow["非财政性资金2"].ToString());
                                spareOtherFundsSumAll += "".Equals(pDataRow["节约总计"].ToString()) ? 0 : double.Parse(pDataRow["节约总计"].ToString());
                                centraFundsSumAll += "".Equals(pDataRow["国库支付"].ToString()) ? 0 : double.Parse(pDataRow["国库支付"].ToString());
                            }
                        }
                        // The savings rate is 节约总计 divided by 总计1 as a percentage, rounded to two
                        // places through the F2 string. For example, 25 saved of 80 planned gives
                        // 31.25, and 1 of 3 gives 33.33. A planned total of 0 gives 0 instead of
                        // dividing.
                        if (purFundsSumAll != 0)
                        {
                            spareEconomizePercentage = double.Parse((spareOtherFundsSumAll / purFundsSumAll * 100).ToString("F2"));
                        }
                        else
                        {
                            spareEconomizePercentage = 0;
                        }
                        // PURCHASE_PLAN_FUND_ALL and PRACTICAL_ACHAT_FUND_ALL receive the 总计1 and
                        // 总计2 sums, which the read overloads return under those same aliases.
                        string sql = "insert into STA_GOV_BUY_FUND_2016(ID,PROJECT_NAME,STATISTIC_TYPE,SORT_INFO,PUR_STATISTICS_CODE,BUDGET_FUND_ALL,BUDGET_COMMON_BUDGET,BUDGET_OVERNMENT_FUND,PURCHASE_OTHER_FUND,PURCHASE_FISCALL_FUND_NOT,SPARE_OTHER_FUND_ALL,ECONOMIZE_PERCENTAGE,CENTRALIZED_PAYMENT,PRACTICAL_FUND_ALL,PRACTICAL_COMMON_BUDGET,PRACTICAL_OVERNMENT_FUND,PRACTICAL_OTHER_FUND,PRACTICAL_FISCAL_FUND_NOT,PURCHASE_PLAN_FUND_ALL,PRACTICAL_ACHAT_FUND_ALL) VALUES(@ID,@PROJECT_NAME,@STATISTIC_TYPE,@SORT_INFO,@PUR_STATISTICS_CODE,@BUDGET_FUND_ALL,@BUDGET_COMMON_BUDGET,@BUDGET_OVERNMENT_FUND,@PURCHASE_OTHER_FUND,@PURCHASE_FISCALL_FUND_NOT,@SPARE_OTHER_FUND_ALL,@ECONOMIZE_PERCENTAGE,@CENTRALIZED_PAYMENT,@PRACTICAL_FUND_ALL,@PRACTICAL_COMMON_BUDGET,@PRACTICAL_OVERNMENT_FUND,@PRACTICAL_OTHER_FUND,@PRACTICAL_FISCAL_FUND_NOT,@PURCHASE_PLAN_FUND_ALL,@PRACTICAL_ACHAT_FUND_ALL)";
                        QueryParameterCollection parametersList = new QueryParameterCollection();
                        // Each row gets a fresh GUID in the 32-hex-digit N format as its ID.
                        parametersList.Add("@ID", Guid.NewGuid().ToString("N"));
                        parametersList.Add("@PROJECT_NAME", project);
                        parametersList.Add("@STATISTIC_TYPE", (i + 1).ToString());
                        parametersList.Add("@SORT_INFO", ++j);
                        parametersList.Add("@PUR_STATISTICS_CODE", purStatisticsCode);
                        parametersList.Add("@BUDGET_FUND_ALL", budgetFundsSumAll);
                        parametersList.Add("@BUDGET_COMMON_BUDGET", budGenerFundsSumAll);
                        parametersList.Add("@BUDGET_OVERNMENT_FUND", budGovFundsSumAll);
                        parametersList.Add("@PURCHASE_OTHER_FUND", purOtherFundsSumAll);
                        parametersList.Add("@PURCHASE_FISCALL_FUND_NOT", purFiscaltFundsSumNot);
                        parametersList.Add("@SPARE_OTHER_FUND_ALL", spareOtherFundsSumAll);
                        parametersList.Add("@ECONOMIZE_PERCENTAGE", spareEconomizePercentage);
                        parametersList.Add("@CENTRALIZED_PAYMENT", centraFundsSumAll);
                        parametersList.Add("@PRACTICAL_FUND_ALL", practFundsSumAll);
                        parametersList.Add("@PRACTICAL_COMMON_BUDGET", practGenerFundsSumAll);
                        parametersList.Add("@PRACTICAL_OVERNMENT_FUND", practGovFundsSumAll);
                        parametersList.Add("@PRACTICAL_OTHER_FUND", practOtherFundsSumAll);
                        parametersList.Add("@PRACTICAL_FISCAL_FUND_NOT", practFiscaltFundsSumNot);
                        parametersList.Add("@PURCHASE_PLAN_FUND_ALL", purFundsSumAll);
                        parametersList.Add("@PRACTICAL_ACHAT_FUND_ALL", practAchaFundsSumAll);
                        DataAccess.ExecuteNonQuery(sql, parametersList);
                    }
                }
            }catch(Exception)
            {
                // Any exception, from the query parsing, the delete or an insert, returns false
                // without logging.
                return false;
            }
            // true means the query, the delete and all three inserts ran without throwing.
            return true;
        }
    }
}
