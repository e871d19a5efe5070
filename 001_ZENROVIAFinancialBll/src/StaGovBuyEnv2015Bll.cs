/*
 * Forwards insert, update, key generation and a full-table read for StaGovBuyEnv2015Model to one
 * StaGovBuyEnv2015Dal and hands back each result unchanged, adding no checks or caching of its
 * own.
 */
using System.Collections.Generic;

using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    ///[sta_gov_buy_env_2015]模块，具体业务逻辑处理类。
    /// </summary>
    public class StaGovBuyEnv2015Bll
    {
        #region 变量区，构造函数区

        /// <summary>
        /// Set only in the constructor, so every method on an instance shares this one DAL.
        /// </summary>
        private StaGovBuyEnv2015Dal _staGovBuyEnv2015Dal;

        /// <summary>
        /// 缺省构造函数，调用这个可以进行简单的 Add，Update，SelectAll 操作。
        /// </summary>
        public StaGovBuyEnv2015Bll()
        {
            _staGovBuyEnv2015Dal = new StaGovBuyEnv2015Dal();
        }

        #endregion

        #region 基本操作区

        #region 增删改 区

        /// <summary>
        /// 插入一行记录。返回bool结果，成功：True，失败：False。
        /// </summary>
        /// <param name="_pStaGovBuyEnv2015Model">this table's data model</param>
        public bool Insert(StaGovBuyEnv2015Model _pStaGovBuyEnv2015Model)
        {
            // The bool is returned exactly as the DAL gives it; no model checks happen first.
            return _staGovBuyEnv2015Dal.Insert(_pStaGovBuyEnv2015Model);
        }

        /// <summary>
        /// 更新主键相同的那一行记录。返回bool结果，成功：True，失败：False。
        /// </summary>
        /// <param name="_pStaGovBuyEnv2015Model">this table's data model</param>
        public bool Update(StaGovBuyEnv2015Model _pStaGovBuyEnv2015Model)
        {
            // Like Insert, this passes the model straight through with no pre-checks.
            return _staGovBuyEnv2015Dal.Update(_pStaGovBuyEnv2015Model);
        }
        #endregion

        #region 获取信息区

        /// <summary>
        /// 生成一个主键值。
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _staGovBuyEnv2015Dal.GeneratePrimarykey();
        }
        #endregion 获取信息区

        #region 批量集合区

        /// <summary>
        /// 查询所有行记录，返回一个装载所有记录的模型集合（以泛型集合返回）。
        /// </summary>
        public List<StaGovBuyEnv2015Model> SelectAll()
        {
            // Nothing is cached here, so every call goes back to the DAL for the list.
            return _staGovBuyEnv2015Dal.SelectAll();
        }
        #endregion

        #endregion
    }
}
