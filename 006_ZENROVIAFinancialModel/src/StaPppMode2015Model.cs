/*
 * Holds one row of PPP-mode statistics for XML exchange: project identity, with type, area and buy
 * type as display text beside matching code fields; plan, government and social amounts; amounts
 * per procurement method; reporting period and year; creator and unit details; and flag strings.
 * Each property is a plain get/set over a private field, so no amount is derived from another.
 * XmlSerializer fills the properties by exact element name through the implicit parameterless
 * constructor. A value that fails to parse, such as a malformed number or date, makes
 * deserialization throw.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    ///<summary>
    /// StaPppMode2015Model
    ///</summary> 
    public class StaPppMode2015Model
    {
        #region Model
        
        private string _pppStatisticsCode;
        
        /// <summary>
        /// PppStatisticsCode is the only property without IsNullable, so it is omitted from the XML
        /// when null instead of being written as a nil element.
        /// </summary>
        [XmlElement("PPP_STATISTICS_CODE")]
        public string PppStatisticsCode
        {
            get { return _pppStatisticsCode; }
            set { _pppStatisticsCode = value; }
        }
        
        private string _projectName;
        
        [XmlElement(ElementName = "PROJECT_NAME", IsNullable = true)]
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }
        
        private string _projectType;
        
        [XmlElement(ElementName = "PROJECT_TYPE", IsNullable = true)]
        public string ProjectType
        {
            get { return _projectType; }
            set { _projectType = value; }
        }
        
        private string _projectArea;
        
        [XmlElement(ElementName = "PROJECT_AREA", IsNullable = true)]
        public string ProjectArea
        {
            get { return _projectArea; }
            set { _projectArea = value; }
        }
        
        /// <summary>
        /// With PlanAmount 100, GovernmentAmount 60 and SocialAmount 40 the parts add up. The
        /// class, though, stores any three values as given, including ones that disagree.
        /// </summary>
        private double? _planAmount = null;
        
        [XmlElement(ElementName = "PLAN_AMOUNT", IsNullable = true)]
        public double? PlanAmount
        {
            get { return _planAmount; }
            set { _planAmount = value; }
        }
        
        private double? _governmentAmount = null;
        
        [XmlElement(ElementName = "GOVERNMENT_AMOUNT", IsNullable = true)]
        public double? GovernmentAmount
        {
            get { return _governmentAmount; }
            set { _governmentAmount = value; }
        }
        
        private double? _socialAmount = null;
        
        [XmlElement(ElementName = "SOCIAL_AMOUNT", IsNullable = true)]
        public double? SocialAmount
        {
            get { return _socialAmount; }
            set { _socialAmount = value; }
        }
        
        /// <summary>
        /// These five method amounts are double? here, while CenProExecModel keeps OpenTender and
        /// its siblings as strings. Copying between the two needs a parse, and a null stays null
        /// only if the conversion allows it.
        /// </summary>
        private double? _openTender = null;
        
        [XmlElement(ElementName = "OPEN_TENDER", IsNullable = true)]
        public double? OpenTender
        {
            get { return _openTender; }
            set { _openTender = value; }
        }
        
        private double? _invitationTender = null;
        
        [XmlElement(ElementName = "INVITATION_TENDER", IsNullable = true)]
        public double? InvitationTender
        {
            get { return _invitationTender; }
            set { _invitationTender = value; }
        }
        
        private double? _competitivenegotiation = null;
        
        [XmlElement(ElementName = "COMPETITIVENEGOTIATION", IsNullable = true)]
        public double? Competitivenegotiation
        {
            get { return _competitivenegotiation; }
            set { _competitivenegotiation = value; }
        }
        
        /// <summary>
        /// COMPETITIVENEGOTIATION1 differs from the previous element name only by the trailing
        /// digit, so the two values are kept apart purely by that exact name.
        /// </summary>
        private double? _competitivenegotiation1 = null;
        
        [XmlElement(ElementName = "COMPETITIVENEGOTIATION1", IsNullable = true)]
        public double? Competitivenegotiation1
        {
            get { return _competitivenegotiation1; }
            set { _competitivenegotiation1 = value; }
        }
        
        private double? _singlesource = null;
        
        [XmlElement(ElementName = "SINGLESOURCE", IsNullable = true)]
        public double? Singlesource
        {
            get { return _singlesource; }
            set { _singlesource = value; }
        }
        
        /// <summary>
        /// State, IsSum and IsRe are free strings; no allowed values are enforced, so any text
        /// round-trips unchanged.
        /// </summary>
        private string _state;
        
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        
        private string _relationGrade;
        
        [XmlElement(ElementName = "RELATION_GRADE", IsNullable = true)]
        public string RelationGrade
        {
            get { return _relationGrade; }
            set { _relationGrade = value; }
        }
        
        /// <summary>
        /// ExecutesitPeriod is declared before ExecutesitYear here, the reverse of CenProExecModel.
        /// With no Order settings this affects only the order in which the elements are written.
        /// </summary>
        private string _executesitPeriod;
        
        [XmlElement(ElementName = "EXECUTESIT_PERIOD", IsNullable = true)]
        public string ExecutesitPeriod
        {
            get { return _executesitPeriod; }
            set { _executesitPeriod = value; }
        }
        
        private string _executesitYear;
        
        [XmlElement(ElementName = "EXECUTESIT_YEAR", IsNullable = true)]
        public string ExecutesitYear
        {
            get { return _executesitYear; }
            set { _executesitYear = value; }
        }
        
        private string _type;
        
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        private string _createUser;
        
        [XmlElement(ElementName = "CREATE_USER", IsNullable = true)]
        public string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        
        /// <summary>
        /// CREATE_DATATIME is read and written in xs:dateTime form. A null value is written as a
        /// nil element, and an absent one leaves the property null.
        /// </summary>
        private DateTime? _createDatatime = null;
        
        [XmlElement(ElementName = "CREATE_DATATIME", IsNullable = true)]
        public DateTime? CreateDatatime
        {
            get { return _createDatatime; }
            set { _createDatatime = value; }
        }
        
        private string _operatorCode;
        
        [XmlElement(ElementName = "OPERATOR_CODE", IsNullable = true)]
        public string OperatorCode
        {
            get { return _operatorCode; }
            set { _operatorCode = value; }
        }
        
        private string _purUnitCode;
        
        [XmlElement(ElementName = "PUR_UNIT_CODE", IsNullable = true)]
        public string PurUnitCode
        {
            get { return _purUnitCode; }
            set { _purUnitCode = value; }
        }
        
        /// <summary>
        /// PurUnitId and PurUnitCode (above) are independent strings, with no check that they refer
        /// to the same unit.
        /// </summary>
        private string _purUnitId;
        
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }
        
        private string _isSum;
        
        [XmlElement(ElementName = "IS_SUM", IsNullable = true)]
        public string IsSum
        {
            get { return _isSum; }
            set { _isSum = value; }
        }
        
        private string _isRe;
        
        [XmlElement(ElementName = "IS_RE", IsNullable = true)]
        public string IsRe
        {
            get { return _isRe; }
            set { _isRe = value; }
        }
        
        /// <summary>
        /// SortInfo is numeric, so ordering rows by it puts 2 before 10.
        /// </summary>
        private double? _sortInfo = null;
        
        [XmlElement(ElementName = "SORT_INFO", IsNullable = true)]
        public double? SortInfo
        {
            get { return _sortInfo; }
            set { _sortInfo = value; }
        }
        
        /// <summary>
        /// This field uses the same element name, PUR_STATISTICS_CODE, and the same string type as
        /// in StaGovBuyStatistics2015Model, so the same text loads into either model.
        /// </summary>
        private string _purStatisticsCode;
        
        [XmlElement(ElementName = "PUR_STATISTICS_CODE", IsNullable = true)]
        public string PurStatisticsCode
        {
            get { return _purStatisticsCode; }
            set { _purStatisticsCode = value; }
        }
        
        /// <summary>
        /// BuyType, like ProjectType and ProjectArea, has a separate code property below. Each is
        /// set independently, so changing the text does not change its code.
        /// </summary>
        private string _buyType;
        
        [XmlElement(ElementName = "BUY_TYPE", IsNullable = true)]
        public string BuyType
        {
            get { return _buyType; }
            set { _buyType = value; }
        }
        
        private string _projectTypeCode;
        
        [XmlElement(ElementName = "PROJECT_TYPE_CODE", IsNullable = true)]
        public string ProjectTypeCode
        {
            get { return _projectTypeCode; }
            set { _projectTypeCode = value; }
        }
        
        private string _projectAreaCode;
        
        [XmlElement(ElementName = "PROJECT_AREA_CODE", IsNullable = true)]
        public string ProjectAreaCode
        {
            get { return _projectAreaCode; }
            set { _projectAreaCode = value; }
        }
        
        private string _buyTypeCode;
        
        [XmlElement(ElementName = "BUY_TYPE_CODE", IsNullable = true)]
        public string BuyTypeCode
        {
            get { return _buyTypeCode; }
            set { _buyTypeCode = value; }
        }
        
        #endregion Model

    }
}
