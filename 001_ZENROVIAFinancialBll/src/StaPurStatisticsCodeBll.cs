using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// BLL文件
    /// </summary>		
    public class StaPurStatisticsCodeBll
    {
        /// <summary>
        /// This class offers only insert, delete and update for statistics codes. It has no query
        /// methods.
        /// </summary>
        private ZENROVIA.Financial.Access.StaPurStatisticsCodeDal _staPurStatisticsCodeDal;
        /// <summary>
		/// 构造函数
		/// </summary>
        public StaPurStatisticsCodeBll()
        {
            // Each Bll instance creates and keeps its own data-access object.
            _staPurStatisticsCodeDal = new ZENROVIA.Financial.Access.StaPurStatisticsCodeDal();
        }

        /// <summary>
		/// 添加操作
		/// </summary>
		/// <param name="_pStaPurStatisticsCodeModel"> 待添加的实体对象 StaPurStatisticsCodeModel </param>
		/// <returns> 如果成功则为true,否则为false </returns>		
        public bool Insert(StaPurStatisticsCodeModel _pStaPurStatisticsCodeModel)
        {
            return _staPurStatisticsCodeDal.Insert(_pStaPurStatisticsCodeModel);
        }

        /// <summary>
		/// 按照根据统计代码添加删除一条数据
		/// </summary>
		/// <param name="pPurStatisticsCode"> 统计代码 </param>
		/// <returns> 是否成功 </returns>
        public bool DeleteByPrimary(string pPurStatisticsCode)
        {
            // The statistics code is the primary key used for deletion.
            return _staPurStatisticsCodeDal.DeleteOneByPrimary(pPurStatisticsCode);
        }

        /// <summary>
		/// 更新操作
		/// </summary>
		/// <param name="_pStaPurStatisticsCodeModel"> 待更新的实体对象 StaPurStatisticsCodeModel </param>
		/// <returns> 成功则为true, 否则为false </returns>		
        public bool Update(StaPurStatisticsCodeModel _pStaPurStatisticsCodeModel)
        {
            // The result is the data layer's success flag, passed back unchanged.
            return _staPurStatisticsCodeDal.Update(_pStaPurStatisticsCodeModel);
        }
    }
}
