/*
 * Runs five 2017 report-filling steps in a fixed order, passes each step the same arguments, and
 * stops at the first step that returns false.
 */
using System.Data.Common;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReport2017Dal : DalBase
    {


        #region 2017 自动填报

        /// <summary>
        /// 2017年部门自动填报
        /// </summary>
        public bool AddAutoReport2017(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            bool result;

            // A later step runs only if every earlier step returned true, and the result turns
            // false as soon as one fails; nothing here undoes the work of the steps that already
            // ran.
            result = Add2017GovPurFunsInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (result)
            {
                result = Add2017GovOrgFormInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);

                if (result)
                {
                    result = Add2017GovMainInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);

                    if (result)
                    {
                        result = Add2017GovPurContract(purStatisticsCode, period, year, type, pUnit, execType, isAll);
                        if (result)
                        {
                            result = Add2017AllGovernmentPurchaseImportantItemsData(purStatisticsCode, period, year, type, pUnit, execType, isAll);
                        }
                    }
                }
            }

            return result;
        }



        #endregion    

    }
}
