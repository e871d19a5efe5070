/*
 * Business layer over ControlResultDal. The constructor creates one data-access instance, and each
 * method forwards its argument to it and returns its result unchanged. Insert, delete, update, key
 * generation and the selects therefore succeed, fail or return null exactly as the data-access
 * class decides.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 控制计数据访问类
    /// </summary>
	public class ControlResultBll
	{
        /// <summary>
        /// Set only in the constructor, so every method needs an instance built through it.
        /// </summary>
        private ControlResultDal _controlResultDal;

        #region 默认基本增删改查
        public ControlResultBll()
        {
            _controlResultDal = new ControlResultDal();
        }
		public bool Insert(ControlResultModel _pControlResultModel)
		{
			return _controlResultDal.Insert( _pControlResultModel );
		}
		/// <summary>
		/// Maps to DeleteOneByPrimary on the data-access class, so exactly one record is targeted
		/// by its code.
		/// </summary>
		public bool DeleteByPrimary(String pControlResultCode)
		{
			return _controlResultDal.DeleteOneByPrimary(pControlResultCode);
		}
		public bool Update(ControlResultModel _pControlResultModel)
		{
			return _controlResultDal.Update(_pControlResultModel);
		}
		public String GeneratePrimarykey()
        {
			return _controlResultDal.GeneratePrimarykey();
        }
		public ControlResultModel SelectOneByPrimary(String pControlResultCode)
		{
			return _controlResultDal.SelectOneByPrimary(pControlResultCode);
		}
		public List<ControlResultModel> SelectAll()
		{
			return _controlResultDal.SelectAll();
		}
        #endregion
    }
}
