/*
 * Holds budget-side purchase fund figures as nullable integers, together with a fund code and a
 * statistics id. The properties carry no XML attributes, so XmlSerializer would use the property
 * names themselves as element names.
 */
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 采购资金指标（预算部分）
	/// </summary>
	public class StaPurFinancialPositionModel
	{
		public StaPurFinancialPositionModel()
		{}
		#region Model
		private string _purFundCode;
		/// <summary>
		/// Because the fields are int?, they hold whole numbers only, so the caller must round any
		/// amount or percentage that has a fraction before storing it.
		/// </summary>
		private int? _financialFund;
		private int? _otherFund;
		private int? _purType;
		private int? _economizePercentage;
		private int? _centralizedPayment;
		private int? _projectType;
		private string _purStatisticsId;
		public string PurFundCode
		{
			set{ _purFundCode=value;}
			get{return _purFundCode;}
		}
		public int? FinancialFund
		{
			set{ _financialFund=value;}
			get{return _financialFund;}
		}
		public int? OtherFund
		{
			set{ _otherFund=value;}
			get{return _otherFund;}
		}
		public int? PurType
		{
			set{ _purType=value;}
			get{return _purType;}
		}
		public int? EconomizePercentage
		{
			set{ _economizePercentage=value;}
			get{return _economizePercentage;}
		}
		public int? CentralizedPayment
		{
			set{ _centralizedPayment=value;}
			get{return _centralizedPayment;}
		}
		public int? ProjectType
		{
			set{ _projectType=value;}
			get{return _projectType;}
		}
		public string PurStatisticsId
		{
			set{ _purStatisticsId=value;}
			get{return _purStatisticsId;}
		}
		#endregion Model
	}
}
