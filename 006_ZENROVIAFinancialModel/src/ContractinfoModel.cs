/*
 * Represents one row of the V_PUR_CONTRACTINFO view as fourteen private fields, each wrapped by a
 * pass-through get/set property. Each property is tagged with the element name XmlSerializer uses.
 * The four date columns use DateTime? and the contract amount uses double?, so missing values stay
 * null instead of becoming DateTime.MinValue or 0. ContractCode alone lacks IsNullable, so a null
 * there leaves CONTRACT_CODE out of the XML. Any other null property is written with
 * xsi:nil="true".
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 此类是 V_PUR_CONTRACTINFO 在C#中的实体类 
    /// </summary>
    public class ContractinfoModel
    {
        #region 视图列定义
        /// <summary>
        /// The only field whose element is dropped rather than written as nil when null.
        /// </summary>
        private string _contractCode;
        private string _contractName;
        private string _supplierCode;
        /// <summary>
        /// No check ties the four dates together; a sign date later than a completion date is
        /// stored as given.
        /// </summary>
        private DateTime? _signDate;
        private DateTime? _preCompleteDate;
        private DateTime? _contractCompleteDate;
        private DateTime? _entryDate;
        private string _entryMan;
        /// <summary>
        /// double stores the amount as a binary approximation, so a figure such as 0.1 is not held
        /// exactly and sums may differ by a tiny fraction.
        /// </summary>
        private double? _contractMoney;
        private string _contractState;
        private string _signUnit;
        private string _procurementMemo;
        /// <summary>
        /// Free text; nothing here checks its format or range.
        /// </summary>
        private string _belongStatQuarter;
        private string _staInfoId;
        /// <summary>
        /// CONTRACT_CODE 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement("CONTRACT_CODE")]
        public string ContractCode
        {
            // Null until assigned, since the field has no initializer.
            get { return _contractCode; }
            // With no IsNullable on this XmlElement, setting null here makes XmlSerializer skip
            // the CONTRACT_CODE element.
            set { _contractCode = value; }
        }
        /// <summary>
        /// CONTRACT_NAME 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "CONTRACT_NAME", IsNullable = true)]
        public string ContractName
        {
            get { return _contractName; }
            set { _contractName = value; }
        }
        /// <summary>
        /// SUPPLIER_CODE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "SUPPLIER_CODE", IsNullable = true)]
        public string SupplierCode
        {
            get { return _supplierCode; }
            set { _supplierCode = value; }
        }
        /// <summary>
        /// SIGN_DATE 为 DATETIME 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "SIGN_DATE", IsNullable = true)]
        public DateTime? SignDate
        {
            // Null when SIGN_DATE was absent; reading .Value without testing HasValue throws
            // InvalidOperationException.
            get { return _signDate; }
            set { _signDate = value; }
        }
        /// <summary>
        /// PRE_COMPLETE_DATE 为 DATETIME 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "PRE_COMPLETE_DATE", IsNullable = true)]
        public DateTime? PreCompleteDate
        {
            get { return _preCompleteDate; }
            set { _preCompleteDate = value; }
        }
        /// <summary>
        /// CONTRACT_COMPLETE_DATE 为 DATETIME 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "CONTRACT_COMPLETE_DATE", IsNullable = true)]
        public DateTime? ContractCompleteDate
        {
            get { return _contractCompleteDate; }
            set { _contractCompleteDate = value; }
        }
        /// <summary>
        /// ENTRY_DATE 为 DATETIME 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "ENTRY_DATE", IsNullable = true)]
        public DateTime? EntryDate
        {
            get { return _entryDate; }
            set { _entryDate = value; }
        }
        /// <summary>
        /// ENTRY_MAN 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "ENTRY_MAN", IsNullable = true)]
        public string EntryMan
        {
            get { return _entryMan; }
            set { _entryMan = value; }
        }
        /// <summary>
        /// CONTRACT_MONEY 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "CONTRACT_MONEY", IsNullable = true)]
        public double? ContractMoney
        {
            // Null propagates through arithmetic: 100.0 + ContractMoney yields null when
            // ContractMoney is null, so totals over contracts must handle null first.
            get { return _contractMoney; }
            set { _contractMoney = value; }
        }
        /// <summary>
        /// CONTRACT_STATE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "CONTRACT_STATE", IsNullable = true)]
        public string ContractState
        {
            get { return _contractState; }
            set { _contractState = value; }
        }
        /// <summary>
        /// SIGN_UNIT 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "SIGN_UNIT", IsNullable = true)]
        public string SignUnit
        {
            get { return _signUnit; }
            set { _signUnit = value; }
        }
        /// <summary>
        /// PROCUREMENT_MEMO 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "PROCUREMENT_MEMO", IsNullable = true)]
        public string ProcurementMemo
        {
            get { return _procurementMemo; }
            set { _procurementMemo = value; }
        }
        /// <summary>
        /// BELONG_STAT_QUARTER 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "BELONG_STAT_QUARTER", IsNullable = true)]
        public string BelongStatQuarter
        {
            get { return _belongStatQuarter; }
            set { _belongStatQuarter = value; }
        }
        /// <summary>
        /// STA_INFO_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "STA_INFO_ID", IsNullable = true)]
        public string StaInfoId
        {
            get { return _staInfoId; }
            set { _staInfoId = value; }
        }
        #endregion
    }
}
