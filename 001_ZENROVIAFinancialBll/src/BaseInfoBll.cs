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
    public class BaseInfoBll
    {
        /// <summary>
        /// Base information register for department purchases, including helpers for the contract
        /// performance statistics.
        /// </summary>
        private ZENROVIA.Financial.Access.BaseInfoDal _baseInfoDal;
        /// <summary>
		/// 构造函数
		/// </summary>
        public BaseInfoBll()
        {
            // Each Bll instance owns its own data-access object.
            _baseInfoDal = new ZENROVIA.Financial.Access.BaseInfoDal();
        }

        /// <summary>
		/// 添加操作
		/// </summary>
		/// <param name="_pBaseInfoModel"> 待添加的实体对象 BaseInfoModel </param>
		/// <returns> 如果成功则为true,否则为false </returns>		
        public bool Insert(BaseInfoModel _pBaseInfoModel)
        {
            return _baseInfoDal.Insert(_pBaseInfoModel);
        }

        /// <summary>
		/// 按照根据baseinfoid添加删除一条数据
		/// </summary>
		/// <param name="pBaseInfoid"> baseinfoid </param>
		/// <returns> 是否成功 </returns>
        public bool DeleteByPrimary(string pBaseInfoid)
        {
            // Deletes a single row by its primary key.
            return _baseInfoDal.DeleteOneByPrimary(pBaseInfoid);
        }

        /// <summary>
		/// 更新操作
		/// </summary>
		/// <param name="_pBaseInfoModel"> 待更新的实体对象 BaseInfoModel </param>
		/// <returns> 成功则为true, 否则为false </returns>		
        public bool Update(BaseInfoModel _pBaseInfoModel)
        {
            return _baseInfoDal.Update(_pBaseInfoModel);
        }

        
        /// <summary>
        /// 生成主键
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _baseInfoDal.GeneratePrimarykey();
        }

		/// <summary>
		/// 根据baseinfoid查询
		/// </summary>
		/// <param name="pBaseInfoid"> baseinfoid </param>
		/// <returns> 实体对象 BaseInfoModel </returns>
        public BaseInfoModel SelectOneByPrimary(string pBaseInfoid)
        {
            return _baseInfoDal.SelectOneByPrimary(pBaseInfoid);
        }


		/// <summary>
		///  返回所有表实体集合
		/// </summary>
		/// <returns> List(BaseInfoModel) </returns>
        public List<BaseInfoModel> SelectAll()
        {
            return _baseInfoDal.SelectAll();
        }

        /// <summary>
        /// 根据合同编码返回部门采购基本信息登记表信息 (合同履约情况统计表专用)
        /// </summary>
        /// <param name="contractCode"> 合同编码</param>
        /// <returns> DataTable </returns>
        public DataTable GetBaseInfoModalByContractCode(string contractCode)
        {
            // Looks up the register rows for one contract code. This is used only by the contract
            // performance report.
            return _baseInfoDal.GetBaseInfoModalByContractCode(contractCode);
        }

         /// <summary>
        /// 执行情况单的删除
		/// </summary>
		/// <param name="pExecuteCode"> 条件字段 </param>
		/// <returns> 是否成功 </returns>
        public bool DeletebyCondation(string pExecuteCode)
        {
            // Unlike DeleteByPrimary, this removes every row tied to the execution sheet code.
            return _baseInfoDal.DeletebyCondation(pExecuteCode);
        }
    }
}
