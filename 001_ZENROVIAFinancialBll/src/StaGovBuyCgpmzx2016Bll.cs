/*
 * Business wrapper over StaGovBuyCgpmzx2016Dal offering insert, update, key generation and a full
 * listing, but no delete or lookup by key. Each method returns the DAL's result unchanged.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;


namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// stagovbuycgpmzx2016业务管理类
	/// </summary>
	public class StaGovBuyCgpmzx2016Bll
	{
		/// <summary>
		/// One DAL per instance, created in the constructor.
		/// </summary>
		private StaGovBuyCgpmzx2016Dal _staGovBuyCgpmzx2016Dal;

		/// <summary>
		/// stagovbuycgpmzx2016业务管理默认构造函数
		/// </summary>
		public StaGovBuyCgpmzx2016Bll()
		{
			_staGovBuyCgpmzx2016Dal = new StaGovBuyCgpmzx2016Dal();
		}

		/// <summary>
		/// 添加一条stagovbuycgpmzx2016业务信息
		/// </summary>
		/// <param name="_pStaGovBuyCgpmzx2016Model">需要添加的业务信息</param>
		/// <returns>true：添加成功；false：添加失败</returns>
		public bool Insert(StaGovBuyCgpmzx2016Model _pStaGovBuyCgpmzx2016Model)
		{
			// No validation here; the model reaches the DAL as given.
			return _staGovBuyCgpmzx2016Dal.Insert(_pStaGovBuyCgpmzx2016Model);
		}


		/// <summary>
		/// 更新stagovbuycgpmzx2016业务信息
		/// </summary>
		/// <param name="_pStaGovBuyCgpmzx2016Model">需要更新的stagovbuycgpmzx2016业务信息</param>
		/// <returns>true：修改更新成功；false：修改更新失败</returns>
		public bool Update(StaGovBuyCgpmzx2016Model _pStaGovBuyCgpmzx2016Model)
		{
			return _staGovBuyCgpmzx2016Dal.Update(_pStaGovBuyCgpmzx2016Model);
		}

		/// <summary>
		/// 生成stagovbuycgpmzx2016业务信息唯一Id
		/// </summary>
		/// <returns>唯一Id</returns>
		public string GeneratePrimarykey()
		{
			// Independent of Insert; the generated id is not put into any model by this class.
			return _staGovBuyCgpmzx2016Dal.GeneratePrimarykey();
		}


		/// <summary>		
		/// 查询所有的stagovbuycgpmzx2016业务信息
		/// </summary>
		/// <returns>stagovbuycgpmzx2016业务信息集</returns>
		public List<StaGovBuyCgpmzx2016Model> SelectAll()
		{
			// Unfiltered listing of every record.
			return _staGovBuyCgpmzx2016Dal.SelectAll();
		}
	}
}
