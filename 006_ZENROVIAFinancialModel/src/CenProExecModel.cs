/*
 * Carries one purchase-execution row for XML exchange: string fields for units, items, users and
 * procurement-method markers, plus four nullable double amounts, each bound to an exact upper-case
 * element name. No field is computed from another, so totals such as SumAmount are taken as
 * supplied rather than checked against FinancialAmount or OtherAmount. XmlSerializer fills and
 * writes the properties through the implicit parameterless constructor. Element names are matched
 * case-sensitively, so renaming an ElementName stops existing documents from loading into that
 * property.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    ///<summary>
    /// CenProExecModel
    ///</summary> 
    public class CenProExecModel
    {
        #region Model
        
        private string _id;
        
        /// <summary>
        /// Id is the only property here declared without IsNullable, so a null Id is omitted from
        /// the output instead of being written as a nil element.
        /// </summary>
        [XmlElement("ID")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        private string _unitName;
        
        [XmlElement(ElementName = "UNIT_NAME", IsNullable = true)]
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }
        
        private string _purItemName;
        
        [XmlElement(ElementName = "PUR_ITEM_NAME", IsNullable = true)]
        public string PurItemName
        {
            get { return _purItemName; }
            set { _purItemName = value; }
        }
        
        private string _purItemMeasure;
        
        [XmlElement(ElementName = "PUR_ITEM_MEASURE", IsNullable = true)]
        public string PurItemMeasure
        {
            get { return _purItemMeasure; }
            set { _purItemMeasure = value; }
        }
        
        /// <summary>
        /// Starts as null so an absent BUY_COUNT element can be told apart from 0. XmlSerializer
        /// parses the text with invariant culture, so &lt;BUY_COUNT&gt;3.5&lt;/BUY_COUNT&gt; gives
        /// 3.5, while text like "3,5" makes deserialization throw.
        /// </summary>
        private double? _buyCount = null;
        
        [XmlElement(ElementName = "BUY_COUNT", IsNullable = true)]
        public double? BuyCount
        {
            get { return _buyCount; }
            set { _buyCount = value; }
        }
        
        /// <summary>
        /// Like the other amounts, a null value serializes as &lt;SUM_AMOUNT xsi:nil="true" /&gt;,
        /// and both that form and a missing element read back as null.
        /// </summary>
        private double? _sumAmount = null;
        
        [XmlElement(ElementName = "SUM_AMOUNT", IsNullable = true)]
        public double? SumAmount
        {
            get { return _sumAmount; }
            set { _sumAmount = value; }
        }
        
        private double? _financialAmount = null;
        
        [XmlElement(ElementName = "FINANCIAL_AMOUNT", IsNullable = true)]
        public double? FinancialAmount
        {
            get { return _financialAmount; }
            set { _financialAmount = value; }
        }
        
        private double? _otherAmount = null;
        
        [XmlElement(ElementName = "OTHER_AMOUNT", IsNullable = true)]
        public double? OtherAmount
        {
            get { return _otherAmount; }
            set { _otherAmount = value; }
        }
        
        private string _purMethod;
        
        [XmlElement(ElementName = "PUR_METHOD", IsNullable = true)]
        public string PurMethod
        {
            get { return _purMethod; }
            set { _purMethod = value; }
        }
        
        private string _remark;
        
        [XmlElement(ElementName = "REMARK", IsNullable = true)]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        
        /// <summary>
        /// The creation time is kept as a raw string, so no date parsing or time-zone handling
        /// happens and any format passes through unchanged.
        /// </summary>
        private string _createTime;
        
        [XmlElement(ElementName = "CREATE_TIME", IsNullable = true)]
        public string CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        
        /// <summary>
        /// Year and period (next property) are separate strings, and nothing in this class ties
        /// them together, so each can be set or left null on its own.
        /// </summary>
        private string _executesitYear;
        
        [XmlElement(ElementName = "EXECUTESIT_YEAR", IsNullable = true)]
        public string ExecutesitYear
        {
            get { return _executesitYear; }
            set { _executesitYear = value; }
        }
        
        private string _executesitPeriod;
        
        [XmlElement(ElementName = "EXECUTESIT_PERIOD", IsNullable = true)]
        public string ExecutesitPeriod
        {
            get { return _executesitPeriod; }
            set { _executesitPeriod = value; }
        }
        
        private string _type;
        
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        private string _purUnitId;
        
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }
        
        private string _purUnitName;
        
        [XmlElement(ElementName = "PUR_UNIT_NAME", IsNullable = true)]
        public string PurUnitName
        {
            get { return _purUnitName; }
            set { _purUnitName = value; }
        }
        
        private string _createUserId;
        
        [XmlElement(ElementName = "CREATE_USER_ID", IsNullable = true)]
        public string CreateUserId
        {
            get { return _createUserId; }
            set { _createUserId = value; }
        }
        
        private string _createUserName;
        
        [XmlElement(ElementName = "CREATE_USER_NAME", IsNullable = true)]
        public string CreateUserName
        {
            get { return _createUserName; }
            set { _createUserName = value; }
        }
        
        /// <summary>
        /// OpenTender through Enquiry, plus CompeteConsult at the end, are strings holding
        /// per-method values for the row. StaPppMode2015Model stores its tender counterparts as
        /// double?, so moving values between the two types needs an explicit conversion.
        /// </summary>
        private string _openTender;
        
        [XmlElement(ElementName = "OPEN_TENDER", IsNullable = true)]
        public string OpenTender
        {
            get { return _openTender; }
            set { _openTender = value; }
        }
        
        private string _inviteTender;
        
        [XmlElement(ElementName = "INVITE_TENDER", IsNullable = true)]
        public string InviteTender
        {
            get { return _inviteTender; }
            set { _inviteTender = value; }
        }
        
        private string _competeTalk;
        
        [XmlElement(ElementName = "COMPETE_TALK", IsNullable = true)]
        public string CompeteTalk
        {
            get { return _competeTalk; }
            set { _competeTalk = value; }
        }
        
        private string _singleSrc;
        
        [XmlElement(ElementName = "SINGLE_SRC", IsNullable = true)]
        public string SingleSrc
        {
            get { return _singleSrc; }
            set { _singleSrc = value; }
        }
        
        private string _enquiry;
        
        [XmlElement(ElementName = "ENQUIRY", IsNullable = true)]
        public string Enquiry
        {
            get { return _enquiry; }
            set { _enquiry = value; }
        }
        
        /// <summary>
        /// State is free text; this class enforces no set of allowed values.
        /// </summary>
        private string _state;
        
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        
        private string _purItemCode;
        
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }
        
        private string _purItemVersion;
        
        [XmlElement(ElementName = "PUR_ITEM_VERSION", IsNullable = true)]
        public string PurItemVersion
        {
            get { return _purItemVersion; }
            set { _purItemVersion = value; }
        }
        
        /// <summary>
        /// UnitCode and PurUnitCode sit alongside UnitName, PurUnitId and PurUnitName, and each is
        /// set independently, so updating a name does not update its code.
        /// </summary>
        private string _unitCode;
        
        [XmlElement(ElementName = "UNIT_CODE", IsNullable = true)]
        public string UnitCode
        {
            get { return _unitCode; }
            set { _unitCode = value; }
        }
        
        private string _purUnitCode;
        
        [XmlElement(ElementName = "PUR_UNIT_CODE", IsNullable = true)]
        public string PurUnitCode
        {
            get { return _purUnitCode; }
            set { _purUnitCode = value; }
        }

        /// <summary>
        /// CompeteConsult is declared last, so XmlSerializer writes COMPETE_CONSULT after
        /// PUR_UNIT_CODE. With no Order setting, reading does not depend on that position.
        /// </summary>
        private string _competeConsult;

        [XmlElement(ElementName = "COMPETE_CONSULT", IsNullable = true)]
        public string CompeteConsult
        {
            get { return _competeConsult; }
            set { _competeConsult = value; }
        }
        
        #endregion Model

    }
}
