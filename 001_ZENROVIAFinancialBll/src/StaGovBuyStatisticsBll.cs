/*
 * Business layer over StaGovBuyStatisticsDal. The constructor creates one data-access instance.
 * Insert, update, key generation and select-all forward to it and return its result unchanged;
 * this class offers no delete and no single-record select.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 政府集中采购统计报表数据访问类
    /// </summary>
	public class StaGovBuyStatisticsBll
	{
        /// <summary>
        /// Set only in the constructor, which every method relies on.
        /// </summary>
        private StaGovBuyStatisticsDal _staGovBuyStatisticsDal;

        #region 默认基本增删改查
        public StaGovBuyStatisticsBll()
        {
            _staGovBuyStatisticsDal = new StaGovBuyStatisticsDal();
        }
		public bool Insert(StaGovBuyStatisticsModel _pStaGovBuyStatisticsModel)
		{
			return _staGovBuyStatisticsDal.Insert( _pStaGovBuyStatisticsModel );
		}
		public bool Update(StaGovBuyStatisticsModel _pStaGovBuyStatisticsModel)
		{
			return _staGovBuyStatisticsDal.Update(_pStaGovBuyStatisticsModel);
		}
		public String GeneratePrimarykey()
        {
			return _staGovBuyStatisticsDal.GeneratePrimarykey();
        }

		public List<StaGovBuyStatisticsModel> SelectAll()
		{
			return _staGovBuyStatisticsDal.SelectAll();
		}
        #endregion
    }
}
