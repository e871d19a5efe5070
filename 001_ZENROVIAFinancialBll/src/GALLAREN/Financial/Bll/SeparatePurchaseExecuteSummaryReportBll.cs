/*
 * Sends the report filters (role, optional start and end dates, purchasing unit, payment kind,
 * report type and type code) straight to SeparatePurchaseExecuteSummaryReportDal and returns its
 * DataTable unchanged.
 */
using System;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Data;
using System.Data.OleDb;
namespace GALLAREN.Financial.Bll
{
    public class SeparatePurchaseExecuteSummaryReportBll
    {
        /// <summary>
        /// Created with the instance by a field initializer rather than a constructor.
        /// </summary>
        SeparatePurchaseExecuteSummaryReportDal _separatePurchaseExecuteSummaryReportDal = new SeparatePurchaseExecuteSummaryReportDal();

        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, String PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int type)
        {
            return _separatePurchaseExecuteSummaryReportDal.SelectReportData(Role, startDate, endDate, PurUnitId, payKind, reportType, type);
        }
    }
}
