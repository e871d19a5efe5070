/*
 * Report facade for the 2016 centralized purchasing statistics with three query families:
 * Select2016CentralizedGovOrgFormInfo, Select2016AllCentralizedPurchasingItemsData and
 * Select2016SupplyAgreementFixedProcurement. Each family has three overloads that forward to the
 * same-named CentralizedPurchasingReport2016Dal method and return its DataTable unchanged. The
 * overloads differ only by adding a leading level, and then a code placed just before execType,
 * while all other arguments keep their order. No state carries between calls, since every method
 * builds a new data-access object first.
 */
using System.Data;
using ZENROVIA.Financial.Access.StateInfoReport;

namespace ZENROVIA.Financial.Bll.StateInfoReport
{
    public class CentralizedPurchasingReport2016Bll
    {
        /// <summary>
        /// Holds only the data-access object made by the most recent call. It starts null, the
        /// constructor sets it to null again, and no method reads it before replacing it.
        /// </summary>
        CentralizedPurchasingReport2016Dal _centralizedPurchasingReport2016Dal = null;
        public CentralizedPurchasingReport2016Bll() { _centralizedPurchasingReport2016Dal = null; }
        /// <summary>
        /// Shortest overload, with neither level nor code. The nullable type is forwarded as is, so
        /// a null reaches the DAL unchanged. Here period and year are strings, unlike the int year
        /// and period used by EntrSpareBll.
        /// </summary>
        public DataTable Select2016CentralizedGovOrgFormInfo(string pReportIndex,
            string period, string year, int? type, string unitCode, string role, string execType)
        {
            _centralizedPurchasingReport2016Dal = new CentralizedPurchasingReport2016Dal();
            return _centralizedPurchasingReport2016Dal.Select2016CentralizedGovOrgFormInfo(pReportIndex, period, year, type, unitCode, role, execType);
        }

        /// <summary>
        /// Same query with a leading level argument. A call with eight arguments, starting with
        /// level, resolves here rather than to the seven-argument overload.
        /// </summary>
        public DataTable Select2016CentralizedGovOrgFormInfo(string level, string pReportIndex,
            string period, string year, int? type, string unitCode, string role, string execType)
        {
            _centralizedPurchasingReport2016Dal = new CentralizedPurchasingReport2016Dal();
            return _centralizedPurchasingReport2016Dal.Select2016CentralizedGovOrgFormInfo(level, pReportIndex, period, year, type, unitCode, role, execType);
        }

        /// <summary>
        /// Inserts code between role and execType. Since the neighbouring parameters are all
        /// strings, putting execType in code's slot still compiles, so the argument order must be
        /// checked at each call site.
        /// </summary>
        public DataTable Select2016CentralizedGovOrgFormInfo(string level, string pReportIndex,
            string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            _centralizedPurchasingReport2016Dal = new CentralizedPurchasingReport2016Dal();
            return _centralizedPurchasingReport2016Dal.Select2016CentralizedGovOrgFormInfo(level, pReportIndex, period, year, type, unitCode, role, code, execType);
        }

        /// <summary>
        /// Same three-overload pattern as the form-info query, forwarding to
        /// Select2016AllCentralizedPurchasingItemsData.
        /// </summary>
        public DataTable Select2016AllCentralizedPurchasingItemsData(string pReportIndex,
            string period, string year, int? type, string unitCode, string role, string execType)
        {
            _centralizedPurchasingReport2016Dal = new CentralizedPurchasingReport2016Dal();
            return _centralizedPurchasingReport2016Dal.Select2016AllCentralizedPurchasingItemsData(pReportIndex, period, year, type, unitCode, role, execType);
        }

        public DataTable Select2016AllCentralizedPurchasingItemsData(string level, string pReportIndex,
            string period, string year, int? type, string unitCode, string role, string execType)
        {
            _centralizedPurchasingReport2016Dal = new CentralizedPurchasingReport2016Dal();
            return _centralizedPurchasingReport2016Dal.Select2016AllCentralizedPurchasingItemsData(level, pReportIndex, period, year, type, unitCode, role, execType);
        }

        public DataTable Select2016AllCentralizedPurchasingItemsData(string level, string pReportIndex,
            string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            _centralizedPurchasingReport2016Dal = new CentralizedPurchasingReport2016Dal();
            return _centralizedPurchasingReport2016Dal.Select2016AllCentralizedPurchasingItemsData(level, pReportIndex, period, year, type, unitCode, role, code, execType);
        }

        /// <summary>
        /// Third query family with the same overload shapes. Each call again creates a fresh DAL
        /// before querying.
        /// </summary>
        public DataTable Select2016SupplyAgreementFixedProcurement(string pReportIndex,
            string period, string year, int? type, string unitCode, string role, string execType)
        {
            _centralizedPurchasingReport2016Dal = new CentralizedPurchasingReport2016Dal();
            return _centralizedPurchasingReport2016Dal.Select2016SupplyAgreementFixedProcurement(pReportIndex, period, year, type, unitCode, role,  execType);
        }

        public DataTable Select2016SupplyAgreementFixedProcurement(string level, string pReportIndex,
            string period, string year, int? type, string unitCode, string role, string execType)
        {
            _centralizedPurchasingReport2016Dal = new CentralizedPurchasingReport2016Dal();
            return _centralizedPurchasingReport2016Dal.Select2016SupplyAgreementFixedProcurement(level, pReportIndex, period, year, type, unitCode, role, execType);
        }

        public DataTable Select2016SupplyAgreementFixedProcurement(string level, string pReportIndex,
            string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            _centralizedPurchasingReport2016Dal = new CentralizedPurchasingReport2016Dal();
            return _centralizedPurchasingReport2016Dal.Select2016SupplyAgreementFixedProcurement(level, pReportIndex, period, year, type, unitCode, role, code, execType);
        }
       
    }
}
