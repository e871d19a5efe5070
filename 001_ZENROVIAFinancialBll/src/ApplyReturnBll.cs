/*
 * Exposes basic create, read, update and delete operations on return-order records by passing each
 * call unchanged to one ApplyReturnDal instance, with no checks or transactions of its own.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    ///  退货单WBS层
    /// </summary>
    public class ApplyReturnBll
    {
        /// <summary>
        /// Data-layer object created once per Bll instance in the constructor and used by every
        /// method, so a Bll must be constructed before any call.
        /// </summary>
        ApplyReturnDal _applyReturnDal;
        #region 基本方法和最简单的增删改查
        public ApplyReturnBll()
        {
            _applyReturnDal = new ApplyReturnDal();
        }
        /// <summary>
        /// 插入函数
        /// </summary>
        /// <param name="_pApplyReturnModel">Model查询条件</param>
        /// <returns></returns>
        public bool Insert(ApplyReturnModel _pApplyReturnModel)
        {
            return _applyReturnDal.Insert(_pApplyReturnModel);
        }

        /// <summary>
        /// 删除函数
        /// </summary>
        /// <param name="pApplyReturnCode">该表的主键值ApplyReturnCode</param>
        /// <returns></returns>
        public bool DeleteByPrimary(string pApplyReturnCode)
        {
            // DeleteByPrimary maps to the data layer's DeleteOneByPrimary, and the returned flag
            // is that call's result as is.
            return _applyReturnDal.DeleteOneByPrimary(pApplyReturnCode);
        }



        /// <summary>
        /// 更新函数
        /// </summary>
        /// <param name="_pApplyReturnModel">更新的参数</param>
        /// <returns></returns>
        public bool Update(ApplyReturnModel _pApplyReturnModel)
        {
            return _applyReturnDal.Update(_pApplyReturnModel);
        }



        /// <summary>
        /// 根据Guid生成主键
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            // The data layer generates the key entirely; nothing here checks the value for
            // uniqueness.
            return _applyReturnDal.GeneratePrimarykey();
        }


        /// <summary>
        /// 根据对象主键查询出单个对象
        /// </summary>
        /// <param name="pApplyReturnCode">主键ApplyReturnCode</param>
        /// <returns></returns>
        public ApplyReturnModel SelectOneByPrimary(string pApplyReturnCode)
        {
            return _applyReturnDal.SelectOneByPrimary(pApplyReturnCode);
        }


        /// <summary>
        /// 查询所有对象
        /// </summary>
        /// <returns></returns>
        public List<ApplyReturnModel> SelectAll()
        {
            return _applyReturnDal.SelectAll();
        }

        #endregion
    }
}
