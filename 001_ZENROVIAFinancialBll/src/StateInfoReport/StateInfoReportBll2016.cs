/*
 * Runs government purchase statistics queries for reports and returns the results as DataTables.
 * Report index, period, year, optional type, unit code, role and execution type pass straight
 * through to the statistics data access class. The three overloads differ only in adding a level
 * argument and then a code argument, and each creates a fresh data access object before its query.
 */
using ZENROVIA.Financial.Access.StateInfoReport;
using System;
using System.Data;
namespace ZENROVIA.Financial.Bll.StateInfoReport
{
    /// <summary>
    /// 2016年政府采购统计报表上报系统
    /// </summary>
    public class StateInfoReportBll2016
    {
        private StateInfoReport2016Dal _stateInfoReport2016Dal;

        public StateInfoReportBll2016()
        {
            // The data access object starts unset and is replaced on every query call, so no
            // instance carries over between calls.
            _stateInfoReport2016Dal = null;
        }

        /// <summary>
        /// 政府采购信息统计
        /// </summary>
        public DataTable SelectGovPurFunsInfo(String pReportIndex, String period, String year, int? type, String unitCode, String Role, string execType)
        {
            _stateInfoReport2016Dal = new StateInfoReport2016Dal();
            return _stateInfoReport2016Dal.SelectGovPurFunsInfo(pReportIndex, period, year, type, unitCode, Role, execType);
        }


        /// <summary>
        /// 政府采购信息统计
        /// </summary>
        public DataTable SelectGovPurFunsInfo(String level, String pReportIndex, String period, String year, int? type, String unitCode, String Role, string execType)
        {
            _stateInfoReport2016Dal = new StateInfoReport2016Dal();
            return _stateInfoReport2016Dal.SelectGovPurFunsInfo(level, pReportIndex, period, year, type, unitCode, Role, execType);
        }


        /// <summary>
        /// The widest overload passes level and code through, in the same order, to the matching
        /// data access overload.
        /// </summary>
        public DataTable SelectGovPurFunsInfo(String level, String pReportIndex, String period, String year, int? type, String unitCode, String Role, String code, string execType)
        {
            _stateInfoReport2016Dal = new StateInfoReport2016Dal();
            return _stateInfoReport2016Dal.SelectGovPurFunsInfo(level, pReportIndex, period, year, type, unitCode, Role, code, execType);
        }
    }
}
