/*
 * Holds one row of energy-saving product purchase statistics as nullable properties over private
 * fields, mapped to XML element names for XmlSerializer. The amounts, counts, both ratios and the
 * sort value are double? and start null. Nothing here computes or checks them.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 节能产品政府采购情况表（2015）(STA_GOV_BUY_ENERGY_2015)
	/// 属性名称和数据库字段相同
	/// </summary>
	public class StaGovBuyEnergy2015Model
	{
		#region 变量声明
		private string _id;
		private string _purStatisticsCode;
		private string _projectType;
		private string _projectName;
		private double? _buyFund = null;
		private double? _envBuyFund = null;
		private double? _envBuyFundRotio = null;
		private string _statisticType;
		private double? _sortInfo = null;
		private double? _buyCount = null;
		private double? _envBuyCount = null;
		private double? _envBuyCountRotio = null;
		#endregion
		#region 属性声明
		/// <summary>
		/// Id is declared with a plain XmlElement, so a null Id is omitted from the XML, while the
		/// other properties write null as nil.
		/// </summary>
		[XmlElement("ID")]  
		public string Id		
		{		
  			get { return  _id; }
			set { _id = value; }
		}
	
		/// <summary>
		/// 待统计单位统计码
		/// </summary>
		[XmlElement(ElementName="PUR_STATISTICS_CODE", IsNullable=true)]
		public string PurStatisticsCode
		{
  			get { return  _purStatisticsCode; }
			set {  _purStatisticsCode = value; }
		}
	
		/// <summary>
		/// 项目类型
		/// </summary>
		[XmlElement(ElementName="PROJECT_TYPE", IsNullable=true)]
		public string ProjectType
		{
  			get { return  _projectType; }
			set {  _projectType = value; }
		}
	
		/// <summary>
		/// 项目名称
		/// </summary>
		[XmlElement(ElementName="PROJECT_NAME", IsNullable=true)]
		public string ProjectName
		{
  			get { return  _projectName; }
			set {  _projectName = value; }
		}
	
		/// <summary>
		/// 购买金额
		/// </summary>
		[XmlElement(ElementName="BUY_FUND", IsNullable=true)]
		public double? BuyFund
		{
  			get { return  _buyFund; }
			set {  _buyFund = value; }
		}
	
		/// <summary>
		/// 环保类购买金额
		/// </summary>
		[XmlElement(ElementName="ENV_BUY_FUND", IsNullable=true)]
		public double? EnvBuyFund
		{
  			get { return  _envBuyFund; }
			set {  _envBuyFund = value; }
		}
	
		/// <summary>
		/// 环保类购买比例
		/// </summary>
		[XmlElement(ElementName="ENV_BUY_FUND_ROTIO", IsNullable=true)]
		public double? EnvBuyFundRotio
		{
  			// The ratio is stored, not derived. With BuyFund 200 and EnvBuyFund 50 it stays null
  			// unless a value is set, and nothing updates it when either amount changes.
  			get { return  _envBuyFundRotio; }
			set {  _envBuyFundRotio = value; }
		}
	
		/// <summary>
		/// 统计类别
		/// </summary>
		[XmlElement(ElementName="STATISTIC_TYPE", IsNullable=true)]
		public string StatisticType
		{
  			get { return  _statisticType; }
			set {  _statisticType = value; }
		}
	
		/// <summary>
		/// 排序
		/// </summary>
		[XmlElement(ElementName="SORT_INFO", IsNullable=true)]
		public double? SortInfo
		{
  			// SortInfo is a double?, so fractional values such as 1.5 are valid and can place a
  			// row between positions 1 and 2.
  			get { return  _sortInfo; }
			set {  _sortInfo = value; }
		}
	
		/// <summary>
		/// 购买数量
		/// </summary>
		[XmlElement(ElementName="BUY_COUNT", IsNullable=true)]
		public double? BuyCount
		{
  			get { return  _buyCount; }
			set {  _buyCount = value; }
		}
	
		/// <summary>
		/// 环保类购买数量
		/// </summary>
		[XmlElement(ElementName="ENV_BUY_COUNT", IsNullable=true)]
		public double? EnvBuyCount
		{
  			get { return  _envBuyCount; }
			set {  _envBuyCount = value; }
		}
	
		/// <summary>
		/// 环保类购买数量占比
		/// </summary>
		[XmlElement(ElementName="ENV_BUY_COUNT_ROTIO", IsNullable=true)]
		public double? EnvBuyCountRotio
		{
  			// Like the fund ratio, this count ratio is independent of BuyCount and EnvBuyCount,
  			// and updating either count leaves it unchanged.
  			get { return  _envBuyCountRotio; }
			set {  _envBuyCountRotio = value; }
		}
		#endregion
	}
}
