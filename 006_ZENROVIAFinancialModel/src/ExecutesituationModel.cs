/*
 * Holds one government purchase execution record as string and nullable-date properties with no
 * behaviour: each setter stores the value and each getter returns it. XmlElement attributes fix
 * the element names XmlSerializer maps to, so the XML shape follows the attributes, not the
 * property names. Only ExecutesituationId uses the short form, with IsNullable left false. Every
 * other member is nullable in XML, so a null there produces a nil element rather than a missing
 * one. Nothing relates the fields to each other or validates them.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 政府采购执行情况信息表 modle 
	/// </summary>
    public class ExecutesituationModel
    {
        private string _executesituationId;
        private string _contractCode;
        private string _procurementAgencyId;
        private string _procurementAgency;
        private string _organForm;
        private string _organMode;
        /// <summary>
        /// The three dates are DateTime?, so an absent element stays null instead of falling back
        /// to DateTime.MinValue.
        /// </summary>
        private DateTime? _purchaseDate = null;
        private string _handMan;
        private string _implementationForm;
        /// <summary>
        /// IsLocal, IsFacedMid, IsFacedPrison and IsRecExport are strings, so no boolean parsing
        /// happens here and any text is kept as given.
        /// </summary>
        private string _isLocal;
        private string _procurementMemo;
        private string _receiveUnitId;
        private string _reportUnitId;
        private string _dataSources;
        private string _state;
        private string _orgsign;
        private string _transactorRole;
        private string _bugRalTreeCode;
        private string _type;
        private string _editOrImport;
        private string _compilePurUnitId;
        private string _reportUnitOrgCode;
        private string _isFacedMid;
        private string _isFacedPrison;
        private DateTime? _mofappRecTime = null;
        private string _isRecExport;
        private DateTime? _receiveRecTime = null;

        /// <summary>
        /// In the short XmlElement form IsNullable stays false, so a null id is left out of the
        /// serialized XML entirely.
        /// </summary>
        [XmlElement("EXECUTESITUATION_ID")]
        public string ExecutesituationId
        {
            set { _executesituationId = value; }
            get { return _executesituationId; }
        }
        /// <summary>
        /// ContractCode is plain text; nothing here links it to a contract record or checks that
        /// one exists.
        /// </summary>
        [XmlElement(ElementName = "CONTRACT_CODE", IsNullable=true)]
        public string ContractCode
        {
            set { _contractCode = value; }
            get { return _contractCode; }
        }
        /// <summary>
        /// ProcurementAgencyId and ProcurementAgency are stored separately, so the id and the name
        /// can disagree and nothing here reconciles them.
        /// </summary>
        [XmlElement(ElementName = "PROCUREMENT_AGENCY_ID", IsNullable=true)]
        public string ProcurementAgencyId
        {
            set { _procurementAgencyId = value; }
            get { return _procurementAgencyId; }
        }
        [XmlElement(ElementName = "PROCUREMENT_AGENCY", IsNullable=true)]
        public string ProcurementAgency
        {
            set { _procurementAgency = value; }
            get { return _procurementAgency; }
        }
        [XmlElement(ElementName = "ORGAN_FORM", IsNullable=true)]
        public string OrganForm
        {
            set { _organForm = value; }
            get { return _organForm; }
        }
        [XmlElement(ElementName = "ORGAN_MODE", IsNullable=true)]
        public string OrganMode
        {
            set { _organMode = value; }
            get { return _organMode; }
        }
        [XmlElement(ElementName = "PURCHASE_DATE", IsNullable=true)]
        public DateTime? PurchaseDate
        {
            set { _purchaseDate = value; }
            get { return _purchaseDate; }
        }
        [XmlElement(ElementName = "HAND_MAN", IsNullable=true)]
        public string HandMan
        {
            set { _handMan = value; }
            get { return _handMan; }
        }
        [XmlElement(ElementName = "IMPLEMENTATION_FORM", IsNullable=true)]
        public string ImplementationForm
        {
            set { _implementationForm = value; }
            get { return _implementationForm; }
        }
        [XmlElement(ElementName = "IS_LOCAL", IsNullable=true)]
        public string IsLocal
        {
            set { _isLocal = value; }
            get { return _isLocal; }
        }
        [XmlElement(ElementName = "PROCUREMENT_MEMO", IsNullable=true)]
        public string ProcurementMemo
        {
            set { _procurementMemo = value; }
            get { return _procurementMemo; }
        }
        /// <summary>
        /// ReceiveUnitId, ReportUnitId and ReportUnitOrgCode are independent strings; the class
        /// never derives one from another.
        /// </summary>
        [XmlElement(ElementName = "RECEIVE_UNIT_ID", IsNullable=true)]
        public string ReceiveUnitId
        {
            set { _receiveUnitId = value; }
            get { return _receiveUnitId; }
        }
        [XmlElement(ElementName = "REPORT_UNIT_ID", IsNullable=true)]
        public string ReportUnitId
        {
            set { _reportUnitId = value; }
            get { return _reportUnitId; }
        }
        [XmlElement(ElementName = "DATA_SOURCES", IsNullable=true)]
        public string DataSources
        {
            set { _dataSources = value; }
            get { return _dataSources; }
        }
        /// <summary>
        /// State is free text with no enforced transitions or allowed values, so any setter call
        /// can move a record to any state.
        /// </summary>
        [XmlElement(ElementName = "STATE", IsNullable=true)]
        public string State
        {
            set { _state = value; }
            get { return _state; }
        }
        [XmlElement(ElementName = "ORGSIGN", IsNullable=true)]
        public string Orgsign
        {
            set { _orgsign = value; }
            get { return _orgsign; }
        }
        [XmlElement(ElementName = "TRANSACTOR_ROLE", IsNullable=true)]
        public string TransactorRole
        {
            set { _transactorRole = value; }
            get { return _transactorRole; }
        }
        [XmlElement(ElementName = "BUG_RAL_TREE_CODE", IsNullable=true)]
        public string BugRalTreeCode
        {
            set { _bugRalTreeCode = value; }
            get { return _bugRalTreeCode; }
        }
        /// <summary>
        /// Named Type but holds only the text of the TYPE element; it has nothing to do with
        /// System.Type.
        /// </summary>
        [XmlElement(ElementName = "TYPE", IsNullable=true)]
        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }
        [XmlElement(ElementName = "EDIT_OR_IMPORT", IsNullable=true)]
        public string EditOrImport
        {
            set { _editOrImport = value; }
            get { return _editOrImport; }
        }
        [XmlElement(ElementName = "COMPILE_PUR_UNIT_ID", IsNullable=true)]
        public string CompilePurUnitId
        {
            set { _compilePurUnitId = value; }
            get { return _compilePurUnitId; }
        }
        [XmlElement(ElementName = "REPORT_UNIT_ORG_CODE", IsNullable=true)]
        public string ReportUnitOrgCode
        {
            set { _reportUnitOrgCode = value; }
            get { return _reportUnitOrgCode; }
        }
        [XmlElement(ElementName = "IS_FACED_MID", IsNullable=true)]
        public string IsFacedMid
        {
            set { _isFacedMid = value; }
            get { return _isFacedMid; }
        }
        [XmlElement(ElementName = "IS_FACED_PRISON", IsNullable=true)]
        public string IsFacedPrison
        {
            set { _isFacedPrison = value; }
            get { return _isFacedPrison; }
        }
        /// <summary>
        /// MofappRecTime and ReceiveRecTime are independent. The class neither orders them nor
        /// fills one from the other.
        /// </summary>
        [XmlElement(ElementName = "MOFAPP_REC_TIME", IsNullable=true)]
        public DateTime? MofappRecTime
        {
            set { _mofappRecTime = value; }
            get { return _mofappRecTime; }
        }
        [XmlElement(ElementName = "IS_REC_EXPORT", IsNullable=true)]
        public string IsRecExport
        {
            set { _isRecExport = value; }
            get { return _isRecExport; }
        }
        [XmlElement(ElementName = "RECEIVE_REC_TIME", IsNullable=true)]
        public DateTime? ReceiveRecTime
        {
            set { _receiveRecTime = value; }
            get { return _receiveRecTime; }
        }
    }
}
