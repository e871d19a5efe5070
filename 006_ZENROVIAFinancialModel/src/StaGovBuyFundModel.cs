/*
 * Carries one row of procurement fund statistics for XML exchange: budget, buy and spare amounts,
 * each as a total plus a financial and an other part, along with a rate and a centralized-payment
 * figure. Every property passes straight through to its backing field and is tagged with an
 * element name and IsNullable=true, so XmlSerializer writes a null value as an element marked
 * xsi:nil instead of dropping it. Nothing here computes or checks totals, parts or the rate; they
 * hold whatever the caller or the XML supplies.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// No constructor is declared, so the implicit parameterless one serves XmlSerializer, and
    /// every number field starts as null, which keeps an unset figure apart from a real zero.
    /// </summary>
    public class StaGovBuyFundModel
    {
        //核心业务标识
        private string _purStatisticsCode;       
        //填列编号
        private int? _lineNumber=null;
        //  预算资金总额
        private double? _budgetTotalFund=null;
        //#   金融性预算资金
        private double? _budgetFinancialFund=null;
        //#   其他预算资金
        private double? _budgetOtherFund=null;
        //  采购资金总额
        private double? _buyTotalFund=null;
        //#   金融性采购资金
        private double? _buyFinancialFund=null;
        //#   其他采购资金
        private double? _buyOtherFund=null;
        //  节约资金总额
        private double? _spareTotalFund=null;
        //#   金融性节约资金
        private double? _spareFinancialFund=null;
        //#  其他节约资金
        private double? _spareOtherFund=null;
        //节约率
        private double? _economizePercentage=null;
        //集中支付资金
        private double? _centralizedPayment=null;
        //项目名称
        private string _projectName;        
        //统计项
        private string _statisticType;        
        [XmlElement(ElementName ="PUR_STATISTICS_CODE",IsNullable=true)]
		public string PurStatisticsCode
		{
			get{return _purStatisticsCode;}
            set{ _purStatisticsCode = value;}
		}		
        /// <summary>
        /// LineNumber is an int? while every amount is a double?, so a fractional line number in
        /// the XML fails to parse instead of being rounded.
        /// </summary>
        [XmlElement(ElementName ="LINE_NUMBER",IsNullable=true)]
		public int? LineNumber
		{
			get{return _lineNumber;}
            set{ _lineNumber = value;}
		}		
        /// <summary>
        /// Each Total, Financial and Other trio is three independent fields: setting
        /// BudgetTotalFund does not update its two parts, and nothing keeps the total equal to
        /// their sum.
        /// </summary>
        [XmlElement(ElementName ="BUDGET_TOTAL_FUND",IsNullable=true)]
		public double? BudgetTotalFund
		{
			get{return _budgetTotalFund;}
            set{ _budgetTotalFund = value;}
		}		
        [XmlElement(ElementName ="BUDGET_FINANCIAL_FUND",IsNullable=true)]
		public double? BudgetFinancialFund
		{
			get{return _budgetFinancialFund;}
            set{ _budgetFinancialFund = value;}
		}		
        [XmlElement(ElementName ="BUDGET_OTHER_FUND",IsNullable=true)]
		public double? BudgetOtherFund
		{
			get{return _budgetOtherFund;}
            set{ _budgetOtherFund = value;}
		}		
        [XmlElement(ElementName ="BUY_TOTAL_FUND",IsNullable=true)]
		public double? BuyTotalFund
		{
			get{return _buyTotalFund;}
            set{ _buyTotalFund = value;}
		}		
        [XmlElement(ElementName ="BUY_FINANCIAL_FUND",IsNullable=true)]
		public double? BuyFinancialFund
		{
			get{return _buyFinancialFund;}
            set{ _buyFinancialFund = value;}
		}		
        [XmlElement(ElementName ="BUY_OTHER_FUND",IsNullable=true)]
		public double? BuyOtherFund
		{
			get{return _buyOtherFund;}
            set{ _buyOtherFund = value;}
		}		
        [XmlElement(ElementName ="SPARE_TOTAL_FUND",IsNullable=true)]
		public double? SpareTotalFund
		{
			get{return _spareTotalFund;}
            set{ _spareTotalFund = value;}
		}		
        [XmlElement(ElementName ="SPARE_FINANCIAL_FUND",IsNullable=true)]
		public double? SpareFinancialFund
		{
			get{return _spareFinancialFund;}
            set{ _spareFinancialFund = value;}
		}		
        [XmlElement(ElementName ="SPARE_OTHER_FUND",IsNullable=true)]
		public double? SpareOtherFund
		{
			get{return _spareOtherFund;}
            set{ _spareOtherFund = value;}
		}		
        /// <summary>
        /// EconomizePercentage is stored as given, not derived from the spare and budget amounts,
        /// and nothing here fixes whether it is held as a fraction or as a percent.
        /// </summary>
        [XmlElement(ElementName ="ECONOMIZE_PERCENTAGE",IsNullable=true)]
		public double? EconomizePercentage
		{
			get{return _economizePercentage;}
            set{ _economizePercentage = value;}
		}		
        [XmlElement(ElementName ="CENTRALIZED_PAYMENT",IsNullable=true)]
		public double? CentralizedPayment
		{
			get{return _centralizedPayment;}
            set{ _centralizedPayment = value;}
		}		
        [XmlElement(ElementName ="PROJECT_NAME",IsNullable=true)]
		public string ProjectName
		{
			get{return _projectName;}
            set{ _projectName = value;}
		}		
        /// <summary>
        /// StatisticType is free text; no list of allowed values is applied.
        /// </summary>
        [XmlElement(ElementName ="STATISTIC_TYPE",IsNullable=true)]
		public string StatisticType
		{
			get{return _statisticType;}
            set{ _statisticType = value;}
		}		
		

    }
}
