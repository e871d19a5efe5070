/*
 * Holds one statistics row of purchase funds for a project, using nullable doubles and strings
 * that XmlSerializer maps to the elements named below. The budget, buy and spare amounts each come
 * as a financial-fund and other-fund pair, but the class stores all of them independently and
 * derives none from the others. Only Id has no IsNullable, so it is omitted when null, while the
 * other members are written as nil.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 部门采购资金统计（2015）
	/// </summary>
	public class StaGovBuyFund2015Model
	{
		private string _id;
		private string _projectName;
		private string _statisticType;
		/// <summary>
		/// The ordering key is a nullable double; with the default comparer, rows whose SortInfo is
		/// null sort before any numbered row.
		/// </summary>
		private double? _sortInfo;
		private string _purStatisticsCode;
		private double? _budgetFinancialFund;
		private double? _budgetOtherFund;
		private double? _buyFinancialFund;
		private double? _buyOtherFund;
		/// <summary>
		/// The spare pair is not computed from budget minus buy: with a budget of 100 and a buy of
		/// 80, SpareFinancialFund stays null unless the caller sets 20.
		/// </summary>
		private double? _spareFinancialFund;
		private double? _spareOtherFund;
		/// <summary>
		/// This percentage is stored as given, with no scaling or range check.
		/// </summary>
		private double? _economizePercentage;
		private double? _centralizedPayment;
		public StaGovBuyFund2015Model()
		{}
		#region Model
		[XmlElement("ID")]
		public string Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		[XmlElement(ElementName="PROJECT_NAME",IsNullable=true)]
		public string ProjectName
		{
			set{ _projectName=value;}
			get{return _projectName;}
		}
		[XmlElement(ElementName="STATISTIC_TYPE",IsNullable=true)]
		public string StatisticType
		{
			set{ _statisticType=value;}
			get{return _statisticType;}
		}
		[XmlElement(ElementName="SORT_INFO",IsNullable=true)]
		public double? SortInfo
		{
			set{ _sortInfo=value;}
			get{return _sortInfo;}
		}
		[XmlElement(ElementName="PUR_STATISTICS_CODE",IsNullable=true)]
		public string PurStatisticsCode
		{
			set{ _purStatisticsCode=value;}
			get{return _purStatisticsCode;}
		}
		[XmlElement(ElementName="BUDGET_FINANCIAL_FUND",IsNullable=true)]
		public double? BudgetFinancialFund
		{
			set{ _budgetFinancialFund=value;}
			get{return _budgetFinancialFund;}
		}
		[XmlElement(ElementName="BUDGET_OTHER_FUND",IsNullable=true)]
		public double? BudgetOtherFund
		{
			set{ _budgetOtherFund=value;}
			get{return _budgetOtherFund;}
		}
		[XmlElement(ElementName="BUY_FINANCIAL_FUND",IsNullable=true)]
		public double? BuyFinancialFund
		{
			set{ _buyFinancialFund=value;}
			get{return _buyFinancialFund;}
		}
		[XmlElement(ElementName="BUY_OTHER_FUND",IsNullable=true)]
		public double? BuyOtherFund
		{
			set{ _buyOtherFund=value;}
			get{return _buyOtherFund;}
		}
		[XmlElement(ElementName="SPARE_FINANCIAL_FUND",IsNullable=true)]
		public double? SpareFinancialFund
		{
			set{ _spareFinancialFund=value;}
			get{return _spareFinancialFund;}
		}
		[XmlElement(ElementName="SPARE_OTHER_FUND",IsNullable=true)]
		public double? SpareOtherFund
		{
			set{ _spareOtherFund=value;}
			get{return _spareOtherFund;}
		}
		[XmlElement(ElementName="ECONOMIZE_PERCENTAGE",IsNullable=true)]
		public double? EconomizePercentage
		{
			set{ _economizePercentage=value;}
			get{return _economizePercentage;}
		}
		[XmlElement(ElementName="CENTRALIZED_PAYMENT",IsNullable=true)]
		public double? CentralizedPayment
		{
			set{ _centralizedPayment=value;}
			get{return _centralizedPayment;}
		}
		#endregion Model
	}
}
