using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Data;


namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// purplanpro业务管理类
	/// </summary>
	public class PurPlanProBll
	{
		/// <summary>
		/// Offers no SelectAll or key generation, only the methods shown.
		/// </summary>
		private PurPlanProDal _purPlanProDal;

		/// <summary>
		/// purplanpro业务管理默认构造函数
		/// </summary>
		public PurPlanProBll()
		{
			_purPlanProDal = new PurPlanProDal();
		}

		/// <summary>
		/// 添加一条purplanpro业务信息
		/// </summary>
		/// <param name="_pPurPlanProModel">需要添加的业务信息</param>
		/// <returns>true：添加成功；false：添加失败</returns>
		public bool Insert(PurPlanProModel _pPurPlanProModel)
		{
			return _purPlanProDal.Insert(_pPurPlanProModel);
		}

		/// <summary>
		/// 根据主键删除指定的purplanpro业务信息
		/// </summary>
		/// <param name="pPurPlanProCode">需要删除的purplanpro业务信息的主键</param>
		/// <returns>true：删除成功；false：删除失败</returns>
		public bool DeleteByPrimary(string pPurPlanProCode)
		{
			// Deletes by project code, the primary key.
			return _purPlanProDal.DeleteOneByPrimary(pPurPlanProCode);
		}

		/// <summary>
		/// 更新purplanpro业务信息
		/// </summary>
		/// <param name="_pPurPlanProModel">需要更新的purplanpro业务信息</param>
		/// <returns>true：修改更新成功；false：修改更新失败</returns>
		public bool Update(PurPlanProModel _pPurPlanProModel)
		{
			return _purPlanProDal.Update(_pPurPlanProModel);
		}

        /// <summary>
        ///     通过项目名称和单位名称查询出所有项目
        /// </summary>
        /// <param name="pProName">项目名称</param>
        /// <param name="pUnitName">单位名称</param>
        /// <returns></returns>
        public DataTable SelectAllProByProNameAndUnitName(string pProName, string pUnitName)
        {
            // Returns a DataTable rather than models, so callers read its columns by name.
            return _purPlanProDal.SelectAllProByProNameAndUnitName(pProName, pUnitName);
        }
		/// <summary>		
		/// 根据主键查询指定purplanpro业务信息
		/// </summary>
		/// <param name="pPurPlanProCode">需要查询的主键</param>
		/// <returns>主键数据对象</returns>
		public PurPlanProModel SelectOneByPrimary(string pPurPlanProCode)
		{
			return _purPlanProDal.SelectOneByPrimary(pPurPlanProCode);
		}
	}
}
