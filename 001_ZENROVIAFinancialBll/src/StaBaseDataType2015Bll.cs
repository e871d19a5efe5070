/*
 * Thin business layer over StaBaseDataType2015Dal: insert, update, primary-key generation and a
 * full read are forwarded one-for-one and their results returned unchanged. Nothing is validated
 * or cached here, so error handling lives entirely in the DAL.
 */
using System.Collections.Generic;

using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    ///[3.2.2	基础数据（政府采购规模类型）]模块，具体业务逻辑处理类。
    /// </summary>
    public class StaBaseDataType2015Bll
    {
        #region 变量区，构造函数区

        /// <summary>
        /// Built once by the constructor and reused by every call on the instance.
        /// </summary>
        private StaBaseDataType2015Dal _staBaseDataType2015Dal;

        /// <summary>
        /// 缺省构造函数，调用这个可以进行简单的 Add，Update，Delete，SelectOne，SelectAll 操作。
        /// </summary>
        public StaBaseDataType2015Bll()
        {
            _staBaseDataType2015Dal = new StaBaseDataType2015Dal();
        }

        #endregion

        #region 基本操作区

        #region 增删改 区

        /// <summary>
        /// 插入[sta_base_data_type_2015]一行记录，pId由系统生成唯一值。返回bool结果，成功：True，失败：False。操作失败时，若IsThrow=True，则抛异常。
        /// </summary>
        /// <param name="_pStaBaseDataType2015Model">this table's data model</param>
        public bool Insert(StaBaseDataType2015Model _pStaBaseDataType2015Model)
        {
            // The model is handed over as given; a null or half-filled model is not checked at
            // this layer.
            return _staBaseDataType2015Dal.Insert(_pStaBaseDataType2015Model);
        }

        /// <summary>
        /// 更新[sta_base_data_type_2015]主键相同的那一行记录。返回bool结果，成功：True，失败：False。操作失败时，若IsThrow=True，则抛异常。
        /// </summary>
        /// <param name="_pStaBaseDataType2015Model">this table's data model</param>
        public bool Update(StaBaseDataType2015Model _pStaBaseDataType2015Model)
        {
            return _staBaseDataType2015Dal.Update(_pStaBaseDataType2015Model);
        }
        #endregion

        #region 获取信息区

        /// <summary>
        /// 生成一个主键值，对应 [sta_base_data_type_2015]字段名：[ID]。(guid去除'-'字符)
        /// </summary>
        public string GeneratePrimarykey()
        {
            // The key comes from the DAL; this layer does not store or reuse it.
            return _staBaseDataType2015Dal.GeneratePrimarykey();
        }
        #endregion 获取信息区

        #region 批量集合区

        /// <summary>
        /// 查询所有[sta_base_data_type_2015]的行记录，返回一个装载所有记录的模型集合（以泛型集合返回）。如返回的集合为null，则表示底层数据库操作出错，若IsThrow=True，则抛异常。
        /// </summary>
        public List<StaBaseDataType2015Model> SelectAll()
        {
            // No result is kept between calls, so each call asks the DAL again.
            return _staBaseDataType2015Dal.SelectAll();
        }
        #endregion

        #endregion
    }
}
