/*
 * Carries one record of local purchase data for XML exchange: XmlSerializer maps each public
 * property to the element named in its attribute, and builds instances through the implicit
 * parameterless constructor because none is declared. Every getter and setter only reads or writes
 * its backing field. Text fields are strings, and prices, quantities and amounts are nullable
 * doubles, so a missing PURCHASE_PRICE reads back as null and not as 0. No property is derived
 * from another, so whoever fills the record must keep the amounts consistent.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 本地采购数据汇集表
    /// </summary>
    public class LocalPurchaseModel
    { 
        /// <summary>
        /// LOCAL_ID is the only element in this class without IsNullable, so a null LocalId is
        /// omitted from the output instead of being written with xsi:nil.
        /// </summary>
        private string _localId;
        /// <summary>
        /// ID
        /// </summary>
		[XmlElement("LOCAL_ID")]
        public string LocalId
        {
            get { return _localId; }
            set { _localId = value; }
        }

        /// <summary>
        /// Year and period are plain strings, so nothing here checks that they are numeric or
        /// within a range.
        /// </summary>
        private string _localPurchaseYear;
        /// <summary>
        /// 本地采购年度
        /// </summary>
		[XmlElement(ElementName = "LOCAL_PURCHASE_YEAR", IsNullable = true)]
        public string LocalPurchaseYear
        {
            get { return _localPurchaseYear; }
            set { _localPurchaseYear = value; }
        }

        private string _localPurchasePerion;
        /// <summary>
        /// 本地采购期数
        /// </summary>
		[XmlElement(ElementName = "LOCAL_PURCHASE_PERION", IsNullable = true)]
        public string LocalPurchasePerion
        {
            get { return _localPurchasePerion; }
            set { _localPurchasePerion = value; }
        }

        private string _localPurchaseType;
        /// <summary>
        /// 本地采购项目类型
        /// </summary>
		[XmlElement(ElementName = "LOCAL_PURCHASE_TYPE", IsNullable = true)]
        public string LocalPurchaseType
        {
            get { return _localPurchaseType; }
            set { _localPurchaseType = value; }
        }

        /// <summary>
        /// ActualPaymentPlace and ActualPurMet take any text; the class keeps no list of allowed
        /// codes for them.
        /// </summary>
        private string _actualPaymentPlace;
        /// <summary>
        /// 实际付款科目
        /// </summary>
		[XmlElement(ElementName = "ACTUAL_PAYMENT_PLACE", IsNullable = true)]
        public string ActualPaymentPlace
        {
            get { return _actualPaymentPlace; }
            set { _actualPaymentPlace = value; }
        }

        private string _itemElementName;
        /// <summary>
        /// 采购品目名称
        /// </summary>
		[XmlElement(ElementName = "ITEM_ELEMENT_NAME", IsNullable = true)]
        public string ItemElementName
        {
            get { return _itemElementName; }
            set { _itemElementName = value; }
        }

        private string _measurementUnit;
        /// <summary>
        /// 计量单位
        /// </summary>
		[XmlElement(ElementName = "MEASUREMENT_UNIT", IsNullable = true)]
        public string MeasurementUnit
        {
            get { return _measurementUnit; }
            set { _measurementUnit = value; }
        }

        /// <summary>
        /// PurchaseCentalPrice is a string, unlike the numeric fields below, so XmlSerializer
        /// copies its element text as it stands.
        /// </summary>
        private string _purchaseCentalPrice;
        /// <summary>
        /// 采购集中度
        /// </summary>
		[XmlElement(ElementName = "PURCHASE_CENTAL_PRICE", IsNullable = true)]
        public string PurchaseCentalPrice
        {
            get { return _purchaseCentalPrice; }
            set { _purchaseCentalPrice = value; }
        }

        /// <summary>
        /// Price and quantity are stored independently and nothing multiplies them. With
        /// PurchasePrice 12.5 and PurchaseNum 4, no value of 50 appears anywhere until a caller
        /// assigns one.
        /// </summary>
        private double? _purchasePrice = null;
        /// <summary>
        /// 价格
        /// </summary>
		[XmlElement(ElementName = "PURCHASE_PRICE", IsNullable = true)]
        public double? PurchasePrice
        {
            get { return _purchasePrice; }
            set { _purchasePrice = value; }
        }

        private double? _purchaseNum = null;
        /// <summary>
        /// 数量
        /// </summary>
		[XmlElement(ElementName = "PURCHASE_NUM", IsNullable = true)]
        public double? PurchaseNum
        {
            get { return _purchaseNum; }
            set { _purchaseNum = value; }
        }

        /// <summary>
        /// On reading, an element marked xsi:nil and an element that is absent both leave this
        /// field null. After deserializing, the two cases cannot be told apart.
        /// </summary>
        private double? _actPurchaseMoneyFinan = null;
        /// <summary>
        /// 财政资金采购金额
        /// </summary>
		[XmlElement(ElementName = "ACT_PURCHASE_MONEY_FINAN", IsNullable = true)]
        public double? ActPurchaseMoneyFinan
        {
            get { return _actPurchaseMoneyFinan; }
            set { _actPurchaseMoneyFinan = value; }
        }

        private double? _actPurchaseMoneyOther = null;
        /// <summary>
        /// 其他资金采购金额
        /// </summary>
		[XmlElement(ElementName = "ACT_PURCHASE_MONEY_OTHER", IsNullable = true)]
        public double? ActPurchaseMoneyOther
        {
            get { return _actPurchaseMoneyOther; }
            set { _actPurchaseMoneyOther = value; }
        }

        /// <summary>
        /// The total is not computed from the two funding amounts. With ActPurchaseMoneyFinan 300
        /// and ActPurchaseMoneyOther 200, this stays null, or keeps whatever was last assigned,
        /// until a caller sets it to 500.
        /// </summary>
        private double? _actPurchaseMoneySum = null;
        /// <summary>
        /// 采购总金额
        /// </summary>
		[XmlElement(ElementName = "ACT_PURCHASE_MONEY_SUM", IsNullable = true)]
        public double? ActPurchaseMoneySum
        {
            get { return _actPurchaseMoneySum; }
            set { _actPurchaseMoneySum = value; }
        }

        private string _actualPurMet;
        /// <summary>
        /// 采购方式
        /// </summary>
		[XmlElement(ElementName = "ACTUAL_PUR_MET", IsNullable = true)]
        public string ActualPurMet
        {
            get { return _actualPurMet; }
            set { _actualPurMet = value; }
        }

        private string _localPurchaseMemo;
        /// <summary>
        /// 备注
        /// </summary>
		[XmlElement(ElementName = "LOCAL_PURCHASE_MEMO", IsNullable = true)]
        public string LocalPurchaseMemo
        {
            get { return _localPurchaseMemo; }
            set { _localPurchaseMemo = value; }
        }

        /// <summary>
        /// XmlSerializer matches ORG_TYPE, ORG_CODE and STATISTIC_TYPE by exact, case-sensitive
        /// name. Renaming a property keeps existing XML readable, but changing an ElementName does
        /// not.
        /// </summary>
        private string _orgType;
		/// <summary>
		/// 采购组织形式 
		/// </summary>
		[XmlElement(ElementName = "ORG_TYPE", IsNullable = true)]
        public string OrgType
		{
			get{ return _orgType;}
			set{ _orgType=value;}
		}
        private string _orgCode;
		/// <summary>
		/// 采购组织单位
		/// </summary>
		[XmlElement(ElementName = "ORG_CODE", IsNullable = true)]
        public string OrgCode
		{
			get{ return _orgCode;}
			set{ _orgCode=value;}
		}
        private string _statisticType;
		/// <summary>
		/// 统计类型
		/// </summary>
		[XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
		{
			get{ return _statisticType;}
			set{ _statisticType=value;}
		}
    }
}
