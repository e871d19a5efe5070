using System.Data;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access.Report;

namespace ZENROVIA.Financial.Bll.Report
{
    /// <summary>
    /// Business-layer entry point for the special procurement statistics. Every method only
    /// forwards its arguments, in the same order, to GovernmentPurchaseSpecialCountDal and returns
    /// that DataTable unchanged. No argument is checked here, so null or empty values reach the
    /// data layer as they are.
    /// </summary>
    public class GovernmentPurchaseSpecialCountBll
    {
        #region 计算机类
        /// <summary>
        /// 获得计算机类采购情况所有数据
        /// </summary>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountComputerData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // A new Dal is created on every call, so no state or connection is kept between
            // queries. The overloads for each category differ only by the extra level and code
            // arguments.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountComputerData(pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        public DataTable SelectAllGovernmentPurchaseSpecialCountComputerData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // This overload adds level, and passes it as the first argument.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountComputerData(level, pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        public DataTable SelectAllGovernmentPurchaseSpecialCountComputerData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string code, string execType)
        {
            // This overload adds both level and code. code goes just before execType, so callers
            // must keep that order.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountComputerData(level, pReportIndex, period, year, type, signUnitCode, role, code, execType);
        }
        /// <summary>
        /// 获得汽车类采购所有信息
        /// </summary>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountCarData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Car statistics use the same forwarding pattern as the computer methods: a fresh Dal
            // for each call.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountCarData(pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        /// <summary>
        /// 获得汽车类采购所有信息
        /// </summary>
        /// <param name="level">level  层级 0/1/2/3/4/5</param>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountCarData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Car overload with level, passed first.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountCarData(level, pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        /// <summary>
        /// 统计表样3-1和统计表样3-3，获得汽车类采购所有信息
        /// </summary>
        /// <param name="level">level  层级 0/1/2/3/4/5</param>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="code">具体代码</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountCarData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string code, string execType)
        {
            // Car overload with level and code. code sits before execType.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountCarData(level, pReportIndex, period, year, type, signUnitCode, role, code, execType);
        }
        #endregion

        #region 节能产品类
        /// <summary>
        /// 统计表样3-1和统计表样3-3，获得节能类采购所有信息
        /// </summary>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Energy-saving statistics use the same forwarding pattern: a fresh Dal for each call.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Energy-saving overload with level, passed first.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(level, pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        /// <summary>
        /// 统计表样3-1和统计表样3-3，获得节能类采购所有信息
        /// </summary>
        /// <param name="level">level  层级 0/1/2/3/4/5</param>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="code">具体代码</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string code, string execType)
        {
            // Energy-saving overload with level and code. code sits before execType.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(level, pReportIndex, period, year, type, signUnitCode, role, code, execType);
        }
        #endregion

        #region 节水产品类
        /// <summary>
        /// 统计表样3-1和统计表样3-3，获得节水类采购所有信息
        /// </summary>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveWaterData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Water-saving statistics use the same forwarding pattern: a fresh Dal for each call.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountSaveWaterData(pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        /// <summary>
        /// 统计表样3-1和统计表样3-3，获得节水类采购所有信息
        /// </summary>
        /// <param name="level">level  层级 0/1/2/3/4/5</param>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveWaterData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Water-saving overload with level, passed first.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountSaveWaterData(level, pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        /// <summary>
        /// 统计表样3-1和统计表样3-3，获得节水类采购所有信息
        /// </summary>
        /// <param name="level">level  层级 0/1/2/3/4/5</param>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="code">具体代码</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveWaterData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string code, string execType)
        {
            // Water-saving overload with level and code. code sits before execType.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountSaveWaterData(level, pReportIndex, period, year, type, signUnitCode, role, code, execType);
        }
        #endregion

        #region 节环保产品类
        /// <summary>
        /// 统计表样3-1和统计表样3-3，获得节环保类采购所有信息
        /// </summary>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountEnvironmentData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Environmental goods statistics use the same forwarding pattern: a fresh Dal for each
            // call.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountEnvironmentData(pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        /// <summary>
        /// 统计表样3-1和统计表样3-3，获得节环保类采购所有信息
        /// </summary>
        /// <param name="level">level  层级 0/1/2/3/4/5</param>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountEnvironmentData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Environmental overload with level, passed first.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountEnvironmentData(level, pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        /// <summary>
        /// 统计表样3-1和统计表样3-3，获得节环保类采购所有信息
        /// </summary>
        /// <param name="level">level  层级 0/1/2/3/4/5</param>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="code">具体代码</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountEnvironmentData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string code, string execType)
        {
            // Environmental overload with level and code. code sits before execType.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountEnvironmentData(level, pReportIndex, period, year, type, signUnitCode, role, code, execType);
        }
        #endregion

        #region 其他产品类
        /// <summary>
        /// 统计表样3-1，获得其他类采购所有信息
        /// </summary>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountOtherData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Other goods statistics use the same forwarding pattern: a fresh Dal for each call.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountOtherData(pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        /// <summary>
        /// 统计表样3-1和统计表样3-3，获得其他类采购所有信息
        /// </summary>
        /// <param name="level">level  层级 0/1/2/3/4/5</param>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountOtherData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Other goods overload with level, passed first.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountOtherData(level, pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        /// <summary>
        /// 统计表样3-1和统计表样3-3，获得其他类采购所有信息
        /// </summary>
        /// <param name="level">level  层级 0/1/2/3/4/5</param>
        /// <param name="pPeriod">pPeriod  编制周期类型 月度/季度/半年度/年度</param>
        /// <param name="year">year  年份</param>
        /// <param name="type">type  编制周期类型 1/2/3/4/5</param>
        /// <param name="signUnitCode">signUnitCode  采购/预算单位代码</param>
        /// <param name="role">role  分采购经办人用户 1/默认集采0</param>
        /// <param name="code">具体代码</param>
        /// <param name="execType">执行情况类型 0/1/2/3/4/5</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountOtherData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string code, string execType)
        {
            // Other goods overload with level and code. code sits before execType.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountOtherData(level, pReportIndex, period, year, type, signUnitCode, role, code, execType);
        }
        #endregion

        #region 获得服务情况类列表所有数据
        /// <summary>
        /// 统计表样3-1，获得服务情况类列表所有数据
        /// </summary>
        /// <param name="pReportIndex">Report index</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountServiceItemData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Service items take the same period, year, type, unit, role and execType arguments as
            // the goods categories.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountServiceItemData(pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        /// <summary>
        /// 统计表样3-1，获得服务情况类列表所有数据
        /// </summary>
        /// <param name="pReportIndex">Report index</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountServiceItemData(string level, string pReportIndex,string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Service overload with level, passed first.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountServiceItemData(level, pReportIndex, period, year, type, signUnitCode, role, execType);
        }
        /// <summary>
        /// 统计表样3-1，获得服务情况类列表所有数据
        /// </summary>
        /// <param name="pReportIndex">Report index</param>
        public DataTable SelectAllGovernmentPurchaseSpecialCountServiceItemData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string code, string execType)
        {
            // Service overload with level and code. code sits before execType.
            GovernmentPurchaseSpecialCountDal governmentPurchaseSpecialCountDal = new GovernmentPurchaseSpecialCountDal();
            return governmentPurchaseSpecialCountDal.SelectAllGovernmentPurchaseSpecialCountServiceItemData(level, pReportIndex, period, year, type, signUnitCode, role, code, execType);
        }
        #endregion
    }
}
