using System;
using System.ComponentModel;
using System.Data;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Report
{
    /// <summary>
    /// 中央单位政府采购计划生成表（按项目填报）：与按品目的表格相同，数据按项目汇总
    /// </summary>
    [ToolboxItem(false)]
    public class CtrlReport02 : CtrlReport01
    {
        public CtrlReport02(int Role, string pReportIndex, DateTime? detStartDate, DateTime? detEndDate, int Type)
            : base(Role, pReportIndex, detStartDate, detEndDate, Type)
        {
        }

        /// <summary>
        /// 取报表数据：按项目
        /// </summary>
        protected override DataTable SelectReportData(int pRole, DateTime? pStartDate, DateTime? pEndDate, string pPurUnitId, SysEnum.PayKind pPayKind, SysEnum.ReportType pReportType, int pType)
        {
            return _purchasePlanReportBll.SelectProjectReportData(pRole, pStartDate, pEndDate, pPurUnitId, pPayKind, pReportType, pType);
        }
    }
}
