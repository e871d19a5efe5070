/*
 * Represents one unit record as six XML-mapped properties, five strings and one nullable date,
 * each passing straight through to a private field. Every element is declared IsNullable, so a
 * null property is written as an empty element carrying xsi:nil rather than dropped, and such an
 * element reads back as null. The class is also marked Serializable, so formatters that work on
 * fields see the underscore names, while XmlSerializer sees only the element names given in the
 * attributes.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 公务用车改革采购单位--02150123--model
    /// </summary>
    [Serializable()]
    public class ImpEquGrantUnitModel
    {
        

        /// <summary>
        /// UUID
        /// </summary>
        private string _uuid = null;

        /// <summary>
        /// UUID
        /// </summary>
        [XmlElement(ElementName = "UUID", IsNullable = true)]
        public string Uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }

        /// <summary>
        /// 采购组织代码
        /// </summary>
        private string _purUnitId = null;

        /// <summary>
        /// 采购组织代码
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }

        /// <summary>
        /// 纳入授权理由
        /// </summary>
        private string _grantReason = null;

        /// <summary>
        /// 纳入授权理由
        /// </summary>
        [XmlElement(ElementName = "GRANT_REASON", IsNullable = true)]
        public string GrantReason
        {
            get { return _grantReason; }
            set { _grantReason = value; }
        }

        /// <summary>
        /// 纳入授权日期
        /// </summary>
        private DateTime? _grantDate = null;

        /// <summary>
        /// 纳入授权日期
        /// </summary>
        [XmlElement(ElementName = "GRANT_DATE", IsNullable = true)]
        public DateTime? GrantDate
        {
            // GRANT_DATE is written in XmlSerializer's xs:dateTime form, so the time of day is
            // written along with the date. For local or UTC values, the zone designator is written
            // as well.
            get { return _grantDate; }
            set { _grantDate = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _remark = null;

        /// <summary>
        /// 备注
        /// </summary>
        [XmlElement(ElementName = "REMARK", IsNullable = true)]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// 是否可用
        /// </summary>
        private string _isAvailable = null;

        /// <summary>
        /// 是否可用
        /// </summary>
        [XmlElement(ElementName = "IS_AVAILABLE", IsNullable = true)]
        public string IsAvailable
        {
            // IS_AVAILABLE is a free string, and no value assigned here is checked.
            get { return _isAvailable; }
            set { _isAvailable = value; }
        }
    }
}
