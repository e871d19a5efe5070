using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// BLL文件
    /// </summary>		
    public class ImportProjPlanRelaBll
    {
        /// <summary>
        /// This is a thin pass-through to the plan-relation data access. It has no delete or
        /// single-row select.
        /// </summary>
        private ZENROVIA.Financial.Access.ImportProjPlanRelaDal _importProjPlanRelaDal;
        /// <summary>
		/// 构造函数
		/// </summary>
        public ImportProjPlanRelaBll()
        {
            // Each Bll instance owns its own data-access object.
            _importProjPlanRelaDal = new ZENROVIA.Financial.Access.ImportProjPlanRelaDal();
        }

        /// <summary>
		/// 添加操作
		/// </summary>
		/// <param name="_pImportProjPlanRelaModel"> 待添加的实体对象 ImportProjPlanRelaModel </param>
		/// <returns> 如果成功则为true,否则为false </returns>		
        public bool Insert(ImportProjPlanRelaModel _pImportProjPlanRelaModel)
        {
            return _importProjPlanRelaDal.Insert(_pImportProjPlanRelaModel);
        }
        /// <summary>
		/// 新增/更新操作
		/// </summary>
		/// <param name="_pImportProjPlanRelaModel"> 待添加/更新的实体对象 ImportProjPlanRelaModel </param>
		/// <returns> 如果成功则为true,否则为false </returns>	
        public bool Update(ImportProjPlanRelaModel _pImportProjPlanRelaModel)
        {
            // The doc says insert or update, but this simply forwards to the data layer's Update.
            return _importProjPlanRelaDal.Update(_pImportProjPlanRelaModel);
        }        


        
        /// <summary>
        /// 生成主键
        /// </summary>
        public string GeneratePrimarykey()
        {
            // Keys come from the data layer, so imported relations get IDs in the same format as
            // other rows.
            return _importProjPlanRelaDal.GeneratePrimarykey();
        }

		/// <summary>
		///  返回所有表实体集合
		/// </summary>
		/// <returns> List(ImportProjPlanRelaModel) </returns>
        public List<ImportProjPlanRelaModel> SelectAll()
        {
            return _importProjPlanRelaDal.SelectAll();
        }
    }
}
