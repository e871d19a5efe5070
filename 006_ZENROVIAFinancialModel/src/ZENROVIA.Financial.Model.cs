/*
 * Declares plain data holders for procurement statistics rows, flow-path rows, plan and execution
 * summaries, and message replies. Each property only reads and writes its own private field, with
 * no validation, computation or events. All classes except ReplyMessageModel carry XmlElement
 * attributes, so XmlSerializer reads and writes their properties as the upper-case element names
 * given there. Numeric measures are nullable, so a figure that was never supplied stays null and
 * is not turned into 0. Cross-record links such as StaInfoId or PurchasePlanId are plain strings,
 * and totals are stored as given, never derived from their parts.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>购买信息汇总表(2015年)
    /// 
    /// </summary>
    public class StaPurBuyerinfo2015Model
    {

        /// <summary>汇总编码
        /// </summary>
        private string _purStatisticsCode;
        /// <summary>
        /// This uses the short XmlElement form, which leaves IsNullable false. A null
        /// PurStatisticsCode is therefore left out of the XML entirely. Every other property in
        /// this class is instead written as a nil element.
        /// </summary>
        [XmlElement("PUR_STATISTICS_CODE")]
        public string PurStatisticsCode
        {
            // The setter stores the value exactly as given, with no trimming, format check or
            // change notification, and the getter returns it unchanged. Every accessor pair in
            // this document follows the same pattern.
            set { _purStatisticsCode = value; }
            get { return _purStatisticsCode; }
        }

        /// <summary>所属区划编码
        /// </summary>
        private string _areaCode;
        /// <summary>
        /// Because IsNullable is true, XmlSerializer writes a null AreaCode as an empty AREA_CODE
        /// element marked xsi:nil="true" and reads that element back as null. The same applies to
        /// each attribute below that sets IsNullable.
        /// </summary>
        [XmlElement(ElementName = "AREA_CODE", IsNullable = true)]
        public string AreaCode
        {
            set { _areaCode = value; }
            get { return _areaCode; }
        }

        /// <summary>购买主体的数量_1.已达到_1.1已达到
        /// </summary>
        private double? _setedNumber;
        /// <summary>
        /// Counts are typed double? rather than int. A whole value such as 12.0 serializes as 12,
        /// and a fractional value is kept as is. Null means the figure is absent, which is
        /// different from 0.
        /// </summary>
        [XmlElement(ElementName = "SETED_NUMBER", IsNullable = true)]
        public double? SetedNumber
        {
            set { _setedNumber = value; }
            get { return _setedNumber; }
        }

        /// <summary>购买主体的数量_1.已达到_1.2未达到
        /// </summary>
        private double? _incodeNumber;
        /// <summary>
        /// IncodeNumber and SetedNumber are independent fields. Nothing here checks that they add
        /// up to any other count in the row.
        /// </summary>
        [XmlElement(ElementName = "INCODE_NUMBER", IsNullable = true)]
        public double? IncodeNumber
        {
            set { _incodeNumber = value; }
            get { return _incodeNumber; }
        }

        /// <summary>购买主体的数量_2.主体类别_2.1行政机关
        /// </summary>
        private double? _organdPurchaser;
        [XmlElement(ElementName = "ORGAND_PURCHASER", IsNullable = true)]
        public double? OrgandPurchaser
        {
            set { _organdPurchaser = value; }
            get { return _organdPurchaser; }
        }

        /// <summary>购买主体的数量_2.主体类别_2.2事业单位（除卫生医疗单位）
        /// </summary>
        private double? _institutionPurchaser;
        [XmlElement(ElementName = "INSTITUTION_PURCHASER", IsNullable = true)]
        public double? InstitutionPurchaser
        {
            set { _institutionPurchaser = value; }
            get { return _institutionPurchaser; }
        }

        /// <summary>购买主体的数量_2.主体类别_2.3团体组织
        /// </summary>
        private double? _societyorgPurchaser;
        [XmlElement(ElementName = "SOCIETYORG_PURCHASER", IsNullable = true)]
        public double? SocietyorgPurchaser
        {
            set { _societyorgPurchaser = value; }
            get { return _societyorgPurchaser; }
        }

        /// <summary>购买主体的数量_2.主体类别_2.4合计
        /// </summary>
        private double? _purchaserTotal;
        /// <summary>
        /// PurchaserTotal is only stored: nothing here adds OrgandPurchaser, InstitutionPurchaser
        /// and SocietyorgPurchaser. With parts 3, 5 and 2, it serializes whatever was assigned, and
        /// it is 10 only if the caller set 10. If code elsewhere sums the three and one of them is
        /// null, lifted double? addition makes the whole sum null.
        /// </summary>
        [XmlElement(ElementName = "PURCHASER_TOTAL", IsNullable = true)]
        public double? PurchaserTotal
        {
            set { _purchaserTotal = value; }
            get { return _purchaserTotal; }
        }

        /// <summary>集采机构的数量_1.已达到_1.1已达到
        /// </summary>
        private double? _setednumberCentragency;
        /// <summary>
        /// SetednumberCentragency, IndependentFinancialCentrage and IncodednumCentragency are
        /// separate values. None of them is computed from the others.
        /// </summary>
        [XmlElement(ElementName = "SETEDNUMBER_CENTRAGENCY", IsNullable = true)]
        public double? SetednumberCentragency
        {
            set { _setednumberCentragency = value; }
            get { return _setednumberCentragency; }
        }

        /// <summary>集采机构的数量_1.已达到_1.2独立建制财务集中
        /// </summary>
        private double? _independentFinancialCentrage;
        [XmlElement(ElementName = "INDEPENDENT_FINANCIAL_CENTRAGE", IsNullable = true)]
        public double? IndependentFinancialCentrage
        {
            set { _independentFinancialCentrage = value; }
            get { return _independentFinancialCentrage; }
        }

        /// <summary>集采机构的数量_1.未达到
        /// </summary>
        private double? _incodednumCentragency;
        [XmlElement(ElementName = "INCODEDNUM_CENTRAGENCY", IsNullable = true)]
        public double? IncodednumCentragency
        {
            set { _incodednumCentragency = value; }
            get { return _incodednumCentragency; }
        }

        /// <summary>重点领域集中采购的机构数量_1.已达到
        /// </summary>
        private double? _setednumFocusagencies;
        /// <summary>
        /// SetednumFocusagencies and IncodeNumberFocusagencies are stored side by side with no
        /// relation enforced between them.
        /// </summary>
        [XmlElement(ElementName = "SETEDNUM_FOCUSAGENCIES", IsNullable = true)]
        public double? SetednumFocusagencies
        {
            set { _setednumFocusagencies = value; }
            get { return _setednumFocusagencies; }
        }

        /// <summary>重点领域集中采购的机构数量_2.未达到
        /// </summary>
        private double? _incodeNumberFocusagencies;
        [XmlElement(ElementName = "INCODE_NUMBER_FOCUSAGENCIES", IsNullable = true)]
        public double? IncodeNumberFocusagencies
        {
            set { _incodeNumberFocusagencies = value; }
            get { return _incodeNumberFocusagencies; }
        }

        /// <summary>业务情况-1.编制配备政府采购专门机构的占比-1.1.编制配备政府采购专门机构的占比（%）（1）代理机构（%）
        /// </summary>
        private double? _agenciesnum1;
        /// <summary>
        /// The percentage fields from Agenciesnum1 onward are plain doubles with no range check. A
        /// value such as 150 or -5 passes through unchanged, and this class does not fix whether a
        /// quarter is written as 25 or 0.25.
        /// </summary>
        [XmlElement(ElementName = "AGENCIESNUM1", IsNullable = true)]
        public double? Agenciesnum1
        {
            set { _agenciesnum1 = value; }
            get { return _agenciesnum1; }
        }

        /// <summary>业务情况-1.编制配备政府采购专门机构的占比-1.1.编制配备政府采购专门机构的占比（%）（2）本级政府采购监管部门（本级主管预算单位）内设的政府采购管理处室（%）
        /// </summary>
        private double? _govprocofficers1;
        [XmlElement(ElementName = "GOVPROCOFFICERS1", IsNullable = true)]
        public double? Govprocofficers1
        {
            set { _govprocofficers1 = value; }
            get { return _govprocofficers1; }
        }

        /// <summary>业务情况-2.集中采购机构（2）未编制配备政府采购专门机构的占比-1.2.未编制配备政府采购专门机构的占比（%）（1）代理机构
        /// </summary>
        private double? _agenciesnum4;
        /// <summary>
        /// Agenciesnum4 and Govprocofficers4 are not derived from Agenciesnum1 and
        /// Govprocofficers1, and no combined percentage is checked.
        /// </summary>
        [XmlElement(ElementName = "AGENCIESNUM4", IsNullable = true)]
        public double? Agenciesnum4
        {
            set { _agenciesnum4 = value; }
            get { return _agenciesnum4; }
        }

        /// <summary>业务情况-2.集中采购机构（2）未编制配备政府采购专门机构的占比-1.2.未编制配备政府采购专门机构的占比（%）（2）本级政府采购监管部门（本级主管预算单位）内设的政府采购管理处室
        /// </summary>
        private double? _govprocofficers4;
        [XmlElement(ElementName = "GOVPROCOFFICERS4", IsNullable = true)]
        public double? Govprocofficers4
        {
            set { _govprocofficers4 = value; }
            get { return _govprocofficers4; }
        }

        /// <summary>业务情况-3.合计
        /// </summary>
        private double? _agenciesTotal;
        /// <summary>
        /// Like PurchaserTotal, AgenciesTotal is a stored value with no computation behind it.
        /// </summary>
        [XmlElement(ElementName = "AGENCIES_TOTAL", IsNullable = true)]
        public double? AgenciesTotal
        {
            set { _agenciesTotal = value; }
            get { return _agenciesTotal; }
        }

        /// <summary>状态
        /// </summary>
        private string _state;
        /// <summary>
        /// State is free text; the class accepts any string, including null, as a state.
        /// </summary>
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            set { _state = value; }
            get { return _state; }
        }

        /// <summary>级次
        /// </summary>
        private string _relationGrade;
        /// <summary>
        /// RelationGrade is held as text, so grade comparisons elsewhere compare strings, not
        /// numbers.
        /// </summary>
        [XmlElement(ElementName = "RELATION_GRADE", IsNullable = true)]
        public string RelationGrade
        {
            set { _relationGrade = value; }
            get { return _relationGrade; }
        }

        /// <summary>执行时点
        /// </summary>
        private string _executesitPeriod;
        [XmlElement(ElementName = "EXECUTESIT_PERIOD", IsNullable = true)]
        public string ExecutesitPeriod
        {
            set { _executesitPeriod = value; }
            get { return _executesitPeriod; }
        }

        /// <summary>执行年月
        /// </summary>
        private string _executesitYear;
        /// <summary>
        /// Because ExecutesitYear is a string, ordinal sorting compares characters. For example,
        /// "9" sorts after "10", and values of different lengths do not order the way numbers
        /// would.
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_YEAR", IsNullable = true)]
        public string ExecutesitYear
        {
            set { _executesitYear = value; }
            get { return _executesitYear; }
        }

        /// <summary>查询类型
        /// </summary>
        private string _type;
        /// <summary>
        /// Type is an ordinary string property mapped to the TYPE element; no set of allowed query
        /// types is enforced here.
        /// </summary>
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }

        /// <summary>创建人
        /// </summary>
        private string _createUser;
        [XmlElement(ElementName = "CREATE_USER", IsNullable = true)]
        public string CreateUser
        {
            set { _createUser = value; }
            get { return _createUser; }
        }

        /// <summary>创建日期
        /// </summary>
        private DateTime? _createDatatime;
        /// <summary>
        /// When set, CreateDatatime is written as xs:dateTime text by XmlSerializer; when null, it
        /// becomes a nil element.
        /// </summary>
        [XmlElement(ElementName = "CREATE_DATATIME", IsNullable = true)]
        public DateTime? CreateDatatime
        {
            set { _createDatatime = value; }
            get { return _createDatatime; }
        }

        /// <summary>填报单位ID
        /// </summary>
        private string _operatorCode;
        /// <summary>
        /// OperatorCode, PurUnitCode and PurUnitId are independent strings. Nothing here checks
        /// that a code and an ID refer to the same unit.
        /// </summary>
        [XmlElement(ElementName = "OPERATOR_CODE", IsNullable = true)]
        public string OperatorCode
        {
            set { _operatorCode = value; }
            get { return _operatorCode; }
        }

        /// <summary>采购机构编码
        /// </summary>
        private string _purUnitCode;
        [XmlElement(ElementName = "PUR_UNIT_CODE", IsNullable = true)]
        public string PurUnitCode
        {
            set { _purUnitCode = value; }
            get { return _purUnitCode; }
        }

        /// <summary>采购机构ID
        /// </summary>
        private string _purUnitId;
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            set { _purUnitId = value; }
            get { return _purUnitId; }
        }

        /// <summary>是否为合计行
        /// </summary>
        private string _isSum;
        /// <summary>
        /// IsSum and IsRe are strings, not bool, so any text is accepted. Code that reads them must
        /// compare the exact text, because the class does not normalise case or spacing.
        /// </summary>
        [XmlElement(ElementName = "IS_SUM", IsNullable = true)]
        public string IsSum
        {
            set { _isSum = value; }
            get { return _isSum; }
        }

        /// <summary>是否为空行
        /// </summary>
        private string _isRe;
        [XmlElement(ElementName = "IS_RE", IsNullable = true)]
        public string IsRe
        {
            set { _isRe = value; }
            get { return _isRe; }
        }

    }

    /// <summary>
    /// 数据信息流通路径表
    /// </summary>
    public class StaInfoFlowPathModel
    {
        /// <summary>
        /// 主表标识列
        /// </summary>
        private string _id;
        /// <summary>
        /// Id uses the short attribute form, so a null Id is omitted from the XML rather than
        /// written as nil.
        /// </summary>
        [XmlElement("ID")]
        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// 关联主表标识
        /// </summary>
        private string _staInfoId;
        /// <summary>
        /// StaInfoId holds only a key. The object keeps no reference to the row it names, and
        /// nothing here checks that such a row exists.
        /// </summary>
        [XmlElement(ElementName = "STA_INFO_ID", IsNullable = true)]
        public string StaInfoId
        {
            set { _staInfoId = value; }
            get { return _staInfoId; }
        }

        /// <summary>
        /// 操作人ID
        /// </summary>
        private string _operatorId;
        /// <summary>
        /// OperatorId, OperatorRole and TransactUnit are stored independently. No rule here ties a
        /// role to an operator or a unit.
        /// </summary>
        [XmlElement(ElementName = "OPERATOR_ID", IsNullable = true)]
        public string OperatorId
        {
            set { _operatorId = value; }
            get { return _operatorId; }
        }

        /// <summary>
        /// 操作角色
        /// </summary>
        private string _operatorRole;
        [XmlElement(ElementName = "OPERATOR_ROLE", IsNullable = true)]
        public string OperatorRole
        {
            set { _operatorRole = value; }
            get { return _operatorRole; }
        }

        /// <summary>
        /// 处理单位ID
        /// </summary>
        private string _transactUnit;
        [XmlElement(ElementName = "TRANSACT_UNIT", IsNullable = true)]
        public string TransactUnit
        {
            set { _transactUnit = value; }
            get { return _transactUnit; }
        }

        /// <summary>
        /// 路径顺序
        /// </summary>
        private int? _pathOrder;
        /// <summary>
        /// PathOrder is only a number. Nothing here sorts path rows, keeps orders unique or fills
        /// gaps, so two rows with PathOrder 2 are both kept and a null order is allowed.
        /// </summary>
        [XmlElement(ElementName = "PATH_ORDER", IsNullable = true)]
        public int? PathOrder
        {
            set { _pathOrder = value; }
            get { return _pathOrder; }
        }

        /// <summary>
        /// 采购机构ID
        /// </summary>
        private string _purUnit;
        /// <summary>
        /// PurUnit maps to PUR_UNIT, a different element name from PUR_UNIT_ID in
        /// StaPurBuyerinfo2015Model, so XML for one class does not fill that property in the other.
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT", IsNullable = true)]
        public string PurUnit
        {
            set { _purUnit = value; }
            get { return _purUnit; }
        }
    }
	
	/// <summary>
    /// 消息回复表(简易)
    /// </summary>
    public class ReplyMessageModel
    {
        /// <summary>回复编码
        /// </summary>
        private string _replyCode;
        /// <summary>
        /// This class has no XmlElement attributes. XmlSerializer therefore uses the property
        /// names, such as ReplyCode, as element names, and leaves a null string property out of the
        /// output.
        /// </summary>
        public string ReplyCode
        {
            set { _replyCode = value; }
            get { return _replyCode; }
        }

        /// <summary>消息编码
        /// </summary>
        private string _messageCode;
        /// <summary>
        /// MessageCode ties a reply to its message only by string value; nothing here holds or
        /// checks the message itself.
        /// </summary>
        public string MessageCode
        {
            set { _messageCode = value; }
            get { return _messageCode; }
        }

        /// <summary>回复内容
        /// </summary>
        private string _replyContent;
        /// <summary>
        /// ReplyContent accepts any text, including an empty string or null, with no length limit
        /// applied here.
        /// </summary>
        public string ReplyContent
        {
            set { _replyContent = value; }
            get { return _replyContent; }
        }

        /// <summary>回复人
        /// </summary>
        private string _replyPerson;
        public string ReplyPerson
        {
            set { _replyPerson = value; }
            get { return _replyPerson; }
        }

        /// <summary>回复时间
        /// </summary>
        private DateTime? _replyTime;
        /// <summary>
        /// ReplyTime is nullable, so a reply object can exist without a recorded time.
        /// </summary>
        public DateTime? ReplyTime
        {
            set { _replyTime = value; }
            get { return _replyTime; }
        }

    }

    /// <summary>
    /// 购买计划数据流通路径表
    /// </summary>
    public class PurPlanFlowPathModel
    {
        /// <summary>
        /// 主表标识列
        /// </summary>
        private string _flowPathId;
        /// <summary>
        /// FlowPathId uses the short attribute form, so it is omitted from the XML when null.
        /// </summary>
        [XmlElement("FLOW_PATH_ID")]
        public string FlowPathId
        {
            set { _flowPathId = value; }
            get { return _flowPathId; }
        }

        /// <summary>
        /// 关联购买计划主表标识
        /// </summary>
        private string _purchasePlanId;
        /// <summary>
        /// PurchasePlanId also uses the short form and is omitted when null. It links to a plan
        /// only by string value.
        /// </summary>
        [XmlElement("PURCHASE_PLAN_ID")]
        public string PurchasePlanId
        {
            set { _purchasePlanId = value; }
            get { return _purchasePlanId; }
        }

        /// <summary>
        /// 购买计划类型(正常、调剂、追加等)
        /// </summary>
        private string _purPlanType;
        /// <summary>
        /// PurPlanType is free text rather than an enum, so the class does not restrict which plan
        /// types can be stored.
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType
        {
            set { _purPlanType = value; }
            get { return _purPlanType; }
        }

        /// <summary>
        /// 操作人ID
        /// </summary>
        private string _operatorId;
        [XmlElement(ElementName = "OPERATOR_ID", IsNullable = true)]
        public string OperatorId
        {
            set { _operatorId = value; }
            get { return _operatorId; }
        }

        /// <summary>
        /// 操作角色
        /// </summary>
        private string _operatorRole;
        [XmlElement(ElementName = "OPERATOR_ROLE", IsNullable = true)]
        public string OperatorRole
        {
            set { _operatorRole = value; }
            get { return _operatorRole; }
        }

        /// <summary>
        /// 处理单位ID
        /// </summary>
        private string _transactUnit;
        [XmlElement(ElementName = "TRANSACT_UNIT", IsNullable = true)]
        public string TransactUnit
        {
            set { _transactUnit = value; }
            get { return _transactUnit; }
        }

        /// <summary>
        /// 路径顺序
        /// </summary>
        private int? _order;
        /// <summary>
        /// Order maps to the ORDER element. As with PathOrder, nothing sorts rows by it or prevents
        /// repeated values.
        /// </summary>
        [XmlElement(ElementName = "ORDER", IsNullable = true)]
        public int? Order
        {
            set { _order = value; }
            get { return _order; }
        }

        /// <summary>
        /// 采购机构ID
        /// </summary>
        private string _purUnit;
        [XmlElement(ElementName = "PUR_UNIT", IsNullable = true)]
        public string PurUnit
        {
            set { _purUnit = value; }
            get { return _purUnit; }
        }
    }
	
	
	/// <summary>购买计划汇总表
    /// 
    /// </summary>
    public class PlanStatSumModel
    {

        /// <summary>汇总编码
        /// </summary>
        private string _planSumId;
        /// <summary>
        /// PlanSumId uses the short form, so a null PlanSumId is omitted from the XML rather than
        /// written as nil.
        /// </summary>
        [XmlElement("PLAN_SUM_ID")]
        public string PlanSumId
        {
            set { _planSumId = value; }
            get { return _planSumId; }
        }

        /// <summary>汇总年度
        /// </summary>
        private string _planSumYear;
        /// <summary>
        /// PlanSumYear and PlanSumPeriod are strings, so they compare as text, not as numbers or
        /// dates.
        /// </summary>
        [XmlElement(ElementName = "PLAN_SUM_YEAR", IsNullable = true)]
        public string PlanSumYear
        {
            set { _planSumYear = value; }
            get { return _planSumYear; }
        }

        /// <summary>汇总时间段
        /// </summary>
        private string _planSumPeriod;
        [XmlElement(ElementName = "PLAN_SUM_PERIOD", IsNullable = true)]
        public string PlanSumPeriod
        {
            set { _planSumPeriod = value; }
            get { return _planSumPeriod; }
        }

        /// <summary>汇总类型
        /// </summary>
        private string _planSumType;
        [XmlElement(ElementName = "PLAN_SUM_TYPE", IsNullable = true)]
        public string PlanSumType
        {
            set { _planSumType = value; }
            get { return _planSumType; }
        }

        /// <summary>采购品目
        /// </summary>
        private string _itemElementName;
        [XmlElement(ElementName = "ITEM_ELEMENT_NAME", IsNullable = true)]
        public string ItemElementName
        {
            set { _itemElementName = value; }
            get { return _itemElementName; }
        }

        /// <summary>计量单位
        /// </summary>
        private string _measurementUnit;
        [XmlElement(ElementName = "MEASUREMENT_UNIT", IsNullable = true)]
        public string MeasurementUnit
        {
            set { _measurementUnit = value; }
            get { return _measurementUnit; }
        }

        /// <summary>购买数量
        /// </summary>
        private double? _purchaseNum;
        /// <summary>
        /// PurchaseNum is stored apart from MeasurementUnit. Nothing converts quantities between
        /// units, so two rows with different units cannot be added meaningfully without that
        /// conversion.
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_NUM", IsNullable = true)]
        public double? PurchaseNum
        {
            set { _purchaseNum = value; }
            get { return _purchaseNum; }
        }

        /// <summary>资金性质(财政拨款)
        /// </summary>
        private double? _purchaseMoneyFinance;
        [XmlElement(ElementName = "PURCHASE_MONEY_FINANCE", IsNullable = true)]
        public double? PurchaseMoneyFinance
        {
            set { _purchaseMoneyFinance = value; }
            get { return _purchaseMoneyFinance; }
        }

        /// <summary>资金性质(其他资金)
        /// </summary>
        private double? _purchaseMoneyOther;
        [XmlElement(ElementName = "PURCHASE_MONEY_OTHER", IsNullable = true)]
        public double? PurchaseMoneyOther
        {
            set { _purchaseMoneyOther = value; }
            get { return _purchaseMoneyOther; }
        }

        /// <summary>购买主体性质(预算管理级次总计)
        /// </summary>
        private double? _purchaseMoneySum;
        /// <summary>
        /// PurchaseMoneySum is not computed from PurchaseMoneyFinance and PurchaseMoneyOther, nor
        /// from PurMet1 to PurMet7. With finance 100 and other 50, the stored sum stays whatever
        /// was assigned, even if it is not 150.
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_MONEY_SUM", IsNullable = true)]
        public double? PurchaseMoneySum
        {
            set { _purchaseMoneySum = value; }
            get { return _purchaseMoneySum; }
        }

        /// <summary>购买主体性质(中央本级)
        /// </summary>
        private double? _purMet1;
        /// <summary>
        /// PurMet1 through PurMet7 are seven separate nullable amounts. No total is kept in step
        /// with them.
        /// </summary>
        [XmlElement(ElementName = "PUR_MET1", IsNullable = true)]
        public double? PurMet1
        {
            set { _purMet1 = value; }
            get { return _purMet1; }
        }

        /// <summary>购买主体性质(中央下属单位)
        /// </summary>
        private double? _purMet2;
        [XmlElement(ElementName = "PUR_MET2", IsNullable = true)]
        public double? PurMet2
        {
            set { _purMet2 = value; }
            get { return _purMet2; }
        }

        /// <summary>购买主体性质(省本级)
        /// </summary>
        private double? _purMet3;
        [XmlElement(ElementName = "PUR_MET3", IsNullable = true)]
        public double? PurMet3
        {
            set { _purMet3 = value; }
            get { return _purMet3; }
        }

        /// <summary>购买主体性质(省级下属单位)
        /// </summary>
        private double? _purMet4;
        [XmlElement(ElementName = "PUR_MET4", IsNullable = true)]
        public double? PurMet4
        {
            set { _purMet4 = value; }
            get { return _purMet4; }
        }

        /// <summary>购买主体性质(市级)
        /// </summary>
        private double? _purMet5;
        [XmlElement(ElementName = "PUR_MET5", IsNullable = true)]
        public double? PurMet5
        {
            set { _purMet5 = value; }
            get { return _purMet5; }
        }

        /// <summary>购买主体性质(市级下属单位)
        /// </summary>
        private double? _purMet6;
        [XmlElement(ElementName = "PUR_MET6", IsNullable = true)]
        public double? PurMet6
        {
            set { _purMet6 = value; }
            get { return _purMet6; }
        }

        /// <summary>购买主体性质(县级及县级以下)
        /// </summary>
        private double? _purMet7;
        [XmlElement(ElementName = "PUR_MET7", IsNullable = true)]
        public double? PurMet7
        {
            set { _purMet7 = value; }
            get { return _purMet7; }
        }

        /// <summary>购买机构组织形式(单独设置)
        /// </summary>
        private double? _orgaForm1;
        /// <summary>
        /// OrgaForm1 through OrgaForm3 are stored separately, with no total or exclusivity rule
        /// between them.
        /// </summary>
        [XmlElement(ElementName = "ORGA_FORM1", IsNullable = true)]
        public double? OrgaForm1
        {
            set { _orgaForm1 = value; }
            get { return _orgaForm1; }
        }

        /// <summary>购买机构组织形式(利用社会资源)
        /// </summary>
        private double? _orgaForm2;
        [XmlElement(ElementName = "ORGA_FORM2", IsNullable = true)]
        public double? OrgaForm2
        {
            set { _orgaForm2 = value; }
            get { return _orgaForm2; }
        }

        /// <summary>购买机构组织形式(内设处室)
        /// </summary>
        private double? _orgaForm3;
        [XmlElement(ElementName = "ORGA_FORM3", IsNullable = true)]
        public double? OrgaForm3
        {
            set { _orgaForm3 = value; }
            get { return _orgaForm3; }
        }

        /// <summary>是否执行进口产品预算(进口产品预算_是)
        /// </summary>
        private double? _importY;
        /// <summary>
        /// ImportY and ImportN are double? values, not a bool. Each holds its own number, and
        /// nothing prevents both from being non-zero or both from being null.
        /// </summary>
        [XmlElement(ElementName = "IMPORT_Y", IsNullable = true)]
        public double? ImportY
        {
            set { _importY = value; }
            get { return _importY; }
        }

        /// <summary>是否执行进口产品预算(进口产品预算_否)
        /// </summary>
        private double? _importN;
        [XmlElement(ElementName = "IMPORT_N", IsNullable = true)]
        public double? ImportN
        {
            set { _importN = value; }
            get { return _importN; }
        }

        /// <summary>是否包含供应商制度(供应商制度_是)
        /// </summary>
        private double? _smallCompY;
        /// <summary>
        /// SmallCompY and SmallCompN follow the same pattern as ImportY and ImportN: two
        /// independent amounts with no rule linking them.
        /// </summary>
        [XmlElement(ElementName = "SMALL_COMP_Y", IsNullable = true)]
        public double? SmallCompY
        {
            set { _smallCompY = value; }
            get { return _smallCompY; }
        }

        /// <summary>是否包含供应商制度(非中小企业专门采购)
        /// </summary>
        private double? _smallCompN;
        [XmlElement(ElementName = "SMALL_COMP_N", IsNullable = true)]
        public double? SmallCompN
        {
            set { _smallCompN = value; }
            get { return _smallCompN; }
        }

        /// <summary>购买机构类型
        /// </summary>
        private int? _orgType;
        /// <summary>
        /// OrgType is int? while most measures are double?. When reading XML, text such as "1.5" in
        /// ORG_TYPE cannot be parsed into an int, so XmlSerializer throws instead of rounding.
        /// </summary>
        [XmlElement(ElementName = "ORG_TYPE", IsNullable = true)]
        public int? OrgType
        {
            set { _orgType = value; }
            get { return _orgType; }
        }

        /// <summary>主体部门id
        /// </summary>
        private string _orgId;
        [XmlElement(ElementName = "ORG_ID", IsNullable = true)]
        public string OrgId
        {
            set { _orgId = value; }
            get { return _orgId; }
        }

        /// <summary>统计类型
        /// </summary>
        private string _statisticType;
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
        {
            set { _statisticType = value; }
            get { return _statisticType; }
        }

        /// <summary>汇总类型:0部门 1单位 2汇总 3明细
        /// </summary>
        private string _compileType;
        /// <summary>
        /// CompileType stores its codes as text. "0" and " 0" are different strings, and no value
        /// outside the listed codes is rejected here.
        /// </summary>
        [XmlElement(ElementName = "COMPILE_TYPE", IsNullable = true)]
        public string CompileType
        {
            set { _compileType = value; }
            get { return _compileType; }
        }

        /// <summary>预算支出分类
        /// </summary>
        private string _payKind;
        [XmlElement(ElementName = "PAY_KIND", IsNullable = true)]
        public string PayKind
        {
            set { _payKind = value; }
            get { return _payKind; }
        }

        /// <summary>预算支出分类--agency
        /// </summary>
        private string _itemNo;
        /// <summary>
        /// ItemNo and ItemVersion map to separate elements and hold separate values, even though
        /// their doc comments read the same.
        /// </summary>
        [XmlElement(ElementName = "ITEM_NO", IsNullable = true)]
        public string ItemNo
        {
            set { _itemNo = value; }
            get { return _itemNo; }
        }

        /// <summary>预算支出分类--agency
        /// </summary>
        private string _itemVersion;
        [XmlElement(ElementName = "ITEM_VERSION", IsNullable = true)]
        public string ItemVersion
        {
            set { _itemVersion = value; }
            get { return _itemVersion; }
        }

        /// <summary>是否含部管理采购
        /// </summary>
        private string _isManager;
        /// <summary>
        /// IsManager is a string flag, so the accepted values depend on the code that reads it, not
        /// on this class.
        /// </summary>
        [XmlElement(ElementName = "IS_MANAGER", IsNullable = true)]
        public string IsManager
        {
            set { _isManager = value; }
            get { return _isManager; }
        }

        /// <summary>是否监狱(是)
        /// </summary>
        private double? _prisonY;
        /// <summary>
        /// PrisonY and PrisonN are independent amounts, like the Import and SmallComp pairs, and
        /// can both be set.
        /// </summary>
        [XmlElement(ElementName = "PRISON_Y", IsNullable = true)]
        public double? PrisonY
        {
            set { _prisonY = value; }
            get { return _prisonY; }
        }

        /// <summary>是否监狱(否)
        /// </summary>
        private double? _prisonN;
        [XmlElement(ElementName = "PRISON_N", IsNullable = true)]
        public double? PrisonN
        {
            set { _prisonN = value; }
            get { return _prisonN; }
        }

        /// <summary>采购主体性质001
        /// </summary>
        private double? _purMet3001;
        /// <summary>
        /// The element name keeps the underscore, PUR_MET3_001, while the property is PurMet3001.
        /// XML must use the element name for this value to be read.
        /// </summary>
        [XmlElement(ElementName = "PUR_MET3_001", IsNullable = true)]
        public double? PurMet3001
        {
            set { _purMet3001 = value; }
            get { return _purMet3001; }
        }

    }
	
	
	
	/// <summary>购买执行情况汇总表
    /// 
    /// </summary>
    public class ExecutesituationsumModel
    {

        /// <summary>汇总编码
        /// </summary>
        private string _executesitsumId;
        /// <summary>
        /// ExecutesitsumId uses the short form, so it is omitted from the XML when null.
        /// </summary>
        [XmlElement("EXECUTESITSUM_ID")]
        public string ExecutesitsumId
        {
            set { _executesitsumId = value; }
            get { return _executesitsumId; }
        }

        /// <summary>汇总年度
        /// </summary>
        private string _executesitSumYear;
        /// <summary>
        /// ExecutesitSumYear and ExecutesitSumPeriod are strings, so they compare as text.
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_SUM_YEAR", IsNullable = true)]
        public string ExecutesitSumYear
        {
            set { _executesitSumYear = value; }
            get { return _executesitSumYear; }
        }

        /// <summary>汇总时间段
        /// </summary>
        private string _executesitSumPeriod;
        [XmlElement(ElementName = "EXECUTESIT_SUM_PERIOD", IsNullable = true)]
        public string ExecutesitSumPeriod
        {
            set { _executesitSumPeriod = value; }
            get { return _executesitSumPeriod; }
        }

        /// <summary>汇总类型
        /// </summary>
        private string _executesitSumType;
        [XmlElement(ElementName = "EXECUTESIT_SUM_TYPE", IsNullable = true)]
        public string ExecutesitSumType
        {
            set { _executesitSumType = value; }
            get { return _executesitSumType; }
        }

        /// <summary>采购品目
        /// </summary>
        private string _itemElementName;
        [XmlElement(ElementName = "ITEM_ELEMENT_NAME", IsNullable = true)]
        public string ItemElementName
        {
            set { _itemElementName = value; }
            get { return _itemElementName; }
        }

        /// <summary>计量单位
        /// </summary>
        private double? _measurementUnit;
        /// <summary>
        /// Here MeasurementUnit is double?, whereas PlanStatSumModel maps the same element name to
        /// a string. Text that is not a number in MEASUREMENT_UNIT can be read into
        /// PlanStatSumModel but fails to deserialize into this class.
        /// </summary>
        [XmlElement(ElementName = "MEASUREMENT_UNIT", IsNullable = true)]
        public double? MeasurementUnit
        {
            set { _measurementUnit = value; }
            get { return _measurementUnit; }
        }

        /// <summary>实际购买数量
        /// </summary>
        private double? _actPurchaseNum;
        /// <summary>
        /// ActPurchaseNum is stored as given. Nothing compares it with the planned PurchaseNum of a
        /// PlanStatSumModel row.
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_NUM", IsNullable = true)]
        public double? ActPurchaseNum
        {
            set { _actPurchaseNum = value; }
            get { return _actPurchaseNum; }
        }

        /// <summary>资金性质(财政拨款)
        /// </summary>
        private double? _actPurchaseMoneyFinance;
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_FINANCE", IsNullable = true)]
        public double? ActPurchaseMoneyFinance
        {
            set { _actPurchaseMoneyFinance = value; }
            get { return _actPurchaseMoneyFinance; }
        }

        /// <summary>资金性质(其他资金)
        /// </summary>
        private double? _actPurchaseMoneyOther;
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_OTHER", IsNullable = true)]
        public double? ActPurchaseMoneyOther
        {
            set { _actPurchaseMoneyOther = value; }
            get { return _actPurchaseMoneyOther; }
        }

        /// <summary>购买主体性质(预算管理级次总计)
        /// </summary>
        private double? _actPurchaseMoneySum;
        /// <summary>
        /// ActPurchaseMoneySum is stored, not computed. This class has only PurMet1 to PurMet5, so
        /// a sum over its own level fields covers five columns, against seven in PlanStatSumModel.
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_SUM", IsNullable = true)]
        public double? ActPurchaseMoneySum
        {
            set { _actPurchaseMoneySum = value; }
            get { return _actPurchaseMoneySum; }
        }

        /// <summary>购买主体性质(中央本级)
        /// </summary>
        private double? _purMet1;
        [XmlElement(ElementName = "PUR_MET1", IsNullable = true)]
        public double? PurMet1
        {
            set { _purMet1 = value; }
            get { return _purMet1; }
        }

        /// <summary>购买主体性质(中央下属)
        /// </summary>
        private double? _purMet2;
        [XmlElement(ElementName = "PUR_MET2", IsNullable = true)]
        public double? PurMet2
        {
            set { _purMet2 = value; }
            get { return _purMet2; }
        }

        /// <summary>购买主体性质(省级)
        /// </summary>
        private double? _purMet3;
        [XmlElement(ElementName = "PUR_MET3", IsNullable = true)]
        public double? PurMet3
        {
            set { _purMet3 = value; }
            get { return _purMet3; }
        }

        /// <summary>购买主体性质(省级下属单位)
        /// </summary>
        private double? _purMet4;
        [XmlElement(ElementName = "PUR_MET4", IsNullable = true)]
        public double? PurMet4
        {
            set { _purMet4 = value; }
            get { return _purMet4; }
        }

        /// <summary>购买主体性质(市级)
        /// </summary>
        private double? _purMet5;
        [XmlElement(ElementName = "PUR_MET5", IsNullable = true)]
        public double? PurMet5
        {
            set { _purMet5 = value; }
            get { return _purMet5; }
        }

        /// <summary>购买方式(公开招标)
        /// </summary>
        private double? _purForm1;
        /// <summary>
        /// PurForm1 through PurForm3 are separate amounts. The class holds no total for purchase
        /// methods and no check against ActPurchaseMoneySum.
        /// </summary>
        [XmlElement(ElementName = "PUR_FORM1", IsNullable = true)]
        public double? PurForm1
        {
            set { _purForm1 = value; }
            get { return _purForm1; }
        }

        /// <summary>购买方式(邀请招标)
        /// </summary>
        private double? _purForm2;
        [XmlElement(ElementName = "PUR_FORM2", IsNullable = true)]
        public double? PurForm2
        {
            set { _purForm2 = value; }
            get { return _purForm2; }
        }

        /// <summary>购买方式(竞争性谈判)
        /// </summary>
        private double? _purForm3;
        [XmlElement(ElementName = "PUR_FORM3", IsNullable = true)]
        public double? PurForm3
        {
            set { _purForm3 = value; }
            get { return _purForm3; }
        }

        /// <summary>购买机构类型
        /// </summary>
        private int? _orgType;
        /// <summary>
        /// As in PlanStatSumModel, OrgType is int?, so ORG_TYPE text must be a whole number to
        /// deserialize.
        /// </summary>
        [XmlElement(ElementName = "ORG_TYPE", IsNullable = true)]
        public int? OrgType
        {
            set { _orgType = value; }
            get { return _orgType; }
        }

        /// <summary>主体部门名称
        /// </summary>
        private string _orgCode;
        /// <summary>
        /// OrgCode maps to ORG_CODE, whereas PlanStatSumModel uses ORG_ID. Because XmlSerializer
        /// matches by element name, neither value fills the other class's property.
        /// </summary>
        [XmlElement(ElementName = "ORG_CODE", IsNullable = true)]
        public string OrgCode
        {
            set { _orgCode = value; }
            get { return _orgCode; }
        }

        /// <summary>统计类型
        /// </summary>
        private string _statisticType;
        /// <summary>
        /// StatisticType is free text with no enforced set of values, the same as in
        /// PlanStatSumModel.
        /// </summary>
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
        {
            set { _statisticType = value; }
            get { return _statisticType; }
        }

    }
}
