/*
 * Builds the export body for a statistics report from the given apply rows.
 * StaStatisticsCodeBll.SelectExpData fills a fresh ReportData, and an export with no statistics
 * codes is refused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class ReportExp : BaseExp<ZENROVIA.Financial.ImpExp.Model.ReportData>
    {
        /// <summary>
        /// Apply rows passed to the constructor and handed unchanged to SelectExpData.
        /// </summary>
        DataRowCollection ApplyList = null;
        public ReportExp(DataRowCollection pApplyList, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, string pAcceptUnitID, string pSystem)
            : base(ImpExpType.Report, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
            this.ApplyList = pApplyList;
        }
        protected override ZENROVIA.Financial.ImpExp.Model.ReportData BuildBody()
        {
            StaStatisticsCodeBll staStatisticsCodeBll = new StaStatisticsCodeBll();
            ZENROVIA.Financial.ImpExp.Model.ReportData ret = new ZENROVIA.Financial.ImpExp.Model.ReportData();
            staStatisticsCodeBll.SelectExpData(ret, ApplyList);
            // A null or empty code list sets ErrorMsg and throws, so the export stops rather than
            // producing a body without statistics.
            if (ret.StaStatisticsCodeList == null || ret.StaStatisticsCodeList.Count == 0)
            {
                ErrorMsg = "不包含有效的统计信息，无法导出！";
                throw new Exception(ErrorMsg);
            }
            return ret;
        }
        /// <summary>
        /// 附件目录
        /// </summary>
        protected override IList<string> GetAttachDirectories(ZENROVIA.Financial.ImpExp.Model.ReportData pData)
        {

            List<string> ret = new List<string>();
            string parentDir = SysConfig.GetPurPlanAttachFilePath();
            if (!Directory.Exists(parentDir))
            {
                return ret;
            }
            return ret;
        }
    }
}
