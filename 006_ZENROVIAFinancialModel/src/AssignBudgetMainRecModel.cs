/*
 * Holds one assignment record as a set of properties that XmlSerializer maps to and from XML
 * elements with upper-case underscore names, so the ElementName strings define the data format,
 * not the C# property names. Each property only stores and returns its backing field, with no
 * validation or defaulting. Most members carry IsNullable=true, so a null value is written as an
 * empty element marked xsi:nil; the members without it are left out of the output when null. With
 * no XmlRoot attribute, the root element takes the class name.
 */
using System;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 执行情况指标分解
	/// </summary>
	public class AssignBudgetMainRecModel
	{
		/// <summary>
		/// Backing fields start as null and stay null until a setter or the deserializer fills
		/// them; nothing here enforces required values.
		/// </summary>
		private string _assignRecId;
		private string _assignRecType;
		private string _assignRecState;
		/// <summary>
		/// Each date is a nullable DateTime, so a missing or nil element deserializes to null
		/// rather than DateTime.MinValue.
		/// </summary>
		private DateTime? _assignCreateDate;
		private DateTime? _assignExportDate;
		private DateTime? _assignReceiveDate;
		private DateTime? _assignRecordDate;
		private string _dataSources;
		private string _curAccUnitId;
		private string _transactorRole;
		private string _assignUnitId;
		private string _budgetUnitId;
		private string _preBudgetCode;
		/// <summary>
		/// The year is held as a full nullable DateTime, so code that needs the year number must
		/// read its Year part.
		/// </summary>
		private DateTime? _gpmsYear;
		private string _payKind;
		private string _budgetSourde;
		private string _fundType;
		private string _functionSubject;
		private string _purProName;
		private string _indexFileCode;
		private string _prevAccUnitId;
		private string _prevTransactorRole;
		private DateTime? _assignUpdateDate;
		private string _isAllRecycle;
		private string _purProCode;
		private string _functionSubjectName;
		private string _serialNumber;
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create instances during
		/// deserialization, and this constructor provides it.
		/// </summary>
		public AssignBudgetMainRecModel()
		{}
		#region Model
		/// <summary>
		/// Editing an ElementName string changes which XML element is read and written, so existing
		/// documents would stop binding to that property; renaming only the property does not
		/// affect the XML.
		/// </summary>
		[XmlElement(ElementName="ASSIGN_REC_ID",IsNullable=true)]
		public string AssignRecId
		{
			set{ _assignRecId=value;}
			get{return _assignRecId;}
		}
		[XmlElement(ElementName="ASSIGN_REC_TYPE",IsNullable=true)]
		public string AssignRecType
		{
			set{ _assignRecType=value;}
			get{return _assignRecType;}
		}
		/// <summary>
		/// This member has no IsNullable, so a null state produces no element at all, and a reader
		/// cannot tell a null value from an absent one.
		/// </summary>
		[XmlElement("ASSIGN_REC_STATE")]
		public string AssignRecState
		{
			set{ _assignRecState=value;}
			get{return _assignRecState;}
		}
		[XmlElement(ElementName="ASSIGN_CREATE_DATE",IsNullable=true)]
		public DateTime? AssignCreateDate
		{
			set{ _assignCreateDate=value;}
			get{return _assignCreateDate;}
		}
		[XmlElement(ElementName="ASSIGN_EXPORT_DATE",IsNullable=true)]
		public DateTime? AssignExportDate
		{
			set{ _assignExportDate=value;}
			get{return _assignExportDate;}
		}
		[XmlElement(ElementName="ASSIGN_RECEIVE_DATE",IsNullable=true)]
		public DateTime? AssignReceiveDate
		{
			set{ _assignReceiveDate=value;}
			get{return _assignReceiveDate;}
		}
		[XmlElement(ElementName="ASSIGN_RECORD_DATE",IsNullable=true)]
		public DateTime? AssignRecordDate
		{
			set{ _assignRecordDate=value;}
			get{return _assignRecordDate;}
		}
		/// <summary>
		/// As with AssignRecState, a null value here is omitted rather than written as nil.
		/// </summary>
		[XmlElement("DATA_SOURCES")]
		public string DataSources
		{
			set{ _dataSources=value;}
			get{return _dataSources;}
		}
		[XmlElement(ElementName="CUR_ACC_UNIT_ID",IsNullable=true)]
		public string CurAccUnitId
		{
			set{ _curAccUnitId=value;}
			get{return _curAccUnitId;}
		}
		[XmlElement(ElementName="TRANSACTOR_ROLE",IsNullable=true)]
		public string TransactorRole
		{
			set{ _transactorRole=value;}
			get{return _transactorRole;}
		}
		[XmlElement(ElementName="ASSIGN_UNIT_ID",IsNullable=true)]
		public string AssignUnitId
		{
			set{ _assignUnitId=value;}
			get{return _assignUnitId;}
		}
		[XmlElement(ElementName="BUDGET_UNIT_ID",IsNullable=true)]
		public string BudgetUnitId
		{
			set{ _budgetUnitId=value;}
			get{return _budgetUnitId;}
		}
		[XmlElement("PRE_BUDGET_CODE")]
		public string PreBudgetCode
		{
			set{ _preBudgetCode=value;}
			get{return _preBudgetCode;}
		}
		[XmlElement(ElementName="GPMS_YEAR",IsNullable=true)]
		public DateTime? GpmsYear
		{
			set{ _gpmsYear=value;}
			get{return _gpmsYear;}
		}
		[XmlElement(ElementName="PAY_KIND",IsNullable=true)]
		public string PayKind
		{
			set{ _payKind=value;}
			get{return _payKind;}
		}
		/// <summary>
		/// The element name BUDGET_SOURDE is used exactly as written, and incoming XML must use the
		/// same spelling for the value to be read.
		/// </summary>
		[XmlElement(ElementName="BUDGET_SOURDE",IsNullable=true)]
		public string BudgetSourde
		{
			set{ _budgetSourde=value;}
			get{return _budgetSourde;}
		}
		[XmlElement(ElementName="FUND_TYPE",IsNullable=true)]
		public string FundType
		{
			set{ _fundType=value;}
			get{return _fundType;}
		}
		[XmlElement(ElementName="FUNCTION_SUBJECT",IsNullable=true)]
		public string FunctionSubject
		{
			set{ _functionSubject=value;}
			get{return _functionSubject;}
		}
		[XmlElement(ElementName="PUR_PRO_NAME",IsNullable=true)]
		public string PurProName
		{
			set{ _purProName=value;}
			get{return _purProName;}
		}
		[XmlElement(ElementName="INDEX_FILE_CODE",IsNullable=true)]
		public string IndexFileCode
		{
			set{ _indexFileCode=value;}
			get{return _indexFileCode;}
		}
		[XmlElement(ElementName="PREV_ACC_UNIT_ID",IsNullable=true)]
		public string PrevAccUnitId
		{
			set{ _prevAccUnitId=value;}
			get{return _prevAccUnitId;}
		}
		[XmlElement(ElementName="PREV_TRANSACTOR_ROLE",IsNullable=true)]
		public string PrevTransactorRole
		{
			set{ _prevTransactorRole=value;}
			get{return _prevTransactorRole;}
		}
		[XmlElement(ElementName="ASSIGN_UPDATE_DATE",IsNullable=true)]
		public DateTime? AssignUpdateDate
		{
			set{ _assignUpdateDate=value;}
			get{return _assignUpdateDate;}
		}
		/// <summary>
		/// This flag is stored as a string rather than a bool, so whatever text the XML carries
		/// passes through unchanged.
		/// </summary>
		[XmlElement(ElementName="IS_ALL_RECYCLE",IsNullable=true)]
		public string IsAllRecycle
		{
			set{ _isAllRecycle=value;}
			get{return _isAllRecycle;}
		}
		[XmlElement(ElementName="PUR_PRO_CODE",IsNullable=true)]
		public string PurProCode
		{
			set{ _purProCode=value;}
			get{return _purProCode;}
		}
		[XmlElement(ElementName="FUNCTION_SUBJECT_NAME",IsNullable=true)]
		public string FunctionSubjectName
		{
			set{ _functionSubjectName=value;}
			get{return _functionSubjectName;}
		}
		[XmlElement(ElementName="SERIAL_NUMBER",IsNullable=true)]
		public string SerialNumber
		{
			set{ _serialNumber=value;}
			get{return _serialNumber;}
		}
		#endregion Model
	}
}
