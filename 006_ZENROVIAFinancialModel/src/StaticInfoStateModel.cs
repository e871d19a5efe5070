/*
 * Describes one status record as fourteen settable values mapped by XmlSerializer, with no
 * methods, checks or links between fields. Only ID lacks IsNullable, so a null Id is left out of
 * the XML, while other nulls are written as xsi:nil. Year and period are text, while TYPE here is
 * an int?. That differs from the string TYPE in DeptYearBudgetModel and StaPurSupplier2015Model,
 * so the same element name does not accept the same content across these models.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    ///StaticInfoStateModel 
    ///创建时间：2014-7-18 14:55:20 
    ///修改时间：2014-7-18 14:55:20 
    ///版本：V1.0 
    /// </summary>
    public class StaticInfoStateModel
    {
       
        /// <summary>
        /// Without IsNullable, a null Id writes no ID element. Reading a document that has none
        /// leaves Id null without error.
        /// </summary>
        private string _id;
        /// <summary>
        /// ID 
        /// </summary>			
        [XmlElement("ID")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _year;
        /// <summary>
        /// YEAR 
        /// </summary>			
        [XmlElement(ElementName = "YEAR", IsNullable = true)]
        public string Year
        {
            get { return _year; }
            set { _year = value; }
        }
        /// <summary>
        /// Typed int?, so the TYPE element must hold integer text. &lt;TYPE&gt;2&lt;/TYPE&gt; reads
        /// as 2, a nil element reads as null, and non-integer text makes deserialization fail.
        /// Inside this class the bare name Type means this property, so System.Type must be written
        /// in full.
        /// </summary>
        private int? _type = null;
        /// <summary>
        /// TYPE 
        /// </summary>			
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public int? Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Period is text, and no check ties it to Year or limits its range.
        /// </summary>
        private string _period;
        /// <summary>
        /// PERIOD 
        /// </summary>			
        [XmlElement(ElementName = "PERIOD", IsNullable = true)]
        public string Period
        {
            get { return _period; }
            set { _period = value; }
        }
        private string _dataType;
        /// <summary>
        /// DATA_TYPE 
        /// </summary>			
        [XmlElement(ElementName = "DATA_TYPE", IsNullable = true)]
        public string DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }
        /// <summary>
        /// Null until set. It is written as nil when null and as xsd:dateTime text otherwise.
        /// </summary>
        private DateTime? _createTime = null;
        /// <summary>
        /// CREATE_TIME 
        /// </summary>			
        [XmlElement(ElementName = "CREATE_TIME", IsNullable = true)]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        private string _purUnitId;
        /// <summary>
        /// PUR_UNIT_ID 
        /// </summary>			
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }
        private string _state;
        /// <summary>
        /// STATE 
        /// </summary>			
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        private string _createUser;
        /// <summary>
        /// CREATE_USER 
        /// </summary>			
        [XmlElement(ElementName = "CREATE_USER", IsNullable = true)]
        public string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        private string _operatorCode;
        /// <summary>
        /// OPERATOR_CODE 
        /// </summary>			
        [XmlElement(ElementName = "OPERATOR_CODE", IsNullable = true)]
        public string OperatorCode
        {
            get { return _operatorCode; }
            set { _operatorCode = value; }
        }
        /// <summary>
        /// IS_SUM is a string flag, not a bool. This class neither interprets it nor restricts it
        /// to any set of values.
        /// </summary>
        private string _isSum;
        /// <summary>
        /// IS_SUM 
        /// </summary>			
        [XmlElement(ElementName = "IS_SUM", IsNullable = true)]
        public string IsSum
        {
            get { return _isSum; }
            set { _isSum = value; }
        }
        /// <summary>
        /// ROLE_CODE and ORG_CODE are plain strings, with no lookup or check against any list here.
        /// </summary>
        private string _roleCode;
        /// <summary>
        /// ROLE_CODE 
        /// </summary>			
        [XmlElement(ElementName = "ROLE_CODE", IsNullable = true)]
        public string RoleCode
        {
            get { return _roleCode; }
            set { _roleCode = value; }
        }
        private string _orgCode;
        /// <summary>
        /// ORG_CODE 
        /// </summary>			
        [XmlElement(ElementName = "ORG_CODE", IsNullable = true)]
        public string OrgCode
        {
            get { return _orgCode; }
            set { _orgCode = value; }
        }
        private string _execType;
        /// <summary>
        /// EXEC_TYPE 
        /// </summary>			
        [XmlElement(ElementName = "EXEC_TYPE", IsNullable = true)]
        public string ExecType
        {
            get { return _execType; }
            set { _execType = value; }
        }
    }
}
