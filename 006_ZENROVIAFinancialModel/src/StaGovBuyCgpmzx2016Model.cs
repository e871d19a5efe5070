/*
 * Carries one item row of a procurement statistics table as an XML-mapped record. It holds the
 * item name, code and two version strings, a measure unit, counts and sums with Pl and Fpl
 * prefixes, six numeric columns named by short codes, remarks, an execution state, a start and end
 * date held as text, and a statistic type. Each property is a plain getter and setter over its own
 * private field. XmlElement attributes bind each one to a fixed upper-case element name for
 * XmlSerializer. The numeric fields are double? and start as null, so a missing or nil element
 * leaves them null rather than 0.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// StaGovBuyCgpmzx2016Model
    /// </summary>
    public class StaGovBuyCgpmzx2016Model
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to build instances while
        /// reading.
        /// </summary>
        public StaGovBuyCgpmzx2016Model()
        { }
        #region Model

        private string _id;
        /// <summary>
        /// This is the only attribute here without IsNullable, so a null Id is omitted from the
        /// output instead of written as nil.
        /// </summary>
        [XmlElement("ID")]
        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        private string _purStatisticsCode;
        [XmlElement(ElementName = "PUR_STATISTICS_CODE", IsNullable = true)]
        public string PurStatisticsCode
        {
            set { _purStatisticsCode = value; }
            get { return _purStatisticsCode; }
        }
        /// <summary>
        /// Being a double?, this can hold fractional positions such as 2.5. If it is used as a sort
        /// key, Comparer&lt;double?&gt;.Default orders null before every number.
        /// </summary>
        private double? _sortInfo = null ;
        [XmlElement(ElementName = "SORT_INFO", IsNullable = true)]
        public double? SortInfo
        {
            set { _sortInfo = value; }
            get { return _sortInfo; }
        }
        private string _purItemName;
        [XmlElement(ElementName = "PUR_ITEM_NAME", IsNullable = true)]
        public string PurItemName
        {
            set { _purItemName = value; }
            get { return _purItemName; }
        }
        private string _purItemCode;
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            set { _purItemCode = value; }
            get { return _purItemCode; }
        }
        /// <summary>
        /// Version and PurItemVersion are two separate strings, and neither is derived from the
        /// other.
        /// </summary>
        private string _version;
        [XmlElement(ElementName = "VERSION", IsNullable = true)]
        public string Version
        {
            set { _version = value; }
            get { return _version; }
        }
        private string _measureUnit;
        [XmlElement(ElementName = "MEASURE_UNIT", IsNullable = true)]
        public string MeasureUnit
        {
            set { _measureUnit = value; }
            get { return _measureUnit; }
        }
        /// <summary>
        /// Counts are double?, not int?, so a fractional count such as 2.5 is stored and read back
        /// unchanged.
        /// </summary>
        private double? _plPurchaseCount = null ;
        [XmlElement(ElementName = "PL_PURCHASE_COUNT", IsNullable = true)]
        public double? PlPurchaseCount
        {
            set { _plPurchaseCount = value; }
            get { return _plPurchaseCount; }
        }
        private double? _fplPurchaseCount = null ;
        [XmlElement(ElementName = "FPL_PURCHASE_COUNT", IsNullable = true)]
        public double? FplPurchaseCount
        {
            set { _fplPurchaseCount = value; }
            get { return _fplPurchaseCount; }
        }
        private double? _plPurchaseSum = null ;
        [XmlElement(ElementName = "PL_PURCHASE_SUM", IsNullable = true)]
        public double? PlPurchaseSum
        {
            set { _plPurchaseSum = value; }
            get { return _plPurchaseSum; }
        }
        /// <summary>
        /// This sum is stored rather than computed. Nothing here ties it to FplPurchaseCount or
        /// PlPurchaseSum, so their values do not update it.
        /// </summary>
        private double? _fplPurchaseCountSum = null ;
        [XmlElement(ElementName = "FPL_PURCHASE_COUNT_SUM", IsNullable = true)]
        public double? FplPurchaseCountSum
        {
            set { _fplPurchaseCountSum = value; }
            get { return _fplPurchaseCountSum; }
        }
        /// <summary>
        /// The six columns from GkzbType to XjType are numbers despite the Type suffix. Each holds
        /// a double, or null when its element is absent or nil.
        /// </summary>
        private double? _gkzbType = null ;
        [XmlElement(ElementName = "GKZB_TYPE", IsNullable = true)]
        public double? GkzbType
        {
            set { _gkzbType = value; }
            get { return _gkzbType; }
        }
        private double? _yqzbType = null ;
        [XmlElement(ElementName = "YQZB_TYPE", IsNullable = true)]
        public double? YqzbType
        {
            set { _yqzbType = value; }
            get { return _yqzbType; }
        }
        private double? _jzxtpType = null ;
        [XmlElement(ElementName = "JZXTP_TYPE", IsNullable = true)]
        public double? JzxtpType
        {
            set { _jzxtpType = value; }
            get { return _jzxtpType; }
        }
        private double? _jzxcsType = null ;
        [XmlElement(ElementName = "JZXCS_TYPE", IsNullable = true)]
        public double? JzxcsType
        {
            set { _jzxcsType = value; }
            get { return _jzxcsType; }
        }
        private double? _dylycgType = null ;
        [XmlElement(ElementName = "DYLYCG_TYPE", IsNullable = true)]
        public double? DylycgType
        {
            set { _dylycgType = value; }
            get { return _dylycgType; }
        }
        private double? _xjType = null ;
        [XmlElement(ElementName = "XJ_TYPE", IsNullable = true)]
        public double? XjType
        {
            set { _xjType = value; }
            get { return _xjType; }
        }
        private string _remarks;
        [XmlElement(ElementName = "REMARKS", IsNullable = true)]
        public string Remarks
        {
            set { _remarks = value; }
            get { return _remarks; }
        }
        private string _purItemVersion;
        [XmlElement(ElementName = "PUR_ITEM_VERSION", IsNullable = true)]
        public string PurItemVersion
        {
            set { _purItemVersion = value; }
            get { return _purItemVersion; }
        }
        /// <summary>
        /// The state is free text. No set of allowed values is enforced, so any string round-trips
        /// unchanged.
        /// </summary>
        private string _execState;
        [XmlElement(ElementName = "EXEC_STATE", IsNullable = true)]
        public string ExecState
        {
            set { _execState = value; }
            get { return _execState; }
        }
        /// <summary>
        /// The dates are strings, not DateTime?, so their text is round-tripped verbatim. No date
        /// parsing or range check happens, and a start later than the end is accepted.
        /// </summary>
        private string _vStartDate;
        [XmlElement(ElementName = "V_START_DATE", IsNullable = true)]
        public string VStartDate
        {
            set { _vStartDate = value; }
            get { return _vStartDate; }
        }
        private string _vEndDate;
        [XmlElement(ElementName = "V_END_DATE", IsNullable = true)]
        public string VEndDate
        {
            set { _vEndDate = value; }
            get { return _vEndDate; }
        }
        /// <summary>
        /// The same STATISTIC_TYPE element name appears in StaGovBuyComputerModel and
        /// StaGovBuyStatisticsModel, so all three carry this value in the same XML shape.
        /// </summary>
        private string _statisticType;
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
        {
            set { _statisticType = value; }
            get { return _statisticType; }
        }
        #endregion Model

    }
}
