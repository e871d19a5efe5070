/*
 * Holds one row of a planning statistic summary, each field mapped to an upper-case XML element
 * for XmlSerializer. The row has id, year, period and type keys, an item name and unit, and many
 * nullable amounts. These amounts are split by fund source, purchase method, organisation form and
 * yes/no groups. Properties only store and return their fields, so no total is derived and no
 * value is range-checked. Nullable numeric types keep an absent or nil element as null, separate
 * from an actual 0.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// PlanStatSum2017Model:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class PlanStatSum2017Model
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor to create the object while reading
		/// XML.
		/// </summary>
		public PlanStatSum2017Model()
		{}
		#region Model
		/// <summary>
		/// Backing fields are null until set, either by a caller or by deserialization when the
		/// matching element is present.
		/// </summary>
		private string _planSumId;
		private string _planSumYear;
		/// <summary>
		/// The year, period and type keys are strings, so padding and leading zeros in the XML text
		/// are kept exactly.
		/// </summary>
		private string _planSumPeriod;
		private string _planSumType;
		private string _itemElementName;
		/// <summary>
		/// MeasurementUnit is a string here, so any text is accepted. In
		/// ExecutesituationsumBaseoutPaModel the same element name is a double?.
		/// </summary>
		private string _measurementUnit;
		private double? _purchaseNum;
		private double? _planGeneralBudgetMoney;
		private double? _planFundMoney;
		private double? _planAccountMoney;
		private double? _planNoBudgetMoney;
		/// <summary>
		/// PurchaseMoneySum is stored as given, and this class never adds up the plan money fields,
		/// PlanOtherMoney or PurchaseOtherFund to fill it. Callers that change a part must update
		/// the sum themselves.
		/// </summary>
		private double? _purchaseMoneySum;
		/// <summary>
		/// PurMet1 to PurMet7 and PurMet3001 are independent values, and the class does not require
		/// them to sum to any total.
		/// </summary>
		private double? _purMet1;
		private double? _purMet2;
		private double? _purMet3;
		private double? _purMet4;
		private double? _purMet5;
		private double? _purMet6;
		private double? _purMet7;
		/// <summary>
		/// OrgaForm1 to OrgaForm3 are separate nullable amounts with no shared total.
		/// </summary>
		private double? _orgaForm1;
		private double? _orgaForm2;
		private double? _orgaForm3;
		/// <summary>
		/// Yes/no pairs such as ImportY and ImportN, SmallCompY and SmallCompN, and PrisonY and
		/// PrisonN are each two separate doubles, not a flag. Both values in a pair may be set, or
		/// both may be null.
		/// </summary>
		private double? _importY;
		private double? _importN;
		private double? _smallCompY;
		private double? _smallCompN;
		/// <summary>
		/// OrgType is an int?, so the ORG_TYPE text must be a whole number, or the whole
		/// deserialization fails.
		/// </summary>
		private int? _orgType;
		private string _orgId;
		private string _statisticType;
		private string _compileType;
		private string _payKind;
		/// <summary>
		/// ItemNo and ItemVersion are separate strings. The class does not combine them into one
		/// key or check either of them.
		/// </summary>
		private string _itemNo;
		private string _itemVersion;
		private double? _prisonY;
		private double? _prisonN;
		/// <summary>
		/// IsManager is text, not a bool, and its value is neither parsed nor checked.
		/// </summary>
		private string _isManager;
		private double? _purMet3001;
		/// <summary>
		/// BudgetFundAll is stored independently of BudgetCommonBudget and BudgetOvernmentFund, and
		/// nothing keeps it equal to their sum.
		/// </summary>
		private double? _budgetFundAll;
		private double? _budgetCommonBudget;
		private double? _budgetOvernmentFund;
		/// <summary>
		/// JzxcsMoney is kept as given and is not part of any total computed here.
		/// </summary>
		private double? _jzxcsMoney;
		private double? _purchaseOtherFund;
		private string _purUnitId;
		private double? _planOtherMoney;
		/// <summary>
		/// PLAN_SUM_ID is the only element without IsNullable = true, so a null PlanSumId is
		/// omitted when writing rather than written with xsi:nil.
		/// </summary>
		[XmlElement("PLAN_SUM_ID")]
        public string PlanSumId
		{
			set{ _planSumId=value;}
			get{return _planSumId;}
		}
        [XmlElement(ElementName = "PLAN_SUM_YEAR", IsNullable = true)] 
        public string PlanSumYear
		{
			set{ _planSumYear=value;}
			get{return _planSumYear;}
		}
        [XmlElement(ElementName = "PLAN_SUM_PERIOD", IsNullable = true)] 
        public string PlanSumPeriod
		{
			set{ _planSumPeriod=value;}
			get{return _planSumPeriod;}
		}
        [XmlElement(ElementName = "PLAN_SUM_TYPE", IsNullable = true)] 
        public string PlanSumType
		{
			set{ _planSumType=value;}
			get{return _planSumType;}
		}
        [XmlElement(ElementName = "ITEM_ELEMENT_NAME", IsNullable = true)] 
        public string ItemElementName
		{
			set{ _itemElementName=value;}
			get{return _itemElementName;}
		}
        [XmlElement(ElementName = "MEASUREMENT_UNIT", IsNullable = true)] 
        public string MeasurementUnit
		{
			set{ _measurementUnit=value;}
			get{return _measurementUnit;}
		}
        [XmlElement(ElementName = "PURCHASE_NUM", IsNullable = true)] 
        public double? PurchaseNum
		{
			set{ _purchaseNum=value;}
			get{return _purchaseNum;}
		}
        /// <summary>
        /// Amounts are written in culture-independent form, such as 1500.25, whatever the current
        /// culture is, and are read back the same way.
        /// </summary>
        [XmlElement(ElementName = "PLAN_GENERAL_BUDGET_MONEY", IsNullable = true)] 
        public double? PlanGeneralBudgetMoney
		{
			set{ _planGeneralBudgetMoney=value;}
			get{return _planGeneralBudgetMoney;}
		}
        [XmlElement(ElementName = "PLAN_FUND_MONEY", IsNullable = true)] 
        public double? PlanFundMoney
		{
			set{ _planFundMoney=value;}
			get{return _planFundMoney;}
		}
        [XmlElement(ElementName = "PLAN_ACCOUNT_MONEY", IsNullable = true)] 
        public double? PlanAccountMoney
		{
			set{ _planAccountMoney=value;}
			get{return _planAccountMoney;}
		}
        [XmlElement(ElementName = "PLAN_NO_BUDGET_MONEY", IsNullable = true)] 
        public double? PlanNoBudgetMoney
		{
			set{ _planNoBudgetMoney=value;}
			get{return _planNoBudgetMoney;}
		}
        [XmlElement(ElementName = "PURCHASE_MONEY_SUM", IsNullable = true)] 
        public double? PurchaseMoneySum
		{
			set{ _purchaseMoneySum=value;}
			get{return _purchaseMoneySum;}
		}
        [XmlElement(ElementName = "PUR_MET1", IsNullable = true)] 
        public double? PurMet1
		{
			set{ _purMet1=value;}
			get{return _purMet1;}
		}
        [XmlElement(ElementName = "PUR_MET2", IsNullable = true)] 
        public double? PurMet2
		{
			set{ _purMet2=value;}
			get{return _purMet2;}
		}
        [XmlElement(ElementName = "PUR_MET3", IsNullable = true)] 
        public double? PurMet3
		{
			set{ _purMet3=value;}
			get{return _purMet3;}
		}
        [XmlElement(ElementName = "PUR_MET4", IsNullable = true)] 
        public double? PurMet4
		{
			set{ _purMet4=value;}
			get{return _purMet4;}
		}
        [XmlElement(ElementName = "PUR_MET5", IsNullable = true)] 
        public double? PurMet5
		{
			set{ _purMet5=value;}
			get{return _purMet5;}
		}
        [XmlElement(ElementName = "PUR_MET6", IsNullable = true)] 
        public double? PurMet6
		{
			set{ _purMet6=value;}
			get{return _purMet6;}
		}
        [XmlElement(ElementName = "PUR_MET7", IsNullable = true)] 
        public double? PurMet7
		{
			set{ _purMet7=value;}
			get{return _purMet7;}
		}
        [XmlElement(ElementName = "ORGA_FORM1", IsNullable = true)] 
        public double? OrgaForm1
		{
			set{ _orgaForm1=value;}
			get{return _orgaForm1;}
		}
        [XmlElement(ElementName = "ORGA_FORM2", IsNullable = true)] 
        public double? OrgaForm2
		{
			set{ _orgaForm2=value;}
			get{return _orgaForm2;}
		}
        [XmlElement(ElementName = "ORGA_FORM3", IsNullable = true)] 
        public double? OrgaForm3
		{
			set{ _orgaForm3=value;}
			get{return _orgaForm3;}
		}
        [XmlElement(ElementName = "IMPORT_Y", IsNullable = true)] 
        public double? ImportY
		{
			set{ _importY=value;}
			get{return _importY;}
		}
        [XmlElement(ElementName = "IMPORT_N", IsNullable = true)] 
        public double? ImportN
		{
			set{ _importN=value;}
			get{return _importN;}
		}
        [XmlElement(ElementName = "SMALL_COMP_Y", IsNullable = true)] 
        public double? SmallCompY
		{
			set{ _smallCompY=value;}
			get{return _smallCompY;}
		}
        [XmlElement(ElementName = "SMALL_COMP_N", IsNullable = true)] 
        public double? SmallCompN
		{
			set{ _smallCompN=value;}
			get{return _smallCompN;}
		}
        [XmlElement(ElementName = "ORG_TYPE", IsNullable = true)] 
        public int? OrgType
		{
			set{ _orgType=value;}
			get{return _orgType;}
		}
        [XmlElement(ElementName = "ORG_ID", IsNullable = true)] 
        public string OrgId
		{
			set{ _orgId=value;}
			get{return _orgId;}
		}
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)] 
        public string StatisticType
		{
			set{ _statisticType=value;}
			get{return _statisticType;}
		}
        [XmlElement(ElementName = "COMPILE_TYPE", IsNullable = true)] 
        public string CompileType
		{
			set{ _compileType=value;}
			get{return _compileType;}
		}
        [XmlElement(ElementName = "PAY_KIND", IsNullable = true)] 
        public string PayKind
		{
			set{ _payKind=value;}
			get{return _payKind;}
		}
		/// <summary>
		/// 辨识号
		/// </summary>
        [XmlElement(ElementName = "ITEM_NO", IsNullable = true)] 
        public string ItemNo
		{
			set{ _itemNo=value;}
			get{return _itemNo;}
		}
		/// <summary>
		/// 版本
		/// </summary>
        [XmlElement(ElementName = "ITEM_VERSION", IsNullable = true)] 
        public string ItemVersion
		{
			set{ _itemVersion=value;}
			get{return _itemVersion;}
		}
		/// <summary>
		/// 政府监狱系统政府采购：是
		/// </summary>
        [XmlElement(ElementName = "PRISON_Y", IsNullable = true)] 
        public double? PrisonY
		{
			set{ _prisonY=value;}
			get{return _prisonY;}
		}
		/// <summary>
		/// 政府监狱系统采购:否
		/// </summary>
        [XmlElement(ElementName = "PRISON_N", IsNullable = true)] 
        public double? PrisonN
		{
			set{ _prisonN=value;}
			get{return _prisonN;}
		}
		/// <summary>
		/// 是否经营管理部门
		/// </summary>
        [XmlElement(ElementName = "IS_MANAGER", IsNullable = true)] 
        public string IsManager
		{
			set{ _isManager=value;}
			get{return _isManager;}
		}
		/// <summary>
		/// 政府监狱系统政府采购:通过其他方式采购：其他方式
		/// </summary>
        [XmlElement(ElementName = "PUR_MET3_001", IsNullable = true)] 
        public double? PurMet3001
		{
			// The element name PUR_MET3_001 has an underscore that the property name lacks.
			// Renaming the property therefore leaves the XML unchanged as long as the attribute
			// stays.
			set{ _purMet3001=value;}
			get{return _purMet3001;}
		}
		/// <summary>
		/// 2016国库支付中心：单位资金来源：总计
		/// </summary>
        [XmlElement(ElementName = "BUDGET_FUND_ALL", IsNullable = true)] 
        public double? BudgetFundAll
		{
			set{ _budgetFundAll=value;}
			get{return _budgetFundAll;}
		}
		/// <summary>
		/// 2016国库支付中心：单位资金来源：公共预算资金
		/// </summary>
        [XmlElement(ElementName = "BUDGET_COMMON_BUDGET", IsNullable = true)] 
        public double? BudgetCommonBudget
		{
			set{ _budgetCommonBudget=value;}
			get{return _budgetCommonBudget;}
		}
		/// <summary>
		/// 2016国库支付中心：单位资金来源：政府性基金预算资金
		/// </summary>
        [XmlElement(ElementName = "BUDGET_OVERNMENT_FUND", IsNullable = true)] 
        public double? BudgetOvernmentFund
		{
			// Matching against BUDGET_OVERNMENT_FUND is exact and case-sensitive. The element name
			// must stay spelled as it is for XML using it to fill this property.
			set{ _budgetOvernmentFund=value;}
			get{return _budgetOvernmentFund;}
		}
		/// <summary>
		/// 2016年监狱系统现代化信息系统建设项目：计划资金来源：总金额
		/// </summary>
        [XmlElement(ElementName = "JZXCS_MONEY", IsNullable = true)] 
        public double? JzxcsMoney
		{
			set{ _jzxcsMoney=value;}
			get{return _jzxcsMoney;}
		}
		/// <summary>
		/// 其他资金渠道及金额
		/// </summary>
        [XmlElement(ElementName = "PURCHASE_OTHER_FUND", IsNullable = true)] 
        public double? PurchaseOtherFund
		{
			set{ _purchaseOtherFund=value;}
			get{return _purchaseOtherFund;}
		}
		/// <summary>
		/// 采购单位id
		/// </summary>
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)] 
        public string PurUnitId
		{
			set{ _purUnitId=value;}
			get{return _purUnitId;}
		}
		/// <summary>
		/// 财政专项资金
		/// </summary>
        [XmlElement(ElementName = "PLAN_OTHER_MONEY", IsNullable = true)] 
        public double? PlanOtherMoney
		{
			// PlanOtherMoney is kept apart from PlanFundMoney and the other plan amounts, and
			// setting one never changes another.
			set{ _planOtherMoney=value;}
			get{return _planOtherMoney;}
		}
		#endregion Model

	}
}
