/*
 * Carries one budget-adjustment record as a plain set of get/set properties that XmlSerializer
 * maps to and from the upper-case XML elements named in each XmlElement attribute. Each property
 * reads and writes only its own backing field, so no member depends on another and setters may be
 * called in any order. The fields fall into four groups: identifiers and codes, four parallel
 * groups of nullable amounts, routing fields for the previous and current unit and role, and a set
 * of nullable timestamps. Every attribute sets IsNullable = true, so a null member is written as
 * an element marked xsi:nil rather than left out.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{

    /// <summary>
    /// No constructor is declared, so C# supplies the public parameterless one that XmlSerializer
    /// needs to create instances. Adding only a constructor with parameters would stop
    /// deserialization. With no XmlRoot attribute, serializing this type on its own yields a root
    /// element named BudgetAdjustModel.
    /// </summary>
    public class BudgetAdjustModel
    {
        /// <summary>
        /// The backing fields are private, so XmlSerializer ignores them and sees only the public
        /// properties. The XML shape comes from the property attributes, not from field names or
        /// field order.
        /// </summary>
        private string _budgetAdjustId;

        private string _budgetAdjustType;

        private string _assignUnitId;

        private string _budgetUnitId;

        private string _preBudgetCode;

        private string _functionSubjectName;

        /// <summary>
        /// This is held as a full DateTime? rather than a bare number, so it travels as an
        /// xs:dateTime value. A reader that wants only the year must take it from the Year part.
        /// </summary>
        private DateTime? _gpmsYear = null;

        private string _payKind;

        private string _budgetSourde;

        private string _fundType;

        private string _functionSubject;

        private string _purProName;

        private string _indexFileCode;

        private string _projectName;

        private string _projectCode;

        private string _dataSources;

        private string _adjustRecState;

        /// <summary>
        /// The amounts come in four parallel groups of four. The first is a total plus project,
        /// goods and service values, followed by usable, adjust and adjust-usable versions of the
        /// same four. No code in the class ties them together, so nothing checks that the three
        /// typed values add up to the total or that an adjust value differs from its base.
        /// </summary>
        private double? _budgetTotalAmount = null;

        private double? _projectType = null;

        private double? _goodsType = null;

        private double? _serviceType = null;

        private double? _usableAmount = null;

        private double? _usableProjectType = null;

        private double? _usableGoodsType = null;

        private double? _usableServiceType = null;

        private double? _adjustBudgetTotalAmount = null;

        private double? _adjustProjectType = null;

        private double? _adjustGoodsType = null;

        private double? _adjustServiceType = null;

        private double? _adjustUsableAmount = null;

        private double? _adjustUsableProjectType = null;

        private double? _adjustUsableGoodsType = null;

        private double? _adjustUsableServiceType = null;

        private string _adjustRemarks;

        private string _adjustAttach;

        private string _adjustBwAttach;

        private string _prevAccUnitId;

        private string _prevTransactorRole;

        private string _curAccUnitId;

        private string _transactorRole;

        /// <summary>
        /// Every date starts null, so an element missing from the input leaves it null after
        /// deserialization. Only a present, parseable value replaces it.
        /// </summary>
        private DateTime? _adjustCreateDate = null;

        private DateTime? _adjustUpdateDate = null;

        private DateTime? _adjustExportDate = null;

        private DateTime? _adjustReceiveDate = null;

        private DateTime? _adjustRecordDate = null;

        /// <summary>
        /// This field is declared after the dates, but its property comes before them. Because
        /// XmlSerializer works from the properties, the IF_ADJUST_EFFECT element is placed by the
        /// property's position, not by this field's.
        /// </summary>
        private string _ifAdjustEffect;

        private string _serialNumber;

        private string _budgetAdjustBundleId;

        /// <summary>
        /// With IsNullable = true, a null string is written as a BUDGET_ADJUST_ID element carrying
        /// xsi:nil="true" instead of being omitted. On reading, that nil marker gives null, while
        /// an empty element gives an empty string.
        /// </summary>
        [XmlElement(ElementName = "BUDGET_ADJUST_ID", IsNullable = true)]
        public string BudgetAdjustId
        {
            get { return _budgetAdjustId; }
            set { _budgetAdjustId = value; }
        }

        [XmlElement(ElementName = "BUDGET_ADJUST_TYPE", IsNullable = true)]
        public string BudgetAdjustType
        {
            get { return _budgetAdjustType; }
            set { _budgetAdjustType = value; }
        }

        [XmlElement(ElementName = "ASSIGN_UNIT_ID", IsNullable = true)]
        public string AssignUnitId
        {
            get { return _assignUnitId; }
            set { _assignUnitId = value; }
        }

        [XmlElement(ElementName = "BUDGET_UNIT_ID", IsNullable = true)]
        public string BudgetUnitId
        {
            get { return _budgetUnitId; }
            set { _budgetUnitId = value; }
        }

        [XmlElement(ElementName = "PRE_BUDGET_CODE", IsNullable = true)]
        public string PreBudgetCode
        {
            get { return _preBudgetCode; }
            set { _preBudgetCode = value; }
        }

        [XmlElement(ElementName = "FUNCTION_SUBJECT_NAME", IsNullable = true)]
        public string FunctionSubjectName
        {
            get { return _functionSubjectName; }
            set { _functionSubjectName = value; }
        }

        /// <summary>
        /// Reading an empty GPMS_YEAR element without xsi:nil fails, because an empty string is not
        /// valid xs:dateTime text. Only a nil marker or a missing element yields null.
        /// </summary>
        [XmlElement(ElementName = "GPMS_YEAR", IsNullable = true)]
        public DateTime? GpmsYear
        {
            get { return _gpmsYear; }
            set { _gpmsYear = value; }
        }

        [XmlElement(ElementName = "PAY_KIND", IsNullable = true)]
        public string PayKind
        {
            get { return _payKind; }
            set { _payKind = value; }
        }

        /// <summary>
        /// The XML name is fixed by ElementName, so renaming the C# property leaves the XML
        /// unchanged. Editing the string, however, stops it matching documents that use
        /// BUDGET_SOURDE.
        /// </summary>
        [XmlElement(ElementName = "BUDGET_SOURDE", IsNullable = true)]
        public string BudgetSourde
        {
            get { return _budgetSourde; }
            set { _budgetSourde = value; }
        }

        [XmlElement(ElementName = "FUND_TYPE", IsNullable = true)]
        public string FundType
        {
            get { return _fundType; }
            set { _fundType = value; }
        }

        [XmlElement(ElementName = "FUNCTION_SUBJECT", IsNullable = true)]
        public string FunctionSubject
        {
            get { return _functionSubject; }
            set { _functionSubject = value; }
        }

        [XmlElement(ElementName = "PUR_PRO_NAME", IsNullable = true)]
        public string PurProName
        {
            get { return _purProName; }
            set { _purProName = value; }
        }

        [XmlElement(ElementName = "INDEX_FILE_CODE", IsNullable = true)]
        public string IndexFileCode
        {
            get { return _indexFileCode; }
            set { _indexFileCode = value; }
        }

        [XmlElement(ElementName = "PROJECT_NAME", IsNullable = true)]
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }

        [XmlElement(ElementName = "PROJECT_CODE", IsNullable = true)]
        public string ProjectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }

        [XmlElement(ElementName = "DATA_SOURCES", IsNullable = true)]
        public string DataSources
        {
            get { return _dataSources; }
            set { _dataSources = value; }
        }

        /// <summary>
        /// The state is a free string with no validation or list of allowed values in this class,
        /// and whatever the XML holds is kept as it is.
        /// </summary>
        [XmlElement(ElementName = "ADJUST_REC_STATE", IsNullable = true)]
        public string AdjustRecState
        {
            get { return _adjustRecState; }
            set { _adjustRecState = value; }
        }

        /// <summary>
        /// A double? amount round-trips as text: 1500.5 is written as 1500.5 and null as a nil
        /// element. As binary floating point, a value such as 0.1 is stored approximately, so sums
        /// taken over these values can show rounding.
        /// </summary>
        [XmlElement(ElementName = "BUDGET_TOTAL_AMOUNT", IsNullable = true)]
        public double? BudgetTotalAmount
        {
            get { return _budgetTotalAmount; }
            set { _budgetTotalAmount = value; }
        }

        [XmlElement(ElementName = "PROJECT_TYPE", IsNullable = true)]
        public double? ProjectType
        {
            get { return _projectType; }
            set { _projectType = value; }
        }

        [XmlElement(ElementName = "GOODS_TYPE", IsNullable = true)]
        public double? GoodsType
        {
            get { return _goodsType; }
            set { _goodsType = value; }
        }

        [XmlElement(ElementName = "SERVICE_TYPE", IsNullable = true)]
        public double? ServiceType
        {
            get { return _serviceType; }
            set { _serviceType = value; }
        }

        [XmlElement(ElementName = "USABLE_AMOUNT", IsNullable = true)]
        public double? UsableAmount
        {
            get { return _usableAmount; }
            set { _usableAmount = value; }
        }

        [XmlElement(ElementName = "USABLE_PROJECT_TYPE", IsNullable = true)]
        public double? UsableProjectType
        {
            get { return _usableProjectType; }
            set { _usableProjectType = value; }
        }

        [XmlElement(ElementName = "USABLE_GOODS_TYPE", IsNullable = true)]
        public double? UsableGoodsType
        {
            get { return _usableGoodsType; }
            set { _usableGoodsType = value; }
        }

        [XmlElement(ElementName = "USABLE_SERVICE_TYPE", IsNullable = true)]
        public double? UsableServiceType
        {
            get { return _usableServiceType; }
            set { _usableServiceType = value; }
        }

        /// <summary>
        /// The adjust group mirrors the base group property for property. Setting
        /// AdjustBudgetTotalAmount does not touch BudgetTotalAmount or any of the usable values.
        /// </summary>
        [XmlElement(ElementName = "ADJUST_BUDGET_TOTAL_AMOUNT", IsNullable = true)]
        public double? AdjustBudgetTotalAmount
        {
            get { return _adjustBudgetTotalAmount; }
            set { _adjustBudgetTotalAmount = value; }
        }

        [XmlElement(ElementName = "ADJUST_PROJECT_TYPE", IsNullable = true)]
        public double? AdjustProjectType
        {
            get { return _adjustProjectType; }
            set { _adjustProjectType = value; }
        }

        [XmlElement(ElementName = "ADJUST_GOODS_TYPE", IsNullable = true)]
        public double? AdjustGoodsType
        {
            get { return _adjustGoodsType; }
            set { _adjustGoodsType = value; }
        }

        [XmlElement(ElementName = "ADJUST_SERVICE_TYPE", IsNullable = true)]
        public double? AdjustServiceType
        {
            get { return _adjustServiceType; }
            set { _adjustServiceType = value; }
        }

        [XmlElement(ElementName = "ADJUST_USABLE_AMOUNT", IsNullable = true)]
        public double? AdjustUsableAmount
        {
            get { return _adjustUsableAmount; }
            set { _adjustUsableAmount = value; }
        }

        [XmlElement(ElementName = "ADJUST_USABLE_PROJECT_TYPE", IsNullable = true)]
        public double? AdjustUsableProjectType
        {
            get { return _adjustUsableProjectType; }
            set { _adjustUsableProjectType = value; }
        }

        [XmlElement(ElementName = "ADJUST_USABLE_GOODS_TYPE", IsNullable = true)]
        public double? AdjustUsableGoodsType
        {
            get { return _adjustUsableGoodsType; }
            set { _adjustUsableGoodsType = value; }
        }

        [XmlElement(ElementName = "ADJUST_USABLE_SERVICE_TYPE", IsNullable = true)]
        public double? AdjustUsableServiceType
        {
            get { return _adjustUsableServiceType; }
            set { _adjustUsableServiceType = value; }
        }

        [XmlElement(ElementName = "ADJUST_REMARKS", IsNullable = true)]
        public string AdjustRemarks
        {
            get { return _adjustRemarks; }
            set { _adjustRemarks = value; }
        }

        [XmlElement(ElementName = "ADJUST_ATTACH", IsNullable = true)]
        public string AdjustAttach
        {
            get { return _adjustAttach; }
            set { _adjustAttach = value; }
        }

        [XmlElement(ElementName = "ADJUST_BW_ATTACH", IsNullable = true)]
        public string AdjustBwAttach
        {
            get { return _adjustBwAttach; }
            set { _adjustBwAttach = value; }
        }

        /// <summary>
        /// The previous and current unit and role are four independent strings. Assigning
        /// CurAccUnitId does not copy the old value into PrevAccUnitId, so a caller moving the
        /// record on must set both pairs itself.
        /// </summary>
        [XmlElement(ElementName = "PREV_ACC_UNIT_ID", IsNullable = true)]
        public string PrevAccUnitId
        {
            get { return _prevAccUnitId; }
            set { _prevAccUnitId = value; }
        }

        [XmlElement(ElementName = "PREV_TRANSACTOR_ROLE", IsNullable = true)]
        public string PrevTransactorRole
        {
            get { return _prevTransactorRole; }
            set { _prevTransactorRole = value; }
        }

        [XmlElement(ElementName = "CUR_ACC_UNIT_ID", IsNullable = true)]
        public string CurAccUnitId
        {
            get { return _curAccUnitId; }
            set { _curAccUnitId = value; }
        }

        [XmlElement(ElementName = "TRANSACTOR_ROLE", IsNullable = true)]
        public string TransactorRole
        {
            get { return _transactorRole; }
            set { _transactorRole = value; }
        }

        [XmlElement(ElementName = "IF_ADJUST_EFFECT", IsNullable = true)]
        public string IfAdjustEffect
        {
            get { return _ifAdjustEffect; }
            set { _ifAdjustEffect = value; }
        }

        /// <summary>
        /// The five dates are separate nullable values with no ordering check, so an update date
        /// earlier than the create date is kept as given.
        /// </summary>
        [XmlElement(ElementName = "ADJUST_CREATE_DATE", IsNullable = true)]
        public DateTime? AdjustCreateDate
        {
            get { return _adjustCreateDate; }
            set { _adjustCreateDate = value; }
        }

        [XmlElement(ElementName = "ADJUST_UPDATE_DATE", IsNullable = true)]
        public DateTime? AdjustUpdateDate
        {
            get { return _adjustUpdateDate; }
            set { _adjustUpdateDate = value; }
        }

        [XmlElement(ElementName = "ADJUST_EXPORT_DATE", IsNullable = true)]
        public DateTime? AdjustExportDate
        {
            get { return _adjustExportDate; }
            set { _adjustExportDate = value; }
        }

        [XmlElement(ElementName = "ADJUST_RECEIVE_DATE", IsNullable = true)]
        public DateTime? AdjustReceiveDate
        {
            get { return _adjustReceiveDate; }
            set { _adjustReceiveDate = value; }
        }

        [XmlElement(ElementName = "ADJUST_RECORD_DATE", IsNullable = true)]
        public DateTime? AdjustRecordDate
        {
            get { return _adjustRecordDate; }
            set { _adjustRecordDate = value; }
        }

        [XmlElement(ElementName = "SERIAL_NUMBER", IsNullable = true)]
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }

        /// <summary>
        /// This is a plain string like the other identifiers, and nothing here links records that
        /// share the same bundle id.
        /// </summary>
        [XmlElement(ElementName = "BUDGET_ADJUST_BUNDLE_ID", IsNullable = true)]
        public string BudgetAdjustBundleId
        {
            get { return _budgetAdjustBundleId; }
            set { _budgetAdjustBundleId = value; }
        }
    }
}
