/*
 * Holds a temporary record tying a purchase plan id to update details, a state, an export flag, a
 * budget year, an index count and a data source, for XML serialization. Every member maps with
 * IsNullable set, so null values are written as nil elements rather than omitted.
 */
using System;
using System.Xml.Serialization;


namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 政府采购预算信息赋值新流程暂时使用
    /// </summary>
    public class TemporaryPlanidModel
    {
        /// <summary>
        /// 采购计划ID
        /// </summary>
        private string _purchasePlanId;
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }

        /// <summary>
        /// 更新人ID
        /// </summary>
        private string _updatePersonId;
        [XmlElement(ElementName = "UPDATE_PERSON_ID", IsNullable = true)]
        public string UpdatePersonId
        {
            get { return _updatePersonId; }
            set { _updatePersonId = value; }
        }

        /// <summary>
        /// 更新人名称
        /// </summary>
        private string _updatePresonName;
        /// <summary>
        /// The element name keeps the spelling PRESON, so incoming XML must use exactly that name
        /// for this value to be read.
        /// </summary>
        [XmlElement(ElementName = "UPDATE_PRESON_NAME", IsNullable = true)]
        public string UpdatePresonName
        {
            get { return _updatePresonName; }
            set { _updatePresonName = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        private string _state;
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        private DateTime? _updateDate=null;
        /// <summary>
        /// Starts null, and the class never stamps a time itself, so an unset update date is
        /// written as nil.
        /// </summary>
        [XmlElement(ElementName = "UPDATE_DATE", IsNullable = true)]
        public DateTime? UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }


        /// <summary>
        /// 是否导出数据
        /// </summary>
        private string _isExport;
        /// <summary>
        /// Kept as a string flag; no set of values is enforced here.
        /// </summary>
        [XmlElement(ElementName = "IS_EXPORT", IsNullable = true)]
        public string IsExport
        {
            get { return _isExport; }
            set { _isExport = value; }
        }

        /// <summary>
        /// 预算年度
        /// </summary>
        private string _bugetYear;
        /// <summary>
        /// The element and property both use the spelling BUGET; the year is text and is not
        /// range-checked.
        /// </summary>
        [XmlElement(ElementName = "BUGET_YEAR", IsNullable = true)]
        public string BugetYear
        {
            get { return _bugetYear; }
            set { _bugetYear = value; }
        }

        /// <summary>
        /// 索引数
        /// </summary>
        private double? _indexCount=null;
        /// <summary>
        /// A nullable double, so a count such as 3 is held as 3.0, and it may also be fractional or
        /// absent.
        /// </summary>
        [XmlElement(ElementName = "INDEX_COUNT", IsNullable = true)]
        public double? IndexCount
        {
            get { return _indexCount; }
            set { _indexCount = value; }
        }

        /// <summary>
        /// 数据来源
        /// </summary>
        private string _dataSources;
        [XmlElement(ElementName = "DATA_SOURCES", IsNullable = true)]
        public string DataSources
        {
            get { return _dataSources; }
            set { _dataSources = value; }
        }
    }
}
