/*
 * Carries one row of base reference data between code and XML. XmlSerializer reads and writes each
 * public property as an element named by its XmlElement attribute, backed by the private field
 * declared for it. Properties marked IsNullable emit a nil-flagged element when null, while the
 * others are left out of the output when null.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// BaseData:实体类
    /// </summary>
    public class BaseDataModel {
        /// <summary>
        /// Backing field for BaseDataId; every property here just stores and returns its field, so
        /// no value is checked or normalised on set.
        /// </summary>
        private string _baseDataId;
        /// <summary>
        /// Holds the type a row belongs to, under the same BASE_DATA_TYPE_ID element name that
        /// BaseDataTypeModel uses for its key.
        /// </summary>
        private string _baseDataTypeId;
        private string _dataName;
        private string _dataCode;
        /// <summary>
        /// This flag and _isAvailable are plain strings, so any text round-trips unchanged and
        /// callers must agree on the values used.
        /// </summary>
        private string _isDefult;
        /// <summary>
        /// Nullable, so a row without an order value serializes as a nil SORT_INFO element instead
        /// of zero.
        /// </summary>
        private int? _sortInfo;
        private string _remarkInfo;
        private string _isAvailable;
        /// <summary>
        /// 基础数据ID
        ///</summary>
        [XmlElement("BASE_DATA_ID")]
        public string BaseDataId { get { return _baseDataId; } set { _baseDataId = value; } }
        /// <summary>
        /// 基础数据类型ID
        ///</summary>
        [XmlElement(ElementName = "BASE_DATA_TYPE_ID", IsNullable = true)]
        public string BaseDataTypeId { get { return _baseDataTypeId; } set { _baseDataTypeId = value; } }
        /// <summary>
        /// 数据名称
        ///</summary>
        [XmlElement("DATA_NAME")]
        public string DataName { get { return _dataName; } set { _dataName = value; } }
        /// <summary>
        /// 数据代码
        ///</summary>
        [XmlElement("DATA_CODE")]
        public string DataCode { get { return _dataCode; } set { _dataCode = value; } }
        /// <summary>
        /// 是否系统初始化
        ///</summary>
        [XmlElement(ElementName = "IS_DEFULT", IsNullable = true)]
        public string IsDefult { get { return _isDefult; } set { _isDefult = value; } }
        /// <summary>
        /// 排序信息
        ///</summary>
        [XmlElement(ElementName = "SORT_INFO", IsNullable = true)]
        public int? SortInfo { get { return _sortInfo; } set { _sortInfo = value; } }
        /// <summary>
        /// 备注信息
        ///</summary>
        [XmlElement(ElementName = "REMARK_INFO", IsNullable = true)]
        public string RemarkInfo { get { return _remarkInfo; } set { _remarkInfo = value; } }
        /// <summary>
        /// 是否启用
        ///</summary>
        [XmlElement("IS_AVAILABLE")]
        public string IsAvailable { get { return _isAvailable; } set { _isAvailable = value; } }
    }
}
