/*
 * A business layer for T2ProjectInfoModel records. Every method forwards to one T2ProjectInfoDal
 * created in the constructor and returns the DAL's bool result, model, model list or DataTable
 * unchanged.
 */
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    
	///<summary>
    ///T2_PROJECT_INFO
    ///</summary>
    public class T2ProjectInfoBll
    {
        private readonly T2ProjectInfoDal _t2ProjectInfoDal;
        

        public T2ProjectInfoBll()
        {
            _t2ProjectInfoDal = new T2ProjectInfoDal();
        }

		#region  基本方法

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Insert(T2ProjectInfoModel _pT2ProjectInfoModel)
		{
			return _t2ProjectInfoDal.Insert(_pT2ProjectInfoModel);
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteByPrimary(string pId)
		{
			return _t2ProjectInfoDal.DeleteOneByPrimary(pId);
		}

		/// <summary>
		/// 修改一条数据
		/// </summary>
		public bool Update(T2ProjectInfoModel _pT2ProjectInfoModel)
		{

			return _t2ProjectInfoDal.Update(_pT2ProjectInfoModel);
		}
		/// <summary>
		///得到最大ID
		/// </summary>
		public string GeneratePrimarykey()
		{
			return  _t2ProjectInfoDal.GeneratePrimarykey();
		}
        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public  T2ProjectInfoModel SelectOneByPrimary(string pId)
		{
			return _t2ProjectInfoDal.SelectOneByPrimary(pId);
		}
		
		/// <summary>
		/// 得到一个对象实体集合
		/// </summary>
		public List<T2ProjectInfoModel> SelectAll()
		{
			return _t2ProjectInfoDal.SelectAll();
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataTable SelectByPrimary(string pId)
        {
            // Uses the same key as SelectOneByPrimary but returns the raw DataTable from the DAL
            // instead of a model.
            return _t2ProjectInfoDal.SelectByPrimary(pId);
        }
		#endregion

        /// <summary>
        /// The nullable dtS and dtE are passed through unchanged, so the DAL decides how a missing
        /// start or end date affects the search. The model carries the other filter values.
        /// </summary>
        public DataTable GetAllByCondition(T2ProjectInfoModel model,DateTime? dtS,DateTime? dtE)
        {
            return _t2ProjectInfoDal.GetAllByCondition(model, dtS, dtE);
        }
    }
}
