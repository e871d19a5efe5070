/*
 * Describes one category of base data for XML exchange, with each property mapped to an upper-case
 * element name and stored in a private backing field without checks.
 */
using System;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class BaseDataTypeModel {
        /// <summary>
        /// Uses the same BASE_DATA_TYPE_ID element name that BaseDataModel uses for the type a row
        /// belongs to.
        /// </summary>
        private string _baseDataTypeId;
        private string _typeName;
        private string _typeCode;
        private string _remarkInfo;
        /// <summary>
        /// Held as a string, so the 0/1 values described on the property are not enforced;
        /// IsNullable lets a missing flag serialize as nil.
        /// </summary>
        private string _isControlPoint;
        /// <summary>
				/// 基础数据类型ID
				///</summary>
        [XmlElement("BASE_DATA_TYPE_ID")]
        public string BaseDataTypeId {get{return _baseDataTypeId;}set{_baseDataTypeId=value;} }
        /// <summary>
				/// 类型名称
				///</summary>
        [XmlElement("TYPE_NAME")]
        public string TypeName {get{return _typeName;}set{_typeName=value;} }
        /// <summary>
				/// 类型编码
				///</summary>
        [XmlElement("TYPE_CODE")]
        public string TypeCode {get{return _typeCode;}set{_typeCode=value;} }
        /// <summary>
				/// 备注信息
				///</summary>
        [XmlElement(ElementName="REMARK_INFO",IsNullable=true)]
        public string RemarkInfo {get{return _remarkInfo;}set{_remarkInfo=value;} }
        /// <summary>
				/// 0、不是(如:采购类型)1、是(如:预算单位/项目/物目控制点)
				///</summary>
        [XmlElement(ElementName="IS_CONTROL_POINT",IsNullable=true)]
        public string IsControlPoint {get{return _isControlPoint;}set{_isControlPoint=value;} }
    }
}
