/*
 * Business-layer facade over MiniEntConfigDal covering insert, delete, update, key generation and
 * selection by key or in full. Each method forwards to the one data-access object created in the
 * constructor and returns its result as is.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
	///<summary>
	///小微企业无偿预留采购额的相关配置对象操作类
	///</summary>
	public  class MiniEntConfigBll
	{
		    /// <summary>
		    /// Assigned only in the constructor, so every method on one instance shares this
		    /// data-access object.
		    /// </summary>
		    MiniEntConfigDal _miniEntConfigDal;

            public MiniEntConfigBll()
		    {
			    _miniEntConfigDal=new MiniEntConfigDal();
		    }

		/// <summary>
	 	/// 新增一个对象
	 	/// </summary>
        public bool Insert(MiniEntConfigModel _pMiniEntConfigModel)
        {
            return _miniEntConfigDal.Insert(_pMiniEntConfigModel);
        }

       /// <summary>
	 	/// 更据主键删除一个对象
	 	/// </summary>
        public bool DeleteByPrimary(string pConfigId)
        {
            return _miniEntConfigDal.DeleteOneByPrimary(pConfigId);
        }

        /// <summary>
	 	/// 更据主键修改一个对象
	 	/// </summary>
        public bool Update(MiniEntConfigModel _pMiniEntConfigModel)
        {
            return _miniEntConfigDal.Update(_pMiniEntConfigModel);
        }
        
        /// <summary>
	 	/// 据获取最大的主键
	 	/// </summary>
	 	public string GeneratePrimarykey()
    	{
        	// Adds no locking or retry, so any concurrency guarantee for the generated key comes
        	// from MiniEntConfigDal alone.
        	return _miniEntConfigDal.GeneratePrimarykey();
    	}

        /// <summary>
	 	/// 根据主键获得一个对象
	 	/// </summary>
        public MiniEntConfigModel SelectOneByPrimary(string pConfigId)
        {
            return _miniEntConfigDal.SelectOneByPrimary(pConfigId);
        }

       /// <summary>
	 	///获取所有的对象列表
	 	/// </summary>
        public List<MiniEntConfigModel> SelectAll()
        {
            return _miniEntConfigDal.SelectAll();
        }
	}
}
