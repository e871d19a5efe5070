/*
 * Holds thirty-seven values of one record, which XmlSerializer writes and reads as the upper-case
 * elements named on each property, with private fields used only as storage. Four elements
 * (GAT_PUR_PLAN_ID, GAT_PUR_PLAN_CODE, VERSION and PUR_ITEM_CODE) have no IsNullable setting, so a
 * null there is dropped from the output, while every other null is written with xsi:nil. The class
 * sets no defaults and checks nothing, so every field starts null and keeps exactly what a caller
 * or the serializer assigns.
 */
using System.Xml.Serialization;
using System;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// The class relies on the implicit public parameterless constructor, which XmlSerializer needs
    /// to create an instance before setting the matched properties.
    /// </summary>
    public class RepGatPurPlanModel
    {
        /// <summary>
        /// REPLY_GAT_PURPLAN_ID comes first and is nullable, unlike GAT_PUR_PLAN_ID below, so a
        /// record without it still writes &lt;REPLY_GAT_PURPLAN_ID xsi:nil="true" /&gt;.
        /// </summary>
        [XmlElement(ElementName = "REPLY_GAT_PURPLAN_ID", IsNullable = true)]
        public string ReplyGatPurplanId { get { return _replyGatPurplanId; } set { _replyGatPurplanId = value; } }
        [XmlElement("GAT_PUR_PLAN_ID")]
        public string GatPurPlanId { get { return _gatPurPlanId; } set { _gatPurPlanId = value; } }
        [XmlElement("GAT_PUR_PLAN_CODE")]
        public string GatPurPlanCode { get { return _gatPurPlanCode; } set { _gatPurPlanCode = value; } }
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId { get { return _purUnitId; } set { _purUnitId = value; } }
        [XmlElement(ElementName = "AGENCY_CODE", IsNullable = true)]
        public string AgencyCode { get { return _agencyCode; } set { _agencyCode = value; } }
        [XmlElement(ElementName = "UNIT_NAME", IsNullable = true)]
        public string UnitName { get { return _unitName; } set { _unitName = value; } }
        /// <summary>
        /// GatTime and the other DateTime? values (ReportTime, PlanPurchaseTime, ReplyTime and
        /// ImportDate) are serialized as xs:dateTime according to their Kind: a Utc value gains a
        /// trailing Z and an Unspecified one gets no offset.
        /// </summary>
        [XmlElement(ElementName = "GAT_TIME", IsNullable = true)]
        public DateTime? GatTime { get { return _gatTime; } set { _gatTime = value; } }
        [XmlElement(ElementName = "GAT_PERSON", IsNullable = true)]
        public string GatPerson { get { return _gatPerson; } set { _gatPerson = value; } }
        /// <summary>
        /// GatBgtAmt and GatAmount are independent Double? values. Setting one to 800 leaves the
        /// other null, and nothing adds or compares them.
        /// </summary>
        [XmlElement(ElementName = "GAT_BGT_AMT", IsNullable = true)]
        public Double? GatBgtAmt { get { return _gatBgtAmt; } set { _gatBgtAmt = value; } }
        [XmlElement(ElementName = "CUR_ACC_UNIT_ID", IsNullable = true)]
        public string CurAccUnitId { get { return _curAccUnitId; } set { _curAccUnitId = value; } }
        /// <summary>
        /// The state, form and method codes are plain strings with no list of allowed values, so
        /// any text, including an empty string, is kept.
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_STATE", IsNullable = true)]
        public string PurPlanState { get { return _purPlanState; } set { _purPlanState = value; } }
        [XmlElement(ElementName = "ORG_FORM", IsNullable = true)]
        public string OrgForm { get { return _orgForm; } set { _orgForm = value; } }
        [XmlElement(ElementName = "PUR_FORM", IsNullable = true)]
        public string PurForm { get { return _purForm; } set { _purForm = value; } }
        [XmlElement(ElementName = "PUR_MET", IsNullable = true)]
        public string PurMet { get { return _purMet; } set { _purMet = value; } }
        /// <summary>
        /// GPMS_YEAR is text rather than a number, so leading zeros or spaces in the XML survive a
        /// round trip.
        /// </summary>
        [XmlElement(ElementName = "GPMS_YEAR", IsNullable = true)]
        public string GpmsYear { get { return _gpmsYear; } set { _gpmsYear = value; } }
        [XmlElement(ElementName = "DURING", IsNullable = true)]
        public string During { get { return _during; } set { _during = value; } }
        [XmlElement(ElementName = "REPORT_TYPE", IsNullable = true)]
        public string ReportType { get { return _reportType; } set { _reportType = value; } }
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType { get { return _purPlanType; } set { _purPlanType = value; } }
        [XmlElement(ElementName = "APP_RET_MARK", IsNullable = true)]
        public string AppRetMark { get { return _appRetMark; } set { _appRetMark = value; } }
        [XmlElement(ElementName = "CHANGE_FORM_MARK", IsNullable = true)]
        public string ChangeFormMark { get { return _changeFormMark; } set { _changeFormMark = value; } }
        /// <summary>
        /// IS_LOCAL and IS_IMPORT hold flag text as strings. Nothing here converts them to bool, so
        /// their text passes through unchanged.
        /// </summary>
        [XmlElement(ElementName = "IS_LOCAL", IsNullable = true)]
        public string IsLocal { get { return _isLocal; } set { _isLocal = value; } }
        [XmlElement(ElementName = "IS_IMPORT", IsNullable = true)]
        public string IsImport { get { return _isImport; } set { _isImport = value; } }
        /// <summary>
        /// VERSION and PUR_ITEM_CODE use the short XmlElement form without IsNullable, so null
        /// values vanish from the output and read back as null.
        /// </summary>
        [XmlElement("VERSION")]
        public string Version { get { return _version; } set { _version = value; } }
        [XmlElement("PUR_ITEM_CODE")]
        public string PurItemCode { get { return _purItemCode; } set { _purItemCode = value; } }
        [XmlElement(ElementName = "REPORT_TIME", IsNullable = true)]
        public DateTime? ReportTime { get { return _reportTime; } set { _reportTime = value; } }
        [XmlElement(ElementName = "PLAN_PURCHASE_TIME", IsNullable = true)]
        public DateTime? PlanPurchaseTime { get { return _planPurchaseTime; } set { _planPurchaseTime = value; } }
        /// <summary>
        /// AMOUNT_UNIT is a separate string, and this class never scales GatAmount or GatBgtAmt by
        /// it.
        /// </summary>
        [XmlElement(ElementName = "AMOUNT_UNIT", IsNullable = true)]
        public string AmountUnit { get { return _amountUnit; } set { _amountUnit = value; } }
        [XmlElement(ElementName = "MIN_ORG_CODE", IsNullable = true)]
        public string MinOrgCode { get { return _minOrgCode; } set { _minOrgCode = value; } }
        [XmlElement(ElementName = "COMPILE_PERSON_NAME", IsNullable = true)]
        public string CompilePersonName { get { return _compilePersonName; } set { _compilePersonName = value; } }
        [XmlElement(ElementName = "ORDER_TYPE", IsNullable = true)]
        public string OrderType { get { return _orderType; } set { _orderType = value; } }
        [XmlElement(ElementName = "GAT_LEVEL", IsNullable = true)]
        public string GatLevel { get { return _gatLevel; } set { _gatLevel = value; } }
        [XmlElement(ElementName = "GAT_AMOUNT", IsNullable = true)]
        public Double? GatAmount { get { return _gatAmount; } set { _gatAmount = value; } }
        [XmlElement(ElementName = "ORGSIGN", IsNullable = true)]
        public string Orgsign { get { return _orgsign; } set { _orgsign = value; } }
        /// <summary>
        /// ReplyTime and ImportDate are not checked against GatTime or ReportTime, so a reply
        /// earlier than its report is stored as given.
        /// </summary>
        [XmlElement(ElementName = "REPLY_TIME", IsNullable = true)]
        public DateTime? ReplyTime { get { return _replyTime; } set { _replyTime = value; } }
        [XmlElement(ElementName = "IMPORT_DATE", IsNullable = true)]
        public DateTime? ImportDate { get { return _importDate; } set { _importDate = value; } }
        /// <summary>
        /// SERIAL_NUMBER is a string, and no numbering or uniqueness rule is applied to it here.
        /// </summary>
        [XmlElement(ElementName = "SERIAL_NUMBER", IsNullable = true)]
        public string SerialNumber { get { return _serialNumber; } set { _serialNumber = value; } }
        [XmlElement(ElementName = "PURITEM_CONFIG_TYPE", IsNullable = true)]
        public string PuritemConfigType { get { return _puritemConfigType; } set { _puritemConfigType = value; } }
        #region Model
        /// <summary>
        /// The private fields match the properties one to one, and XmlSerializer skips them because
        /// it sees only the public properties.
        /// </summary>
        private string _replyGatPurplanId;
        private string _gatPurPlanId;
        private string _gatPurPlanCode;
        private string _purUnitId;
        private string _agencyCode;
        private string _unitName;
        private DateTime? _gatTime;
        private string _gatPerson;
        private Double? _gatBgtAmt;
        private string _curAccUnitId;
        private string _purPlanState;
        private string _orgForm;
        private string _purForm;
        private string _purMet;
        private string _gpmsYear;
        private string _during;
        private string _reportType;
        private string _purPlanType;
        private string _appRetMark;
        private string _changeFormMark;
        private string _isLocal;
        private string _isImport;
        private string _version;
        private string _purItemCode;
        private DateTime? _reportTime;
        private DateTime? _planPurchaseTime;
        private string _amountUnit;
        private string _minOrgCode;
        private string _compilePersonName;
        private string _orderType;
        private string _gatLevel;
        private Double? _gatAmount;
        private string _orgsign;
        private DateTime? _replyTime;
        private DateTime? _importDate;
        private string _serialNumber;
        private string _puritemConfigType;
        #endregion

    }
}
