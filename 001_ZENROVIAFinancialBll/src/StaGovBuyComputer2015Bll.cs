/*
 * Forwards insert, update, key generation and full selection of StaGovBuyComputer2015Model records
 * to one StaGovBuyComputer2015Dal created in the constructor. This layer offers no delete or
 * single-record lookup.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Bll
{
	///<summary>
    ///STA_GOV_BUY_COMPUTER2015
    ///</summary>
    public class StaGovBuyComputer2015Bll
    {
        private readonly StaGovBuyComputer2015Dal _staGovBuyComputer2015Dal;

        public StaGovBuyComputer2015Bll()
        {
            _staGovBuyComputer2015Dal = new StaGovBuyComputer2015Dal();
        }

		#region  基本方法

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Insert(StaGovBuyComputer2015Model _pStaGovBuyComputer2015Model)
		{

			return _staGovBuyComputer2015Dal.Insert(_pStaGovBuyComputer2015Model);
		}
		

		/// <summary>
		/// 修改一条数据
		/// </summary>
		public bool Update(StaGovBuyComputer2015Model _pStaGovBuyComputer2015Model)
		{

            return _staGovBuyComputer2015Dal.Update(_pStaGovBuyComputer2015Model);
		}
		/// <summary>
		///得到最大ID
		/// </summary>
		public string GeneratePrimarykey()
		{
			// Returns whatever key the DAL generates; this layer adds nothing to it.
			return  _staGovBuyComputer2015Dal.GeneratePrimarykey();
		}
        
		/// <summary>
		/// 得到一个对象实体集合
		/// </summary>
		public List<StaGovBuyComputer2015Model> SelectAll()
		{
			return _staGovBuyComputer2015Dal.SelectAll();
		}
		#endregion

	}
}
