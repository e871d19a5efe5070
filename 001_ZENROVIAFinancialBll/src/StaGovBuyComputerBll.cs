/*
 * Business wrapper over StaGovBuyComputerDal offering insert, update, key generation and a full
 * listing, with no delete or lookup by key. Every call returns what the DAL gives back.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;


namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// stagovbuycomputer业务管理类
	/// </summary>
	public class StaGovBuyComputerBll
	{
		/// <summary>
		/// Owned by this instance and built in its constructor.
		/// </summary>
		private StaGovBuyComputerDal _staGovBuyComputerDal;

		/// <summary>
		/// stagovbuycomputer业务管理默认构造函数
		/// </summary>
		public StaGovBuyComputerBll()
		{
			_staGovBuyComputerDal = new StaGovBuyComputerDal();
		}

		/// <summary>
		/// 添加一条stagovbuycomputer业务信息
		/// </summary>
		/// <param name="_pStaGovBuyComputerModel">需要添加的业务信息</param>
		/// <returns>true：添加成功；false：添加失败</returns>
		public bool Insert(StaGovBuyComputerModel _pStaGovBuyComputerModel)
		{
			// The model is passed on without checks.
			return _staGovBuyComputerDal.Insert(_pStaGovBuyComputerModel);
		}


		/// <summary>
		/// 更新stagovbuycomputer业务信息
		/// </summary>
		/// <param name="_pStaGovBuyComputerModel">需要更新的stagovbuycomputer业务信息</param>
		/// <returns>true：修改更新成功；false：修改更新失败</returns>
		public bool Update(StaGovBuyComputerModel _pStaGovBuyComputerModel)
		{
			return _staGovBuyComputerDal.Update(_pStaGovBuyComputerModel);
		}

		/// <summary>
		/// 生成stagovbuycomputer业务信息唯一Id
		/// </summary>
		/// <returns>唯一Id</returns>
		public string GeneratePrimarykey()
		{
			// Returns an id only; assigning it before Insert is up to the caller.
			return _staGovBuyComputerDal.GeneratePrimarykey();
		}


		/// <summary>		
		/// 查询所有的stagovbuycomputer业务信息
		/// </summary>
		/// <returns>stagovbuycomputer业务信息集</returns>
		public List<StaGovBuyComputerModel> SelectAll()
		{
			// No filtering is applied at this layer.
			return _staGovBuyComputerDal.SelectAll();
		}
	}
}
