using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 审批流程配置管理业务逻辑
    /// </summary>
    public class BudgetFlowPathBll
    {
        /// <summary>
        /// 审批流程配置管理数据访问对象
        /// </summary>
        private BudgetFlowPathDal _budgetFlowPathDal;

        /// <summary>
        /// 审批流程配置管理业务逻辑类构造函数
        /// </summary>
        public BudgetFlowPathBll()
        {
            // Each instance owns one data-access object for its whole lifetime.
            _budgetFlowPathDal = new BudgetFlowPathDal();
        }

        /// <summary>
        /// 新增一条审批流程配置管理对象到数据库
        /// </summary>
        /// <param name="_pBudgetFlowPathModel">需要新增的审批流程配置管理对象</param>
        /// <returns>
        /// bool 新增成功返回 true，新增失败返回 false
        /// </returns>
        public bool Insert(BudgetFlowPathModel _pBudgetFlowPathModel)
        {
            // Success is whatever the data-access layer reports.
            return _budgetFlowPathDal.Insert(_pBudgetFlowPathModel);
        }

        /// <summary>
        /// 根据主键删除单条审批流程配置管理记录
        /// </summary>
        /// <param name="pFlowPathId">主键</param>
        /// <returns>
        /// bool 删除成功返回 true，删除失败返回 false
        /// </returns>
        public bool DeleteByPrimary(String pFlowPathId)
        {
            // Deletes by the single key pFlowPathId.
            return _budgetFlowPathDal.DeleteOneByPrimary(pFlowPathId);
        }

        /// <summary>
        /// 更新审批流程配置管理到数据库
        /// </summary>
        /// <param name="_pBudgetFlowPathModel">需要更新的审批流程配置管理对象</param>
        /// <returns>
        /// bool 更新成功返回 true，更新失败返回 false
        /// </returns>
        public bool Update(BudgetFlowPathModel _pBudgetFlowPathModel)
        {
            return _budgetFlowPathDal.Update(_pBudgetFlowPathModel);
        }

        /// <summary>
        /// 生成审批流程配置主键Id
        /// </summary>
        /// <returns>
        /// 审批流程配置主键Id
        /// </returns>
        public String GeneratePrimarykey()
        {
            // The key comes from the data-access layer, so it can be set on the model before
            // Insert.
            return _budgetFlowPathDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询审批流程配置管理对象
        /// </summary>
        /// <param name="pFlowPathId">主键</param>
        /// <returns>
        /// BudgetFlowPathModel 审批流程配置管理对象
        /// </returns>
        public BudgetFlowPathModel SelectOneByPrimary(String pFlowPathId)
        {
            // What comes back for an unknown key is decided by the data-access layer.
            return _budgetFlowPathDal.SelectOneByPrimary(pFlowPathId);
        }

        /// <summary>
        /// 查询所有审批流程配置管理记录
        /// </summary>
        /// <returns>
        /// BudgetFlowPathModel 审批流程配置管理集合
        /// </returns>
        public List<BudgetFlowPathModel> SelectAll()
        {
            // Returns every flow-path record with no filter.
            return _budgetFlowPathDal.SelectAll();
        }
    }
}
