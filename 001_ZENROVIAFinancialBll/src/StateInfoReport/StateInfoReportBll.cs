/*
 * Forwards statistics report queries to StateInfoReportDal and returns the DataTable it produces.
 * Five query families each have three overloads taking a report index, period, year, optional
 * type, unit code, role and execution type; the wider overloads add a level, and then a level and
 * a code. The five ZG methods instead take a report index, optional start and end dates and a unit
 * code. No method changes arguments or results, so all filtering and aggregation happen in the
 * Dal.
 */
using System;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Access.StateInfoReport;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover;

namespace ZENROVIA.Financial.Bll.StateInfoReport
{
    /// <summary>
    /// 国家级信息统计
    /// </summary>
    public class StateInfoReportBll
    {
        /// <summary>
        /// Holds only the Dal used by the most recent call. Every query method assigns a new
        /// instance before using it, so no state carries over between queries, and the field stays
        /// null until the first query.
        /// </summary>
        private StateInfoReportDal _stateInfoReportDal = null;

        /// <summary>
        /// Leaves the Dal unset; no setup call is needed before any query, since each one creates
        /// its own Dal.
        /// </summary>
        public StateInfoReportBll()
        {
        }

        #region 政府采购主要指标情况表
        /// <summary>
        /// 查询政府采购主要指标情况表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectGovPurFunsInfo(string pReportIndex, string period, string year, int? type, string unitCode, string Role, string execType)
        {
            // Creates a fresh StateInfoReportDal for this call and passes every argument through
            // in the same order, including a null type.
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovPurFunsInfo(pReportIndex, period, year, type, unitCode, Role, execType);
        }

        /// <summary>
        /// Same query with level placed first. Which Dal overload is called depends on this
        /// argument list, so the parameter order must stay in step with the Dal signature.
        /// </summary>
        public DataTable SelectGovPurFunsInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string Role, string execType)
        {
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovPurFunsInfo(level, pReportIndex, period, year, type, unitCode, Role, execType);
        }

        /// <summary>
        /// Adds code between role and execType. Both neighbours are strings, so swapping them at a
        /// call site would still compile.
        /// </summary>
        public DataTable SelectGovPurFunsInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string Role, string code, string execType)
        {
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovPurFunsInfo(level, pReportIndex, period, year, type, unitCode, Role, code, execType);
        }
        #endregion

        #region 政府采购组织形式情况表
        /// <summary>
        /// 查询政府采购组织形式情况表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectGovOrgFormInfo(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Follows the same three-overload pattern as SelectGovPurFunsInfo: base, with level,
            // and with level and code, each on a new Dal.
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovOrgFormInfo(pReportIndex, period, year, type, unitCode, role, execType);
        }

        public DataTable SelectGovOrgFormInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovOrgFormInfo(level, pReportIndex, period, year, type, unitCode, role, execType);
        }

        public DataTable SelectGovOrgFormInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovOrgFormInfo(level, pReportIndex, period, year, type, unitCode, role, code, execType);
        }
        #endregion

        #region 政府采购实施部门情况表
        /// <summary>
        /// 查询政府采购实施部门情况表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectGovMainInfo(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Base overload without level or code; the DataTable comes straight from the Dal.
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovMainInfo(pReportIndex, period, year, type, unitCode, role, execType);
        }

        public DataTable SelectGovMainInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovMainInfo(level, pReportIndex, period, year, type, unitCode, role, execType);
        }

        public DataTable SelectGovMainInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovMainInfo(level, pReportIndex, period, year, type, unitCode, role, code, execType);
        }
        #endregion

        #region 政府采购合同及签订情况表
        /// <summary>
        /// 查询政府采购合同及签订情况表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectGovPurContract(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Contract queries follow the same pattern, and any shaping of the result, including
            // an empty one, is left to the Dal.
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovPurContract(pReportIndex, period, year, type, unitCode, role, execType);
        }

        public DataTable SelectGovPurContract(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovPurContract(level, pReportIndex, period, year, type, unitCode, role, execType);
        }

        public DataTable SelectGovPurContract(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovPurContract(level, pReportIndex, period, year, type, unitCode, role, code, execType);
        }
        #endregion

        #region 80000007C000000000001,政府采购重点项目和集中采购公开情况信息表
        /// <summary>
        /// 查询政府采购重点项目和集中采购公开情况信息表,不分年度的数据
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllGovernmentPurchaseImportantItemsData(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Period, year and type are accepted and passed on, but whether they restrict the
            // result is decided by the Dal call.
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectAllGovernmentPurchaseImportantItemsData(pReportIndex, period, year, type, unitCode, role, execType);
        }

        /// <summary>
        /// 查询政府采购重点项目和集中采购公开情况信息表,不分年度的数据
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllGovernmentPurchaseImportantItemsData(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectAllGovernmentPurchaseImportantItemsData(level, pReportIndex, period, year, type, unitCode, role, execType);
        }

        /// <summary>
        /// 查询政府采购重点项目和集中采购公开情况信息表,不分年度的数据
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllGovernmentPurchaseImportantItemsData(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectAllGovernmentPurchaseImportantItemsData(level, pReportIndex, period, year, type, unitCode, role, code, execType);
        }

        /// <summary>
        /// Date-range form of the key-projects query. The time window is given as nullable start
        /// and end dates instead of period, year and type, and no role, level or execution type is
        /// passed.
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseImportantItemsDataZG(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode)
        {
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectAllGovernmentPurchaseImportantItemsDataZG(pReportIndex, startDate, endDate, unitCode);
        }
        #endregion

        #region 80000007C000000000002，政府采购主要指标情况表
        /// <summary>
        /// 查询政府采购主要指标情况表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectGovPurFunsInfoZG(string pReportIndex, DateTime? startDate, DateTime? endDat, string unitCode)
        {
            // Date-range counterpart of SelectGovPurFunsInfo. The parameter named endDat is passed
            // as the end date, the same way endDate is in the other ZG methods.
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovPurFunsInfoZG(pReportIndex, startDate, endDat, unitCode);
        }
        #endregion

        #region 80000007C000000000003，政府采购组织形式情况表
        /// <summary>
        /// 查询政府采购组织形式情况表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectGovOrgFormInfoZG(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode)
        {
            // Date-range form of SelectGovOrgFormInfo; null dates are forwarded as null.
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovOrgFormInfoZG(pReportIndex, startDate, endDate, unitCode);
        }
        #endregion

        #region 80000007C000000000004，政府采购实施部门情况表
        /// <summary>
        /// 查询政府采购实施部门情况表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectGovMainInfoZG(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode)
        {
            // Date-range form of SelectGovMainInfo, with the same argument list as the other ZG
            // queries.
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovMainInfoZG(pReportIndex, startDate, endDate, unitCode);
        }
        #endregion

        #region 80000007C000000000005，政府采购合同及签订情况表
        /// <summary>
        /// 查询政府采购合同及签订情况表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectGovPurContractZG(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode)
        {
            // Date-range form of SelectGovPurContract; like every method here, it creates its own
            // Dal and returns that Dal's DataTable unchanged.
            _stateInfoReportDal = new StateInfoReportDal();
            return _stateInfoReportDal.SelectGovPurContractZG(pReportIndex, startDate, endDate, unitCode);
        }
        #endregion


    }
}
