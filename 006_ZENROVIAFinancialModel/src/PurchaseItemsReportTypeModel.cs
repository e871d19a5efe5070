/*
 * Represents one report-type entry for a procurement item, keyed by ReportTypeId, as plain string
 * properties that XmlSerializer maps to upper-case XML elements. The serializer builds an instance
 * through the empty constructor and then sets each property from its element; nothing is validated
 * or converted.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 实体类PurchaseItemsReportType 
    /// </summary>
    public class PurchaseItemsReportTypeModel
    {
        public PurchaseItemsReportTypeModel()
        { }
        #region Model
        string _reportTypeId;
        /// <summary>
        /// ReportTypeId is the only property here without IsNullable. A null value therefore drops
        /// the REPORT_TYPE_ID element from the output instead of writing it with xsi:nil set to
        /// true.
        /// </summary>
        [XmlElement("REPORT_TYPE_ID")]
        public string ReportTypeId
        {
            get { return _reportTypeId; }
            set { _reportTypeId = value; }
        }

        /// <summary>
        /// 采购品目代码
        /// </summary>
        string _purItemCode;
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }

        /// <summary>
        /// 采购品目名称
        /// </summary>
        string _purItemName;
        [XmlElement(ElementName = "PUR_ITEM_NAME", IsNullable = true)]
        public string PurItemName
        {
            get { return _purItemName; }
            set { _purItemName = value; }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        string _version;
        [XmlElement(ElementName = "VERSION", IsNullable = true)]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// 上报类型
        /// </summary>
        string _reportType;
        /// <summary>
        /// ReportType and State are held as raw text; the class maps no code to a meaning and
        /// enforces no allowed set.
        /// </summary>
        [XmlElement(ElementName = "REPORT_TYPE", IsNullable = true)]
        public string ReportType
        {
            get { return _reportType; }
            set { _reportType = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        string _state;
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        #endregion Model
    }
}
