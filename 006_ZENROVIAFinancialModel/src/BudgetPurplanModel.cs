/*
 * Holds one record linking a budget to a purchase plan for XML serialization: relation and budget
 * codes, a fund type, an amount, three per-category amounts and an over-budget flag. Each property
 * wraps a private field with no validation. Only RelationCode and PurchasePlanId lack IsNullable,
 * so those two are dropped from the output when null, while the rest write a nil element.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class BudgetPurplanModel {
        private string _relationCode;
        private string _budgetCode;
        private string _fundType;
        /// <summary>
        /// Nullable double, so an unset amount stays distinct from 0.0; when present it must be a
        /// valid xs:double or deserialization fails.
        /// </summary>
        private double? _makeAmount;
        private string _purPlanType;
        private string _purchasePlanId;
        /// <summary>
        /// Initialised to null explicitly, which matches the default for double?; the same holds
        /// for the next two fields, so a fresh instance reports no value for any category.
        /// </summary>
        private double? _makeProjectType = null;
        private double? _makeGoodsType = null;
        private double? _makeServiceType = null;
        private string _isOverBudget;
        [XmlElement("RELATION_CODE")]
        public string RelationCode { get { return _relationCode; } set { _relationCode = value; } }
        [XmlElement(ElementName = "BUDGET_CODE", IsNullable = true)]
        public string BudgetCode { get { return _budgetCode; } set { _budgetCode = value; } }
        [XmlElement(ElementName = "FUND_TYPE", IsNullable = true)]
        public string FundType { get { return _fundType; } set { _fundType = value; } }
        [XmlElement(ElementName = "MAKE_AMOUNT", IsNullable = true)]
        public double? MakeAmount { get { return _makeAmount; } set { _makeAmount = value; } }
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType { get { return _purPlanType; } set { _purPlanType = value; } }
        [XmlElement("PURCHASE_PLAN_ID")]
        public string PurchasePlanId { get { return _purchasePlanId; } set { _purchasePlanId = value; } }
        [XmlElement(ElementName = "MAKE_PROJECT_TYPE", IsNullable = true)]
        public double? MakeProjectType { get { return _makeProjectType; } set { _makeProjectType = value; } }
        [XmlElement(ElementName = "MAKE_GOODS_TYPE", IsNullable = true)]
        public double? MakeGoodsType { get { return _makeGoodsType; } set { _makeGoodsType = value; } }
        [XmlElement(ElementName = "MAKE_SERVICE_TYPE", IsNullable = true)]
        public double? MakeServiceType { get { return _makeServiceType; } set { _makeServiceType = value; } }
        [XmlElement(ElementName = "IS_OVER_BUDGET", IsNullable = true)]
        public string IsOverBudget { get { return _isOverBudget; } set { _isOverBudget = value; } }
    }
}
