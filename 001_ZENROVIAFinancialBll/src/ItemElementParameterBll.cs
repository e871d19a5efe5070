/*
 * Business wrapper over ItemElementParameterDal for item element parameters. Most methods forward
 * to the data access call of the same name, while SelectAllByElement first maps the config type to
 * the code its query is given.
 */
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// 项目要素参数表信息业务处理类
	/// </summary>
	public class ItemElementParameterBll
	{
		// 数据访问层对象声明
		private ItemElementParameterDal _itemElementParameterDal;
		/// <summary>
		/// BaseDataBll.IsBMPZFL001 decides which code is passed: a config type for which it returns
		/// true queries with "2", and any other with "3". The caller's pConfigType itself never
		/// reaches the data access layer in this method.
		/// </summary>
		public List<ZENROVIA.Financial.Model.ItemElementParameterModel> SelectAllByElement( string pElementCode, string pConfigType )
		{
            if (BaseDataBll.IsBMPZFL001(pConfigType))
			    return _itemElementParameterDal.SelectAllByElement(pElementCode,"2");
            else 
                return _itemElementParameterDal.SelectAllByElement(pElementCode, "3");
		}
        /// <summary>
        /// Unlike SelectAllByElement, this method passes pConfigType straight through without
        /// mapping it.
        /// </summary>
        public DataTable SelectAllByPurItemCode(string PurItemCode, string pConfigType)
        {
            return _itemElementParameterDal.SelectAllByPurItemCode(PurItemCode, pConfigType);
        }
		/// <summary>
		/// 默认构造函数(初试化数据访问层)
		/// </summary>
		public ItemElementParameterBll()
		{
			_itemElementParameterDal = new ItemElementParameterDal(); // 初试化数据访问层
		}
		/// <summary>
		/// 插入一条信息
		/// </summary>
		/// <param name="_pItemElementParameterModel">ItemElementParameterModel</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Insert(ItemElementParameterModel _pItemElementParameterModel)
		{
			return _itemElementParameterDal.Insert(_pItemElementParameterModel); // 保存并返回
		}
		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="pParameterCode">ParameterCode</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool DeleteByPrimary(string pParameterCode)
		{
			// Deletes by ParameterCode, the same key that SelectOneByPrimary reads by.
			return _itemElementParameterDal.DeleteOneByPrimary(pParameterCode); // 删除并返回
		}
		/// <summary>
		/// 修改基础表
		/// </summary>
		/// <param name="_pItemElementParameterModel">ItemElementParameterModel</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Update(ItemElementParameterModel _pItemElementParameterModel)
		{
			return _itemElementParameterDal.Update(_pItemElementParameterModel);
		}
		/// <summary>
		/// 生成主键
		/// </summary>
		/// <returns>返回主键</returns>
		public string GeneratePrimarykey()
		{
			return _itemElementParameterDal.GeneratePrimarykey();
		}
		/// <summary>
		/// 查询方法
		/// </summary>
		/// <param name="pParameterCode">ParameterCode</param>
		/// <returns>返回Model</returns>
		public ItemElementParameterModel SelectOneByPrimary(string pParameterCode)
		{
			return _itemElementParameterDal.SelectOneByPrimary(pParameterCode);
		}
		/// <summary>
		/// 查询方法
		/// </summary>
		/// <returns>返回Model集合</returns>
		public List<ItemElementParameterModel> SelectAll()
		{
			return _itemElementParameterDal.SelectAll();
		}
	}
}
