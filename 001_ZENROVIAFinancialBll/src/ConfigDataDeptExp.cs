/*
 * Exports configuration data for the report unit. BuildBody chooses one of two BasicDataUpdatesBll
 * queries, both keyed by the report unit's Orgsign, according to isExportApprove.
 */
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 导出预算批复配置数据
    /// </summary>
    public class ConfigDataDeptExp : BaseExp<BaseData>
    {
        /// <summary>
        /// Public and false by default, so a caller must set it before the body is built to get the
        /// approve-only data set instead of the full one.
        /// </summary>
        public bool isExportApprove = false;
        public ConfigDataDeptExp(UsersModel pUsersModel, PurchaseUnitModel pReportUnit, string pAcceptUnitID, string pSystem)
            : base(SysEnum.ImpExpType.ConfigDataDept, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
        }

        protected override BaseData BuildBody()
        {
            if (isExportApprove)
            {
                BasicDataUpdatesBll _bode = new BasicDataUpdatesBll();
                BaseData tData= _bode.SelectApproveExportConfigData(this.ReportUnit.Orgsign);
                return tData;
            }
            else
            {
                BasicDataUpdatesBll _bode = new BasicDataUpdatesBll();
                BaseData tData= _bode.SelectAllExportConfigData(this.ReportUnit.Orgsign);
                return tData;
            }
        }
    }
}
