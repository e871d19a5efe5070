/*
 * Report access for localization purchase execution: SelectReportData passes its role, optional
 * date range, purchasing-unit id, ReportType and type arguments unchanged to a DAL instance
 * created with the object and returns its DataTable.
 */
using System;
using System.Data;

using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace GALLAREN.Financial.Bll
{
    public class LocalizationPurchaseExecuteReportBll
    {
        LocalizationPurchaseExecuteReportDal _localizationPurchaseExecuteReportDal = new LocalizationPurchaseExecuteReportDal();

        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, String PurUnitId,
                                 ReportType reportType, int type)
        {
            return _localizationPurchaseExecuteReportDal.SelectReportData(Role, startDate, endDate, PurUnitId,reportType,type);
        }
    }
}
