/*
 * Purchase execution report rows come from a PurchaseExecuteReportDal held in a field that is
 * initialised at construction. Both overloads pass every filter unchanged and return the DataTable
 * the data layer builds.
 */
using System;
using System.Data;
using ZENROVIA.Financial.Access;

namespace GALLAREN.Financial.Bll
{
    using static ZENROVIA.Comm.SysEnum;
    using ZENROVIA.Financial.Access;
    using ZENROVIA.Financial.Bll;
    using ZENROVIA.Financial.Model;

    /// <summary>
    /// 此类用于处理报表
    /// </summary>
    public class PurchaseExecuteReportBll
    {
        /// <summary>
        /// Initialised inline, so it exists before either overload runs, since there is no
        /// constructor.
        /// </summary>
        PurchaseExecuteReportDal _purchaseExecuteReportDal = new PurchaseExecuteReportDal();

        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId,
            PayKind payKind, ReportType reportType, int type)
        {
            return this._purchaseExecuteReportDal.SelectReportData(Role,  startDate,  endDate,  PurUnitId,
             payKind,  reportType, type);
        }

        /// <summary>
        /// Takes the same filters as the first overload plus isProject, which is passed on to the
        /// matching data-layer overload.
        /// </summary>
        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId,
            PayKind payKind, ReportType reportType, int type,bool isProject)
        {
            return this._purchaseExecuteReportDal.SelectReportData(Role, startDate, endDate, PurUnitId,
             payKind, reportType, type,isProject);
        }
    }
}
