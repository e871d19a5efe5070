/*
 * Forwards insert, delete-by-key and update of influence result records to an InfluenceResultDal
 * created in the constructor, and returns each call's boolean result unchanged.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
    public class InfluenceResultBll
    {
        /// <summary>
        /// Assigned only in the constructor.
        /// </summary>
        InfluenceResultDal _influenceResultDal;

        /// <summary>
        /// 引用InfluenceResultDal类方法
        /// </summary>
        public InfluenceResultBll()
        {
            _influenceResultDal = new InfluenceResultDal();
        }

        /// <summary>
        /// 数据插入
        /// </summary>
        public bool Insert(InfluenceResultModel _pInfluenceResultModel)
        {
            return _influenceResultDal.Insert(_pInfluenceResultModel);
        }

        /// <summary>
        /// 根据报名编号删除数据（逻辑删除）
        /// </summary>
        public bool DeleteByPrimary(string pInfResId)
        {
            // The public DeleteByPrimary maps onto the data layer's DeleteOneByPrimary, which
            // decides how the row is removed.
            return _influenceResultDal.DeleteOneByPrimary(pInfResId);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public bool Update(InfluenceResultModel _pInfluenceResultModel)
        {
            return _influenceResultDal.Update(_pInfluenceResultModel);
        }

    
    }
}
