/*
 * Holds one row of the government vehicle purchase supplementary statistics as a plain property
 * bag that XmlSerializer can read and write. It has four string descriptors, a double sort key and
 * thirty-six nullable double measures. The measures fall into six groups: overall, passenger car,
 * SUV, business sedan, business vehicle and other. Each group has a count and a fund for all,
 * new-energy and other vehicles. Every property only forwards to its backing field, so the class
 * never validates, rounds or sums anything, and whatever fills it decides whether group totals
 * agree with their parts.
 */
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// view_sta_gov_buyBus_2015政府采购公共车辆补充统计表数据
    /// </summary>
    public class StaGovBuyBus2015Model
    {
        #region Model
        /// <summary>
        /// Id is the only member whose XmlElement attribute leaves out IsNullable, so a null Id
        /// drops the ID element from the output entirely instead of writing a nil element; a
        /// document without ID loads with this field still null.
        /// </summary>
        private string _id;
        private string _purStatisticsCode;
        private string _brandZhName;
        private string _statisticType;
        /// <summary>
        /// The sort key is a double? rather than an integer, so a fractional key such as 1.5
        /// survives a round trip; code that orders rows must decide where null keys go, because
        /// nothing here supplies a default.
        /// </summary>
        private double? _sortInfo = null;
        /// <summary>
        /// The explicit null initializers equal the default for a nullable double, so a freshly
        /// constructed instance reports every measure as absent rather than zero, and serializing
        /// it writes nil elements, not 0.
        /// </summary>
        private double? _totalCount = null;
        private double? _totalFund = null;
        private double? _totalNewenergyCount = null;
        private double? _totalNewenergyFund = null;
        private double? _totalOtherCount = null;
        private double? _totalOtherFund = null;
        /// <summary>
        /// Counts are stored as double? even though they hold numbers of vehicles, so mixing them
        /// with integer counts needs an explicit cast, and XML text of either 3 or 3.0 loads as the
        /// same value 3.
        /// </summary>
        private double? _carTotalCount = null;
        private double? _carTotalFund = null;
        private double? _carNewenergyCount = null;
        private double? _carNewenergyFund = null;
        private double? _carOtherCount = null;
        private double? _carOtherFund = null;
        /// <summary>
        /// Unlike the car, vehicle and other groups, the SUV names carry no Total, but the six
        /// fields follow the same count, fund, new-energy and other layout and map to the SUV_
        /// element prefix.
        /// </summary>
        private double? _suvCount = null;
        private double? _suvFund = null;
        private double? _suvNewenergyCount = null;
        private double? _suvNewenergyFund = null;
        private double? _suvOtherCount = null;
        private double? _suvOtherFund = null;
        /// <summary>
        /// The business sedan group sits under passenger cars in its labels and uses the
        /// CAR_BUSINESS_ prefix; its six fields keep the same count, fund, new-energy and other
        /// order as every other group.
        /// </summary>
        private double? _carBusinessCount = null;
        private double? _carBusinessFund = null;
        private double? _carBusinessNewenergyCount = null;
        private double? _carBusinessNewenergyFund = null;
        private double? _carBusinessOtherCount = null;
        private double? _carBusinessOtherFund = null;
        /// <summary>
        /// The serializer matches these properties only by the ElementName string, so a C# rename
        /// keeps working, while a change to the VEHICLE_ element names breaks reading of existing
        /// XML.
        /// </summary>
        private double? _vehicleCount = null;
        private double? _vehicleFund = null;
        private double? _vehicleNewenergyCount = null;
        private double? _vehicleNewenergyFund = null;
        private double? _vehicleOtherCount = null;
        private double? _vehicleOtherFund = null;
        /// <summary>
        /// The other group repeats Other for its non-new-energy split, giving OtherOtherCount and
        /// OtherOtherFund, and the XML names follow the same OTHER_OTHER_ pattern.
        /// </summary>
        private double? _otherCount = null;
        private double? _otherFund = null;
        private double? _otherNewenergyCount = null;
        private double? _otherNewenergyFund = null;
        private double? _otherOtherCount = null;
        private double? _otherOtherFund = null;
        /// <summary>
        /// 主键
        /// </summary>
        [System.Xml.Serialization.XmlElement("ID")]
        public string Id
        {
            // The setter stores the string as given, so empty and null stay distinct: an empty Id
            // serializes as an empty ID element, while a null Id omits it.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 类型编码
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PUR_STATISTICS_CODE", IsNullable = true)]
        public string PurStatisticsCode
        {
            // With IsNullable set, a null code is written as a nil element and comes back null,
            // while an empty code comes back as an empty string.
            set { _purStatisticsCode = value; }
            get { return _purStatisticsCode; }
        }
        /// <summary>
        /// 品牌名称
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "BRAND_ZH_NAME", IsNullable = true)]
        public string BrandZhName
        {
            set { _brandZhName = value; }
            get { return _brandZhName; }
        }
        /// <summary>
        /// 类型名称
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
        {
            set { _statisticType = value; }
            get { return _statisticType; }
        }
        /// <summary>
        /// 排序列
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SORT_INFO", IsNullable = true)]
        public double? SortInfo
        {
            // No setter rejects NaN or infinity; XmlSerializer writes these as NaN, INF or -INF
            // and reads them back unchanged, so such values reach any code that sorts by this key.
            set { _sortInfo = value; }
            get { return _sortInfo; }
        }
        /// <summary>
        /// 总计车辆数量
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "TOTAL_COUNT", IsNullable = true)]
        public double? TotalCount
        {
            // Getters return the stored value untouched, so a consumer that wants zero for a
            // missing figure must apply ?? 0 itself; null here only means nothing was loaded or
            // set.
            set { _totalCount = value; }
            get { return _totalCount; }
        }
        /// <summary>
        /// 总计车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "TOTAL_FUND", IsNullable = true)]
        public double? TotalFund
        {
            // Fund amounts are binary doubles, so 0.1 + 0.2 yields 0.30000000000000004; round
            // before comparing a total fund with the sum of its new-energy and other funds.
            set { _totalFund = value; }
            get { return _totalFund; }
        }
        /// <summary>
        /// 总计新能源车辆数量
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "TOTAL_NEWENERGY_COUNT", IsNullable = true)]
        public double? TotalNewenergyCount
        {
            set { _totalNewenergyCount = value; }
            get { return _totalNewenergyCount; }
        }
        /// <summary>
        /// 总计新能源车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "TOTAL_NEWENERGY_FUND", IsNullable = true)]
        public double? TotalNewenergyFund
        {
            set { _totalNewenergyFund = value; }
            get { return _totalNewenergyFund; }
        }
        /// <summary>
        /// 总计其他车辆数量
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "TOTAL_OTHER_COUNT", IsNullable = true)]
        public double? TotalOtherCount
        {
            set { _totalOtherCount = value; }
            get { return _totalOtherCount; }
        }
        /// <summary>
        /// 总计其他车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "TOTAL_OTHER_FUND", IsNullable = true)]
        public double? TotalOtherFund
        {
            set { _totalOtherFund = value; }
            get { return _totalOtherFund; }
        }
        /// <summary>
        /// 乘用车_总计车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CAR_TOTAL_COUNT", IsNullable = true)]
        public double? CarTotalCount
        {
            // CarTotalCount maps to CAR_TOTAL_COUNT, while its new-energy and other splits drop
            // the word total (CAR_NEWENERGY_COUNT, CAR_OTHER_COUNT), so keep these exact strings
            // when adding fields.
            set { _carTotalCount = value; }
            get { return _carTotalCount; }
        }
        /// <summary>
        /// 乘用车_总计车辆数金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CAR_TOTAL_FUND", IsNullable = true)]
        public double? CarTotalFund
        {
            set { _carTotalFund = value; }
            get { return _carTotalFund; }
        }
        /// <summary>
        /// 乘用车_总计新能源车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CAR_NEWENERGY_COUNT", IsNullable = true)]
        public double? CarNewenergyCount
        {
            set { _carNewenergyCount = value; }
            get { return _carNewenergyCount; }
        }
        /// <summary>
        /// 乘用车_总计新能源车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CAR_NEWENERGY_FUND", IsNullable = true)]
        public double? CarNewenergyFund
        {
            set { _carNewenergyFund = value; }
            get { return _carNewenergyFund; }
        }
        /// <summary>
        /// 乘用车_总计其他车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CAR_OTHER_COUNT", IsNullable = true)]
        public double? CarOtherCount
        {
            set { _carOtherCount = value; }
            get { return _carOtherCount; }
        }
        /// <summary>
        /// 乘用车_总计其他车辆数金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CAR_OTHER_FUND", IsNullable = true)]
        public double? CarOtherFund
        {
            set { _carOtherFund = value; }
            get { return _carOtherFund; }
        }
        /// <summary>
        /// 乘用车_SUV数量
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SUV_COUNT", IsNullable = true)]
        public double? SuvCount
        {
            set { _suvCount = value; }
            get { return _suvCount; }
        }
        /// <summary>
        /// 乘用车_SUV金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SUV_FUND", IsNullable = true)]
        public double? SuvFund
        {
            set { _suvFund = value; }
            get { return _suvFund; }
        }
        /// <summary>
        /// 乘用车_SUV_新能源车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SUV_NEWENERGY_COUNT", IsNullable = true)]
        public double? SuvNewenergyCount
        {
            set { _suvNewenergyCount = value; }
            get { return _suvNewenergyCount; }
        }
        /// <summary>
        /// 乘用车_SUV_新能源车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SUV_NEWENERGY_FUND", IsNullable = true)]
        public double? SuvNewenergyFund
        {
            set { _suvNewenergyFund = value; }
            get { return _suvNewenergyFund; }
        }
        /// <summary>
        /// 乘用车_SUV_其他车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SUV_OTHER_COUNT", IsNullable = true)]
        public double? SuvOtherCount
        {
            set { _suvOtherCount = value; }
            get { return _suvOtherCount; }
        }
        /// <summary>
        /// 乘用车_SUV_其他车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SUV_OTHER_FUND", IsNullable = true)]
        public double? SuvOtherFund
        {
            set { _suvOtherFund = value; }
            get { return _suvOtherFund; }
        }
        /// <summary>
        /// 乘用车_商务轿车_车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CAR_BUSINESS_COUNT", IsNullable = true)]
        public double? CarBusinessCount
        {
            // If any part is null, adding it to the others with nullable arithmetic gives null: 4
            // + null is null, not 4, so summing business sedan counts into a car total needs ?? 0
            // on each term.
            set { _carBusinessCount = value; }
            get { return _carBusinessCount; }
        }
        /// <summary>
        /// 乘用车_商务轿车_金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CAR_BUSINESS_FUND", IsNullable = true)]
        public double? CarBusinessFund
        {
            set { _carBusinessFund = value; }
            get { return _carBusinessFund; }
        }
        /// <summary>
        /// 乘用车_商务轿车_新能源车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CAR_BUSINESS_NEWENERGY_COUNT", IsNullable = true)]
        public double? CarBusinessNewenergyCount
        {
            set { _carBusinessNewenergyCount = value; }
            get { return _carBusinessNewenergyCount; }
        }
        /// <summary>
        /// 乘用车_商务轿车_新能源车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CAR_BUSINESS_NEWENERGY_FUND", IsNullable = true)]
        public double? CarBusinessNewenergyFund
        {
            set { _carBusinessNewenergyFund = value; }
            get { return _carBusinessNewenergyFund; }
        }
        /// <summary>
        /// 乘用车_商务轿车_其他车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CAR_BUSINESS_OTHER_COUNT", IsNullable = true)]
        public double? CarBusinessOtherCount
        {
            set { _carBusinessOtherCount = value; }
            get { return _carBusinessOtherCount; }
        }
        /// <summary>
        /// 乘用车_商务轿车_其他车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CAR_BUSINESS_OTHER_FUND", IsNullable = true)]
        public double? CarBusinessOtherFund
        {
            set { _carBusinessOtherFund = value; }
            get { return _carBusinessOtherFund; }
        }
        /// <summary>
        /// 商务车_总计车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "VEHICLE_COUNT", IsNullable = true)]
        public double? VehicleCount
        {
            // All vehicle measures are independent settable values, so updating VehicleCount alone
            // leaves TotalCount unchanged until the caller sets it too.
            set { _vehicleCount = value; }
            get { return _vehicleCount; }
        }
        /// <summary>
        /// 商务车_总计车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "VEHICLE_FUND", IsNullable = true)]
        public double? VehicleFund
        {
            set { _vehicleFund = value; }
            get { return _vehicleFund; }
        }
        /// <summary>
        /// 商务车_总计新能源车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "VEHICLE_NEWENERGY_COUNT", IsNullable = true)]
        public double? VehicleNewenergyCount
        {
            set { _vehicleNewenergyCount = value; }
            get { return _vehicleNewenergyCount; }
        }
        /// <summary>
        /// 商务车_总计新能源车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "VEHICLE_NEWENERGY_FUND", IsNullable = true)]
        public double? VehicleNewenergyFund
        {
            set { _vehicleNewenergyFund = value; }
            get { return _vehicleNewenergyFund; }
        }
        /// <summary>
        /// 商务车_总计其他车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "VEHICLE_OTHER_COUNT", IsNullable = true)]
        public double? VehicleOtherCount
        {
            set { _vehicleOtherCount = value; }
            get { return _vehicleOtherCount; }
        }
        /// <summary>
        /// 商务车_总计其他车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "VEHICLE_OTHER_FUND", IsNullable = true)]
        public double? VehicleOtherFund
        {
            set { _vehicleOtherFund = value; }
            get { return _vehicleOtherFund; }
        }
        /// <summary>
        /// 其他汽车_总计车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "OTHER_COUNT", IsNullable = true)]
        public double? OtherCount
        {
            // The other group closes the six-group layout; any new group added to this class needs
            // its own backing field, property and unique ElementName, since the serializer rejects
            // two members with the same element name.
            set { _otherCount = value; }
            get { return _otherCount; }
        }
        /// <summary>
        /// 其他汽车_总计车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "OTHER_FUND", IsNullable = true)]
        public double? OtherFund
        {
            set { _otherFund = value; }
            get { return _otherFund; }
        }
        /// <summary>
        /// 其他汽车_总计新能源车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "OTHER_NEWENERGY_COUNT", IsNullable = true)]
        public double? OtherNewenergyCount
        {
            set { _otherNewenergyCount = value; }
            get { return _otherNewenergyCount; }
        }
        /// <summary>
        /// 其他汽车_总计新能源车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "OTHER_NEWENERGY_FUND", IsNullable = true)]
        public double? OtherNewenergyFund
        {
            set { _otherNewenergyFund = value; }
            get { return _otherNewenergyFund; }
        }
        /// <summary>
        /// 其他汽车_总计其他车辆数
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "OTHER_OTHER_COUNT", IsNullable = true)]
        public double? OtherOtherCount
        {
            set { _otherOtherCount = value; }
            get { return _otherOtherCount; }
        }
        /// <summary>
        /// 其他汽车_总计其他车辆金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "OTHER_OTHER_FUND", IsNullable = true)]
        public double? OtherOtherFund
        {
            // The last property ends the set that the serializer walks in declaration order, so
            // the XML elements appear in the same order as these properties.
            set { _otherOtherFund = value; }
            get { return _otherOtherFund; }
        }
        #endregion Model
    }
}
