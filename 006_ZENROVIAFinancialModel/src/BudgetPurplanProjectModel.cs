/*
 * Carries one row that links a budget file to a purchase plan, so that XmlSerializer can read and
 * write it under the element names in each attribute. The row holds a fund source, a total amount,
 * amounts split by project, goods and service type, an over-budget flag and a count. Every
 * property simply reads and writes its private field, so the class works out and checks nothing.
 * Amounts and the count are nullable doubles, so a missing value is written as an xsi:nil element
 * rather than as zero.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 实体类BudgetPurplanProject 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class BudgetPurplanProjectModel
    {

        private string _relationCode;
        private string _budgetCode;
        private string _purchasePlanId;
        private string _fundType;
        /// <summary>
        /// MakeAmount is stored apart from the three per-type amounts below. No member adds
        /// MakeProjectType, MakeGoodsType and MakeServiceType together or compares them with it, so
        /// parts of 40, 30 and 20 can sit next to a total of any value.
        /// </summary>
        private double? _makeAmount = default(double?);
        private string _purPlanType;
        private double? _makeProjectType = default(double?);
        private double? _makeGoodsType = default(double?);
        private double? _makeServiceType = default(double?);
        /// <summary>
        /// The over-budget marker is a string, not a bool, so whatever text is set is stored and
        /// serialized as given.
        /// </summary>
        private string _isOverBudget;
        /// <summary>
        /// A count held as double?, so the setter accepts fractional or negative values, and
        /// callers get a double that they must convert for any integer use.
        /// </summary>
        private double? _indexCount = default(double?);
        /// <summary>
        /// This is the only element that leaves IsNullable at false. A null RelationCode is left
        /// out of the XML, while a null in any other property still produces an element flagged
        /// xsi:nil.
        /// </summary>
        [XmlElement("RELATION_CODE")]
        public string RelationCode
        {
            get { return _relationCode; }
            set { _relationCode = value; }
        }
        /// <summary>
        /// 政府预算文件
        /// </summary>
        [XmlElement(ElementName = "BUDGET_CODE", IsNullable = true)]
        public string BudgetCode
        {
            get { return _budgetCode; }
            set { _budgetCode = value; }
        }
        /// <summary>
        /// 采购计划批复文件
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }
        /// <summary>
        /// 资金来源
        /// </summary>
        [XmlElement(ElementName = "FUND_TYPE", IsNullable = true)]
        public string FundType
        {
            get { return _fundType; }
            set { _fundType = value; }
        }
        /// <summary>
        /// 政府预算金额
        /// </summary>
        [XmlElement(ElementName = "MAKE_AMOUNT", IsNullable = true)]
        public double? MakeAmount
        {
            get { return _makeAmount; }
            set { _makeAmount = value; }
        }
        /// <summary>
        /// 采购计划类型
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType
        {
            get { return _purPlanType; }
            set { _purPlanType = value; }
        }
        /// <summary>
        /// 政府预算工程类金额
        /// </summary>
        [XmlElement(ElementName = "MAKE_PROJECT_TYPE", IsNullable = true)]
        public double? MakeProjectType
        {
            get { return _makeProjectType; }
            set { _makeProjectType = value; }
        }
        /// <summary>
        /// 政府预算货物类金额
        /// </summary>
        [XmlElement(ElementName = "MAKE_GOODS_TYPE", IsNullable = true)]
        public double? MakeGoodsType
        {
            get { return _makeGoodsType; }
            set { _makeGoodsType = value; }
        }
        /// <summary>
        /// 政府预算服务类金额
        /// </summary>
        [XmlElement(ElementName = "MAKE_SERVICE_TYPE", IsNullable = true)]
        public double? MakeServiceType
        {
            get { return _makeServiceType; }
            set { _makeServiceType = value; }
        }
        /// <summary>
        /// 超预算标记
        /// </summary>
        [XmlElement(ElementName = "IS_OVER_BUDGET", IsNullable = true)]
        public string IsOverBudget
        {
            get { return _isOverBudget; }
            set { _isOverBudget = value; }
        }
        /// <summary>
        /// 这两个表中关联了多少个   指标文件
        /// </summary>
        [XmlElement(ElementName = "INDEX_COUNT", IsNullable = true)]
        public double? IndexCount
        {
            get { return _indexCount; }
            set { _indexCount = value; }
        }

    }
}
