/*
 * Holds one row of vehicle purchase statistics as nullable properties, each a get/set pass-through
 * over a private field. XmlSerializer maps the properties to the upper-case element names in the
 * attributes. A row carries per-category counts and funds, subtotals and totals, and a new-energy
 * versus other split for each category. The class derives none of these: subtotals, totals and
 * split sums are held exactly as set. Counts are a mix of int? and double?. Every numeric value
 * starts null, so an absent figure can be told apart from zero.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 汽车、办公类型政府采购情况表(STA_GOV_BUY_BUS)
	/// 属性名称和数据库字段相同
	/// </summary>
	public class StaGovBuyBusModel
	{
		#region 变量声明
		private string _purStatisticsCode;
		/// <summary>
		/// The line number is an int?, null when no value was supplied. A non-integer XML value
		/// such as 1.5 fails to deserialize into it.
		/// </summary>
		private int? _lineNumber = null;
		private string _brandZhName;
		/// <summary>
		/// The Car2, Car23 and Car3 bands use int? counts and double? funds. A count above
		/// 2147483647 cannot be read into these int? fields.
		/// </summary>
		private int? _car2Count = null;
		private double? _car2Fund = null;
		private int? _car23Count = null;
		private double? _car23Fund = null;
		private int? _car3Count = null;
		private double? _car3Fund = null;
		/// <summary>
		/// CarTotalCount and CarTotalFund are not computed from the three bands. With Car2Count 3,
		/// Car23Count 2 and Car3Count 1, CarTotalCount stays null unless it is set to 6 directly.
		/// </summary>
		private int? _carTotalCount = null;
		private double? _carTotalFund = null;
		private int? _suvCount = null;
		private double? _suvFund = null;
		private int? _vehicleCount = null;
		private double? _vehicleFund = null;
		/// <summary>
		/// BusinessCount is a double?, while the neighbouring car, SUV, vehicle and other counts
		/// are int?. It is therefore serialized as an xs:double and can hold a fractional value
		/// that those cannot.
		/// </summary>
		private double? _businessCount = null;
		private double? _businessFund = null;
		private int? _otherCount = null;
		private double? _otherFund = null;
		/// <summary>
		/// TotalCount is also a double?, so it can hold the sum of the int? counts plus
		/// BusinessCount. For example, 6 cars plus 2 SUVs plus 1.0 business gives 9.0, but only if
		/// something stores that value.
		/// </summary>
		private double? _totalCount = null;
		private double? _totalFund = null;
		/// <summary>
		/// The statistic type is free text, and nothing in this class ties its value to which
		/// numeric fields are filled.
		/// </summary>
		private string _statisticType;
		/// <summary>
		/// Each category has a new-energy/other pair of double? fields, plus a total pair. No rule
		/// here makes CarNewenergyCount plus CarOtherCount equal CarTotalCount, or any other split
		/// equal its subtotal.
		/// </summary>
		private double? _carNewenergyCount = null;
		private double? _carOtherCount = null;
		private double? _suvNewenergyCount = null;
		private double? _suvOtherCount = null;
		private double? _businessNewenergyCount = null;
		private double? _businessOtherCount = null;
		private double? _vehicleNewenergyCount = null;
		private double? _vehicleOtherCount = null;
		private double? _otherNewenergyCount = null;
		private double? _otherOtherCount = null;
		private double? _totalNewenergyCount = null;
		private double? _totalOtherCount = null;
		/// <summary>
		/// The fund splits follow the same category order as the count splits above. Each is
		/// independent, so TotalNewenergyFund is not the sum of the per-category new-energy funds
		/// unless it was set that way.
		/// </summary>
		private double? _carNewenergyFund = null;
		private double? _carOtherFund = null;
		private double? _suvNewenergyFund = null;
		private double? _suvOtherFund = null;
		private double? _businessNewenergyFund = null;
		private double? _businessOtherFund = null;
		private double? _vehicleNewenergyFund = null;
		private double? _vehicleOtherFund = null;
		private double? _otherNewenergyFund = null;
		private double? _otherOtherFund = null;
		private double? _totalNewenergyFund = null;
		private double? _totalOtherFund = null;
		#endregion
		#region 属性声明
		/// <summary>
		/// 待统计单位统计码
		/// </summary>
		[XmlElement(ElementName="PUR_STATISTICS_CODE", IsNullable=true)]
		public string PurStatisticsCode
		{
  			// The statistics code is a string with no format check. An empty element reads as an
  			// empty string, and xsi:nil reads as null.
  			get { return  _purStatisticsCode; }
			set {  _purStatisticsCode = value; }
		}
	
		/// <summary>
		/// 序号
		/// </summary>
		[XmlElement(ElementName="LINE_NUMBER", IsNullable=true)]
		public int? LineNumber
		{
  			get { return  _lineNumber; }
			set {  _lineNumber = value; }
		}
	
		/// <summary>
		/// 品牌名称
		/// </summary>
		[XmlElement(ElementName="BRAND_ZH_NAME", IsNullable=true)]
		public string BrandZhName
		{
  			get { return  _brandZhName; }
			set {  _brandZhName = value; }
		}
	
		/// <summary>
		/// 2L及以下汽车购买数量
		/// </summary>
		[XmlElement(ElementName="CAR_2_COUNT", IsNullable=true)]
		public int? Car2Count
		{
  			get { return  _car2Count; }
			set {  _car2Count = value; }
		}
	
		/// <summary>
		/// 2L及以下汽车购买金额
		/// </summary>
		[XmlElement(ElementName="CAR_2_FUND", IsNullable=true)]
		public double? Car2Fund
		{
  			get { return  _car2Fund; }
			set {  _car2Fund = value; }
		}
	
		/// <summary>
		/// 2L-3L汽车购买数量
		/// </summary>
		[XmlElement(ElementName="CAR_23_COUNT", IsNullable=true)]
		public int? Car23Count
		{
  			get { return  _car23Count; }
			set {  _car23Count = value; }
		}
	
		/// <summary>
		/// 2L-3L汽车购买金额
		/// </summary>
		[XmlElement(ElementName="CAR_23_FUND", IsNullable=true)]
		public double? Car23Fund
		{
  			get { return  _car23Fund; }
			set {  _car23Fund = value; }
		}
	
		/// <summary>
		/// 3L以上汽车购买数量
		/// </summary>
		[XmlElement(ElementName="CAR_3_COUNT", IsNullable=true)]
		public int? Car3Count
		{
  			get { return  _car3Count; }
			set {  _car3Count = value; }
		}
	
		/// <summary>
		/// 3L以上汽车购买金额
		/// </summary>
		[XmlElement(ElementName="CAR_3_FUND", IsNullable=true)]
		public double? Car3Fund
		{
  			get { return  _car3Fund; }
			set {  _car3Fund = value; }
		}
	
		/// <summary>
		/// 小计汽车购买数量
		/// </summary>
		[XmlElement(ElementName="CAR_TOTAL_COUNT", IsNullable=true)]
		public int? CarTotalCount
		{
  			get { return  _carTotalCount; }
			set {  _carTotalCount = value; }
		}
	
		/// <summary>
		/// 小计汽车购买金额
		/// </summary>
		[XmlElement(ElementName="CAR_TOTAL_FUND", IsNullable=true)]
		public double? CarTotalFund
		{
  			// A subtotal that disagrees with its bands is accepted without error. For example,
  			// CarTotalFund 90 is kept even when the band funds are 40 + 30 + 10 = 80.
  			get { return  _carTotalFund; }
			set {  _carTotalFund = value; }
		}
	
		/// <summary>
		/// SUV购买数量
		/// </summary>
		[XmlElement(ElementName="SUV_COUNT", IsNullable=true)]
		public int? SuvCount
		{
  			get { return  _suvCount; }
			set {  _suvCount = value; }
		}
	
		/// <summary>
		/// SUV购买金额
		/// </summary>
		[XmlElement(ElementName="SUV_FUND", IsNullable=true)]
		public double? SuvFund
		{
  			get { return  _suvFund; }
			set {  _suvFund = value; }
		}
	
		/// <summary>
		/// 7-19座乘用车购买数量
		/// </summary>
		[XmlElement(ElementName="VEHICLE_COUNT", IsNullable=true)]
		public int? VehicleCount
		{
  			// VehicleCount and VehicleFund form their own band, separate from the Car bands, and
  			// this class does not fold them into CarTotalCount.
  			get { return  _vehicleCount; }
			set {  _vehicleCount = value; }
		}
	
		/// <summary>
		/// 7-19座乘用车购买金额
		/// </summary>
		[XmlElement(ElementName="VEHICLE_FUND", IsNullable=true)]
		public double? VehicleFund
		{
  			get { return  _vehicleFund; }
			set {  _vehicleFund = value; }
		}
	
		/// <summary>
		/// 小型商务车购买数量
		/// </summary>
		[XmlElement(ElementName="BUSINESS_COUNT", IsNullable=true)]
		public double? BusinessCount
		{
  			get { return  _businessCount; }
			set {  _businessCount = value; }
		}
	
		/// <summary>
		/// 小型商务车购买金额
		/// </summary>
		[XmlElement(ElementName="BUSINESS_FUND", IsNullable=true)]
		public double? BusinessFund
		{
  			get { return  _businessFund; }
			set {  _businessFund = value; }
		}
	
		/// <summary>
		/// 其他车辆购买数量
		/// </summary>
		[XmlElement(ElementName="OTHER_COUNT", IsNullable=true)]
		public int? OtherCount
		{
  			get { return  _otherCount; }
			set {  _otherCount = value; }
		}
	
		/// <summary>
		/// 其他车辆购买金额
		/// </summary>
		[XmlElement(ElementName="OTHER_FUND", IsNullable=true)]
		public double? OtherFund
		{
  			get { return  _otherFund; }
			set {  _otherFund = value; }
		}
	
		/// <summary>
		/// 小计购买数量
		/// </summary>
		[XmlElement(ElementName="TOTAL_COUNT", IsNullable=true)]
		public double? TotalCount
		{
  			get { return  _totalCount; }
			set {  _totalCount = value; }
		}
	
		/// <summary>
		/// 小计购买金额
		/// </summary>
		[XmlElement(ElementName="TOTAL_FUND", IsNullable=true)]
		public double? TotalFund
		{
  			get { return  _totalFund; }
			set {  _totalFund = value; }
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
		/// 购买小计中汽车新能源汽车数量
		/// </summary>
		[XmlElement(ElementName="CAR_NEWENERGY_COUNT", IsNullable=true)]
		public double? CarNewenergyCount
		{
  			// Null and 0 differ here. Null means no figure and is written as nil, whereas 0 is
  			// written as the element text 0.
  			get { return  _carNewenergyCount; }
			set {  _carNewenergyCount = value; }
		}
	
		/// <summary>
		/// 购买小计中汽车其他类型汽车数量
		/// </summary>
		[XmlElement(ElementName="CAR_OTHER_COUNT", IsNullable=true)]
		public double? CarOtherCount
		{
  			get { return  _carOtherCount; }
			set {  _carOtherCount = value; }
		}
	
		/// <summary>
		/// 购买小计中SUV新能源车数量
		/// </summary>
		[XmlElement(ElementName="SUV_NEWENERGY_COUNT", IsNullable=true)]
		public double? SuvNewenergyCount
		{
  			get { return  _suvNewenergyCount; }
			set {  _suvNewenergyCount = value; }
		}
	
		/// <summary>
		/// 购买小计中SUV其他类型车数量
		/// </summary>
		[XmlElement(ElementName="SUV_OTHER_COUNT", IsNullable=true)]
		public double? SuvOtherCount
		{
  			get { return  _suvOtherCount; }
			set {  _suvOtherCount = value; }
		}
	
		/// <summary>
		/// 购买小计中商务车新能源汽车数量
		/// </summary>
		[XmlElement(ElementName="BUSINESS_NEWENERGY_COUNT", IsNullable=true)]
		public double? BusinessNewenergyCount
		{
  			get { return  _businessNewenergyCount; }
			set {  _businessNewenergyCount = value; }
		}
	
		/// <summary>
		/// 购买小计中商务车其他类型车数量
		/// </summary>
		[XmlElement(ElementName="BUSINESS_OTHER_COUNT", IsNullable=true)]
		public double? BusinessOtherCount
		{
  			get { return  _businessOtherCount; }
			set {  _businessOtherCount = value; }
		}
	
		/// <summary>
		/// 购买小计中七九座乘用车新能源汽车数量
		/// </summary>
		[XmlElement(ElementName="VEHICLE_NEWENERGY_COUNT", IsNullable=true)]
		public double? VehicleNewenergyCount
		{
  			get { return  _vehicleNewenergyCount; }
			set {  _vehicleNewenergyCount = value; }
		}
	
		/// <summary>
		/// 购买小计中七九座乘用车其他类型车数量
		/// </summary>
		[XmlElement(ElementName="VEHICLE_OTHER_COUNT", IsNullable=true)]
		public double? VehicleOtherCount
		{
  			get { return  _vehicleOtherCount; }
			set {  _vehicleOtherCount = value; }
		}
	
		/// <summary>
		/// 购买小计中其他用途新能源汽车数量
		/// </summary>
		[XmlElement(ElementName="OTHER_NEWENERGY_COUNT", IsNullable=true)]
		public double? OtherNewenergyCount
		{
  			get { return  _otherNewenergyCount; }
			set {  _otherNewenergyCount = value; }
		}
	
		/// <summary>
		/// 购买小计中其他用途其他类型车数量
		/// </summary>
		[XmlElement(ElementName="OTHER_OTHER_COUNT", IsNullable=true)]
		public double? OtherOtherCount
		{
  			get { return  _otherOtherCount; }
			set {  _otherOtherCount = value; }
		}
	
		/// <summary>
		/// 购买小计中新能源汽车总计数量
		/// </summary>
		[XmlElement(ElementName="TOTAL_NEWENERGY_COUNT", IsNullable=true)]
		public double? TotalNewenergyCount
		{
  			// Nothing links TotalNewenergyCount plus TotalOtherCount to TotalCount. For example,
  			// values of 4 and 5 may sit beside a TotalCount of 10.
  			get { return  _totalNewenergyCount; }
			set {  _totalNewenergyCount = value; }
		}
	
		/// <summary>
		/// 购买小计中其他类型汽车总计数量
		/// </summary>
		[XmlElement(ElementName="TOTAL_OTHER_COUNT", IsNullable=true)]
		public double? TotalOtherCount
		{
  			get { return  _totalOtherCount; }
			set {  _totalOtherCount = value; }
		}
	
		/// <summary>
		/// 购买小计中新能源汽车汽车购买金额
		/// </summary>
		[XmlElement(ElementName="CAR_NEWENERGY_FUND", IsNullable=true)]
		public double? CarNewenergyFund
		{
  			get { return  _carNewenergyFund; }
			set {  _carNewenergyFund = value; }
		}
	
		/// <summary>
		/// 购买小计中其他类型汽车汽车购买金额
		/// </summary>
		[XmlElement(ElementName="CAR_OTHER_FUND", IsNullable=true)]
		public double? CarOtherFund
		{
  			get { return  _carOtherFund; }
			set {  _carOtherFund = value; }
		}
	
		/// <summary>
		/// 购买小计中新能源SUV购买金额
		/// </summary>
		[XmlElement(ElementName="SUV_NEWENERGY_FUND", IsNullable=true)]
		public double? SuvNewenergyFund
		{
  			get { return  _suvNewenergyFund; }
			set {  _suvNewenergyFund = value; }
		}
	
		/// <summary>
		/// 购买小计中其他类型SUV购买金额
		/// </summary>
		[XmlElement(ElementName="SUV_OTHER_FUND", IsNullable=true)]
		public double? SuvOtherFund
		{
  			get { return  _suvOtherFund; }
			set {  _suvOtherFund = value; }
		}
	
		/// <summary>
		/// 购买小计中新能源商务车购买金额
		/// </summary>
		[XmlElement(ElementName="BUSINESS_NEWENERGY_FUND", IsNullable=true)]
		public double? BusinessNewenergyFund
		{
  			get { return  _businessNewenergyFund; }
			set {  _businessNewenergyFund = value; }
		}
	
		/// <summary>
		/// 购买小计中其他类型车商务车购买金额
		/// </summary>
		[XmlElement(ElementName="BUSINESS_OTHER_FUND", IsNullable=true)]
		public double? BusinessOtherFund
		{
  			get { return  _businessOtherFund; }
			set {  _businessOtherFund = value; }
		}
	
		/// <summary>
		/// 购买小计中新能源七九座乘用车购买金额
		/// </summary>
		[XmlElement(ElementName="VEHICLE_NEWENERGY_FUND", IsNullable=true)]
		public double? VehicleNewenergyFund
		{
  			get { return  _vehicleNewenergyFund; }
			set {  _vehicleNewenergyFund = value; }
		}
	
		/// <summary>
		/// 购买小计中其他类型七九座乘用车购买金额
		/// </summary>
		[XmlElement(ElementName="VEHICLE_OTHER_FUND", IsNullable=true)]
		public double? VehicleOtherFund
		{
  			get { return  _vehicleOtherFund; }
			set {  _vehicleOtherFund = value; }
		}
	
		/// <summary>
		/// 购买小计中新能源车其他用途购车该金额
		/// </summary>
		[XmlElement(ElementName="OTHER_NEWENERGY_FUND", IsNullable=true)]
		public double? OtherNewenergyFund
		{
  			get { return  _otherNewenergyFund; }
			set {  _otherNewenergyFund = value; }
		}
	
		/// <summary>
		/// 购买小计中其他类型车其他用途购买金额
		/// </summary>
		[XmlElement(ElementName="OTHER_OTHER_FUND", IsNullable=true)]
		public double? OtherOtherFund
		{
  			get { return  _otherOtherFund; }
			set {  _otherOtherFund = value; }
		}
	
		/// <summary>
		/// 购买小计中新能源汽车购买金额总计
		/// </summary>
		[XmlElement(ElementName="TOTAL_NEWENERGY_FUND", IsNullable=true)]
		public double? TotalNewenergyFund
		{
  			get { return  _totalNewenergyFund; }
			set {  _totalNewenergyFund = value; }
		}
	
		/// <summary>
		/// 购买小计中其他类型总金额
		/// </summary>
		[XmlElement(ElementName="TOTAL_OTHER_FUND", IsNullable=true)]
		public double? TotalOtherFund
		{
  			// Every property in this class uses IsNullable=true. A row with nothing set therefore
  			// serializes as a sequence of nil elements rather than an empty wrapper.
  			get { return  _totalOtherFund; }
			set {  _totalOtherFund = value; }
		}
		#endregion
	}
}
