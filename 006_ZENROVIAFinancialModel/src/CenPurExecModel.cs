/*
 * Represents one line of an annual implementation plan as an XML-mapped data holder. It covers
 * unit and item identity, configuration text, estimated quantity, price and amount, per-method
 * figures, and creator and creation-time fields. Each property only stores and returns its backing
 * field, so nothing is computed or checked when values are set. Only Id lacks IsNullable, so it is
 * the one element dropped when null, while every other null property is emitted as an xsi:nil
 * element. Serialization emits the elements in declaration order.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 年度实施计划
    /// </summary>
    public class CenPurExecModel
    {
        /// <summary>
        /// UnitName and PurItemName are stored as plain names. The item's code and version sit in
        /// PurItemCode and PurItemVersion, and none of these is filled from another here.
        /// </summary>
        private string _unitName;
        /// <summary>
        /// 单位名称
        /// </summary>		
        [XmlElement(ElementName = "UNIT_NAME",IsNullable = true)]
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }
        private string _purItemName;
        /// <summary>
        /// 采购品目
        /// </summary>		
        [XmlElement(ElementName = "PUR_ITEM_NAME",IsNullable = true)]
        public string PurItemName
        {
            get { return _purItemName; }
            set { _purItemName = value; }
        }
        /// <summary>
        /// PurItemMeasure is a separate string from PurUnitId, PurUnitName and PurUnitCode. The
        /// class does not keep them in step, so a caller who changes one has to set the others as
        /// well.
        /// </summary>
        private string _purItemMeasure;
        /// <summary>
        /// 计量单位
        /// </summary>		
        [XmlElement(ElementName = "PUR_ITEM_MEASURE",IsNullable = true)]
        public string PurItemMeasure
        {
            get { return _purItemMeasure; }
            set { _purItemMeasure = value; }
        }
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>		
        [XmlElement(ElementName = "REMARK",IsNullable = true)]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// ConfigRefer, SpecialConfig and OperateSystem are plain strings, and no length or format
        /// limit is applied to them here.
        /// </summary>
        private string _configRefer;
        /// <summary>
        /// 配置参考
        /// </summary>		
        [XmlElement(ElementName = "CONFIG_REFER",IsNullable = true)]
        public string ConfigRefer
        {
            get { return _configRefer; }
            set { _configRefer = value; }
        }
        private string _specialConfig;
        /// <summary>
        /// 特别配置
        /// </summary>		
        [XmlElement(ElementName = "SPECIAL_CONFIG",IsNullable = true)]
        public string SpecialConfig
        {
            get { return _specialConfig; }
            set { _specialConfig = value; }
        }
        private string _operateSystem;
        /// <summary>
        /// 操作系统
        /// </summary>		
        [XmlElement(ElementName = "OPERATE_SYSTEM",IsNullable = true)]
        public string OperateSystem
        {
            get { return _operateSystem; }
            set { _operateSystem = value; }
        }
        /// <summary>
        /// BuyAmount, AveragePrice and AgreeSupply are stored independently, and setting the
        /// quantity or the price does not recompute the amount. A caller who wants AgreeSupply to
        /// equal quantity times price, for example 3 × 1200.5 = 3601.5, has to compute and assign
        /// it.
        /// </summary>
        private double? _buyAmount = null;
        /// <summary>
        /// 采购数量
        /// </summary>		
        [XmlElement(ElementName = "BUY_AMOUNT",IsNullable = true )]
        public double? BuyAmount
        {
            get { return _buyAmount; }
            set { _buyAmount = value; }
        }
        private double? _averagePrice = null;
        /// <summary>
        /// 预估单价
        /// </summary>		
        [XmlElement(ElementName = "AVERAGE_PRICE",IsNullable = true )]
        public double? AveragePrice
        {
            get { return _averagePrice; }
            set { _averagePrice = value; }
        }
        private double? _agreeSupply = null;
        /// <summary>
        /// 预估金额
        /// </summary>		
        [XmlElement(ElementName = "AGREE_SUPPLY",IsNullable = true )]
        public double? AgreeSupply
        {
            get { return _agreeSupply; }
            set { _agreeSupply = value; }
        }
        /// <summary>
        /// CreateTime is DateTime?, so an absent or nil CREATE_TIME deserializes to null rather
        /// than DateTime.MinValue.
        /// </summary>
        private DateTime? _createTime = null;
        /// <summary>
        /// 创建时间
        /// </summary>		
        [XmlElement(ElementName = "CREATE_TIME",IsNullable = true )]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        /// <summary>
        /// ExecutesitYear and ExecutesitPeriod are kept as strings, so their values are stored as
        /// text with no numeric parsing or range check.
        /// </summary>
        private string _executesitYear;
        /// <summary>
        /// 执行年度
        /// </summary>		
        [XmlElement(ElementName = "EXECUTESIT_YEAR",IsNullable = true)]
        public string ExecutesitYear
        {
            get { return _executesitYear; }
            set { _executesitYear = value; }
        }
        private string _executesitPeriod;
        /// <summary>
        /// 执行时段
        /// </summary>		
        [XmlElement(ElementName = "EXECUTESIT_PERIOD",IsNullable = true)]
        public string ExecutesitPeriod
        {
            get { return _executesitPeriod; }
            set { _executesitPeriod = value; }
        }
        /// <summary>
        /// Type and State are free strings, and this class accepts any text for them.
        /// </summary>
        private string _type;
        /// <summary>
        /// 计划类型
        /// </summary>		
        [XmlElement(ElementName = "TYPE",IsNullable = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _purUnitId;
        /// <summary>
        /// 采购计量单位id
        /// </summary>		
        [XmlElement(ElementName = "PUR_UNIT_ID",IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }
        private string _purUnitName;
        /// <summary>
        /// 采购计量单位
        /// </summary>		
        [XmlElement(ElementName = "PUR_UNIT_NAME",IsNullable = true)]
        public string PurUnitName
        {
            get { return _purUnitName; }
            set { _purUnitName = value; }
        }
        /// <summary>
        /// CreateUserId and CreateUserName are separate copies of the creator's identity, so
        /// changing one leaves the other as it was.
        /// </summary>
        private string _createUserId;
        /// <summary>
        /// 添加人
        /// </summary>		
        [XmlElement(ElementName = "CREATE_USER_ID",IsNullable = true)]
        public string CreateUserId
        {
            get { return _createUserId; }
            set { _createUserId = value; }
        }
        private string _createUserName;
        /// <summary>
        /// 添加人姓名
        /// </summary>		
        [XmlElement(ElementName = "CREATE_USER_NAME",IsNullable = true)]
        public string CreateUserName
        {
            get { return _createUserName; }
            set { _createUserName = value; }
        }
        /// <summary>
        /// Id uses the short XmlElement form, so IsNullable is false. Unlike every other property
        /// here, a null Id makes the serializer skip the ID element instead of writing it as nil.
        /// </summary>
        private string _id;
        /// <summary>
        /// id
        /// </summary>		
        [XmlElement("ID")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// OpenTender, Enquiry and Other are double? amounts, so each is null when its element is
        /// absent or nil and never defaults to 0.
        /// </summary>
        private double? _openTender = null;
        /// <summary>
        /// 公开招标
        /// </summary>		
        [XmlElement(ElementName = "OPEN_TENDER",IsNullable = true )]
        public double? OpenTender
        {
            get { return _openTender; }
            set { _openTender = value; }
        }
        private double? _enquiry = null;
        /// <summary>
        /// 询价
        /// </summary>		
        [XmlElement(ElementName = "ENQUIRY",IsNullable = true )]
        public double? Enquiry
        {
            get { return _enquiry; }
            set { _enquiry = value; }
        }
        private double? _other = null;
        /// <summary>
        /// 其他
        /// </summary>		
        [XmlElement(ElementName = "OTHER",IsNullable = true )]
        public double? Other
        {
            get { return _other; }
            set { _other = value; }
        }
        private string _state;
        /// <summary>
        /// 状态
        /// </summary>		
        [XmlElement(ElementName = "STATE",IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// BuyCount is a separate nullable double and is not summed from BuyAmount or any other
        /// property.
        /// </summary>
        private double? _buyCount = null;
        /// <summary>
        /// 历年采购总量
        /// </summary>		
        [XmlElement(ElementName = "BUY_COUNT",IsNullable = true )]
        public double? BuyCount
        {
            get { return _buyCount; }
            set { _buyCount = value; }
        }
        /// <summary>
        /// PurItemCode and PurItemVersion are paired strings. Serialization writes them as two
        /// sibling elements, and nothing here combines or validates them.
        /// </summary>
        private string _purItemCode;
        /// <summary>
        /// 采購項編碼
        /// </summary>		
        [XmlElement(ElementName = "PUR_ITEM_CODE",IsNullable = true)]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }
        private string _purItemVersion;
        /// <summary>
        /// 采購項版本
        /// </summary>		
        [XmlElement(ElementName = "PUR_ITEM_VERSION",IsNullable = true)]
        public string PurItemVersion
        {
            get { return _purItemVersion; }
            set { _purItemVersion = value; }
        }
        /// <summary>
        /// UnitCode and PurUnitCode are independent strings, and no link to UnitName or the other
        /// PurUnit properties is enforced.
        /// </summary>
        private string _unitCode;
        /// <summary>
        /// 集中采购机构编码
        /// </summary>		
        [XmlElement(ElementName = "UNIT_CODE",IsNullable = true)]
        public string UnitCode
        {
            get { return _unitCode; }
            set { _unitCode = value; }
        }
        private string _purUnitCode;
        /// <summary>
        /// 采购计量单位编码
        /// </summary>		
        [XmlElement(ElementName = "PUR_UNIT_CODE",IsNullable = true)]
        public string PurUnitCode
        {
            get { return _purUnitCode; }
            set { _purUnitCode = value; }
        }
        /// <summary>
        /// CompeteTalk is declared as a string, so its XML text is kept verbatim with no numeric
        /// parsing, unlike the double? method figures above.
        /// </summary>
        private string _competeTalk;
        /// <summary>
        /// 竞争性谈判
        /// </summary>		
        [XmlElement(ElementName = "COMPETE_TALK",IsNullable = true)]
        public string CompeteTalk
        {
            get { return _competeTalk; }
            set { _competeTalk = value; }
        }
    }
}
