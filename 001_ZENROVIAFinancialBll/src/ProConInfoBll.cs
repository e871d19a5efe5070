using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// BLL文件
    /// </summary>		
    public class ProConInfoBll
    {
        /// <summary>
        /// Contract access for the public-bidding project register, including helpers for execution
        /// sheets and budgets.
        /// </summary>
        private ZENROVIA.Financial.Access.ProConInfoDal _proConInfoDal;
        /// <summary>
		/// 构造函数
		/// </summary>
        public ProConInfoBll()
        {
            _proConInfoDal = new ZENROVIA.Financial.Access.ProConInfoDal();
        }

        /// <summary>
		/// 添加操作
		/// </summary>
		/// <param name="_pProConInfoModel"> 待添加的实体对象 ProConInfoModel </param>
		/// <returns> 如果成功则为true,否则为false </returns>		
        public bool Insert(ProConInfoModel _pProConInfoModel)
        {
            return _proConInfoDal.Insert(_pProConInfoModel);
        }

        /// <summary>
		/// 按照根据主键ID(项目合同ID)添加删除一条数据
		/// </summary>
		/// <param name="pProConInfoid"> 主键ID(项目合同ID) </param>
		/// <returns> 是否成功 </returns>
        public bool DeleteByPrimary(string pProConInfoid)
        {
            return _proConInfoDal.DeleteOneByPrimary(pProConInfoid);
        }

        /// <summary>
		/// 更新操作
		/// </summary>
		/// <param name="_pProConInfoModel"> 待更新的实体对象 ProConInfoModel </param>
		/// <returns> 成功则为true, 否则为false </returns>		
        public bool Update(ProConInfoModel _pProConInfoModel)
        {
            return _proConInfoDal.Update(_pProConInfoModel);
        }

        
        /// <summary>
        /// 生成主键
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _proConInfoDal.GeneratePrimarykey();
        }

		/// <summary>
		/// 根据主键ID(项目合同ID)查询
		/// </summary>
		/// <param name="pProConInfoid"> 主键ID(项目合同ID) </param>
		/// <returns> 实体对象 ProConInfoModel </returns>
        public ProConInfoModel SelectOneByPrimary(string pProConInfoid)
        {
            return _proConInfoDal.SelectOneByPrimary(pProConInfoid);
        }


		/// <summary>
		///  返回所有表实体集合
		/// </summary>
		/// <returns> List(ProConInfoModel) </returns>
        public List<ProConInfoModel> SelectAll()
        {
            return _proConInfoDal.SelectAll();
        }

         /// <summary>
        /// 返回公开招投标项目登记表信息(执行情况单的查询专用)
        /// </summary>
		/// <param name="Execute_Code"> 执行情况单编码 </param>
        /// <returns> DataTable </returns>
        public DataTable GetProConInfoModal(string Execute_Code)
        {
            // Returns the rows that belong to one execution sheet code.
            return _proConInfoDal.GetProConInfoModal(Execute_Code);
        }

        /// <summary>
        /// 根据合同编码查询未在执行情况单中的单条合同（公开招投标项目）
        /// </summary>
        /// <param name="contractCode">合同代码</param>
        /// <returns>DataTable</returns>
        public DataTable GetProConInfoModalByContractCode(string contractCode)
        {
            // Returns only a contract that is not yet on an execution sheet.
            return _proConInfoDal.GetProConInfoModalByContractCode(contractCode);
        }

         /// <summary>
        /// 执行情况单的删除
        /// </summary>
		/// <param name="pExecuteCode"> 条件字段 </param>
        public bool DeleteByCondation(string pExecuteCode)
        {
            // Deletes all rows tied to the execution sheet code, not just one contract.
            return _proConInfoDal.DeleteByCondation(pExecuteCode);
        }

        /// <summary>
        /// 返回计划单信息(合同已用额度查询专用)
        /// </summary>
        /// <param name="planId">计划单代码</param>
        /// <param name="executeSituationId">执行情况单代码</param>
        /// <param name="itemCode">项目代码</param>
        public DataTable SelectUsedBudget(string planId, string executeSituationId, string itemCode)
        {
            // Only the first character of a non-empty item code is passed on. For example, "A0301"
            // becomes "A". A null or empty code is sent as null.
            if (itemCode != null && !itemCode.Equals(""))
            {
                return _proConInfoDal.SelectUsedBudget(planId, executeSituationId, itemCode.Substring(0, 1));
            }
            else
            {
                return _proConInfoDal.SelectUsedBudget(planId, executeSituationId, null);
            }
        }

        /// <summary>
        /// 通过执行情况单主键查询情况单下的合同
        /// </summary>
        /// <param name="executeCode">执行情况单主键</param>
        public List<ProConInfoModel> SelectByExecuteCode(string executeCode)
        {
            // Returns the contracts listed under one execution sheet.
            return _proConInfoDal.SelectByExecuteCode(executeCode);
        }

        /// <summary>
        /// 查询合同单对应预算
        /// </summary>
        /// <param name="planId">计划单主键</param>
        /// <param name="itemCode">项目代码</param>
        public DataTable SelectBudget(string planId, string itemCode)
        {
            // Unlike SelectUsedBudget, this passes the item code whole.
            return _proConInfoDal.SelectBudget(planId, itemCode);
        }
        
    }
}
