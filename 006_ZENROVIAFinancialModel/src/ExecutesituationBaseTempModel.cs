/*
 * Holds one execution-situation row as plain properties. Each property is a get/set pass-through
 * over a private field, so XmlSerializer can read and write the row using the upper-case element
 * names given in the attributes. No member computes, validates or cross-checks a value. The
 * Plan-prefixed and unprefixed amounts, the org forms, the purchase methods and the import flags
 * are stored side by side. They relate to each other only through whatever fills them. Money
 * values are nullable doubles, so a missing amount stays null rather than becoming 0. Every text
 * value, including the year and the period, is kept as a string.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// ExecutesituationBaseTempModel 数据实体。
	/// 属性名称和数据库字段相同
	/// </summary>
	public class ExecutesituationBaseTempModel
	{
		#region 变量声明
		/// <summary>
		/// Starts null. Its property's XmlElement attribute leaves IsNullable at its default of
		/// false, so a null here makes XmlSerializer leave out the EXECUTESIT_ITEMOUT_ID element
		/// entirely instead of writing it with xsi:nil.
		/// </summary>
		private string _executesitItemoutId;
		private string _purItemCode;
		private string _purchasePlanName;
		private string _itemElementName;
		private string _executesitYear;
		private string _purchasePlanId;
		private string _purchasePlanCode;
		private string _perUnitId;
		private string _orgsign;
		/// <summary>
		/// Each nullable amount starts as null, which means no value was supplied and is distinct
		/// from an amount of 0. Because its attribute sets IsNullable=true, a null is written as an
		/// empty element carrying xsi:nil="true".
		/// </summary>
		private double? _actPurchaseMoneySum = null;
		private double? _planGeneralBudgetMoney = null;
		private double? _planFundMoney = null;
		private double? _planAccountMoney = null;
		private double? _planNoBudgetMoney = null;
		private double? _generalBudgetMoney = null;
		private double? _fundMoney = null;
		private double? _accountMoney = null;
		private double? _noBudgetMoney = null;
		/// <summary>
		/// The forms, methods, flags and types below are opaque strings, and the class does not
		/// restrict them to any set of allowed values.
		/// </summary>
		private string _planOrgForm;
		private string _actOrgForm;
		private string _planPurMet;
		private string _actualPurMet;
		private string _implementationForm;
		private string _planImport;
		private string _actImport;
		private string _planSmallComp;
		private string _actSmallComp;
		private string _compileType;
		private string _payKind;
		private string _fundType;
		private string _isManager;
		private string _orgId;
		private string _executeType;
		private string _executesitPeriod;
		private string _measurementUnit;
		private double? _planOtherMoney = null;
		private double? _otherMoney = null;
		private string _projectNum;
		#endregion
		#region 属性声明
		/// <summary>
		/// Unlike the other properties, this element is declared without IsNullable. On
		/// serialization a null id is left out of the XML, and on deserialization a missing element
		/// leaves the property null.
		/// </summary>
		[XmlElement("EXECUTESIT_ITEMOUT_ID")]  
		public string ExecutesitItemoutId		
		{		
  			get { return  _executesitItemoutId; }
			set { _executesitItemoutId = value; }
		}
	
		/// <summary>
		/// IsNullable=true makes a null string serialize as an element with xsi:nil="true". Reading
		/// that back yields null, whereas an empty element without xsi:nil yields an empty string.
		/// </summary>
		[XmlElement(ElementName="PUR_ITEM_CODE", IsNullable=true)]

		public string PurItemCode
		{
  			get { return  _purItemCode; }
			set {  _purItemCode = value; }
		}
	
		/// <summary>
		/// 采购计划名称
		/// </summary>
		[XmlElement(ElementName="PURCHASE_PLAN_NAME", IsNullable=true)]
		public string PurchasePlanName
		{
  			get { return  _purchasePlanName; }
			set {  _purchasePlanName = value; }
		}
	
		[XmlElement(ElementName="ITEM_ELEMENT_NAME", IsNullable=true)]
		public string ItemElementName
		{
  			get { return  _itemElementName; }
			set {  _itemElementName = value; }
		}
	
		/// <summary>
		/// XML element names are matched case-sensitively, so EXECUTESIT_YEAR must appear in
		/// exactly this form to be read into the property.
		/// </summary>
		[XmlElement(ElementName="EXECUTESIT_YEAR", IsNullable=true)]
			public string ExecutesitYear
		{
  			get { return  _executesitYear; }
			set {  _executesitYear = value; }
		}
	
		/// <summary>
		/// 采购计划编号
		/// </summary>
		[XmlElement(ElementName="PURCHASE_PLAN_ID", IsNullable=true)]
		public string PurchasePlanId
		{
  			get { return  _purchasePlanId; }
			set {  _purchasePlanId = value; }
		}
	
		/// <summary>
		/// 采购计划编号
		/// </summary>
		[XmlElement(ElementName="PURCHASE_PLAN_CODE", IsNullable=true)]
		public string PurchasePlanCode
		{
  			get { return  _purchasePlanCode; }
			set {  _purchasePlanCode = value; }
		}
	
		[XmlElement(ElementName="PER_UNIT_ID", IsNullable=true)]
			public string PerUnitId
		{
  			get { return  _perUnitId; }
			set {  _perUnitId = value; }
		}
	
		[XmlElement(ElementName="ORGSIGN", IsNullable=true)]
		public string Orgsign
		{
  			get { return  _orgsign; }
			set {  _orgsign = value; }
		}
	
		/// <summary>
		/// 已执行金额合计
		/// </summary>
		[XmlElement(ElementName="ACT_PURCHASE_MONEY_SUM", IsNullable=true)]
		public double? ActPurchaseMoneySum
		{
  			// The summed amount is stored as given, and nothing here adds up the individual money
  			// properties. For example, with GeneralBudgetMoney 60 and FundMoney 40,
  			// ActPurchaseMoneySum stays null until something sets it to 100.
  			get { return  _actPurchaseMoneySum; }
			set {  _actPurchaseMoneySum = value; }
		}
	
		/// <summary>
		/// The Plan-prefixed amounts sit beside the unprefixed GeneralBudgetMoney, FundMoney,
		/// AccountMoney, NoBudgetMoney and OtherMoney as independent fields. Setting one never
		/// updates its counterpart.
		/// </summary>
		[XmlElement(ElementName="PLAN_GENERAL_BUDGET_MONEY", IsNullable=true)]
		public double? PlanGeneralBudgetMoney
		{
  			get { return  _planGeneralBudgetMoney; }
			set {  _planGeneralBudgetMoney = value; }
		}
	
		[XmlElement(ElementName="PLAN_FUND_MONEY", IsNullable=true)]
		public double? PlanFundMoney
		{
  			get { return  _planFundMoney; }
			set {  _planFundMoney = value; }
		}
	
		[XmlElement(ElementName="PLAN_ACCOUNT_MONEY", IsNullable=true)]
		public double? PlanAccountMoney
		{
  			get { return  _planAccountMoney; }
			set {  _planAccountMoney = value; }
		}
	
		[XmlElement(ElementName="PLAN_NO_BUDGET_MONEY", IsNullable=true)]
		public double? PlanNoBudgetMoney
		{
  			get { return  _planNoBudgetMoney; }
			set {  _planNoBudgetMoney = value; }
		}
	
		[XmlElement(ElementName="GENERAL_BUDGET_MONEY", IsNullable=true)]
		public double? GeneralBudgetMoney
		{
  			get { return  _generalBudgetMoney; }
			set {  _generalBudgetMoney = value; }
		}
	
		[XmlElement(ElementName="FUND_MONEY", IsNullable=true)]
		public double? FundMoney
		{
  			get { return  _fundMoney; }
			set {  _fundMoney = value; }
		}
	
		[XmlElement(ElementName="ACCOUNT_MONEY", IsNullable=true)]
		public double? AccountMoney
		{
  			get { return  _accountMoney; }
			set {  _accountMoney = value; }
		}
	
		[XmlElement(ElementName="NO_BUDGET_MONEY", IsNullable=true)]
		public double? NoBudgetMoney
		{
  			get { return  _noBudgetMoney; }
			set {  _noBudgetMoney = value; }
		}
	
		[XmlElement(ElementName="PLAN_ORG_FORM", IsNullable=true)]
		public string PlanOrgForm
		{
  			get { return  _planOrgForm; }
			set {  _planOrgForm = value; }
		}
	
		[XmlElement(ElementName="ACT_ORG_FORM", IsNullable=true)]
		public string ActOrgForm
		{
  			get { return  _actOrgForm; }
			set {  _actOrgForm = value; }
		}
	
		[XmlElement(ElementName="PLAN_PUR_MET", IsNullable=true)]
		public string PlanPurMet
		{
  			get { return  _planPurMet; }
			set {  _planPurMet = value; }
		}
	
		[XmlElement(ElementName="ACTUAL_PUR_MET", IsNullable=true)]
		public string ActualPurMet
		{
  			get { return  _actualPurMet; }
			set {  _actualPurMet = value; }
		}
	
		[XmlElement(ElementName="IMPLEMENTATION_FORM", IsNullable=true)]
		public string ImplementationForm
		{
  			get { return  _implementationForm; }
			set {  _implementationForm = value; }
		}
	
		[XmlElement(ElementName="PLAN_IMPORT", IsNullable=true)]
		public string PlanImport
		{
  			get { return  _planImport; }
			set {  _planImport = value; }
		}
	
		[XmlElement(ElementName="ACT_IMPORT", IsNullable=true)]
		public string ActImport
		{
  			get { return  _actImport; }
			set {  _actImport = value; }
		}
	
		[XmlElement(ElementName="PLAN_SMALL_COMP", IsNullable=true)]
		public string PlanSmallComp
		{
  			get { return  _planSmallComp; }
			set {  _planSmallComp = value; }
		}
	
		[XmlElement(ElementName="ACT_SMALL_COMP", IsNullable=true)]
		public string ActSmallComp
		{
  			get { return  _actSmallComp; }
			set {  _actSmallComp = value; }
		}
	
		[XmlElement(ElementName="COMPILE_TYPE", IsNullable=true)]
		public string CompileType
		{
  			get { return  _compileType; }
			set {  _compileType = value; }
		}
	
		[XmlElement(ElementName="PAY_KIND", IsNullable=true)]
		public string PayKind
		{
  			get { return  _payKind; }
			set {  _payKind = value; }
		}
	
		[XmlElement(ElementName="FUND_TYPE", IsNullable=true)]
		public string FundType
		{
  			get { return  _fundType; }
			set {  _fundType = value; }
		}
	
		/// <summary>
		/// IsManager is a string, not a bool, so its value passes through unconverted and any
		/// comparison must match the exact stored text.
		/// </summary>
		[XmlElement(ElementName="IS_MANAGER", IsNullable=true)]
		public string IsManager
		{
  			get { return  _isManager; }
			set {  _isManager = value; }
		}
	
		[XmlElement(ElementName="ORG_ID", IsNullable=true)]
		public string OrgId
		{
  			get { return  _orgId; }
			set {  _orgId = value; }
		}
	
		[XmlElement(ElementName="EXECUTE_TYPE", IsNullable=true)]
		public string ExecuteType
		{
  			get { return  _executeType; }
			set {  _executeType = value; }
		}
	
		[XmlElement(ElementName="EXECUTESIT_PERIOD", IsNullable=true)]
		public string ExecutesitPeriod
		{
  			get { return  _executesitPeriod; }
			set {  _executesitPeriod = value; }
		}
	
		[XmlElement(ElementName="MEASUREMENT_UNIT", IsNullable=true)]
		public string MeasurementUnit
		{
  			get { return  _measurementUnit; }
			set {  _measurementUnit = value; }
		}
	
		[XmlElement(ElementName="PLAN_OTHER_MONEY", IsNullable=true)]
		public double? PlanOtherMoney
		{
  			get { return  _planOtherMoney; }
			set {  _planOtherMoney = value; }
		}
	
		[XmlElement(ElementName="OTHER_MONEY", IsNullable=true)]
		public double? OtherMoney
		{
  			get { return  _otherMoney; }
			set {  _otherMoney = value; }
		}
	
		/// <summary>
		/// Because ProjectNum is a string, leading zeros such as "007" survive a round trip through
		/// XML instead of being lost to numeric parsing.
		/// </summary>
		[XmlElement(ElementName="PROJECT_NUM", IsNullable=true)]
		public string ProjectNum
		{
  			get { return  _projectNum; }
			set {  _projectNum = value; }
		}
		#endregion
	}
}
