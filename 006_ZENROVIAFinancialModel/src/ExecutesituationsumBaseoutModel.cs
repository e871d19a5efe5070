/*
 * Carries one row of basic-expenditure budget execution summary data as a plain property bag with
 * no behaviour of its own, moved in and out of XML by XmlSerializer. Every property is bound
 * through XmlElement to an uppercase element name, so those strings, not the C# property names,
 * decide what the XML looks like: renaming a property leaves the XML unchanged, while editing an
 * ElementName changes it. Year, period, type code, item name, organization code and statistic type
 * are kept as strings, and every quantity and amount is a nullable double. With no XmlRoot
 * attribute, an instance serialized directly uses the class name as its root element.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// Only EXECUTESITSUM_BASEOUT_ID lacks IsNullable, so a null id is omitted on output and stays
    /// null when the element is absent on input; every other property is written as an element with
    /// xsi:nil="true" when null, and such an element reads back as null. Numbers are written as
    /// plain invariant text, so an instance with id A1, MoneyFinance 1200 and ActPurchaseMoneyOther
    /// null produces &lt;EXECUTESITSUM_BASEOUT_ID&gt;A1&lt;/EXECUTESITSUM_BASEOUT_ID&gt;,
    /// &lt;MONEY_FINANCE&gt;1200&lt;/MONEY_FINANCE&gt; and &lt;ACT_PURCHASE_MONEY_OTHER
    /// xsi:nil="true" /&gt;. No property computes or checks another, so ActPurchaseMoneySum is
    /// stored as given rather than derived from the other amounts.
    /// </summary>
    public class ExecutesituationsumBaseoutModel
    {
        /// <summary>
        /// 对应采购计划表基本支出的id
        /// </summary>
        [XmlElement("EXECUTESITSUM_BASEOUT_ID")]
        public string ExecutesitsumBaseoutId { get; set; }

        /// <summary>
        /// 预算执行汇总_基本支出年份
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_SUM_YEAR", IsNullable = true)]
        public string ExecutesitSumYear { get; set; }

        /// <summary>
        /// 预算执行汇总_基本支出期间
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_SUM_PERIOD", IsNullable = true)]
        public string ExecutesitSumPeriod { get; set; }

        /// <summary>
        /// 预算执行汇总_基本支出类型编码
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_SUM_TYPE",IsNullable = true)]
        public string ExecutesitSumType { get; set; }

        /// <summary>
        /// 预算执行汇总_基本支出预算细项名称
        /// </summary>
        [XmlElement(ElementName = "ITEM_ELEMENT_NAME", IsNullable = true)]
        public string ItemElementName { get; set; }

        /// <summary>
        /// 预算执行汇总_基本支出计量单位
        /// </summary>
        [XmlElement(ElementName = "MEASUREMENT_UNIT",IsNullable = true)]
        public double? MeasurementUnit { get; set; }

        /// <summary>
        /// 预算执行汇总_基本支出采购数量
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_NUM",IsNullable = true)]
        public double? ActPurchaseNum { get; set; }

        /// <summary>
        /// 预算执行汇总_基本支出同级财政审批
        /// </summary>
        [XmlElement(ElementName = "MONEY_FINANCE",IsNullable = true)]
        public double? MoneyFinance { get; set; }

        /// <summary>
        /// 预算执行汇总_基本支出其他渠道筹集
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_OTHER",IsNullable = true)]
        public double? ActPurchaseMoneyOther { get; set; }

        /// <summary>
        /// 预算执行汇总_基本支出预算金额
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_SUM",IsNullable = true)]
        public double? ActPurchaseMoneySum { get; set; }

        /// <summary>
        /// 预算执行汇总_基本支出依法缴纳费用
        /// </summary>
        [XmlElement(ElementName = "ORG_FORM1",IsNullable = true)]
        public double? OrgForm1 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_委托代理费
        /// </summary>
        [XmlElement(ElementName = "ORG_FORM2",IsNullable = true)]
        public double? OrgForm2 { get; set; }

        /// <summary>
        /// 预算执行汇总_基本支出开标费用
        /// </summary>
        [XmlElement(ElementName = "ORG_FORM3",IsNullable = true)]
        public double? OrgForm3 { get; set; }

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
        [XmlElement(ElementName = "PUR_MET3",IsNullable = true)]
        public double? PurMet3 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_询价
        /// </summary>
        [XmlElement(ElementName = "PUR_MET4",IsNullable = true)]
        public double? PurMet4 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_单一来源
        /// </summary>
        [XmlElement(ElementName = "PUR_MET5",IsNullable = true)]
        public double? PurMet5 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_电子竞价费用
        /// </summary>
        [XmlElement(ElementName = "PUR_FORM1",IsNullable = true)]
        public double? PurForm1 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_电子卖场费用
        /// </summary>
        [XmlElement(ElementName = "PUR_FORM2",IsNullable = true)]
        public double? PurForm2 { get; set; }

        /// <summary>
        /// 预算执行汇总_采购方式费用_超市费用
        /// </summary>
        [XmlElement(ElementName = "PUR_FORM3",IsNullable = true)]
        public double? PurForm3 { get; set; }

        /// <summary>
        /// 所属机构
        /// </summary>
        [XmlElement(ElementName = "ORG_CODE",IsNullable = true)]
        public string OrgCode { get; set; }

        /// <summary>
        /// 统计类别
        /// </summary>
        [XmlElement(ElementName = "STATISTIC_TYPE",IsNullable = true)]
        public string StatisticType { get; set; }
    }
}
