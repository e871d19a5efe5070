/*
 * Forwards purchase-budget execution report queries to one data object that lives as long as the
 * Bll. The summary query and the project-level query take the same seven filters and differ only
 * in which data method they call.
 */
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access.Report;
using System;

namespace ZENROVIA.Financial.Bll.Report
{
    /// <summary>
    /// 采购预算执行统计
    /// </summary>
    public class PurchasePlanReportBll
    {
        private PurchasePlanReportDal _purchasePlanReportDal = new PurchasePlanReportDal(); 
        /// <summary>
        /// 获取表格报表的数据
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int type)
        {
            return _purchasePlanReportDal.SelectReportData(Role, startDate, endDate, PurUnitId, payKind, reportType, type);
        }
        /// <summary>
        /// Same parameters as SelectReportData, but it returns the project-level table from the
        /// data layer.
        /// </summary>
        public System.Data.DataTable SelectProjectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int type)
        { 
            return _purchasePlanReportDal.SelectProjectReportData(Role, startDate, endDate, PurUnitId, payKind, reportType, type);
        }
    }
}
