/*
 * Describes a procurement statistics header: its code and name, the period and year it covers,
 * creator and operator, organisation, role, reporting unit, report and receive dates, state and
 * exec type. The code is written as a plain element and dropped when null, while all other
 * properties use IsNullable, so a null shows up as a nil element. StaGovBuyCgsstj2016Model rows
 * share its PUR_STATISTICS_CODE element name.
 */
using System;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class StaStatisticsCodeModel {
        private string _purStatisticsCode;
        private string _purStatisticsName;
        /// <summary>
        /// Period and year are both strings, so their formats are whatever callers store; nothing
        /// here parses them.
        /// </summary>
        private string _executesitPeriod;
        private string _executesitYear;
        /// <summary>
        /// Maps to the element TYPE; int? so an unset type is nil rather than 0.
        /// </summary>
        private int? _type;
        private string _createUser;
        /// <summary>
        /// Field and element keep the CREATE_DATATIME spelling as written; incoming XML must use
        /// that exact name for the value to bind.
        /// </summary>
        private DateTime? _createDatatime;
        private string _operatorCode;
        private string _orgCode;
        private string _remark;
        private string _dataLevel;
        /// <summary>
        /// Integer state code, null when not set.
        /// </summary>
        private int? _state;
        private string _roleCode;
        private string _reportUnitId;
        /// <summary>
        /// Report and receive dates are separate DateTime? values and nothing here orders them, so
        /// a receive date earlier than the report date is stored as is.
        /// </summary>
        private DateTime? _reportDate;
        private DateTime? _receiveDate;
        private string _execType;
        [XmlElement("PUR_STATISTICS_CODE")]
        public string PurStatisticsCode { get { return _purStatisticsCode; } set { _purStatisticsCode = value; } }
        [XmlElement(ElementName = "PUR_STATISTICS_NAME", IsNullable = true)]
        public string PurStatisticsName { get { return _purStatisticsName; } set { _purStatisticsName = value; } }
        [XmlElement(ElementName = "EXECUTESIT_PERIOD", IsNullable = true)]
        public string ExecutesitPeriod { get { return _executesitPeriod; } set { _executesitPeriod = value; } }
        [XmlElement(ElementName = "EXECUTESIT_YEAR", IsNullable = true)]
        public string ExecutesitYear { get { return _executesitYear; } set { _executesitYear = value; } }
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public int? Type { get { return _type; } set { _type = value; } }
        [XmlElement(ElementName = "CREATE_USER", IsNullable = true)]
        public string CreateUser { get { return _createUser; } set { _createUser = value; } }
        [XmlElement(ElementName = "CREATE_DATATIME", IsNullable = true)]
        public DateTime? CreateDatatime { get { return _createDatatime; } set { _createDatatime = value; } }
        [XmlElement(ElementName = "OPERATOR_CODE", IsNullable = true)]
        public string OperatorCode { get { return _operatorCode; } set { _operatorCode = value; } }
        [XmlElement(ElementName = "ORG_CODE", IsNullable = true)]
        public string OrgCode { get { return _orgCode; } set { _orgCode = value; } }
        [XmlElement(ElementName = "REMARK", IsNullable = true)]
        public string Remark { get { return _remark; } set { _remark = value; } }
        [XmlElement(ElementName = "DATA_LEVEL", IsNullable = true)]
        public string DataLevel { get { return _dataLevel; } set { _dataLevel = value; } }
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public int? State { get { return _state; } set { _state = value; } }
        [XmlElement(ElementName = "ROLE_CODE", IsNullable = true)]
        public string RoleCode { get { return _roleCode; } set { _roleCode = value; } }
        [XmlElement(ElementName = "REPORT_UNIT_ID", IsNullable = true)]
        public string ReportUnitId { get { return _reportUnitId; } set { _reportUnitId = value; } }
        [XmlElement(ElementName = "REPORT_DATE", IsNullable = true)]
        public DateTime? ReportDate { get { return _reportDate; } set { _reportDate = value; } }
        [XmlElement(ElementName = "RECEIVE_DATE", IsNullable = true)]
        public DateTime? ReceiveDate { get { return _receiveDate; } set { _receiveDate = value; } }
        [XmlElement(ElementName = "EXEC_TYPE", IsNullable = true)]
        public string ExecType { get { return _execType; } set { _execType = value; } }
    }
}
