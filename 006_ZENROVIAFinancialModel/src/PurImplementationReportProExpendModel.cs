/*
 * Holds one row of a government procurement execution report as eighteen string properties, each a
 * plain getter and setter over its own private field. Planned and actual values sit side by side:
 * quantities, amounts split into fiscal funds, other funds and a total, and organisation form and
 * mode. Nothing is checked, converted or derived, and the calls can come in any order. Numbers are
 * kept as text, so any arithmetic or comparison needs parsing by the caller.
 */
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// PurImplementationReportProExpendModel
    /// </summary>
    public class PurImplementationReportProExpendModel
    {
        /// <summary>
        /// Every backing field starts as null, so a property that was never set reads back as null
        /// rather than an empty string.
        /// </summary>
        private string _purProCode;
        /// <summary>
        /// 政府采购执行项目编码
        /// </summary>
        public string PurProCode
        {
            set { _purProCode = value; }
            get { return _purProCode; }
        }

        private string _purchasePlanCode;
        /// <summary>
        /// 采购预算编码
        /// </summary>
        public string PurchasePlanCode
        {
            set { _purchasePlanCode = value; }
            get { return _purchasePlanCode; }
        }

        private string _purItemName;
        /// <summary>
        /// 标的物名称
        /// </summary>
        public string PurItemName
        {
            set { _purItemName = value; }
            get { return _purItemName; }
        }

        private string _measureUnit;
        /// <summary>
        /// 计量单位
        /// </summary>
        public string MeasureUnit
        {
            set { _measureUnit = value; }
            get { return _measureUnit; }
        }

        /// <summary>
        /// Quantities are text, so "12", "12.0" and "" are each kept exactly as assigned. Comparing
        /// this with ActualPurchaseNum needs both parsed first.
        /// </summary>
        private string _purchaseAmount;
        /// <summary>
        /// 计划采购数量
        /// </summary>
        public string PurchaseAmount
        {
            set { _purchaseAmount = value; }
            get { return _purchaseAmount; }
        }

        private string _actualPurchaseNum;
        /// <summary>
        /// 实际采购数量
        /// </summary>
        public string ActualPurchaseNum
        {
            set { _actualPurchaseNum = value; }
            get { return _actualPurchaseNum; }
        }

        /// <summary>
        /// Amount strings carry no enforced format or rounding, so "1000" and "1000.00" are
        /// different stored values even though they mean the same sum.
        /// </summary>
        private string _purchaseAmountFinanceCapital;
        /// <summary>
        /// 其中：预算--财政性资金数额（元）
        /// </summary>
        public string PurchaseAmountFinanceCapital
        {
            set { _purchaseAmountFinanceCapital = value; }
            get { return _purchaseAmountFinanceCapital; }
        }

        private string _purchaseAmountOtherCapital;
        /// <summary>
        /// 其中：预算--其他资金数额（元）
        /// </summary>
        public string PurchaseAmountOtherCapital
        {
            set { _purchaseAmountOtherCapital = value; }
            get { return _purchaseAmountOtherCapital; }
        }

        /// <summary>
        /// The total is stored on its own and is not computed from the two parts above. Setting the
        /// parts to "100" and "50" leaves this at whatever was last assigned, not "150".
        /// </summary>
        private string _purchaseAmountInAll;
        /// <summary>
        /// 总计--预算数额（元）
        /// </summary>
        public string PurchaseAmountInAll
        {
            set { _purchaseAmountInAll = value; }
            get { return _purchaseAmountInAll; }
        }

        private string _actualPurchaseFinanceCapital;
        /// <summary>
        /// 其中：实际采购--财政性资金数额（元）
        /// </summary>
        public string ActualPurchaseFinanceCapital
        {
            set { _actualPurchaseFinanceCapital = value; }
            get { return _actualPurchaseFinanceCapital; }
        }

        private string _actualPurchaseOtherCapital;
        /// <summary>
        /// 其中：实际采购--其他资金数额（元）
        /// </summary>
        public string ActualPurchaseOtherCapital
        {
            set { _actualPurchaseOtherCapital = value; }
            get { return _actualPurchaseOtherCapital; }
        }

        /// <summary>
        /// As with the budget total, nothing keeps this equal to ActualPurchaseFinanceCapital plus
        /// ActualPurchaseOtherCapital.
        /// </summary>
        private string _actualPurchaseInAll;
        /// <summary>
        /// 总计--实际采购数额（元）
        /// </summary>
        public string ActualPurchaseInAll
        {
            set { _actualPurchaseInAll = value; }
            get { return _actualPurchaseInAll; }
        }

        /// <summary>
        /// Plan and actual form are separate fields, so a report can hold a planned form that
        /// differs from the executed one without any conflict here.
        /// </summary>
        private string _planOrgForm;
        /// <summary>
        /// 政府采购预算执行计划组织形式
        /// </summary>
        public string PlanOrgForm
        {
            set { _planOrgForm = value; }
            get { return _planOrgForm; }
        }

        private string _actualOrgForm;
        /// <summary>
        /// 政府采购执行项目组织形式
        /// </summary>
        public string ActualOrgForm
        {
            set { _actualOrgForm = value; }
            get { return _actualOrgForm; }
        }

        private string _agencyOrgName;
        /// <summary>
        /// 执行采购代理机构名称
        /// </summary>
        public string AgencyOrgName
        {
            set { _agencyOrgName = value; }
            get { return _agencyOrgName; }
        }

        /// <summary>
        /// This forms a plan and actual pair with ActualOrganMode, in the same way as the form
        /// fields above; the two are set and read independently.
        /// </summary>
        private string _planOrganMode;
        /// <summary>
        /// 政府采购预算执行计划组织方式
        /// </summary>
        public string PlanOrganMode
        {
            set { _planOrganMode = value; }
            get { return _planOrganMode; }
        }

        private string _actualOrganMode;
        /// <summary>
        /// 政府采购执行项目组织方式
        /// </summary>
        public string ActualOrganMode
        {
            set { _actualOrganMode = value; }
            get { return _actualOrganMode; }

        }

        /// <summary>
        /// Like every other property, this returns exactly the last string assigned and defaults to
        /// null; the class gives it no special handling.
        /// </summary>
        private string _implementation;
        /// <summary>
        /// 提交
        /// </summary>
        public string Implementation
        {
            set { _implementation = value; }
            get { return _implementation; }
        }
    }
}
