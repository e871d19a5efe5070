/*
 * Holds one goods record as a plain set of values that XmlSerializer reads from and writes to XML,
 * each property mapped to an upper-case element name. Every property only stores and returns its
 * backing field, so nothing is validated, trimmed or converted, and whatever the XML or a caller
 * supplies is kept as is. Every element except GOODS_ID is marked nullable, so a null value is
 * written as an empty element carrying xsi:nil rather than being left out.
 */
using System;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// BcGoodsModel:实体类,商品
    /// </summary>
    public class BcGoodsModel
    {
        /// <summary>
        /// XmlSerializer needs a parameterless constructor to create instances while reading XML.
        /// Declaring it explicitly keeps one in place even if a constructor with parameters is
        /// added later.
        /// </summary>
        public BcGoodsModel()
        { }
        #region Model
        /// <summary>
        /// Each backing field starts as null and stays null when its element is missing from the
        /// XML being read.
        /// </summary>
        private string _goodsId;
        private string _brandId;
        private string _purItemCode;
        private string _version;
        private string _goodsName;
        private string _goodsSpec;
        private string _technicalIndicators;
        private string _produceState;
        private string _isSelfInnvation;
        private string _goodsManufacturer;
        private string _smallImg;
        private string _goodsState;
        /// <summary>
        /// Nullable, so a missing or nil MARKET_PRICE stays null instead of turning into 0.
        /// </summary>
        private double? _marketPrice;
        private string _goodsCode;
        private string _goodsYear;
        private string _certCode;
        /// <summary>
        /// XmlSerializer reads and writes this value in xs:dateTime text form, and text in another
        /// form makes deserialization fail.
        /// </summary>
        private DateTime? _certExpiryDate;
        private string _dirUuid;
        private string _proProperty;
        private string _uncodeItemUuid;
        private string _productDirType;
        private string _uncodeItemName;
        /// <summary>
        /// IsNullable is left at its default of false here, unlike the other properties. A null
        /// GoodsId is therefore omitted from the output rather than written as a nil element.
        /// </summary>
        [XmlElement("GOODS_ID")]
        public string GoodsId
        {
            set { _goodsId = value; }
            get { return _goodsId; }
        }
        /// <summary>
        /// Element names such as BRAND_ID must match the XML exactly, including case. An element
        /// spelled differently is skipped and the property keeps null.
        /// </summary>
        [XmlElement(ElementName = "BRAND_ID", IsNullable = true)]
        public string BrandId
        {
            set { _brandId = value; }
            get { return _brandId; }
        }
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            set { _purItemCode = value; }
            get { return _purItemCode; }
        }
        [XmlElement(ElementName = "VERSION", IsNullable = true)]
        public string Version
        {
            set { _version = value; }
            get { return _version; }
        }
        [XmlElement(ElementName = "GOODS_NAME", IsNullable = true)]
        public string GoodsName
        {
            set { _goodsName = value; }
            get { return _goodsName; }
        }
        [XmlElement(ElementName = "GOODS_SPEC", IsNullable = true)]
        public string GoodsSpec
        {
            set { _goodsSpec = value; }
            get { return _goodsSpec; }
        }
        [XmlElement(ElementName = "TECHNICAL_INDICATORS", IsNullable = true)]
        public string TechnicalIndicators
        {
            set { _technicalIndicators = value; }
            get { return _technicalIndicators; }
        }
        [XmlElement(ElementName = "PRODUCE_STATE", IsNullable = true)]
        public string ProduceState
        {
            set { _produceState = value; }
            get { return _produceState; }
        }
        /// <summary>
        /// This flag-like value is kept as free text and never parsed to a bool, so any check
        /// against it works on the raw string.
        /// </summary>
        [XmlElement(ElementName = "IS_SELF_INNVATION", IsNullable = true)]
        public string IsSelfInnvation
        {
            set { _isSelfInnvation = value; }
            get { return _isSelfInnvation; }
        }
        [XmlElement(ElementName = "GOODS_MANUFACTURER", IsNullable = true)]
        public string GoodsManufacturer
        {
            set { _goodsManufacturer = value; }
            get { return _goodsManufacturer; }
        }
        [XmlElement(ElementName = "SMALL_IMG", IsNullable = true)]
        public string SmallImg
        {
            set { _smallImg = value; }
            get { return _smallImg; }
        }
        [XmlElement(ElementName = "GOODS_STATE", IsNullable = true)]
        public string GoodsState
        {
            set { _goodsState = value; }
            get { return _goodsState; }
        }
        /// <summary>
        /// IsNullable must stay true on this double? property, because XmlSerializer rejects
        /// IsNullable = false on a Nullable&lt;T&gt; member. The same holds for CertExpiryDate.
        /// </summary>
        [XmlElement(ElementName = "MARKET_PRICE", IsNullable = true)]
        public double? MarketPrice
        {
            set { _marketPrice = value; }
            get { return _marketPrice; }
        }
        [XmlElement(ElementName = "GOODS_CODE", IsNullable = true)]
        public string GoodsCode
        {
            set { _goodsCode = value; }
            get { return _goodsCode; }
        }
        [XmlElement(ElementName = "GOODS_YEAR", IsNullable = true)]
        public string GoodsYear
        {
            set { _goodsYear = value; }
            get { return _goodsYear; }
        }
        [XmlElement(ElementName = "CERT_CODE", IsNullable = true)]
        public string CertCode
        {
            set { _certCode = value; }
            get { return _certCode; }
        }
        [XmlElement(ElementName = "CERT_EXPIRY_DATE", IsNullable = true)]
        public DateTime? CertExpiryDate
        {
            set { _certExpiryDate = value; }
            get { return _certExpiryDate; }
        }
        [XmlElement(ElementName = "DIR_UUID", IsNullable = true)]
        public string DirUuid
        {
            set { _dirUuid = value; }
            get { return _dirUuid; }
        }
        [XmlElement(ElementName = "PRO_PROPERTY", IsNullable = true)]
        public string ProProperty
        {
            set { _proProperty = value; }
            get { return _proProperty; }
        }
        [XmlElement(ElementName = "UNCODE_ITEM_UUID", IsNullable = true)]
        public string UncodeItemUuid
        {
            set { _uncodeItemUuid = value; }
            get { return _uncodeItemUuid; }
        }
        [XmlElement(ElementName = "PRODUCT_DIR_TYPE", IsNullable = true)]
        public string ProductDirType
        {
            set { _productDirType = value; }
            get { return _productDirType; }
        }
        [XmlElement(ElementName = "UNCODE_ITEM_NAME", IsNullable = true)]
        public string UncodeItemName
        {
            set { _uncodeItemName = value; }
            get { return _uncodeItemName; }
        }
        #endregion Model

    }
}
