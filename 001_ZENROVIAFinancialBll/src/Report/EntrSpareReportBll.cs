using ZENROVIA.Financial.Access.Report;
using System.Data;

namespace ZENROVIA.Financial.Bll.Report
{
    /// <summary>
    /// A report wrapper that passes every parameter unchanged to the data layer.
    /// </summary>
    public class EntrSpareReportBll
    {
        /// <summary>
        /// Created with each instance; nothing is cached across instances.
        /// </summary>
        EntrSpareReportDal dal = new EntrSpareReportDal();

        /// <summary>
        /// 查询全部企事业单位预算指标 当前级别
        /// </summary>
        /// <param name="type">预算类型</param>
        /// <param name="year">年度</param>
        /// <param name="period">期数</param>
        /// <param name="id">科目代码</param>
        /// <param name="bl">是否是只有预算类型为依据科目的企事业单位</param>
        /// <returns></returns>
        public DataTable SelectEntrSpareByCurrentGrade(int type, int year, int period, string id, int bl)
        {
            // bl is an int flag, not a bool, and is passed through as given.
            return dal.SelectEntrSpareByCurrentGrade(type, year, period, id, bl);
        }  
    }
}
