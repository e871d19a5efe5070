using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;


namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// concom业务管理类
	/// </summary>
	public class ConComBll
	{
		/// <summary>
		/// Thin wrapper: results and failures come straight from the data layer.
		/// </summary>
		private ConComDal _conComDal;

		/// <summary>
		/// concom业务管理默认构造函数
		/// </summary>
		public ConComBll()
		{
			// One data-access object per instance, created here and never replaced.
			_conComDal = new ConComDal();
		}

		/// <summary>
		/// 添加一条concom业务信息
		/// </summary>
		/// <param name="_pConComModel">需要添加的业务信息</param>
		/// <returns>true：添加成功；false：添加失败</returns>
		public bool Insert(ConComModel _pConComModel)
		{
			return _conComDal.Insert(_pConComModel);
		}

		/// <summary>
		/// 根据主键删除指定的concom业务信息
		/// </summary>
		/// <param name="pConComId">需要删除的concom业务信息的主键</param>
		/// <returns>true：删除成功；false：删除失败</returns>
		public bool DeleteByPrimary(string pConComId)
		{
			// Deletes by primary key only; there is no cascade or existence check at this level.
			return _conComDal.DeleteOneByPrimary(pConComId);
		}

		/// <summary>
		/// 更新concom业务信息
		/// </summary>
		/// <param name="_pConComModel">需要更新的concom业务信息</param>
		/// <returns>true：修改更新成功；false：修改更新失败</returns>
		public bool Update(ConComModel _pConComModel)
		{
			return _conComDal.Update(_pConComModel);
		}
	}
}
