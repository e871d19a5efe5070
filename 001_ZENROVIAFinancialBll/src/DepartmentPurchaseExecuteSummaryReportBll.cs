/*
 * Passes the report filters (role, optional date range, purchase unit, pay kind, report type and
 * an int type) unchanged to the department purchase summary DAL and returns its DataTable.
 */
using System;
using System.Data;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using System.Windows.Forms;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Bll
{
    public class DepartmentPurchaseExecuteSummaryReportBll
    {
        /// <summary>
        /// Each Bll instance creates its own DAL when it is constructed.
        /// </summary>
        DepartmentPurchaseExecuteSummaryReportDal _departmentPurchaseExecuteSummaryReportDal = new DepartmentPurchaseExecuteSummaryReportDal();
        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId, PayKind payKind, ReportType reportType, int type)
        {
            return _departmentPurchaseExecuteSummaryReportDal.SelectReportData(Role, startDate, endDate, PurUnitId, payKind, reportType, type);
        }
    }
}
