using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// BLL文件
    /// </summary>		
    public class ControlContentBll
    {
        /// <summary>
        /// This class offers only insert, delete and update for control content. It has no query
        /// methods.
        /// </summary>
        private ZENROVIA.Financial.Access.ControlContentDal _controlContentDal;
        /// <summary>
		/// 构造函数
		/// </summary>
        public ControlContentBll()
        {
            // Each Bll instance owns its own data-access object.
            _controlContentDal = new ZENROVIA.Financial.Access.ControlContentDal();
        }

        /// <summary>
		/// 添加操作
		/// </summary>
		/// <param name="_pControlContentModel"> 待添加的实体对象 ControlContentModel </param>
		/// <returns> 如果成功则为true,否则为false </returns>		
        public bool Insert(ControlContentModel _pControlContentModel)
        {
            return _controlContentDal.Insert(_pControlContentModel);
        }

        /// <summary>
		/// 按照根据informationcode添加删除一条数据
		/// </summary>
		/// <param name="pControlCode"> informationcode </param>
		/// <returns> 是否成功 </returns>
        public bool DeleteByPrimary(string pControlCode)
        {
            // Deletes one row by its control code primary key.
            return _controlContentDal.DeleteOneByPrimary(pControlCode);
        }

        /// <summary>
		/// 更新操作
		/// </summary>
		/// <param name="_pControlContentModel"> 待更新的实体对象 ControlContentModel </param>
		/// <returns> 成功则为true, 否则为false </returns>		
        public bool Update(ControlContentModel _pControlContentModel)
        {
            // The result is the data layer's success flag, passed back unchanged.
            return _controlContentDal.Update(_pControlContentModel);
        }
    }
}
