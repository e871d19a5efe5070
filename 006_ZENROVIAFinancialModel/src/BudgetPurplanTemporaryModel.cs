/*
 * Maps a BUDGET_PURPLAN_TEMPORARY row to eleven properties whose XmlElement names are lowercase.
 * XmlSerializer matches element names case-sensitively, so incoming XML must use these exact
 * lowercase tags, unlike the uppercase names in the other models here. Numeric columns are held as
 * double?, so an absent value stays null rather than 0. RelationCode is the only property without
 * IsNullable: a null there is omitted from the XML, while other nulls serialize as xsi:nil.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 此类是 BUDGET_PURPLAN_TEMPORARY 在C#中的实体类 
    /// </summary>
    public class BudgetPurplanTemporaryModel
    {
        #region 表列定义
        private string _relationCode;
        private string _budgetCode;
        private string _purchasePlanId;
        private string _fundType;
        /// <summary>
        /// double holds decimal fractions as binary approximations; for example 0.1 + 0.2 gives
        /// 0.30000000000000004, so exact equality checks on summed amounts can fail.
        /// </summary>
        private double? _makeAmount;
        private string _purPlanType;
        /// <summary>
        /// These three counts are double? like the amount, so fractional values are accepted; the
        /// class attaches no meaning to the numbers.
        /// </summary>
        private double? _makeProjectType;
        private double? _makeGoodsType;
        private double? _makeServiceType;
        /// <summary>
        /// A string, so no fixed set of values is enforced here.
        /// </summary>
        private string _isOverBudget;
        /// <summary>
        /// Declared double? rather than int?, so a value such as 2.5 is stored unchanged.
        /// </summary>
        private double? _indexCount;
        /// <summary>
        /// relation_code 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement("relation_code")]
        public string RelationCode
        {
            // Returns null until assigned.
            get { return _relationCode; }
            // Because this XmlElement has no IsNullable, assigning null causes relation_code to be
            // omitted when serialized.
            set { _relationCode = value; }
        }
        /// <summary>
        /// budget_code 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "budget_code", IsNullable = true)]
        public string BudgetCode
        {
            get { return _budgetCode; }
            set { _budgetCode = value; }
        }
        /// <summary>
        /// purchase_plan_id 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "purchase_plan_id", IsNullable = true)]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }
        /// <summary>
        /// fund_type 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "fund_type", IsNullable = true)]
        public string FundType
        {
            get { return _fundType; }
            set { _fundType = value; }
        }
        /// <summary>
        /// make_amount 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "make_amount", IsNullable = true)]
        public double? MakeAmount
        {
            get { return _makeAmount; }
            set { _makeAmount = value; }
        }
        /// <summary>
        /// pur_plan_type 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "pur_plan_type", IsNullable = true)]
        public string PurPlanType
        {
            get { return _purPlanType; }
            set { _purPlanType = value; }
        }
        /// <summary>
        /// make_project_type 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "make_project_type", IsNullable = true)]
        public double? MakeProjectType
        {
            get { return _makeProjectType; }
            set { _makeProjectType = value; }
        }
        /// <summary>
        /// make_goods_type 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "make_goods_type", IsNullable = true)]
        public double? MakeGoodsType
        {
            get { return _makeGoodsType; }
            set { _makeGoodsType = value; }
        }
        /// <summary>
        /// make_service_type 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "make_service_type", IsNullable = true)]
        public double? MakeServiceType
        {
            get { return _makeServiceType; }
            set { _makeServiceType = value; }
        }
        /// <summary>
        /// is_over_budget 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "is_over_budget", IsNullable = true)]
        public string IsOverBudget
        {
            get { return _isOverBudget; }
            set { _isOverBudget = value; }
        }
        /// <summary>
        /// index_count 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "index_count", IsNullable = true)]
        public double? IndexCount
        {
            get { return _indexCount; }
            set { _indexCount = value; }
        }
        #endregion
    }
}
