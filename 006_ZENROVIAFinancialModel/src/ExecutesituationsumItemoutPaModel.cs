/*
 * Carries one row of goods budget execution summary data as a property bag serialized by
 * XmlSerializer, with no methods or shared state. It shares the year, period, type, item name,
 * unit, quantity, amount, PUR_MET, PUR_FORM, ORG_CODE and STATISTIC_TYPE elements with the
 * basic-expenditure summary model, but has no ORG_FORM elements and adds SUM_TYPE and ORG_TYPE as
 * nullable integers. Each property's XML name comes from its XmlElement attribute, so changing an
 * ElementName changes the exchanged XML while renaming the property does not. With no XmlRoot
 * attribute, an instance serialized directly uses the class name as its root element.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// EXECUTESITSUM_ITEMOUT_PART_ID is the only element without IsNullable: a null id is dropped
    /// from the output, while any other null property is written as an xsi:nil element and read
    /// back as null. SumType and OrgType are integers, so their elements must hold whole numbers on
    /// input; for example SumType 2 with OrgType null serializes as
    /// &lt;SUM_TYPE&gt;2&lt;/SUM_TYPE&gt; and &lt;ORG_TYPE xsi:nil="true" /&gt;. Amounts such as
    /// ActPurchaseMoneySum are stored exactly as supplied, since nothing here derives one value
    /// from the others.
    /// </summary>
    public class ExecutesituationsumItemoutPaModel
    {
        /// <summary>
        /// 对应采购计划表货物预算的id
        /// </summary>
        [XmlElement("EXECUTESITSUM_ITEMOUT_PART_ID")]
        public string ExecutesitsumItemoutPartId { get; set; }

        /// <summary>
        /// 预算执行汇总_货物预算年份
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_SUM_YEAR",IsNullable = true)]
        public string ExecutesitSumYear { get; set; }

        /// <summary>
        /// 预算执行汇总_货物预算期间
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_SUM_PERIOD",IsNullable = true)]
        public string ExecutesitSumPeriod { get; set; }

        /// <summary>
        /// 预算执行汇总_货物预算类型编码
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_SUM_TYPE", IsNullable = true)]
        public string ExecutesitSumType { get; set; }

        /// <summary>
        /// 预算执行汇总_货物预算细项名称
        /// </summary>
        [XmlElement(ElementName = "ITEM_ELEMENT_NAME",IsNullable = true)]
        public string ItemElementName { get; set; }

        /// <summary>
        /// 预算执行汇总_货物款项类型
        /// </summary>
        [XmlElement(ElementName = "SUM_TYPE",IsNullable = true)]
        public int? SumType { get; set; }

        /// <summary>
        /// 预算执行汇总_货物计量单位
        /// </summary>
        [XmlElement(ElementName = "MEASUREMENT_UNIT",IsNullable = true)]
        public double? MeasurementUnit { get; set; }

        /// <summary>
        /// 预算执行汇总_货物采购数量
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_NUM",IsNullable = true)]
        public double? ActPurchaseNum { get; set; }

        /// <summary>
        /// 预算执行汇总_货物同级财政审批
        /// </summary>
        [XmlElement(ElementName = "MONEY_FINANCE", IsNullable = true)]
        public double? MoneyFinance { get; set; }

        /// <summary>
        /// 预算执行汇总_货物其他渠道筹集
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_OTHER", IsNullable = true)]
        public double? ActPurchaseMoneyOther { get; set; }

        /// <summary>
        /// 预算执行汇总_货物预算金额
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_SUM", IsNullable = true)]
        public double? ActPurchaseMoneySum { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_公开招标
        /// </summary>
        [XmlElement(ElementName = "PUR_MET1",IsNullable = true)]
        public double? PurMet1 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_邀请招标
        /// </summary>
        [XmlElement(ElementName = "PUR_MET2",IsNullable = true)]
        public double? PurMet2 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_竞争性谈判
        /// </summary>
        [XmlElement(ElementName = "PUR_MET3", IsNullable = true)]
        public double? PurMet3 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_询价
        /// </summary>
        [XmlElement(ElementName = "PUR_MET4", IsNullable = true)]
        public double? PurMet4 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_单一来源
        /// </summary>
        [XmlElement(ElementName = "PUR_MET5",IsNullable = true)]
        public double? PurMet5 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_电子竞价费用
        /// </summary>
        [XmlElement(ElementName = "PUR_FORM1", IsNullable = true)]
        public double? PurForm1 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_电子卖场费用
        /// </summary>
        [XmlElement(ElementName = "PUR_FORM2", IsNullable = true)]
        public double? PurForm2 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_超市费用
        /// </summary>
        [XmlElement(ElementName = "PUR_FORM3", IsNullable = true)]
        public double? PurForm3 { get; set; }

        /// <summary>
        /// 机构类型
        /// </summary>
        [XmlElement(ElementName = "ORG_TYPE",IsNullable = true)]
        public int? OrgType { get; set; }

        /// <summary>
        /// 所属机构
        /// </summary>
        [XmlElement(ElementName = "ORG_CODE",IsNullable = true)]
        public string OrgCode { get; set; }

        /// <summary>
        /// 统计类别
        /// </summary>
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType { get; set; }
    }
}
