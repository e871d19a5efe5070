/*
 * Thin business-layer facade over ExecutesituationItemoutDal. The constructor creates one
 * data-access instance per object, and every public method passes its arguments straight to it.
 * Report tables, model lists, generated keys and success flags come back unchanged.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    public class ExecutesituationItemoutBll
    {

        #region Variable

        private ExecutesituationItemoutDal _executesituationItemoutDal;

        #endregion

        #region Constructor

        public ExecutesituationItemoutBll()
        {
            _executesituationItemoutDal = new ExecutesituationItemoutDal();
        }

        #endregion

        #region Public method

        /// <summary>
        /// Four-argument overload: the statistics code and three filter strings are forwarded in
        /// the same order, and the data-access query decides how they narrow the report.
        /// </summary>
        public System.Data.DataTable SelectReportData(string purStatisticsCode,string statisticType,string compileType,string payKind)
        {
            return _executesituationItemoutDal.SelectReportData(purStatisticsCode,statisticType,compileType,payKind);
        }
        /// <summary>
        /// Forwards only the statistics code, to the one-argument data-access overload.
        /// </summary>
        public System.Data.DataTable SelectReportData(string purStatisticsCode)
        {
            return _executesituationItemoutDal.SelectReportData(purStatisticsCode);
        }
        public bool Insert(ExecutesituationItemoutModel _pExecutesituationItemoutModel)
        {
            return _executesituationItemoutDal.Insert(_pExecutesituationItemoutModel);
        }
        public bool Update(ExecutesituationItemoutModel _pExecutesituationItemoutModel)
        {
            return _executesituationItemoutDal.Update(_pExecutesituationItemoutModel);
        }
        public string GeneratePrimarykey()
        {
            return _executesituationItemoutDal.GeneratePrimarykey();
        }
        public List<ExecutesituationItemoutModel> SelectAll()
        {
            return _executesituationItemoutDal.SelectAll();
        }
        #endregion
    }
}
