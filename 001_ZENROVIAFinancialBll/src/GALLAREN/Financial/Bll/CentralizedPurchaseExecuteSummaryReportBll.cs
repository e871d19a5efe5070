/*
 * Hands the centralized purchase execute summary report query straight to its DAL and returns the
 * resulting DataTable.
 */
using System;
using ZENROVIA.Financial.Access;
using ZENROVIA.Comm;
using System.Data;

namespace GALLAREN.Financial.Bll
{
    public class CentralizedPurchaseExecuteSummaryReportBll
    {
        private CentralizedPurchaseExecuteSummaryReportDal _centralizedPurchaseExecuteSummaryReportDal = new CentralizedPurchaseExecuteSummaryReportDal();
        /// <summary>
        /// 获取集中采购执行汇总表的数据
        /// </summary>
        /// <param name="Role">计划类型(0:部门,1:财政端)</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="PurUnitId">采购单位代码</param>
        /// <param name="reportType">报表类型</param>
        /// <param name="type">查询金额方式</param>
        public DataTable SelectReportData(int Role,DateTime? startDate,DateTime? endDate,string PurUnitId, SysEnum.ReportType reportType, int type)
        {
           // All six filters are passed unchanged; null start or end dates go to the DAL as null.
           return _centralizedPurchaseExecuteSummaryReportDal.SelectReportData(Role,startDate,endDate,PurUnitId,reportType,type);
        }

    }
}
