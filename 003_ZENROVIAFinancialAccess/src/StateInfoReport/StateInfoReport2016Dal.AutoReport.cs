/*
 * Generates the 2016 automated statistics report by running five table-generation steps in a fixed
 * order with the same arguments, stopping at the first step that reports failure.
 */
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReport2016Dal : DalBase
    {
        #region 生成报表2016
        /// <summary>
        /// 插入自动化报表
        /// </summary>
        /// <param name="period">季度</param>
        /// <param name="year">年</param>
        /// <param name="type">采购类型</param>
        /// <param name="pUnit">采购单位</param>
        /// <param name="execType">执行方式</param>
        /// <returns></returns>
        public bool AddAutoReport2016(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            bool re_submit;
            //采购资金预决算情况表（第1表-1）
            re_submit = Add2016GovPurFunsInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!re_submit)
            {
                return false;
            }

            //省级政府采购执行机构情况（第2表-1）
            re_submit = Add2016GovOrgFormInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!re_submit)
            {
                return false;
            }

            //省级政府采购各主体情况统计表（第2表-2）
            re_submit = Add2016GovMainInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!re_submit)
            {
                return false;
            }

            //省级政府采购合同标的情况（第4表）
            re_submit = Add2016GovPurContract(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!re_submit)
            {
                return false;
            }

            //重要事项（第5表
            re_submit = Add2016AllGovernmentPurchaseImportantItemsData(purStatisticsCode, period, year, type, pUnit, execType, isAll);

            // The fifth step's result becomes the overall result, so true means all five steps
            // reported success.
            return re_submit;
        }
        #endregion
    }
}
