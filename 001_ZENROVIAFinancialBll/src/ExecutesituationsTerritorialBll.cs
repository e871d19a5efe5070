/*
 * Business-layer pass-through for one model type: insert, update, key generation and full-table
 * read each forward to a single ExecutesituationsTerritorialDal and return its result unchanged.
 * No validation, caching or transaction handling is added here, so any failure behaviour comes
 * from the DAL.
 */
using System.Collections.Generic;

using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    ///[各省政府采购规模统计]模块，具体业务逻辑处理类。
    /// </summary>
    public class ExecutesituationsTerritorialBll
    {
        #region 变量区，构造函数区

        /// <summary>
        /// Created in the only constructor and shared by every method, so all calls on one instance
        /// go through the same DAL object.
        /// </summary>
        private ExecutesituationsTerritorialDal _executesituationsTerritorialDal;

        /// <summary>
        /// 缺省构造函数，调用这个可以进行简单的 Add，Update，Delete，SelectOne，SelectAll 操作。
        /// </summary>
        public ExecutesituationsTerritorialBll()
        {
            // No other constructor exists, so the field is always set before any method can run.
            _executesituationsTerritorialDal = new ExecutesituationsTerritorialDal();
        }

        #endregion

        #region 基本操作区

        #region 增删改 区

        /// <summary>
        /// 插入[executesituations_2015]一行记录，pId由系统生成唯一值。返回bool结果，成功：True，失败：False。操作失败时，若IsThrow=True，则抛异常。
        /// </summary>
        /// <param name="_pExecutesituationsTerritorialModel">this table's data model</param>
        public bool Insert(ExecutesituationsTerritorialModel _pExecutesituationsTerritorialModel)
        {
            // No checks happen here, not even for a null model; the bool is the DAL's own answer.
            return _executesituationsTerritorialDal.Insert(_pExecutesituationsTerritorialModel);
        }

        /// <summary>
        /// 更新[executesituations_2015]主键相同的那一行记录。返回bool结果，成功：True，失败：False。操作失败时，若IsThrow=True，则抛异常。
        /// </summary>
        /// <param name="_pExecutesituationsTerritorialModel">this table's data model</param>
        public bool Update(ExecutesituationsTerritorialModel _pExecutesituationsTerritorialModel)
        {
            return _executesituationsTerritorialDal.Update(_pExecutesituationsTerritorialModel);
        }
        #endregion

        #region 获取信息区

        /// <summary>
        /// 生成一个主键值，对应 [executesituations_2015]字段名：[ID]。(guid去除'-'字符)
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _executesituationsTerritorialDal.GeneratePrimarykey();
        }
        #endregion 获取信息区

        #region 批量集合区

        /// <summary>
        /// 查询所有[executesituations_2015]的行记录，返回一个装载所有记录的模型集合（以泛型集合返回）。如返回的集合为null，则表示底层数据库操作出错，若IsThrow=True，则抛异常。
        /// </summary>
        public List<ExecutesituationsTerritorialModel> SelectAll()
        {
            // This class keeps no copy of the list, so each call goes back to the DAL.
            return _executesituationsTerritorialDal.SelectAll();
        }
        #endregion

        #endregion
    }
}
