/*
 * Describes one execution entry as an XML-mapped object: each public property wraps a private
 * field and carries an XmlElement attribute naming its upper-case element. Unlike BudgetInfoModel
 * it has no Copy method, and no member depends on another, so properties can be set in any order.
 * Numbers and times are nullable with IsNullable set, so an unset value is written as an xsi:nil
 * element and reads back as null. All codes, including the year and period, are text.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 政府集中采购框架协议执行情况
    /// </summary>
    public class CenGoodExecModel
    {

        /// <summary>
        /// ID has no IsNullable setting, so a null id is left out of the output rather than written
        /// as nil, and a missing element reads back as null.
        /// </summary>
        private string _id;

        /// <summary>
        /// ID
        /// </summary>
        [XmlElement("ID")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _unitName;

        /// <summary>
        /// 采购单位
        /// </summary>
        [XmlElement(ElementName = "UNIT_NAME", IsNullable = true)]
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }

        private string _purItemName;

        /// <summary>
        /// 政府采购项目名称
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_NAME", IsNullable = true)]
        public string PurItemName
        {
            get { return _purItemName; }
            set { _purItemName = value; }
        }

        private string _purItemMeasure;

        /// <summary>
        /// 采购项目计量单位
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_MEASURE", IsNullable = true)]
        public string PurItemMeasure
        {
            get { return _purItemMeasure; }
            set { _purItemMeasure = value; }
        }

        /// <summary>
        /// BuyCount is a double rather than an integer, so a fractional quantity such as 2.5 is
        /// kept. BuyAmount is held separately and is not derived from the count.
        /// </summary>
        private double? _buyCount = null;

        /// <summary>
        /// 购入数量
        /// </summary>
        [XmlElement(ElementName = "BUY_COUNT", IsNullable = true)]
        public double? BuyCount
        {
            get { return _buyCount; }
            set { _buyCount = value; }
        }

        private string _remark;

        /// <summary>
        /// 备注
        /// </summary>
        [XmlElement(ElementName = "REMARK", IsNullable = true)]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// A null amount is written as xsi:nil and reads back as null, while 0 is written as 0, so
        /// an unknown amount and a zero amount stay distinct.
        /// </summary>
        private double? _buyAmount = null;

        /// <summary>
        /// 购入金额
        /// </summary>
        [XmlElement(ElementName = "BUY_AMOUNT", IsNullable = true)]
        public double? BuyAmount
        {
            get { return _buyAmount; }
            set { _buyAmount = value; }
        }

        private string _agreeSupply;

        /// <summary>
        /// 协议供货商名称
        /// </summary>
        [XmlElement(ElementName = "AGREE_SUPPLY", IsNullable = true)]
        public string AgreeSupply
        {
            get { return _agreeSupply; }
            set { _agreeSupply = value; }
        }

        /// <summary>
        /// This is a nullable double even though it records a quantity. Null means no figure was
        /// given, while 0 is written as 0.
        /// </summary>
        private double? _fixPointPur = null;

        /// <summary>
        /// 定点采购项目数量
        /// </summary>
        [XmlElement(ElementName = "FIX_POINT_PUR", IsNullable = true)]
        public double? FixPointPur
        {
            get { return _fixPointPur; }
            set { _fixPointPur = value; }
        }

        /// <summary>
        /// XmlSerializer writes a DateTime according to its Kind: a UTC value ends in Z, a local
        /// value carries the machine's offset, and an unspecified value has no zone. A reader in
        /// another zone may therefore see the time shifted, depending on how it was set.
        /// </summary>
        private DateTime? _createTime = null;

        /// <summary>
        /// 创建时间
        /// </summary>
        [XmlElement(ElementName = "CREATE_TIME", IsNullable = true)]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        private string _agreeOnlineBind;

        /// <summary>
        /// 协议供货商电商平台并联用户
        /// </summary>
        [XmlElement(ElementName = "AGREE_ONLINE_BIND", IsNullable = true)]
        public string AgreeOnlineBind
        {
            get { return _agreeOnlineBind; }
            set { _agreeOnlineBind = value; }
        }

        private string _agreeOther;

        /// <summary>
        /// 手续录入-非协议供货商
        /// </summary>
        [XmlElement(ElementName = "AGREE_OTHER", IsNullable = true)]
        public string AgreeOther
        {
            get { return _agreeOther; }
            set { _agreeOther = value; }
        }

        private string _createUserId;

        /// <summary>
        /// 创建人ID
        /// </summary>
        [XmlElement(ElementName = "CREATE_USER_ID", IsNullable = true)]
        public string CreateUserId
        {
            get { return _createUserId; }
            set { _createUserId = value; }
        }

        private string _createUserName;

        /// <summary>
        /// 创建人名称
        /// </summary>
        [XmlElement(ElementName = "CREATE_USER_NAME", IsNullable = true)]
        public string CreateUserName
        {
            get { return _createUserName; }
            set { _createUserName = value; }
        }

        /// <summary>
        /// The status code is text. The codes in the summary are never converted to numbers in this
        /// class, so compare them as strings.
        /// </summary>
        private string _state;

        /// <summary>
        /// 状态 暂存66/提交31
        /// </summary>
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        private string _purUnitId;

        /// <summary>
        /// 单位ID
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }

        private string _purUnitName;

        /// <summary>
        /// 预算单位名称
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_NAME", IsNullable = true)]
        public string PurUnitName
        {
            get { return _purUnitName; }
            set { _purUnitName = value; }
        }

        /// <summary>
        /// Year and period are strings here, whereas BudgetInfoModel keeps its year as DateTime?.
        /// Moving a year between the two needs an explicit conversion.
        /// </summary>
        private string _executesitYear;

        /// <summary>
        /// 预算年度
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_YEAR", IsNullable = true)]
        public string ExecutesitYear
        {
            get { return _executesitYear; }
            set { _executesitYear = value; }
        }

        private string _executesitPeriod;

        /// <summary>
        /// 预算时段
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_PERIOD", IsNullable = true)]
        public string ExecutesitPeriod
        {
            get { return _executesitPeriod; }
            set { _executesitPeriod = value; }
        }

        /// <summary>
        /// Nothing limits this to the two codes in the summary; any string is stored and
        /// serialized.
        /// </summary>
        private string _type;

        /// <summary>
        /// 1.集中采购 2.分散采购
        /// </summary>
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _purItemCode;

        /// <summary>
        /// 项目编码
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }

        private string _purItemVersion;

        /// <summary>
        /// 项目版本号
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_VERSION", IsNullable = true)]
        public string PurItemVersion
        {
            get { return _purItemVersion; }
            set { _purItemVersion = value; }
        }

        /// <summary>
        /// UnitCode/UnitName and PurUnitCode/PurUnitName/PurUnitId are independent fields. This
        /// class neither keeps the two units consistent nor derives one from the other.
        /// </summary>
        private string _unitCode;

        /// <summary>
        /// 采购单位编码
        /// </summary>
        [XmlElement(ElementName = "UNIT_CODE", IsNullable = true)]
        public string UnitCode
        {
            get { return _unitCode; }
            set { _unitCode = value; }
        }

        private string _purUnitCode;

        /// <summary>
        /// 预算单位编码
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_CODE", IsNullable = true)]
        public string PurUnitCode
        {
            get { return _purUnitCode; }
            set { _purUnitCode = value; }
        }


    }
}
