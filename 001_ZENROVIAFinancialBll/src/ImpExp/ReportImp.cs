/*
 * Imports statistics-report packages. CheckBodyOuter rejects a package with no statistics codes,
 * Compatible accepts any version, and ImportOuter hands the data to
 * StaStatisticsCodeBll.ImportReportData, whose result becomes the import result.
 */
using System.Collections.Generic;
using static ZENROVIA.Comm.SysEnum;
using System.Data;
using ZENROVIA.Financial.Access;
using System.Data.SqlClient;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 统计报表导入类
    /// </summary>
    public class ReportImp : BaseImp<ReportData>
    {
        private List<System.Data.DataRow> ApplyList = null;
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="pCurrentUnit">当前单位</param>
        public ReportImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, ImpExpType.ReportData)
        {

        }

        /// <summary>
        /// Null and empty code lists are both rejected with ErrorMsg set; conflictData is not
        /// consulted.
        /// </summary>
        protected override bool CheckBodyOuter(ReportData data, ReportData conflictData)
        {
            if (data.StaStatisticsCodeList == null || data.StaStatisticsCodeList.Count == 0)
            {
                ErrorMsg = "数据文件中不包含有效的统计报表信息。";
                return false;
            }
            return true;
        }

        protected override bool Compatible(string dataVersion, string systemVersion, ReportData data)
        {
            return true;
        }

        /// <summary>
        /// The header and the extracted directory are unused, so no attachment files are copied by
        /// this importer.
        /// </summary>
        protected override bool ImportOuter(Header header, ReportData data, string extractZipDir)
        {
            StaStatisticsCodeBll staStatisticsCodeBll = new StaStatisticsCodeBll();
            return staStatisticsCodeBll.ImportReportData(data);
        }
    }
}
