/*
 * Fetches the rows for the important-items purchase report. It builds a new data object on each
 * call and forwards the selected date and the approval-date range strings unchanged.
 */
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 收集495上报模板表所需数据
    /// </summary>
    public class GovernmentPurchaseImportantItemsReportBll
    {
        /// <summary>
        /// 根据日期查询将要上报的数据
        /// </summary>
        /// <param name="strSelectDateTime">指定日期</param>
        /// <param name="strStartTime">批复日期的起始日期</param>
        /// <param name="strEndTime">批复日期的截止日期</param>
        /// <returns></returns>
        public System.Data.DataTable SelectAllGovernmentPurchaseImportantItemsData(string strSelectDateTime, string strStartTime, string strEndTime)
        {
            // No field keeps this object, so calls share no state.
            GovernmentPurchaseImportantItemsReportDal wGovernmentPurchaseImportantItemsReportDal = new GovernmentPurchaseImportantItemsReportDal();
            return wGovernmentPurchaseImportantItemsReportDal.SelectAllGovernmentPurchaseImportantItemsData(strSelectDateTime, strStartTime, strEndTime);
        }
    }
}
