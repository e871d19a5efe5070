/*
 * Business-layer facade over LimitConditionDal that offers only insert, delete by primary key and
 * update. Each call goes to the data-access object created in the constructor, and its bool result
 * is returned unchanged.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// This class has no key-generation or select methods, so callers must obtain keys and read
	/// records some other way.
	/// </summary>
	public  class LimitConditionBll
	{
		    LimitConditionDal _limitConditionDal;

            public LimitConditionBll()
		    {
			    _limitConditionDal=new LimitConditionDal();
		    }

		/// <summary>
	 	/// 新增一个对象
	 	/// </summary>
        public bool Insert(LimitConditionModel _pLimitConditionModel)
        {
            return _limitConditionDal.Insert(_pLimitConditionModel);
        }

       /// <summary>
	 	/// 更据主键删除一个对象
	 	/// </summary>
        public bool DeleteByPrimary(string pLimitConditionId)
        {
            return _limitConditionDal.DeleteOneByPrimary(pLimitConditionId);
        }

        /// <summary>
	 	/// 更据主键修改一个对象
	 	/// </summary>
        public bool Update(LimitConditionModel _pLimitConditionModel)
        {
            return _limitConditionDal.Update(_pLimitConditionModel);
        }
	}
}
