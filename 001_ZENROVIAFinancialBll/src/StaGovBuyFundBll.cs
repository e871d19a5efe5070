using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// 政府采购资金统计数据业务处理类
	/// </summary>
	public class StaGovBuyFundBll
	{
		// 数据访问层对象声明
		private StaGovBuyFundDal _staGovBuyFundDal;
		/// <summary>
		/// 默认构造函数(初试化数据访问层)
		/// </summary>
		public StaGovBuyFundBll()
		{
			_staGovBuyFundDal = new StaGovBuyFundDal(); // 初试化数据访问层
		}
		/// <summary>
		/// 插入一条信息
		/// </summary>
		/// <param name="_pStaGovBuyFundModel">StaGovBuyFundModel</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Insert(StaGovBuyFundModel _pStaGovBuyFundModel)
		{
			return _staGovBuyFundDal.Insert(_pStaGovBuyFundModel); // 保存并返回
		}
		/// <summary>
		/// 修改基础表
		/// </summary>
		/// <param name="_pStaGovBuyFundModel">StaGovBuyFundModel</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Update(StaGovBuyFundModel _pStaGovBuyFundModel)
		{
			return _staGovBuyFundDal.Update(_pStaGovBuyFundModel);
		}
		/// <summary>
		/// 生成主键
		/// </summary>
		/// <returns>返回主键</returns>
		public string GeneratePrimarykey()
		{
			return _staGovBuyFundDal.GeneratePrimarykey();
		}
		/// <summary>
		/// 查询方法
		/// </summary>
		/// <returns>返回Model集合</returns>
		public List<StaGovBuyFundModel> SelectAll()
		{
			return _staGovBuyFundDal.SelectAll();
		}
	}
}
