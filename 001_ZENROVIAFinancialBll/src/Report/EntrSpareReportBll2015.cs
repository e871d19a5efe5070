/*
 * Forwards the report query arguments unchanged to EntrSpareReportDal2015 and returns its
 * DataTable. Each instance creates its own DAL through a field initializer.
 */
using System.Data;
using ZENROVIA.Financial.Access.Report;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.Report
{
    public class EntrSpareReportBll2015
    {
        public DataTable SelectEntrSpareByCurrentGrade(int type, int year, int period, string id, int bl)
        {
            return dal.SelectEntrSpareByCurrentGrade(type, year, period, id, bl);
        }

        EntrSpareReportDal2015 dal = new EntrSpareReportDal2015();
    }
}
