/*
 * Holds one flat record of fifty values, which XmlSerializer maps to the upper-case element names
 * on each property. Most values are strings, the amounts are Double?, and there is one DateTime?.
 * Every property passes straight through to a private field, so any value, including null or a
 * negative amount, is stored exactly as set and written back unchanged. Nothing in the class
 * relates one value to another, so sums, plan amounts and code-name pairs agree only if the caller
 * fills them that way.
 */
using System.Xml.Serialization;
using System;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// The class declares no constructor, so XmlSerializer uses the compiler's public parameterless
    /// one to create an instance before filling properties from matching elements.
    /// </summary>
    public class ProConInfoModel
    {
        /// <summary>
        /// PRO_CON_INFOID is the only element here without IsNullable. A null value is omitted on
        /// write, whereas every other null property writes an empty element with xsi:nil="true".
        /// </summary>
        [XmlElement("PRO_CON_INFOID")]
        public string ProConInfoid { get { return _proConInfoid; } set { _proConInfoid = value; } }
        [XmlElement(ElementName = "EXECUTE_CODE", IsNullable = true)]
        public string ExecuteCode { get { return _executeCode; } set { _executeCode = value; } }
        [XmlElement(ElementName = "SUPPLY_NAME", IsNullable = true)]
        public string SupplyName { get { return _supplyName; } set { _supplyName = value; } }
        /// <summary>
        /// SupplyScale and ProducerScale are strings, so a scale given as 3 or as words reads back
        /// as the same characters, with no numeric check.
        /// </summary>
        [XmlElement(ElementName = "SUPPLY_SCALE", IsNullable = true)]
        public string SupplyScale { get { return _supplyScale; } set { _supplyScale = value; } }
        [XmlElement(ElementName = "SUPPLY_AREA", IsNullable = true)]
        public string SupplyArea { get { return _supplyArea; } set { _supplyArea = value; } }
        /// <summary>
        /// GoodsNum, GoodsPrice and DealMoney are set separately. For 4 goods at 12.5, DealMoney
        /// holds only what was assigned unless the caller stores 50 there.
        /// </summary>
        [XmlElement(ElementName = "GOODS_NUM", IsNullable = true)]
        public Double? GoodsNum { get { return _goodsNum; } set { _goodsNum = value; } }
        [XmlElement(ElementName = "GOODS_PRICE", IsNullable = true)]
        public Double? GoodsPrice { get { return _goodsPrice; } set { _goodsPrice = value; } }
        [XmlElement(ElementName = "DEAL_MONEY", IsNullable = true)]
        public Double? DealMoney { get { return _dealMoney; } set { _dealMoney = value; } }
        [XmlElement(ElementName = "ITEM_TYPE", IsNullable = true)]
        public string ItemType { get { return _itemType; } set { _itemType = value; } }
        [XmlElement(ElementName = "ITEM_BRAND", IsNullable = true)]
        public string ItemBrand { get { return _itemBrand; } set { _itemBrand = value; } }
        [XmlElement(ElementName = "PRO_MODEL", IsNullable = true)]
        public string ProModel { get { return _proModel; } set { _proModel = value; } }
        [XmlElement(ElementName = "PRO_PROPERTY", IsNullable = true)]
        public string ProProperty { get { return _proProperty; } set { _proProperty = value; } }
        [XmlElement(ElementName = "DEMO", IsNullable = true)]
        public string Demo { get { return _demo; } set { _demo = value; } }
        [XmlElement(ElementName = "PRODUCER_NAME", IsNullable = true)]
        public string ProducerName { get { return _producerName; } set { _producerName = value; } }
        [XmlElement(ElementName = "PRODUCER_SCALE", IsNullable = true)]
        public string ProducerScale { get { return _producerScale; } set { _producerScale = value; } }
        /// <summary>
        /// PUR_ITEM_CODE is also an element of ItmeDirModel and RepGatPurPlanModel, but this class
        /// holds no reference to either of them.
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode { get { return _purItemCode; } set { _purItemCode = value; } }
        /// <summary>
        /// The element here is ITEM_VERSION, not the VERSION used by ItmeDirModel and
        /// RepGatPurPlanModel, so a VERSION element does not fill this property.
        /// </summary>
        [XmlElement(ElementName = "ITEM_VERSION", IsNullable = true)]
        public string ItemVersion { get { return _itemVersion; } set { _itemVersion = value; } }
        [XmlElement(ElementName = "MEASURE_UNIT", IsNullable = true)]
        public string MeasureUnit { get { return _measureUnit; } set { _measureUnit = value; } }
        /// <summary>
        /// BudgetMoneySum is not derived from the five parts below it. With parts of 100, 50, 0, 0
        /// and 20, it still holds only what was assigned, not 170.
        /// </summary>
        [XmlElement(ElementName = "BUDGET_MONEY_SUM", IsNullable = true)]
        public Double? BudgetMoneySum { get { return _budgetMoneySum; } set { _budgetMoneySum = value; } }
        [XmlElement(ElementName = "GENERAL_BUDGET_MONEY", IsNullable = true)]
        public Double? GeneralBudgetMoney { get { return _generalBudgetMoney; } set { _generalBudgetMoney = value; } }
        [XmlElement(ElementName = "FUND_MONEY", IsNullable = true)]
        public Double? FundMoney { get { return _fundMoney; } set { _fundMoney = value; } }
        [XmlElement(ElementName = "ACCOUNT_MONEY", IsNullable = true)]
        public Double? AccountMoney { get { return _accountMoney; } set { _accountMoney = value; } }
        [XmlElement(ElementName = "NO_BUDGET_MONEY", IsNullable = true)]
        public Double? NoBudgetMoney { get { return _noBudgetMoney; } set { _noBudgetMoney = value; } }
        [XmlElement(ElementName = "OTHER_MONEY", IsNullable = true)]
        public Double? OtherMoney { get { return _otherMoney; } set { _otherMoney = value; } }
        /// <summary>
        /// ActualPurchaseMoneySum and ActualPurchaseNum are separate Double? values. Nothing
        /// divides one by the other or checks them against GoodsNum and DealMoney.
        /// </summary>
        [XmlElement(ElementName = "ACTUAL_PURCHASE_MONEY_SUM", IsNullable = true)]
        public Double? ActualPurchaseMoneySum { get { return _actualPurchaseMoneySum; } set { _actualPurchaseMoneySum = value; } }
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType { get { return _purPlanType; } set { _purPlanType = value; } }
        /// <summary>
        /// The PLAN_ amounts match the five budget parts above by name but are distinct elements,
        /// so filling GENERAL_BUDGET_MONEY leaves PLAN_GENERAL_BUDGET_MONEY null.
        /// </summary>
        [XmlElement(ElementName = "PLAN_GENERAL_BUDGET_MONEY", IsNullable = true)]
        public Double? PlanGeneralBudgetMoney { get { return _planGeneralBudgetMoney; } set { _planGeneralBudgetMoney = value; } }
        [XmlElement(ElementName = "PLAN_FUND_MONEY", IsNullable = true)]
        public Double? PlanFundMoney { get { return _planFundMoney; } set { _planFundMoney = value; } }
        [XmlElement(ElementName = "PLAN_ACCOUNT_MONEY", IsNullable = true)]
        public Double? PlanAccountMoney { get { return _planAccountMoney; } set { _planAccountMoney = value; } }
        [XmlElement(ElementName = "PLAN_NO_BUDGET_MONEY", IsNullable = true)]
        public Double? PlanNoBudgetMoney { get { return _planNoBudgetMoney; } set { _planNoBudgetMoney = value; } }
        [XmlElement(ElementName = "PLAN_OTHER_MONEY", IsNullable = true)]
        public Double? PlanOtherMoney { get { return _planOtherMoney; } set { _planOtherMoney = value; } }
        [XmlElement(ElementName = "TREASURY_PAYMENT", IsNullable = true)]
        public Double? TreasuryPayment { get { return _treasuryPayment; } set { _treasuryPayment = value; } }
        /// <summary>
        /// Because it is a Double?, ActualPurchaseNum accepts fractional text such as 2.5 on read.
        /// Non-numeric text, or empty text without xsi:nil, makes XmlSerializer throw
        /// InvalidOperationException.
        /// </summary>
        [XmlElement(ElementName = "ACTUAL_PURCHASE_NUM", IsNullable = true)]
        public Double? ActualPurchaseNum { get { return _actualPurchaseNum; } set { _actualPurchaseNum = value; } }
        /// <summary>
        /// Each code and name pair (SPEC_PROP, SERV_PROJ_TYPE and VEHICLE_TYPE) is two independent
        /// strings, so changing a code does not update its name.
        /// </summary>
        [XmlElement(ElementName = "SPEC_PROP_CODE", IsNullable = true)]
        public string SpecPropCode { get { return _specPropCode; } set { _specPropCode = value; } }
        [XmlElement(ElementName = "SPEC_PROP_NAME", IsNullable = true)]
        public string SpecPropName { get { return _specPropName; } set { _specPropName = value; } }
        [XmlElement(ElementName = "SERV_PROJ_TYPE_CODE", IsNullable = true)]
        public string ServProjTypeCode { get { return _servProjTypeCode; } set { _servProjTypeCode = value; } }
        [XmlElement(ElementName = "SERV_PROJ_TYPE_NAME", IsNullable = true)]
        public string ServProjTypeName { get { return _servProjTypeName; } set { _servProjTypeName = value; } }
        [XmlElement(ElementName = "VEHICLE_TYPE_CODE", IsNullable = true)]
        public string VehicleTypeCode { get { return _vehicleTypeCode; } set { _vehicleTypeCode = value; } }
        [XmlElement(ElementName = "VEHICLE_TYPE_NAME", IsNullable = true)]
        public string VehicleTypeName { get { return _vehicleTypeName; } set { _vehicleTypeName = value; } }
        /// <summary>
        /// UNCODE_ITEM_UUID and DIR_UUID are plain strings, so their text is stored without parsing
        /// or any format check.
        /// </summary>
        [XmlElement(ElementName = "UNCODE_ITEM_UUID", IsNullable = true)]
        public string UncodeItemUuid { get { return _uncodeItemUuid; } set { _uncodeItemUuid = value; } }
        [XmlElement(ElementName = "DIR_UUID", IsNullable = true)]
        public string DirUuid { get { return _dirUuid; } set { _dirUuid = value; } }
        /// <summary>
        /// SignDate is written as xs:dateTime according to its Kind: a Utc value ends in Z, a Local
        /// one carries the machine's offset, and an Unspecified one has no zone suffix.
        /// </summary>
        [XmlElement(ElementName = "SIGN_DATE", IsNullable = true)]
        public DateTime? SignDate { get { return _signDate; } set { _signDate = value; } }
        [XmlElement(ElementName = "CONTRACT_CODE", IsNullable = true)]
        public string ContractCode { get { return _contractCode; } set { _contractCode = value; } }
        /// <summary>
        /// PUR_UNIT_ID, like PUR_PLAN_TYPE above, also appears in RepGatPurPlanModel under the same
        /// name, and each class keeps its own copy of the value.
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId { get { return _purUnitId; } set { _purUnitId = value; } }
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId { get { return _purchasePlanId; } set { _purchasePlanId = value; } }
        [XmlElement(ElementName = "PURCHASE_PLAN_CODE", IsNullable = true)]
        public string PurchasePlanCode { get { return _purchasePlanCode; } set { _purchasePlanCode = value; } }
        [XmlElement(ElementName = "SUPPLY_ID", IsNullable = true)]
        public string SupplyId { get { return _supplyId; } set { _supplyId = value; } }
        [XmlElement(ElementName = "PRODUCER_ID", IsNullable = true)]
        public string ProducerId { get { return _producerId; } set { _producerId = value; } }
        /// <summary>
        /// BELONG_STAT_QUARTER is text rather than a number, so whatever characters arrive are kept
        /// verbatim.
        /// </summary>
        [XmlElement(ElementName = "BELONG_STAT_QUARTER", IsNullable = true)]
        public string BelongStatQuarter { get { return _belongStatQuarter; } set { _belongStatQuarter = value; } }
        [XmlElement(ElementName = "STA_INFO_ID", IsNullable = true)]
        public string StaInfoId { get { return _staInfoId; } set { _staInfoId = value; } }

        #region Model
        /// <summary>
        /// The backing fields are private, so XmlSerializer ignores them and each value appears
        /// once, under its property's element name. Every field starts at null until it is set or
        /// read from XML.
        /// </summary>
        private string _proConInfoid;
        private string _executeCode;
        private string _supplyName;
        private string _supplyScale;
        private string _supplyArea;
        private Double? _goodsNum;
        private Double? _goodsPrice;
        private Double? _dealMoney;
        private string _itemType;
        private string _itemBrand;
        private string _proModel;
        private string _proProperty;
        private string _demo;
        private string _producerName;
        private string _producerScale;
        private string _purItemCode;
        private string _itemVersion;
        private string _measureUnit;
        private Double? _budgetMoneySum;
        private Double? _generalBudgetMoney;
        private Double? _fundMoney;
        private Double? _accountMoney;
        private Double? _noBudgetMoney;
        private Double? _otherMoney;
        private Double? _actualPurchaseMoneySum;
        private string _purPlanType;
        private Double? _planGeneralBudgetMoney;
        private Double? _planFundMoney;
        private Double? _planAccountMoney;
        private Double? _planNoBudgetMoney;
        private Double? _planOtherMoney;
        private Double? _treasuryPayment;
        private Double? _actualPurchaseNum;
        private string _specPropCode;
        private string _specPropName;
        private string _servProjTypeCode;
        private string _servProjTypeName;
        private string _vehicleTypeCode;
        private string _vehicleTypeName;
        private string _uncodeItemUuid;
        private string _dirUuid;
        private DateTime? _signDate;
        private string _contractCode;
        private string _purUnitId;
        private string _purchasePlanId;
        private string _purchasePlanCode;
        private string _supplyId;
        private string _producerId;
        private string _belongStatQuarter;
        private string _staInfoId;
        #endregion

    }
}
