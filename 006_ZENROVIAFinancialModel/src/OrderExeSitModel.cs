/*
 * Holds one ORDER_EXE_SIT row as four string properties with pass-through accessors, all marked
 * IsNullable so nulls serialize as xsi:nil, two of them carrying the EXE_SIT_ORDERS_ID and
 * EXECUTESITUATION_ID element names.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 此类是 ORDER_EXE_SIT 在C#中的实体类 
    /// </summary>
    public class OrderExeSitModel
    {
        #region 表列定义
        private string _relationId;
        /// <summary>
        /// Shares the EXE_SIT_ORDERS_ID element name with ExeSitOrdersModel.ExeSitOrdersId; nothing
        /// here checks that the value matches such a record.
        /// </summary>
        private string _exeSitOrdersId;
        private string _executesituationId;
        /// <summary>
        /// Free text; no fixed set of states is enforced by this class.
        /// </summary>
        private string _state;
        /// <summary>
        /// RELATION_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "RELATION_ID", IsNullable = true)]
        public string RelationId
        {
            get { return _relationId; }
            set { _relationId = value; }
        }
        /// <summary>
        /// EXE_SIT_ORDERS_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "EXE_SIT_ORDERS_ID", IsNullable = true)]
        public string ExeSitOrdersId
        {
            get { return _exeSitOrdersId; }
            set { _exeSitOrdersId = value; }
        }
        /// <summary>
        /// EXECUTESITUATION_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "EXECUTESITUATION_ID", IsNullable = true)]
        public string ExecutesituationId
        {
            get { return _executesituationId; }
            set { _executesituationId = value; }
        }
        /// <summary>
        /// STATE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        #endregion
    }
}
