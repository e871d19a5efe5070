/*
 * Business layer over ReceiveStaInfoDal. The constructor creates one data-access instance, and
 * each insert, delete, update, key generation and select method forwards its argument to it and
 * returns its result unchanged.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
	public class ReceiveStaInfoBll
	{
        /// <summary>
        /// Set only in the constructor, which every method relies on.
        /// </summary>
        private ReceiveStaInfoDal _receiveStaInfoDal;

        #region 默认基本增删改查
        public ReceiveStaInfoBll()
        {
            _receiveStaInfoDal = new ReceiveStaInfoDal();
        }
		public bool Insert(ReceiveStaInfoModel _pReceiveStaInfoModel)
		{
			return _receiveStaInfoDal.Insert( _pReceiveStaInfoModel );
		}
		/// <summary>
		/// Deletes one record by its Id through DeleteOneByPrimary.
		/// </summary>
		public bool DeleteByPrimary(String pId)
		{
			return _receiveStaInfoDal.DeleteOneByPrimary(pId);
		}
		public bool Update(ReceiveStaInfoModel _pReceiveStaInfoModel)
		{
			return _receiveStaInfoDal.Update(_pReceiveStaInfoModel);
		}
		/// <summary>
		/// The key comes from the data-access class; the Bll adds no format of its own.
		/// </summary>
		public String GeneratePrimarykey()
        {
			return _receiveStaInfoDal.GeneratePrimarykey();
        }
		public ReceiveStaInfoModel SelectOneByPrimary(String pId)
		{
			return _receiveStaInfoDal.SelectOneByPrimary(pId);
		}
		public List<ReceiveStaInfoModel> SelectAll()
		{
			return _receiveStaInfoDal.SelectAll();
		}
        #endregion
    }
}
