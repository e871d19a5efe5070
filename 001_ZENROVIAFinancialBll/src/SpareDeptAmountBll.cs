using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 部门剩余金额管理业务逻辑
    /// </summary>
    public class SpareDeptAmountBll
    {
        /// <summary>
        /// 部门剩余金额管理数据访问对象
        /// </summary>
        private SpareDeptAmountDal _spareDeptAmountDal;

        /// <summary>
        /// 部门剩余金额管理业务逻辑类构造函数
        /// </summary>
        public SpareDeptAmountBll()
        {
            // Each instance owns one data-access object for its whole lifetime.
            _spareDeptAmountDal = new SpareDeptAmountDal();
        }

        /// <summary>
        /// 新增一条部门剩余金额管理对象到数据库
        /// </summary>
        /// <param name="_pSpareDeptAmountModel">需要新增的部门剩余金额管理对象</param>
        /// <returns>
        /// bool 新增成功返回 true，新增失败返回 false
        /// </returns>
        public bool Insert(SpareDeptAmountModel _pSpareDeptAmountModel)
        {
            // Success is whatever the data-access layer reports; no checks are made here first.
            return _spareDeptAmountDal.Insert(_pSpareDeptAmountModel);
        }

        /// <summary>
        /// 根据主键删除单条部门剩余金额管理记录
        /// </summary>
        /// <param name="pId">主键</param>
        /// <returns>
        /// bool 删除成功返回 true，删除失败返回 false
        /// </returns>
        public bool DeleteByPrimary(String pId)
        {
            // Deletes by the single key pId only.
            return _spareDeptAmountDal.DeleteOneByPrimary(pId);
        }

        /// <summary>
        /// 更新部门剩余金额管理到数据库
        /// </summary>
        /// <param name="_pSpareDeptAmountModel">需要更新的部门剩余金额管理对象</param>
        /// <returns>
        /// bool 更新成功返回 true，更新失败返回 false
        /// </returns>
        public bool Update(SpareDeptAmountModel _pSpareDeptAmountModel)
        {
            return _spareDeptAmountDal.Update(_pSpareDeptAmountModel);
        }

        /// <summary>
        /// 生成部门剩余金额主键Id
        /// </summary>
        /// <returns>
        /// 部门剩余金额主键Id
        /// </returns>
        public String GeneratePrimarykey()
        {
            // The key comes from the data-access layer, so it can be set on the model before
            // Insert.
            return _spareDeptAmountDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询部门剩余金额管理对象
        /// </summary>
        /// <param name="pId">主键</param>
        /// <returns>
        /// SpareDeptAmountModel 部门剩余金额管理对象
        /// </returns>
        public SpareDeptAmountModel SelectOneByPrimary(String pId)
        {
            // What comes back for an unknown key is decided by the data-access layer.
            return _spareDeptAmountDal.SelectOneByPrimary(pId);
        }

        /// <summary>
        /// 查询所有部门剩余金额管理记录
        /// </summary>
        /// <returns>
        /// SpareDeptAmountModel 部门剩余金额管理集合
        /// </returns>
        public List<SpareDeptAmountModel> SelectAll()
        {
            // Returns every record with no filter.
            return _spareDeptAmountDal.SelectAll();
        }
   }
}
