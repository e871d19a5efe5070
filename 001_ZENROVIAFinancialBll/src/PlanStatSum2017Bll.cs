/*
 * Business-layer pass-through for PlanStatSum2017 records. The constructor creates a single
 * PlanStatSum2017Dal, and each method hands its arguments to it and returns its DataTable, list,
 * key or success flag unchanged. It offers only a report query, insert, update, key generation and
 * select-all, with no delete or single-row lookup.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    public class PlanStatSum2017Bll
    {
        #region Variable

        private PlanStatSum2017Dal _planStatSum2017Dal;

        #endregion Variable

        #region Constructor

        public PlanStatSum2017Bll()
        {
            _planStatSum2017Dal = new PlanStatSum2017Dal();
        }

        #endregion Constructor

        #region Public method

        /// <summary>
        /// The four filter strings go to the data-access query in the same order they arrive.
        /// </summary>
        public DataTable SelectReportData(string purStatisticsCode, string statisticType, string compileType, string payKind)
        {
            return _planStatSum2017Dal.SelectReportData(purStatisticsCode, statisticType, compileType, payKind);
        }

        public bool Insert(PlanStatSum2017Model _pPlanStatSum2017Model)
        {
            return _planStatSum2017Dal.Insert(_pPlanStatSum2017Model);
        }

        public bool Update(PlanStatSum2017Model _pPlanStatSum2017Model)
        {
            return _planStatSum2017Dal.Update(_pPlanStatSum2017Model);
        }

        public string GeneratePrimarykey()
        {
            return _planStatSum2017Dal.GeneratePrimarykey();
        }

        public List<PlanStatSum2017Model> SelectAll()
        {
            return _planStatSum2017Dal.SelectAll();
        }

        #endregion Public method
    }
}
