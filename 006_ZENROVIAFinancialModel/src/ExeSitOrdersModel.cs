/*
 * Holds one EXE_SIT_ORDERS row in ten fields, nine strings and one DateTime?, each exposed by a
 * plain get/set property. Every property carries IsNullable = true, so XmlSerializer writes a null
 * as an xsi:nil element instead of dropping it, including the id. OrderExeSitModel has a property
 * mapped to the same EXE_SIT_ORDERS_ID element name.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 此类是 EXE_SIT_ORDERS 在C#中的实体类 
    /// </summary>
    public class ExeSitOrdersModel
    {
        #region 表列定义
        /// <summary>
        /// Unlike the ids in several other models here, this one is marked IsNullable, so a null id
        /// still yields an EXE_SIT_ORDERS_ID element flagged nil.
        /// </summary>
        private string _exeSitOrdersId;
        private string _exeSitOrdersCode;
        private string _purUnitId;
        private string _unitName;
        /// <summary>
        /// Nullable, so a missing REPORT_TIME stays null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _reportTime;
        private string _reportUnitId;
        private string _receiveUnitId;
        private string _operatorId;
        private string _dataSources;
        /// <summary>
        /// A plain string; the class keeps whatever value is set without checking it.
        /// </summary>
        private string _type;
        /// <summary>
        /// EXE_SIT_ORDERS_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "EXE_SIT_ORDERS_ID", IsNullable = true)]
        public string ExeSitOrdersId
        {
            // Returns null until set; no value is generated here.
            get { return _exeSitOrdersId; }
            set { _exeSitOrdersId = value; }
        }
        /// <summary>
        /// EXE_SIT_ORDERS_CODE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "EXE_SIT_ORDERS_CODE", IsNullable = true)]
        public string ExeSitOrdersCode
        {
            get { return _exeSitOrdersCode; }
            set { _exeSitOrdersCode = value; }
        }
        /// <summary>
        /// PUR_UNIT_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }
        /// <summary>
        /// UNIT_NAME 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "UNIT_NAME", IsNullable = true)]
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }
        /// <summary>
        /// REPORT_TIME 为 DATETIME 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "REPORT_TIME", IsNullable = true)]
        public DateTime? ReportTime
        {
            // Check HasValue before reading Value, which throws when the time is null.
            get { return _reportTime; }
            set { _reportTime = value; }
        }
        /// <summary>
        /// REPORT_UNIT_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "REPORT_UNIT_ID", IsNullable = true)]
        public string ReportUnitId
        {
            get { return _reportUnitId; }
            set { _reportUnitId = value; }
        }
        /// <summary>
        /// RECEIVE_UNIT_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "RECEIVE_UNIT_ID", IsNullable = true)]
        public string ReceiveUnitId
        {
            get { return _receiveUnitId; }
            set { _receiveUnitId = value; }
        }
        /// <summary>
        /// OPERATOR_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "OPERATOR_ID", IsNullable = true)]
        public string OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }
        /// <summary>
        /// DATA_SOURCES 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "DATA_SOURCES", IsNullable = true)]
        public string DataSources
        {
            get { return _dataSources; }
            set { _dataSources = value; }
        }
        /// <summary>
        /// TYPE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        #endregion
    }
}
