/*
 * Holds one totals row of the service-item procurement statistics, with every field typed object
 * so that any value can be stored and passed through XmlSerializer. Each property forwards
 * straight to its field without conversion, so readers must check the runtime type before treating
 * a money or count value as a number. All twenty-two properties are marked IsNullable, so null
 * values are written as nil elements rather than omitted.
 */
using System;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// view_sta_gov_serviceItem_hj实体类
    /// 合计
    /// </summary>
    public class StaGovServiceItemHjModel
    {
        #region Model
        /// <summary>
        /// Unlike the two typed models, Id here is object and marked IsNullable, so a null key is
        /// written as a nil ID element instead of being left out.
        /// </summary>
        private object _id;
        private object _purStatisticsCode;
        private object _purItemName;
        private object _type;
        private object _statisticType;
        private object _sortInfo;
        private object _servProjTypeName;
        private object _servProjTypeCode;
        /// <summary>
        /// The money fields accept any object, so values of different types can sit side by side: a
        /// boxed 12.5 double and a boxed 12.5m decimal are not equal under Equals, so convert both
        /// PreMoney and ContractMoney to one type before comparing.
        /// </summary>
        private object _preMoney;
        private object _contractMoney;
        private object _centralizedPur;
        /// <summary>
        /// The three scope fields (centralized, department-centralized, dispersed) are stored
        /// independently; no code here ties them to PreMoney or ContractMoney.
        /// </summary>
        private object _depCentralizedPur;
        private object _dispersionPur;
        private object _pubTender;
        /// <summary>
        /// The purchase-method fields, from public tender through inquiry, are separate untyped
        /// values with no shared total in this class, so any cross-check between them belongs to
        /// whoever fills the row.
        /// </summary>
        private object _inviteTender;
        private object _competeNego;
        private object _competeTalk;
        private object _singleSource;
        private object _otherPurchase;
        private object _inquiryPrice;
        private object _agreeOnlineBind;
        private object _fixPoinTpur;
        /// <summary>
        /// 主键
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "ID", IsNullable = true)]
        public object Id
        {
            // When serialized, a value of a primitive runtime type such as int or string gets an
            // xsi:type attribute naming that type, while a runtime type the serializer was not
            // told about, such as an arbitrary class, makes serialization throw.
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// 否属强制统计类目
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PUR_STATISTICS_CODE", IsNullable = true)]
        public object PurStatisticsCode
        {
            get { return this._purStatisticsCode; }
            set { this._purStatisticsCode = value; }
        }
        /// <summary>
        /// 服务类采购明细目录名称
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PUR_ITEM_NAME", IsNullable = true)]
        public object PurItemName
        {
            get { return this._purItemName; }
            set { this._purItemName = value; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "TYPE", IsNullable = true)]
        public object Type
        {
            // This property is called Type and holds an object, so code inside this class that
            // needs the System type of that name must qualify it.
            get { return this._type; }
            set { this._type = value; }
        }
        /// <summary>
        /// 统计类型
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public object StatisticType
        {
            get { return this._statisticType; }
            set { this._statisticType = value; }
        }
        /// <summary>
        /// 排序列
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SORT_INFO", IsNullable = true)]
        public object SortInfo
        {
            get { return this._sortInfo; }
            set { this._sortInfo = value; }
        }
        /// <summary>
        /// 服务类采购项目类型名称
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SERV_PROJ_TYPE_NAME", IsNullable = true)]
        public object ServProjTypeName
        {
            get { return this._servProjTypeName; }
            set { this._servProjTypeName = value; }
        }
        /// <summary>
        /// 服务类采购项目类型代码
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SERV_PROJ_TYPE_CODE", IsNullable = true)]
        public object ServProjTypeCode
        {
            get { return this._servProjTypeCode; }
            set { this._servProjTypeCode = value; }
        }
        /// <summary>
        /// 预算金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PRE_MONEY", IsNullable = true)]
        public object PreMoney
        {
            get { return this._preMoney; }
            set { this._preMoney = value; }
        }
        /// <summary>
        /// 合同金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CONTRACT_MONEY", IsNullable = true)]
        public object ContractMoney
        {
            get { return this._contractMoney; }
            set { this._contractMoney = value; }
        }
        /// <summary>
        /// 集中采购目录内
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CENTRALIZED_PUR", IsNullable = true)]
        public object CentralizedPur
        {
            get { return this._centralizedPur; }
            set { this._centralizedPur = value; }
        }
        /// <summary>
        /// 部门集中采购目录内
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "DEP_CENTRALIZED_PUR", IsNullable = true)]
        public object DepCentralizedPur
        {
            get { return this._depCentralizedPur; }
            set { this._depCentralizedPur = value; }
        }
        /// <summary>
        /// 分散采购目录内
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "DISPERSION_PUR", IsNullable = true)]
        public object DispersionPur
        {
            get { return this._dispersionPur; }
            set { this._dispersionPur = value; }
        }
        /// <summary>
        /// 公开招标
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PUB_TENDER", IsNullable = true)]
        public object PubTender
        {
            get { return this._pubTender; }
            set { this._pubTender = value; }
        }
        /// <summary>
        /// 邀请
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "INVITE_TENDER", IsNullable = true)]
        public object InviteTender
        {
            get { return this._inviteTender; }
            set { this._inviteTender = value; }
        }
        /// <summary>
        /// 竞争性谈判
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "COMPETE_NEGO", IsNullable = true)]
        public object CompeteNego
        {
            get { return this._competeNego; }
            set { this._competeNego = value; }
        }
        /// <summary>
        /// 竞争性磋商
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "COMPETE_TALK", IsNullable = true)]
        public object CompeteTalk
        {
            get { return this._competeTalk; }
            set { this._competeTalk = value; }
        }
        /// <summary>
        /// 单一来源
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SINGLE_SOURCE", IsNullable = true)]
        public object SingleSource
        {
            get { return this._singleSource; }
            set { this._singleSource = value; }
        }
        /// <summary>
        /// 其他采购方式
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "OTHER_PURCHASE", IsNullable = true)]
        public object OtherPurchase
        {
            get { return this._otherPurchase; }
            set { this._otherPurchase = value; }
        }
        /// <summary>
        /// 询价
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "INQUIRY_PRICE", IsNullable = true)]
        public object InquiryPrice
        {
            get { return this._inquiryPrice; }
            set { this._inquiryPrice = value; }
        }
        /// <summary>
        /// 协议供应商
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "AGREE_ONLINE_BIND", IsNullable = true)]
        public object AgreeOnlineBind
        {
            get { return this._agreeOnlineBind; }
            set { this._agreeOnlineBind = value; }
        }
        /// <summary>
        /// FixPoinTpur follows the same pattern as the other fields: an object mapped to
        /// FIX_POIN_TPUR and written as nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "FIX_POIN_TPUR", IsNullable = true)]
        public object FixPoinTpur
        {
            get { return this._fixPoinTpur; }
            // The setter keeps whatever object it receives, so a caller that later changes a
            // mutable object it stored also changes what this row reports.
            set { this._fixPoinTpur = value; }
        }
        #endregion Model
    }
}
