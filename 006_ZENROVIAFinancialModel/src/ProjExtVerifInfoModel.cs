/*
 * Holds the approval-document record kept outside the project library for one purchase plan: plan,
 * issued and remaining amounts, operator details, state, export flag and times. It only stores
 * values for XmlSerializer to map onto the named elements, and nothing relates one property to
 * another. VerifUuid uses a bare element name and is omitted when null, while the others are
 * written as xsi:nil elements.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 项目库外批文信息
	/// </summary>
	public class ProjExtVerifInfoModel
	{
		/// <summary>
		/// Required by XmlSerializer, which constructs the object before assigning element values.
		/// </summary>
		public ProjExtVerifInfoModel()
		{}
		#region Model
		private string  _verifUuid;
		private string  _purchasePlanId;
		private double? _planExtAmount;
		private double? _verifExtAmount;
		private double? _leftExtAmount;
		private string  _operPersonId;
		private string  _operPresonName;
		private string  _operUnitId;
		private string  _operUnitName;
		private DateTime? _operTime;
		private string  _purPlanState;
		private string  _isExport;
		private string  _bugetYear;
		private double? _indexCount;
		private string  _dataSources;
		private DateTime? _exportTime;
		/// <summary>
		/// 批文id
		/// </summary>
		[XmlElement("VERIF_UUID")]  
		public string VerifUuid
		{
			set{ _verifUuid=value;}
			get{return _verifUuid;}
		}
		/// <summary>
		/// 采购计划ID
		/// </summary>
		[XmlElement(ElementName = "PURCHASE_PLAN_ID",IsNullable=true)]  
		public string PurchasePlanId
		{
			set{ _purchasePlanId=value;}
			get{return _purchasePlanId;}
		}
		/// <summary>
		/// 计划外项目额度
		/// </summary>
		[XmlElement(ElementName = "PLAN_EXT_AMOUNT",IsNullable=true)]  
		public double? PlanExtAmount
		{
			// Binary double, so decimal currency values are held approximately; null means the
			// amount was never set, which stays distinct from 0.
			set{ _planExtAmount=value;}
			get{return _planExtAmount;}
		}
		/// <summary>
		/// 已开批文额
		/// </summary>
		[XmlElement(ElementName = "VERIF_EXT_AMOUNT",IsNullable=true)]  
		public double? VerifExtAmount
		{
			set{ _verifExtAmount=value;}
			get{return _verifExtAmount;}
		}
		/// <summary>
		/// 批文剩余额
		/// </summary>
		[XmlElement(ElementName = "LEFT_EXT_AMOUNT",IsNullable=true)]  
		public double? LeftExtAmount
		{
			// Stored as given, not computed as PlanExtAmount minus VerifExtAmount; for a plan of
			// 100 and 30 issued, it holds 70 only if the caller sets 70.
			set{ _leftExtAmount=value;}
			get{return _leftExtAmount;}
		}
		/// <summary>
		/// 操作人员id
		/// </summary>
		[XmlElement(ElementName = "OPER_PERSON_ID",IsNullable=true)]  
		public string OperPersonId
		{
			set{ _operPersonId=value;}
			get{return _operPersonId;}
		}
		/// <summary>
		/// 操作人员姓名
		/// </summary>
		[XmlElement(ElementName = "OPER_PRESON_NAME",IsNullable=true)]  
		public string OperPresonName
		{
			// The element name OPER_PRESON_NAME is matched literally by XmlSerializer, so this
			// exact spelling must stay for existing XML to be read.
			set{ _operPresonName=value;}
			get{return _operPresonName;}
		}
		/// <summary>
		/// 操作人员单位id
		/// </summary>
		[XmlElement(ElementName = "OPER_UNIT_ID",IsNullable=true)]  
		public string OperUnitId
		{
			set{ _operUnitId=value;}
			get{return _operUnitId;}
		}
		/// <summary>
		/// 操作人员单位名称
		/// </summary>
		[XmlElement(ElementName = "OPER_UNIT_NAME",IsNullable=true)]  
		public string OperUnitName
		{
			set{ _operUnitName=value;}
			get{return _operUnitName;}
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		[XmlElement(ElementName = "OPER_TIME",IsNullable=true)]  
		public DateTime? OperTime
		{
			set{ _operTime=value;}
			get{return _operTime;}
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
		/// 是否已经导出成xml报文
		/// </summary>
		[XmlElement(ElementName = "IS_EXPORT",IsNullable=true)]  
		public string IsExport
		{
			// IsExport and ExportTime are set independently; this class does not stamp ExportTime
			// when IsExport changes.
			set{ _isExport=value;}
			get{return _isExport;}
		}
		/// <summary>
		/// 预算年度
		/// </summary>
		[XmlElement(ElementName = "BUGET_YEAR",IsNullable=true)]  
		public string BugetYear
		{
			// BUGET_YEAR is likewise matched verbatim; the year is text and is not parsed.
			set{ _bugetYear=value;}
			get{return _bugetYear;}
		}
		/// <summary>
		/// 指标文表目录额
		/// </summary>
		[XmlElement(ElementName = "INDEX_COUNT",IsNullable=true)]  
		public double? IndexCount
		{
			// A nullable double like the amounts, so null and 0 stay distinct.
			set{ _indexCount=value;}
			get{return _indexCount;}
		}
		/// <summary>
		/// XML1.0中的<OrgSource></OrgSource>
		/// </summary>
		[XmlElement(ElementName = "DATA_SOURCES",IsNullable=true)]  
		public string DataSources
		{
			// Plain text under DATA_SOURCES; no value is checked.
			set{ _dataSources=value;}
			get{return _dataSources;}
		}
		/// <summary>
		/// 导出时间
		/// </summary>
		[XmlElement(ElementName = "EXPORT_TIME",IsNullable=true)]  
		public DateTime? ExportTime
		{
			set{ _exportTime=value;}
			get{return _exportTime;}
		}
		#endregion Model
   }
}
