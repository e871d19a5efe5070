/*
 * Passes report-grid queries for centralized purchase execution, grouped by pay kind, to a data
 * object built with each Bll instance. All seven filters go through unchanged.
 */
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using System;

namespace GALLAREN.Financial.Bll
{
    /// <summary>
    /// 统计统采统购执行情况数据
    /// </summary>
    public class CentralizedPurchaseExecuteSummaryByPayKindReportBll
    {
        private CentralizedPurchaseExecuteSummaryReportByPayKindDal _centralizedPurchaseExecuteSummaryReportDal = new CentralizedPurchaseExecuteSummaryReportByPayKindDal();
        /// <summary>
        /// 获取表格报表的数据
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int type)
        {
            // A null start or end date is handed on as null.
            return _centralizedPurchaseExecuteSummaryReportDal.SelectReportData(Role, startDate, endDate, PurUnitId, payKind, reportType, type);
        }
    }
}
