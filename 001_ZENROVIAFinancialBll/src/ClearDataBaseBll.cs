/*
 * A thin business-layer front for ClearDataBase. Each public method forwards to the matching
 * data-access call and returns its boolean result. The data-access object is created once per
 * instance in the constructor, and this layer adds no checks or confirmation of its own.
 */
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{

    /// <summary>
    /// 清除数据库业务逻辑
    /// </summary>
    public class ClearDataBaseBll
    {
        private ClearDataBase _clearDataBase = null;

        public ClearDataBaseBll()
        {
            _clearDataBase = new ClearDataBase();
        }

        /// <summary>
        /// 清除所有业务数据（项目信息转专家管理的专家所有表、统计信息管理的供应商质疑统计表、统计信息管理的质疑投诉处理统计表除外）
        /// </summary>
        /// <returns></returns>
        public bool ClearAllBusinessData()
        {
            return _clearDataBase.ClearAllBusinessData();
        }

        /// <summary>
        /// 清除所有基础数据（项目信息转专家管理的专家类别信息表、机构用户管理的数据日志表、机构用户管理的操作日志表除外）
        /// </summary>
        /// <returns></returns>
        public bool ClearAllBaseData()
        {
            return _clearDataBase.ClearAllBaseData();
        }
    }
}
