/*
 * Business layer for energy-saving item records. Every method forwards to one EnergySavItemInfoDal
 * created in the constructor, with no checks of its own, so results, nulls and exceptions are
 * exactly the DAL's. Besides insert, update, delete and primary-key lookup, it offers lookups by
 * item code, by parent code, and from item name to code.
 */
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Collections.Generic;//Please add references
namespace ZENROVIA.Financial.Bll
{
	public class EnergySavItemInfoBll
	{
         /// <summary>
         /// Single data access object, created by the constructor and used by every method.
         /// </summary>
         private EnergySavItemInfoDal _energySavItemInfoDal;
        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public EnergySavItemInfoBll()
		{
			_energySavItemInfoDal= new EnergySavItemInfoDal();

		}

        #region 事物操作
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="_pEnergySavItemInfoModel"></param>
        /// <returns></returns>
        public bool Insert(EnergySavItemInfoModel _pEnergySavItemInfoModel)
			{
				return _energySavItemInfoDal.Insert(_pEnergySavItemInfoModel);
			}
        /// <summary>
        /// 按主键删除一个
        /// </summary>
        /// <param name="pId"></param>
        /// <returns></returns>
		public bool DeleteByPrimary(string pId)
				{
					return _energySavItemInfoDal.DeleteOneByPrimary(pId);
				}
        /// <summary>
        /// 按主键更新一个
        /// </summary>
        /// <param name="_pEnergySavItemInfoModel"></param>
        /// <returns></returns>
        public bool Update(EnergySavItemInfoModel _pEnergySavItemInfoModel)
			{
				return _energySavItemInfoDal.Update(_pEnergySavItemInfoModel);
			}
        /// <summary>
        /// Passes on the DAL's newly generated key string. Nothing here stores it on a model.
        /// </summary>
        public string GeneratePrimarykey()
			 {
                 return _energySavItemInfoDal.GeneratePrimarykey();
			 }

        /// <summary>
        /// 按主键查询一个
        /// </summary>
        /// <param name="pId"></param>
        /// <returns></returns>
        public EnergySavItemInfoModel SelectOneByPrimary(string pId)
        {
            return _energySavItemInfoDal.SelectOneByPrimary(pId);
        }


		/// <summary>
		/// 查询所有
		/// </summary>
		/// <returns></returns>
        public List<EnergySavItemInfoModel> SelectAll()
		{

            return _energySavItemInfoDal.SelectAll();
		}
        /// 按照项目编码查询
        /// 
        public List<EnergySavItemInfoModel> SelectOneByItemCode(string itemCode)
        {
            // Despite the name, returns a list, because the DAL query can match more than one row
            // for an item code.
            return _energySavItemInfoDal.SelectOneByItemCode(itemCode);
         }

        /// 按照上级编码查询
        /// 
        public List<EnergySavItemInfoModel> SelectOneByParCode(string itemCode)
        {
            // The argument is named itemCode but is passed on as the parent code, so the result
            // lists the rows found under that parent.
            return _energySavItemInfoDal.SelectOneByParCode(itemCode);
        }
        /// 按照项目名称查询编码
        /// 
        public string SelectCodeByItemName(string itemName)
        {
            // Returns one code string for a name. What comes back on no match or several matches
            // depends on the DAL.
            return _energySavItemInfoDal.SelectCodeByItemName(itemName);
        }
		#endregion
	}
}
