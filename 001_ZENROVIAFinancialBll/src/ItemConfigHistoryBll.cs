using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// BLL文件
    /// </summary>		
    public class ItemConfigHistoryBll
    {
        /// <summary>
        /// History records are reached only through this data-access object. This class adds no
        /// rules of its own.
        /// </summary>
        private ZENROVIA.Financial.Access.ItemConfigHistoryDal _itemConfigHistoryDal;
        /// <summary>
		/// 构造函数
		/// </summary>
        public ItemConfigHistoryBll()
        {
            // The data-access object is built here, so each Bll instance has its own.
            _itemConfigHistoryDal = new ZENROVIA.Financial.Access.ItemConfigHistoryDal();
        }

        /// <summary>
		/// 添加操作
		/// </summary>
		/// <param name="_pItemConfigHistoryModel"> 待添加的实体对象 ItemConfigHistoryModel </param>
		/// <returns> 如果成功则为true,否则为false </returns>		
        public bool Insert(ItemConfigHistoryModel _pItemConfigHistoryModel)
        {
            // The result is the data layer's success flag, passed back unchanged.
            return _itemConfigHistoryDal.Insert(_pItemConfigHistoryModel);
        }

        /// <summary>
		/// 按照根据主键ID添加删除一条数据
        /// </summary>
        /// <param name="pId"> 主键ID </param>
		/// <returns> 是否成功 </returns>		
        public bool DeleteByPrimary(string pId)
        {
            // Deletes by the primary ID. Whether a missing ID counts as failure is decided by the
            // data layer.
            return _itemConfigHistoryDal.DeleteOneByPrimary(pId);
        }

        /// <summary>
		/// 更新操作
		/// </summary>
		/// <param name="_pItemConfigHistoryModel"> 待更新的实体对象 ItemConfigHistoryModel </param>
		/// <returns> 成功则为true, 否则为false </returns>		
        public bool Update(ItemConfigHistoryModel _pItemConfigHistoryModel)
        {
            return _itemConfigHistoryDal.Update(_pItemConfigHistoryModel);
        }

        
        /// <summary>
        /// 生成主键
        /// </summary>
        public string GeneratePrimarykey()
        {
            // Key generation is left to the data layer, so callers should use this rather than
            // make IDs themselves.
            return _itemConfigHistoryDal.GeneratePrimarykey();
        }

		/// <summary>
		/// 根据主键ID查询
        /// </summary>
        /// <param name="pId"> 主键ID </param>
		/// <returns> 实体对象 ItemConfigHistoryModel </returns>
        public ItemConfigHistoryModel SelectOneByPrimary(string pId)
        {
            return _itemConfigHistoryDal.SelectOneByPrimary(pId);
        }


		/// <summary>
		///  返回所有表实体集合
		/// </summary>
		/// <returns> List(ItemConfigHistoryModel) </returns>
        public List<ItemConfigHistoryModel> SelectAll()
        {
            return _itemConfigHistoryDal.SelectAll();
        }
    }
}
