/*
 * Carries the detail of one purchase item as a flat set of XML-mapped properties. These cover
 * identifying codes, the purchasing organisation, the item and its configuration version, a
 * quantity, and two groups of nullable double amounts, one prefixed PLAN_ and one without the
 * prefix. Every accessor directly reads or writes its own private field, so the class computes,
 * rounds and checks nothing, and totals such as BUDGET_MONEY_SUM are never derived from the parts.
 * Apart from EXECUTE_CODE, every element is declared IsNullable, so unset values are written as
 * xsi:nil elements instead of disappearing.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace ZENROVIA.Financial.Model {
    /// <summary>
    /// 执行项目详细信息--00010014--model
    /// </summary>
    [Serializable()]
    public class ItemProcinfoModel {



        /// <summary>
        /// 主键ID
        /// </summary>
        private string _executeCode = null;

        /// <summary>
        /// 主键ID
        /// </summary>
        [XmlElement("EXECUTE_CODE")]
        public string ExecuteCode {
            // EXECUTE_CODE is the one element here without IsNullable, so a null value makes
            // XmlSerializer skip the element entirely. Input lacking the element leaves the field
            // at null.
            get {
                return _executeCode;
            }
            set {
                // Assignment replaces the code outright with no format or uniqueness check, so two
                // instances can share a value.
                _executeCode = value;
            }
        }

        /// <summary>
        /// 合同编码
        /// </summary>
        private string _contractCode = null;

        /// <summary>
        /// 合同编码
        /// </summary>
        [XmlElement(ElementName = "CONTRACT_CODE", IsNullable = true)]
        public string ContractCode {
            // CONTRACT_CODE and the other nullable string elements write null as xsi:nil. After
            // reading, an explicit nil and an absent element both end as null in this object, so
            // only the raw XML tells them apart.
            get {
                return _contractCode;
            }
            set {
                _contractCode = value;
            }
        }

        /// <summary>
        /// 采购计划ID
        /// </summary>
        private string _purchasePlanId = null;

        /// <summary>
        /// 采购计划ID
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId {
            // PURCHASE_PLAN_ID is held as a string only; the class keeps no reference to a plan
            // object and checks no link.
            get {
                return _purchasePlanId;
            }
            set {
                _purchasePlanId = value;
            }
        }

        /// <summary>
        /// 采购组织编码
        /// </summary>
        private string _purchaseOrgCode = null;

        /// <summary>
        /// 采购组织编码
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_ORG_CODE", IsNullable = true)]
        public string PurchaseOrgCode {
            // The organisation code and name are stored separately, and setting one never updates
            // the other. A caller that changes PURCHASE_ORG_CODE must set PURCHASE_ORG_NAME
            // itself.
            get {
                return _purchaseOrgCode;
            }
            set {
                _purchaseOrgCode = value;
            }
        }

        /// <summary>
        /// 采购组织名称
        /// </summary>
        private string _purchaseOrgName = null;

        /// <summary>
        /// 采购组织名称
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_ORG_NAME", IsNullable = true)]
        public string PurchaseOrgName {
            get {
                return _purchaseOrgName;
            }
            set {
                _purchaseOrgName = value;
            }
        }

        /// <summary>
        /// 采购组织性质
        /// </summary>
        private string _purchaseOrgProp = null;

        /// <summary>
        /// 采购组织性质
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_ORG_PROP", IsNullable = true)]
        public string PurchaseOrgProp {
            // The organisation's property, grade and system are plain strings, and any value,
            // including an empty string, is stored and serialized as given.
            get {
                return _purchaseOrgProp;
            }
            set {
                _purchaseOrgProp = value;
            }
        }

        /// <summary>
        /// 采购组织级次
        /// </summary>
        private string _purchaseOrgGrade = null;

        /// <summary>
        /// 采购组织级次
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_ORG_GRADE", IsNullable = true)]
        public string PurchaseOrgGrade {
            get {
                return _purchaseOrgGrade;
            }
            set {
                _purchaseOrgGrade = value;
            }
        }

        /// <summary>
        /// 采购组织系统
        /// </summary>
        private string _purchaseOrgSystem = null;

        /// <summary>
        /// 采购组织系统
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_ORG_SYSTEM", IsNullable = true)]
        public string PurchaseOrgSystem {
            get {
                return _purchaseOrgSystem;
            }
            set {
                _purchaseOrgSystem = value;
            }
        }

        /// <summary>
        /// 采购品目编码
        /// </summary>
        private string _purItemCode = null;

        /// <summary>
        /// 采购品目编码
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode {
            // PUR_ITEM_CODE and ITEM_VERSION are independent strings, so changing the item code
            // leaves ITEM_VERSION as it was.
            get {
                return _purItemCode;
            }
            set {
                _purItemCode = value;
            }
        }

        /// <summary>
        /// 配置版本
        /// </summary>
        private string _itemVersion = null;

        /// <summary>
        /// 配置版本
        /// </summary>
        [XmlElement(ElementName = "ITEM_VERSION", IsNullable = true)]
        public string ItemVersion {
            get {
                return _itemVersion;
            }
            set {
                _itemVersion = value;
            }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        private string _measureUnit = null;

        /// <summary>
        /// 计量单位
        /// </summary>
        [XmlElement(ElementName = "MEASURE_UNIT", IsNullable = true)]
        public string MeasureUnit {
            // MEASURE_UNIT is a separate string, while the quantity in ACTUAL_PURCHASE_NUM is a
            // bare double with no unit attached.
            get {
                return _measureUnit;
            }
            set {
                _measureUnit = value;
            }
        }

        /// <summary>
        /// 规格和主要统计指标
        /// </summary>
        private string _keyStatisticalIndicators = null;

        /// <summary>
        /// 规格和主要统计指标
        /// </summary>
        [XmlElement(ElementName = "KEY_STATISTICAL_INDICATORS", IsNullable = true)]
        public string KeyStatisticalIndicators {
            get {
                return _keyStatisticalIndicators;
            }
            set {
                _keyStatisticalIndicators = value;
            }
        }

        /// <summary>
        /// 交货地点
        /// </summary>
        private string _placeType = null;

        /// <summary>
        /// 交货地点
        /// </summary>
        [XmlElement(ElementName = "PLACE_TYPE", IsNullable = true)]
        public string PlaceType {
            // PLACE_TYPE is a single string, not a structured value, and is stored exactly as set.
            get {
                return _placeType;
            }
            set {
                _placeType = value;
            }
        }

        /// <summary>
        /// 实际采购数量
        /// </summary>
        private double? _actualPurchaseNum = null;

        /// <summary>
        /// 实际采购数量
        /// </summary>
        [XmlElement(ElementName = "ACTUAL_PURCHASE_NUM", IsNullable = true)]
        public double? ActualPurchaseNum {
            // ACTUAL_PURCHASE_NUM is a double rather than an integer, so fractional quantities
            // such as 2.5 are kept. Null and 0 remain distinct values.
            get {
                return _actualPurchaseNum;
            }
            set {
                _actualPurchaseNum = value;
            }
        }

        /// <summary>
        /// 项目预算资金
        /// </summary>
        private double? _budgetMoneySum = null;

        /// <summary>
        /// 项目预算资金
        /// </summary>
        [XmlElement(ElementName = "BUDGET_MONEY_SUM", IsNullable = true)]
        public double? BudgetMoneySum {
            // BUDGET_MONEY_SUM is stored, not calculated. With GENERAL_BUDGET_MONEY 60 and
            // FUND_MONEY 40, it still holds whatever was last assigned, or null, rather than 100.
            get {
                return _budgetMoneySum;
            }
            // Amounts are doubles, so binary rounding applies to any arithmetic a caller does on
            // them. For example, adding 0.1 and 0.2 gives 0.30000000000000004, not 0.3.
            set {
                _budgetMoneySum = value;
            }
        }

        /// <summary>
        /// 一般公共预算
        /// </summary>
        private double? _generalBudgetMoney = null;

        /// <summary>
        /// 一般公共预算
        /// </summary>
        [XmlElement(ElementName = "GENERAL_BUDGET_MONEY", IsNullable = true)]
        public double? GeneralBudgetMoney {
            // GENERAL_BUDGET_MONEY, FUND_MONEY, ACCOUNT_MONEY, NO_BUDGET_MONEY and OTHER_MONEY are
            // independent nullable values, and a null in one does not affect the others.
            get {
                return _generalBudgetMoney;
            }
            set {
                _generalBudgetMoney = value;
            }
        }

        /// <summary>
        /// 政府性基金
        /// </summary>
        private double? _fundMoney = null;

        /// <summary>
        /// 政府性基金
        /// </summary>
        [XmlElement(ElementName = "FUND_MONEY", IsNullable = true)]
        public double? FundMoney {
            // XmlSerializer writes these doubles in invariant culture with a period as decimal
            // separator, for example 1234.5, whatever the machine's regional settings.
            get {
                return _fundMoney;
            }
            set {
                _fundMoney = value;
            }
        }

        /// <summary>
        /// 国有资本经营
        /// </summary>
        private double? _accountMoney = null;

        /// <summary>
        /// 国有资本经营
        /// </summary>
        [XmlElement(ElementName = "ACCOUNT_MONEY", IsNullable = true)]
        public double? AccountMoney {
            // Because IsNullable is true, a null ACCOUNT_MONEY is written as an empty element with
            // xsi:nil="true" and read back as null. An absent element also leaves the value null.
            get {
                return _accountMoney;
            }
            set {
                _accountMoney = value;
            }
        }

        /// <summary>
        /// 纳入预算
        /// </summary>
        private double? _noBudgetMoney = null;

        /// <summary>
        /// 纳入预算
        /// </summary>
        [XmlElement(ElementName = "NO_BUDGET_MONEY", IsNullable = true)]
        public double? NoBudgetMoney {
            // NO_BUDGET_MONEY is handled like the amounts beside it, with zero and null kept
            // apart: 0 is written as 0 and null as a nil element.
            get {
                return _noBudgetMoney;
            }
            set {
                _noBudgetMoney = value;
            }
        }

        /// <summary>
        /// 财务预算外资金
        /// </summary>
        private double? _otherMoney = null;

        /// <summary>
        /// 财务预算外资金
        /// </summary>
        [XmlElement(ElementName = "OTHER_MONEY", IsNullable = true)]
        public double? OtherMoney {
            get {
                return _otherMoney;
            }
            set {
                _otherMoney = value;
            }
        }

        /// <summary>
        /// 实际采购金额
        /// </summary>
        private double? _actualPurchaseMoneySum = null;

        /// <summary>
        /// 实际采购金额
        /// </summary>
        [XmlElement(ElementName = "ACTUAL_PURCHASE_MONEY_SUM", IsNullable = true)]
        public double? ActualPurchaseMoneySum {
            // ACTUAL_PURCHASE_MONEY_SUM is kept apart from BUDGET_MONEY_SUM, and the two are never
            // compared here, so an actual amount above the budget is accepted.
            get {
                return _actualPurchaseMoneySum;
            }
            set {
                _actualPurchaseMoneySum = value;
            }
        }

        /// <summary>
        /// 国库支付
        /// </summary>
        private double? _treasuryPayment = null;

        /// <summary>
        /// 国库支付
        /// </summary>
        [XmlElement(ElementName = "TREASURY_PAYMENT", IsNullable = true)]
        public double? TreasuryPayment {
            // TREASURY_PAYMENT is another independent double, and setting it changes no other
            // amount.
            get {
                return _treasuryPayment;
            }
            set {
                _treasuryPayment = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _demo = null;

        /// <summary>
        /// 备注
        /// </summary>
        [XmlElement(ElementName = "DEMO", IsNullable = true)]
        public string Demo {
            // The remark is held in a property named Demo and written as the DEMO element.
            // Renaming the property keeps the XML unchanged, but changing ElementName would stop
            // existing documents from filling this field.
            get {
                return _demo;
            }
            set {
                _demo = value;
            }
        }

        /// <summary>
        /// 一般公共预算
        /// </summary>
        private double? _planGeneralBudgetMoney = null;

        /// <summary>
        /// 一般公共预算
        /// </summary>
        [XmlElement(ElementName = "PLAN_GENERAL_BUDGET_MONEY", IsNullable = true)]
        public double? PlanGeneralBudgetMoney {
            // PLAN_GENERAL_BUDGET_MONEY and the other PLAN_ amounts mirror the names of the
            // unprefixed amounts but are separate fields. Setting GeneralBudgetMoney to 50 leaves
            // PlanGeneralBudgetMoney at its previous value.
            get {
                return _planGeneralBudgetMoney;
            }
            set {
                _planGeneralBudgetMoney = value;
            }
        }

        /// <summary>
        /// 政府性基金
        /// </summary>
        private double? _planFundMoney = null;

        /// <summary>
        /// 政府性基金
        /// </summary>
        [XmlElement(ElementName = "PLAN_FUND_MONEY", IsNullable = true)]
        public double? PlanFundMoney {
            get {
                return _planFundMoney;
            }
            set {
                _planFundMoney = value;
            }
        }

        /// <summary>
        /// 国有资本经营
        /// </summary>
        private double? _planAccountMoney = null;

        /// <summary>
        /// 国有资本经营
        /// </summary>
        [XmlElement(ElementName = "PLAN_ACCOUNT_MONEY", IsNullable = true)]
        public double? PlanAccountMoney {
            get {
                return _planAccountMoney;
            }
            set {
                _planAccountMoney = value;
            }
        }

        /// <summary>
        /// 纳入预算
        /// </summary>
        private double? _planNoBudgetMoney = null;

        /// <summary>
        /// 纳入预算
        /// </summary>
        [XmlElement(ElementName = "PLAN_NO_BUDGET_MONEY", IsNullable = true)]
        public double? PlanNoBudgetMoney {
            get {
                return _planNoBudgetMoney;
            }
            set {
                _planNoBudgetMoney = value;
            }
        }

        /// <summary>
        /// 财务预算外资金
        /// </summary>
        private double? _planOtherMoney = null;

        /// <summary>
        /// 财务预算外资金
        /// </summary>
        [XmlElement(ElementName = "PLAN_OTHER_MONEY", IsNullable = true)]
        public double? PlanOtherMoney {
            // The PLAN_ group has no counterpart for BUDGET_MONEY_SUM, ACTUAL_PURCHASE_MONEY_SUM
            // or TREASURY_PAYMENT. Any plan total has to be added up from
            // PLAN_GENERAL_BUDGET_MONEY through PLAN_OTHER_MONEY outside this class.
            get {
                return _planOtherMoney;
            }
            set {
                _planOtherMoney = value;
            }
        }

        /// <summary>
        /// 采购计划类别
        /// </summary>
        private string _purPlanType = null;

        /// <summary>
        /// 采购计划类别
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType {
            get {
                return _purPlanType;
            }
            set {
                _purPlanType = value;
            }
        }

        /// <summary>
        /// 采购计划编码
        /// </summary>
        private string _purchasePlanCode = null;

        /// <summary>
        /// 采购计划编码
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_CODE", IsNullable = true)]
        public string PurchasePlanCode {
            // PURCHASE_PLAN_CODE is held apart from PURCHASE_PLAN_ID, and the class keeps no
            // relation between the two strings.
            get {
                return _purchasePlanCode;
            }
            set {
                _purchasePlanCode = value;
            }
        }

        /// <summary>
        /// 编制类型
        /// </summary>
        private string _compileType = null;

        /// <summary>
        /// 编制类型
        /// </summary>
        [XmlElement(ElementName = "COMPILE_TYPE", IsNullable = true)]
        public string CompileType {
            // COMPILE_TYPE, ITEM_COMP_TYPE, FUND_TYPE and PAY_KIND take any string, and these
            // setters enforce no list of allowed codes.
            get {
                return _compileType;
            }
            set {
                _compileType = value;
            }
        }

        /// <summary>
        /// 所属组成
        /// </summary>
        private string _itemCompType = null;

        /// <summary>
        /// 所属组成
        /// </summary>
        [XmlElement(ElementName = "ITEM_COMP_TYPE", IsNullable = true)]
        public string ItemCompType {
            get {
                return _itemCompType;
            }
            set {
                _itemCompType = value;
            }
        }

        /// <summary>
        /// 资金类型
        /// </summary>
        private string _fundType = null;

        /// <summary>
        /// 资金类型
        /// </summary>
        [XmlElement(ElementName = "FUND_TYPE", IsNullable = true)]
        public string FundType {
            // FUND_TYPE is not consulted when the amount properties are read or written, so each
            // amount keeps its value whatever this string holds.
            get {
                return _fundType;
            }
            set {
                _fundType = value;
            }
        }

        /// <summary>
        /// 提供类型
        /// </summary>
        private string _payKind = null;

        /// <summary>
        /// 提供类型
        /// </summary>
        [XmlElement(ElementName = "PAY_KIND", IsNullable = true)]
        public string PayKind {
            // When this object is deserialized, PAY_KIND is set only if its element appears;
            // otherwise the field stays null from its initializer.
            get {
                return _payKind;
            }
            set {
                _payKind = value;
            }
        }
    }
}
