/*
 * Links a purchase plan to a budget indicator and records the amounts planned against it in this
 * round, as a property bag for XmlSerializer. Only RelationCode omits its element when null; every
 * other property writes xsi:nil. The class computes no amounts, so any relation between MakeAmount
 * and the works, goods and service amounts must be kept by the code that fills them. The explicit
 * public parameterless constructor is what XmlSerializer uses to create instances.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 项目-预算指标
    /// </summary>
    public class BudgetPurplanProjExtModel
    {
        /// <summary>
        /// Primary key; a null value drops the RELATION_CODE element from the output instead of
        /// marking it nil.
        /// </summary>
        private string _relationCode;
        /// <summary>
        /// 项目、预算指标关系编码 主键
        /// </summary>
        [XmlElement("RELATION_CODE")]
        public string RelationCode
        {
            get { return _relationCode; }
            set { _relationCode = value; }
        }

        private string _budgetCode;
        /// <summary>
        /// 预算指标编码
        /// </summary>
        [XmlElement(ElementName = "BUDGET_CODE", IsNullable = true)]
        public string BudgetCode
        {
            get { return _budgetCode; }
            set { _budgetCode = value; }
        }

        private string _verifUuid;
        /// <summary>
        /// 预算调整单编号需要区分调整金额的运算用
        /// </summary>
        [XmlElement(ElementName = "VERIF_UUID", IsNullable = true)]
        public string VerifUuid
        {
            get { return _verifUuid; }
            set { _verifUuid = value; }
        }

        private string _purchasePlanId;
        /// <summary>
        /// 采购计划内码
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }

        private string _fundType;
        /// <summary>
        /// 资金类型一般预算、政府性基金、国有资本经营预算、其他预算；
        /// </summary>
        [XmlElement(ElementName = "FUND_TYPE", IsNullable = true)]
        public string FundType
        {
            get { return _fundType; }
            set { _fundType = value; }
        }

        /// <summary>
        /// Amounts are in units of ten thousand yuan, so 2.5 here stands for 25,000 yuan. Being a
        /// double, a value such as 0.1 is held as a binary approximation, so comparing a sum of
        /// amounts against a total needs a tolerance.
        /// </summary>
        private double? _makeAmount = null;
        /// <summary>
        /// 本次制定计划金额 万元
        /// </summary>
        [XmlElement(ElementName = "MAKE_AMOUNT", IsNullable = true)]
        public double? MakeAmount
        {
            get { return _makeAmount; }
            set { _makeAmount = value; }
        }

        private string _purPlanType;
        /// <summary>
        /// Gov_Goods,Gov_works，Gov_Service（全部都是）
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType
        {
            get { return _purPlanType; }
            set { _purPlanType = value; }
        }

        /// <summary>
        /// The works, goods and service amounts share MakeAmount's ten-thousand-yuan unit and are
        /// each set independently. For example, MakeProjectType 1.0, MakeGoodsType 0.5 and
        /// MakeServiceType 0 are not added into MakeAmount here.
        /// </summary>
        private double? _makeProjectType = null;
        /// <summary>
        /// 制定本次计划政府采购预算-工程类 万元
        /// </summary>
        [XmlElement(ElementName = "MAKE_PROJECT_TYPE", IsNullable = true)]
        public double? MakeProjectType
        {
            get { return _makeProjectType; }
            set { _makeProjectType = value; }
        }

        private double? _makeGoodsType = null;
        /// <summary>
        /// 制定本次计划政府采购预算-货物类 万元
        /// </summary>
        [XmlElement(ElementName = "MAKE_GOODS_TYPE", IsNullable = true)]
        public double? MakeGoodsType
        {
            get { return _makeGoodsType; }
            set { _makeGoodsType = value; }
        }

        private double? _makeServiceType = null;
        /// <summary>
        /// 制定本次计划政府采购预算-服务类 万元
        /// </summary>
        [XmlElement(ElementName = "MAKE_SERVICE_TYPE", IsNullable = true)]
        public double? MakeServiceType
        {
            get { return _makeServiceType; }
            set { _makeServiceType = value; }
        }

        /// <summary>
        /// Flag kept as a string; no values are defined or checked in this class.
        /// </summary>
        private string _isOverBudget;
        /// <summary>
        /// 是否超预算
        /// </summary>
        [XmlElement(ElementName = "IS_OVER_BUDGET", IsNullable = true)]
        public string IsOverBudget
        {
            get { return _isOverBudget; }
            set { _isOverBudget = value; }
        }

        /// <summary>
        /// Null writes an xsi:nil OPER_TIME element. Nothing here stamps the time, so it stays null
        /// until set.
        /// </summary>
        private DateTime? _operTime = null;
        /// <summary>
        /// 插入时间
        /// </summary>
        [XmlElement(ElementName = "OPER_TIME", IsNullable = true)]
        public DateTime? OperTime
        {
            get { return _operTime; }
            set { _operTime = value; }
        }

        /// <summary>
        /// XmlSerializer builds instances through a public parameterless constructor, so keep this
        /// one if a constructor with parameters is added.
        /// </summary>
        public BudgetPurplanProjExtModel()
        {
        }
    }
}
