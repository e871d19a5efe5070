/*
 * Forwards the same set of report filters unchanged to the purchase execution summary DAL and
 * returns the DataTable it builds. The filters are role, dates, unit, pay kind, report type and
 * type.
 */
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System;
using System.Data;
using System.Windows.Forms;
namespace GALLAREN.Financial.Bll
{
    public class PurchaseExecuteSummaryReportBll
    {
        private PurchaseExecuteSummaryReportDal _purchaseExecuteSummaryReportDal = new PurchaseExecuteSummaryReportDal();
        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId, PayKind payKind, ReportType reportType, int type)
        {
            return _purchaseExecuteSummaryReportDal.SelectReportData(Role, startDate, endDate, PurUnitId, payKind, reportType, type);
        }
    }
}
