using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 采购资金
    /// </summary>
    [Serializable]
    public class StaGovBuyFund2016Model
    {
        /// <summary>
        /// 主键
        /// </summary>
        [XmlElement("ID")]
        public string Id { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        [XmlElement( ElementName = "PROJECT_NAME",IsNullable = true)]
        public string ProjectName { get; set; }
        /// <summary>
        /// 统计类型：1：<100万，2：≥100万
        /// </summary>
        [XmlElement( ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        [XmlElement( ElementName = "SORT_INFO",IsNullable = true)]
        public int? SortInfo { get; set; }
        /// <summary>
        /// 采购统计代码(表2-1对应的省市、全省代码)
        /// </summary>
        [XmlElement(ElementName = "PUR_STATISTICS_CODE",IsNullable = true)]
        public string PurStatisticsCode { get; set; }
        #region 预算资金量(万元)
        /// <summary>
        /// 合计
        /// </summary>
        [XmlElement( ElementName = "BUDGET_FUND_ALL", IsNullable = true)]
        public double? BudgetFundAll { get; set; }
        /// <summary>
        /// 一般预算
        /// </summary>
        [XmlElement(ElementName = "BUDGET_COMMON_BUDGET",IsNullable = true)]
        public double? BudgetCommonBudget { get; set; }
        /// <summary>
        /// 政府性基金
        /// </summary>
        [XmlElement(ElementName = "BUDGET_OVERNMENT_FUND",IsNullable = true)]
        public double? BudgetOvernmentFund { get; set; }
        /// <summary>
        /// 其他 
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_OTHER_FUND",IsNullable = true)]
        public double? PurchaseOtherFund { get; set; }
        /// <summary>
        /// 财政性资金（国库集中支付）
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_FISCALL_FUND_NOT",IsNullable = true)]
        public double? PurchaseFiscallFundNot { get; set; }
        /// <summary>
        /// 资金使用证明单（以资代库）
        /// </summary>
        [XmlElement( ElementName = "SPARE_OTHER_FUND_ALL",  IsNullable = true)]
        public double? SpareOtherFundAll { get; set; }
        /// <summary>
        /// 节约率（%）
        /// </summary>
        [XmlElement(ElementName =  "ECONOMIZE_PERCENTAGE", IsNullable = true)]
        public double? EconomizePercentage { get; set; }
        /// <summary>
        /// 集中支付率（%）
        /// </summary>
        [XmlElement( ElementName =  "CENTRALIZED_PAYMENT", IsNullable = true)]
        public double? CentralizedPayment { get; set; }
        #endregion
        #region 采购实施资金数额(万元)
        /// <summary>
        /// 合计
        /// </summary>
        [XmlElement(ElementName = "PRACTICAL_FUND_ALL",  IsNullable = true)]
        public double? PracticalFundAll { get; set; }
        /// <summary>
        /// 一般预算
        /// </summary>
        [XmlElement(ElementName = "PRACTICAL_COMMON_BUDGET",  IsNullable = true)]
        public double? PracticalCommonBudget { get; set; }
        /// <summary>
        /// 政府性基金
        /// </summary>
        [XmlElement(ElementName = "PRACTICAL_OVERNMENT_FUND", IsNullable = true)]
        public double? PracticalOvernmentFund { get; set; }
        /// <summary>
        /// 其他
        /// </summary>
        [XmlElement(ElementName ="PRACTICAL_OTHER_FUND",IsNullable = true)]
        public double? PracticalOtherFund { get; set; }
        /// <summary>
        /// 财政性资金（国库支付中心支付的资金）
        /// </summary>
        [XmlElement(ElementName = "PRACTICAL_FISCAL_FUND_NOT", IsNullable = true)]
        public double? PracticalFiscalFundNot { get; set; }
        #endregion
        #region 采购计划资金数额(万元)
        /// <summary>
        /// 合计
        /// </summary>
        [XmlElement( ElementName = "PURCHASE_PLAN_FUND_ALL", IsNullable = true)]
        public double? PurchasePlanFundAll { get; set; }
        #endregion
        #region 实际采购合同资金数额(万元)
        /// <summary>
        /// 合计
        /// </summary>
        [XmlElement(ElementName = "PRACTICAL_ACHAT_FUND_ALL", IsNullable = true)]
        public double? PracticalAchatFundAll { get; set; }
        #endregion
    }
}
