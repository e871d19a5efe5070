/*
 * Carries one summarized strategic-purchase plan package between code and XML: identifiers, unit
 * codes, state and type codes, amounts and times, with no behaviour beyond storing values.
 * XmlSerializer reads and writes each public property under the element name in its XmlElement
 * attribute, so those strings, not the property names, form the XML contract. Most properties set
 * IsNullable=true and are written as xsi:nil elements when null, while the three declared with a
 * bare element name are simply omitted when null. Codes and years are kept as strings, and no
 * property checks or converts its value.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 战采汇总计划
	/// </summary>
	public partial class GatPurPlanModel
	{
		/// <summary>
		/// Public parameterless constructor required by XmlSerializer; all fields start as null.
		/// </summary>
		public GatPurPlanModel()
		{}
		#region Model
		/// <summary>
		/// Backing fields for the properties below; every one is a reference or nullable type, so
		/// an unset value is null rather than zero or DateTime.MinValue.
		/// </summary>
		private string  _gatPurPlanId;
		private string  _gatPurPlanCode;
		private string  _purUnitId;
		private string  _agencyCode;
		private string  _unitName;
		private DateTime? _gatTime;
		private string  _gatPerson;
		private double? _gatBgtAmt;
		private string  _curAccUnitId;
		private string  _purPlanState;
		private string  _orgForm;
		private string  _purForm;
		private string  _purMet;
		private string  _gpmsYear;
		private string  _during;
		private string  _reportType;
		private string  _purPlanType;
		private string  _appRetMark;
		private string  _changeFormMark;
		private string  _isLocal;
		private string  _isImport;
		private string  _version;
		private string  _purItemCode;
		private DateTime? _reportTime;
		private DateTime? _planPurchaseTime;
		private string  _amountUnit;
		private string  _minOrgCode;
		private string  _compilePersonName;
		private string  _orderType;
		private string  _gatLevel;
		private double? _gatAmount;
		private string _orgsign;
		private DateTime? _replyTime;
		private DateTime? _importDate;
		private string _serialNumber;
		private string _puritemConfigType;
		/// <summary>
		/// 战采计划包ID
		/// </summary>
		[XmlElement(ElementName = "GAT_PUR_PLAN_ID",IsNullable=true)]  
		public string GatPurPlanId
		{
			set{ _gatPurPlanId=value;}
			get{return _gatPurPlanId;}
		}
		/// <summary>
		/// 计划编码
		/// </summary>
		[XmlElement("GAT_PUR_PLAN_CODE")]  
		public string GatPurPlanCode
		{
			// Declared without IsNullable, so a null code is left out of the output entirely
			// instead of appearing as an xsi:nil element; reading XML without this element leaves
			// the property null.
			set{ _gatPurPlanCode=value;}
			get{return _gatPurPlanCode;}
		}
		/// <summary>
		/// 采购单位ID
		/// </summary>
		[XmlElement(ElementName = "PUR_UNIT_ID",IsNullable=true)]  
		public string PurUnitId
		{
			set{ _purUnitId=value;}
			get{return _purUnitId;}
		}
		/// <summary>
		/// 单位代码
		/// </summary>
		[XmlElement(ElementName = "AGENCY_CODE",IsNullable=true)]  
		public string AgencyCode
		{
			set{ _agencyCode=value;}
			get{return _agencyCode;}
		}
		/// <summary>
		/// 单位名称
		/// </summary>
		[XmlElement(ElementName = "UNIT_NAME",IsNullable=true)]  
		public string UnitName
		{
			set{ _unitName=value;}
			get{return _unitName;}
		}
		/// <summary>
		/// 汇总时间
		/// </summary>
		[XmlElement(ElementName = "GAT_TIME",IsNullable=true)]  
		public DateTime? GatTime
		{
			// Nullable DateTime: XmlSerializer writes a set value in xs:dateTime form and a null
			// one as an xsi:nil element, and an absent element leaves it null on read.
			set{ _gatTime=value;}
			get{return _gatTime;}
		}
		/// <summary>
		/// 汇总人员
		/// </summary>
		[XmlElement(ElementName = "GAT_PERSON",IsNullable=true)]  
		public string GatPerson
		{
			set{ _gatPerson=value;}
			get{return _gatPerson;}
		}
		/// <summary>
		/// 汇总金额
		/// </summary>
		[XmlElement(ElementName = "GAT_BGT_AMT",IsNullable=true)]  
		public double? GatBgtAmt
		{
			// Held as a binary double, so decimal amounts like 0.1 are stored approximately; no
			// rounding is done here and AmountUnit is not applied to it.
			set{ _gatBgtAmt=value;}
			get{return _gatBgtAmt;}
		}
		/// <summary>
		/// 当前主管预算单位ID
		/// </summary>
		[XmlElement(ElementName = "CUR_ACC_UNIT_ID",IsNullable=true)]  
		public string CurAccUnitId
		{
			set{ _curAccUnitId=value;}
			get{return _curAccUnitId;}
		}
		/// <summary>
		/// 采购计划状态
		/// </summary>
		[XmlElement(ElementName = "PUR_PLAN_STATE",IsNullable=true)]  
		public string PurPlanState
		{
			set{ _purPlanState=value;}
			get{return _purPlanState;}
		}
		/// <summary>
		/// 执行形式
		/// </summary>
		[XmlElement(ElementName = "ORG_FORM",IsNullable=true)]  
		public string OrgForm
		{
			set{ _orgForm=value;}
			get{return _orgForm;}
		}
		/// <summary>
		/// 采购方式
		/// </summary>
		[XmlElement(ElementName = "PUR_FORM",IsNullable=true)]  
		public string PurForm
		{
			set{ _purForm=value;}
			get{return _purForm;}
		}
		/// <summary>
		/// 经济分类
		/// </summary>
		[XmlElement(ElementName = "PUR_MET",IsNullable=true)]  
		public string PurMet
		{
			set{ _purMet=value;}
			get{return _purMet;}
		}
		/// <summary>
		/// 资金年度
		/// </summary>
		[XmlElement(ElementName = "GPMS_YEAR",IsNullable=true)]  
		public string GpmsYear
		{
			// Kept as text and never parsed, so any non-numeric value is accepted and round-trips
			// unchanged.
			set{ _gpmsYear=value;}
			get{return _gpmsYear;}
		}
		/// <summary>
		/// 采购期限
		/// </summary>
		[XmlElement(ElementName = "DURING",IsNullable=true)]  
		public string During
		{
			set{ _during=value;}
			get{return _during;}
		}
		/// <summary>
		/// 计划来源
		/// </summary>
		[XmlElement(ElementName = "REPORT_TYPE",IsNullable=true)]  
		public string ReportType
		{
			set{ _reportType=value;}
			get{return _reportType;}
		}
		/// <summary>
		/// 计划类型
		/// </summary>
		[XmlElement(ElementName = "PUR_PLAN_TYPE",IsNullable=true)]  
		public string PurPlanType
		{
			set{ _purPlanType=value;}
			get{return _purPlanType;}
		}
		/// <summary>
		/// 审批退回原因
		/// </summary>
		[XmlElement(ElementName = "APP_RET_MARK",IsNullable=true)]  
		public string AppRetMark
		{
			set{ _appRetMark=value;}
			get{return _appRetMark;}
		}
		/// <summary>
		/// 执行(采购)形式变更原因
		/// </summary>
		[XmlElement(ElementName = "CHANGE_FORM_MARK",IsNullable=true)]  
		public string ChangeFormMark
		{
			set{ _changeFormMark=value;}
			get{return _changeFormMark;}
		}
		/// <summary>
		/// 是否本地化(-2从ESB来的计划-1从传输平台来的计划0全国采购计划1本省数据)
		/// </summary>
		[XmlElement(ElementName = "IS_LOCAL",IsNullable=true)]  
        public string IsLocal
		{
			// Stored as text, so the negative codes in the summary are the strings "-1" and "-2";
			// nothing here restricts the value to those listed.
			set{ _isLocal=value;}
			get{return _isLocal;}
		}
        /// <summary>
        /// 0从系统中创建 1 从上年增补而来
        /// </summary>
        [XmlElement(ElementName = "IS_IMPORT", IsNullable = true)]
        public string IsImport
        {
            // Like IsLocal, a string flag; no value is checked against the documented 0 or 1.
            set { _isImport = value; }
            get { return _isImport; }
        }
		/// <summary>
		/// 版本号（预留）
		/// </summary>
		[XmlElement("VERSION")]  
		public string Version
		{
			// No IsNullable here either, so a null version is omitted from the XML rather than
			// written as nil.
			set{ _version=value;}
			get{return _version;}
		}
		/// <summary>
		/// 标的编码
		/// </summary>
		[XmlElement("PUR_ITEM_CODE")]  
		public string PurItemCode
		{
			// Also a bare element name, so a null item code produces no PUR_ITEM_CODE element at
			// all.
			set{ _purItemCode=value;}
			get{return _purItemCode;}
		}
		/// <summary>
		/// 上报时间
		/// </summary>
		[XmlElement(ElementName = "REPORT_TIME",IsNullable=true)]  
		public DateTime? ReportTime
		{
			set{ _reportTime=value;}
			get{return _reportTime;}
		}
		/// <summary>
		/// 计划采购日期
		/// </summary>
		[XmlElement(ElementName = "PLAN_PURCHASE_TIME",IsNullable=true)]  
		public DateTime? PlanPurchaseTime
		{
			set{ _planPurchaseTime=value;}
			get{return _planPurchaseTime;}
		}
		/// <summary>
		/// 金额单位
		/// </summary>
		[XmlElement(ElementName = "AMOUNT_UNIT",IsNullable=true)]  
		public string AmountUnit
		{
			// Unit label for the amount properties, kept separately; GatBgtAmt and GatAmount are
			// not scaled by it in this class.
			set{ _amountUnit=value;}
			get{return _amountUnit;}
		}
		/// <summary>
		/// 本单位主管单位代码
		/// </summary>
		[XmlElement(ElementName = "MIN_ORG_CODE",IsNullable=true)]  
		public string MinOrgCode
		{
			set{ _minOrgCode=value;}
			get{return _minOrgCode;}
		}
		/// <summary>
		/// 汇总人员名称
		/// </summary>
		[XmlElement(ElementName = "COMPILE_PERSON_NAME",IsNullable=true)]  
		public string CompilePersonName
		{
			set{ _compilePersonName=value;}
			get{return _compilePersonName;}
		}
		/// <summary>
		/// 采购方式(01公开招标02邀请招标03竞争性谈判04单一来源05竞争性磋商06询价07框架协议08其他)采购需求确认表需要填
		/// </summary>
		[XmlElement(ElementName = "ORDER_TYPE",IsNullable=true)]  
		public string OrderType
		{
			// Stored verbatim as a string, so "01" and "1" would be distinct values, since nothing
			// here normalizes or checks the code.
			set{ _orderType=value;}
			get{return _orderType;}
		}
		/// <summary>
		/// 战采级次
		/// </summary>
		[XmlElement(ElementName = "GAT_LEVEL",IsNullable=true)]  
		public string GatLevel
		{
			set{ _gatLevel=value;}
			get{return _gatLevel;}
		}
		/// <summary>
		/// 战采采购金额
		/// </summary>
		[XmlElement(ElementName = "GAT_AMOUNT",IsNullable=true)]  
		public double? GatAmount
		{
			// Separate from GatBgtAmt; neither is derived from the other, and both are independent
			// nullable doubles.
			set{ _gatAmount=value;}
			get{return _gatAmount;}
		}
		/// <summary>
		/// 机构驱动形式0不是1是
		/// </summary>
		[XmlElement(ElementName = "ORGSIGN",IsNullable=true)]  
		public string Orgsign
		{
			set{ _orgsign=value;}
			get{return _orgsign;}
		}
		/// <summary>
		/// 计划答复时间
		/// </summary>
		[XmlElement(ElementName = "REPLY_TIME",IsNullable=true)]  
		public DateTime? ReplyTime
		{
			set{ _replyTime=value;}
			get{return _replyTime;}
		}
		/// <summary>
		/// 引入时间
		/// </summary>
		[XmlElement(ElementName = "IMPORT_DATE",IsNullable=true)]  
		public DateTime? ImportDate
		{
			set{ _importDate=value;}
			get{return _importDate;}
		}
		/// <summary>
		/// 明细计算行数
		/// </summary>
		[XmlElement(ElementName = "SERIAL_NUMBER",IsNullable=true)]  
		public string SerialNumber
		{
			// A string, so any count written here is text; the class does not compute it from
			// detail rows.
			set{ _serialNumber=value;}
			get{return _serialNumber;}
		}
		[XmlElement(ElementName = "PURITEM_CONFIG_TYPE",IsNullable=true)]  
		public string PuritemConfigType
		{
			// Maps to PURITEM_CONFIG_TYPE; as a string marked IsNullable, a null value is written
			// as an xsi:nil element.
			set{ _puritemConfigType=value;}
			get{return _puritemConfigType;}
		}
		#endregion Model
	}
}
