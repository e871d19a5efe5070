/*
 * Forwards insert, update, key generation and full selection of StaGovImportantItemModel records
 * to one StaGovImportantItemDal created in the constructor. There is no delete or single-record
 * lookup here.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Bll
{
	///<summary>
    ///STA_GOV_IMPORTANT_ITEM2014
    ///</summary>
    public class StaGovImportantItemBll
    {
        private readonly StaGovImportantItemDal _staGovImportantItemDal;

        public StaGovImportantItemBll()
        {
            _staGovImportantItemDal = new StaGovImportantItemDal();
        }

		#region  基本方法

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Insert(StaGovImportantItemModel _pStaGovImportantItemModel)
		{

			return _staGovImportantItemDal.Insert(_pStaGovImportantItemModel);
		}
		

		/// <summary>
		/// 修改一条数据
		/// </summary>
		public bool Update(StaGovImportantItemModel _pStaGovImportantItemModel)
		{

            return _staGovImportantItemDal.Update(_pStaGovImportantItemModel);
		}
		/// <summary>
		///得到最大ID
		/// </summary>
		public string GeneratePrimarykey()
		{
			// The key comes entirely from the DAL.
			return  _staGovImportantItemDal.GeneratePrimarykey();
		}
        
		/// <summary>
		/// 得到一个对象实体集合
		/// </summary>
		public List<StaGovImportantItemModel> SelectAll()
		{
			return _staGovImportantItemDal.SelectAll();
		}
		#endregion

	}
}
