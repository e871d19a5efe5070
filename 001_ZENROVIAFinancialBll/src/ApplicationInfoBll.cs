using System.Collections.Generic;
using System.Data;
using System.Collections;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// BLL文件
    /// </summary>		
    public class ApplicationInfoBll
    {
        /// <summary>
        /// Application forms and their attachments, keyed by application code.
        /// </summary>
        private ZENROVIA.Financial.Access.ApplicationInfoDal _applicationInfoDal;
        /// <summary>
		/// 构造函数
		/// </summary>
        public ApplicationInfoBll()
        {
            // Each Bll instance owns its own data-access object.
            _applicationInfoDal = new ZENROVIA.Financial.Access.ApplicationInfoDal();
        }

        /// <summary>
		/// 添加操作
		/// </summary>
		/// <param name="_pApplicationInfoModel"> 待添加的实体对象 ApplicationInfoModel </param>
		/// <returns> 如果成功则为true,否则为false </returns>		
        public bool Insert(ApplicationInfoModel _pApplicationInfoModel)
        {
            return _applicationInfoDal.Insert(_pApplicationInfoModel);
        }

        /// <summary>
		/// 按照根据申请单编号添加删除一条数据
		/// </summary>
		/// <param name="pAppInfoCode"> 申请单编号 </param>
		/// <returns> 是否成功 </returns>
        public bool DeleteByPrimary(string pAppInfoCode)
        {
            // Removes a single application row by its code.
            return _applicationInfoDal.DeleteOneByPrimary(pAppInfoCode);
        }

        /// <summary>
		/// 更新操作
		/// </summary>
		/// <param name="_pApplicationInfoModel"> 待更新的实体对象 ApplicationInfoModel </param>
		/// <returns> 成功则为true, 否则为false </returns>		
        public bool Update(ApplicationInfoModel _pApplicationInfoModel)
        {
            return _applicationInfoDal.Update(_pApplicationInfoModel);
        }

        
        /// <summary>
        /// 生成主键
        /// </summary>
        public string GeneratePrimarykey()
        {
            // Keys come from the data layer, so application codes all follow one format.
            return _applicationInfoDal.GeneratePrimarykey();
        }

		/// <summary>
		/// 根据申请单编号查询
		/// </summary>
		/// <param name="pAppInfoCode"> 申请单编号 </param>
		/// <returns> 实体对象 ApplicationInfoModel </returns>
        public ApplicationInfoModel SelectOneByPrimary(string pAppInfoCode)
        {
            return _applicationInfoDal.SelectOneByPrimary(pAppInfoCode);
        }


		/// <summary>
		///  返回所有表实体集合
		/// </summary>
		/// <returns> List(ApplicationInfoModel) </returns>
        public List<ApplicationInfoModel> SelectAll()
        {
            return _applicationInfoDal.SelectAll();
        }

        
 		/// <summary>
        /// 通过申请单编号删除申请单的附件
        /// </summary>
		/// <param name="pApplicationCode"> 申请单编号 </param>
        /// <returns> 成功则为true,否则为false </returns>
        public bool DelectByApplicationCode(string pApplicationCode)
        {
            // Removes the attachments of an application. Call this before deleting the application
            // so no attachments are left behind.
            return _applicationInfoDal.DelectByApplicationCode(pApplicationCode);
        }

        /// <summary>
        /// 以申请单编号为条件查询实体集合
		/// </summary>
		/// <param name="pApplicationCode"> 申请单编号 </param>
		/// <returns> IList(ApplicationInfoModel) </returns>
        public List<ApplicationInfoModel> SelectByApplicationCode(string pApplicationCode)
        {
            // Returns every row for the application code, so the list can hold more than one row.
            return _applicationInfoDal.SelectByApplicationCode(pApplicationCode);
        }
        
        /// <summary>
        /// 返回ExecuteInfo, ProConInfo的联合查询的Datatable (合同打印功能专用)
		/// </summary>
		/// <param name="pApplicationCode"> 编号 </param>
		/// <returns> DataTabel </returns>
        public DataTable SelectExecuteByApplicationCode(string pApplicationCode)
        {
            // Joins execution and contract data for one application. This is used only for
            // printing contracts.
            return _applicationInfoDal.SelectExecuteByApplicationCode(pApplicationCode);
        }
    }
}
