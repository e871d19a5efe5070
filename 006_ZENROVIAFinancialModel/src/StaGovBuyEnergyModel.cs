/*
 * Holds one statistics row. A filing code and a line number place the row; it also has a project
 * type and name, counts held as nullable ints, and amounts and ratios held as nullable doubles.
 * Every property passes through to its own field, and every element is declared IsNullable, so
 * unset values are written as xsi:nil elements. No ratio or total is worked out here; each is
 * stored exactly as assigned.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 万元及各项目主要统计指标--020372633130--model
    /// </summary>
    [Serializable()]
    public class StaGovBuyEnergyModel
    {
        

        /// <summary>
        /// 采购统计填报编码
        /// </summary>
        private string _purStatisticsCode = null;

        /// <summary>
        /// 采购统计填报编码
        /// </summary>
        [XmlElement(ElementName = "PUR_STATISTICS_CODE", IsNullable = true)]
        public string PurStatisticsCode
        {
            get { return _purStatisticsCode; }
            set { _purStatisticsCode = value; }
        }

        /// <summary>
        /// 行序号
        /// </summary>
        private int? _lineNumber = null;

        /// <summary>
        /// 行序号
        /// </summary>
        [XmlElement(ElementName = "LINE_NUMBER", IsNullable = true)]
        public int? LineNumber
        {
            // LINE_NUMBER is only a stored value. The class neither assigns it nor checks that
            // rows sharing a PUR_STATISTICS_CODE have distinct numbers.
            get { return _lineNumber; }
            set { _lineNumber = value; }
        }

        /// <summary>
        /// 项目类别
        /// </summary>
        private string _projectType = null;

        /// <summary>
        /// 项目类别
        /// </summary>
        [XmlElement(ElementName = "PROJECT_TYPE", IsNullable = true)]
        public string ProjectType
        {
            get { return _projectType; }
            set { _projectType = value; }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        private string _projectName = null;

        /// <summary>
        /// 项目名称
        /// </summary>
        [XmlElement(ElementName = "PROJECT_NAME", IsNullable = true)]
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }

        /// <summary>
        /// 采购项目数量
        /// </summary>
        private int? _buyCount = null;

        /// <summary>
        /// 采购项目数量
        /// </summary>
        [XmlElement(ElementName = "BUY_COUNT", IsNullable = true)]
        public int? BuyCount
        {
            // BUY_COUNT is an int, so a count above 2147483647 cannot be held. Assigning a larger
            // long needs an explicit cast, which wraps around in an unchecked context.
            get { return _buyCount; }
            set { _buyCount = value; }
        }

        /// <summary>
        /// 采购联项目采购金额(万元)
        /// </summary>
        private double? _buyFund = null;

        /// <summary>
        /// 采购联项目采购金额(万元)
        /// </summary>
        [XmlElement(ElementName = "BUY_FUND", IsNullable = true)]
        public double? BuyFund
        {
            get { return _buyFund; }
            set { _buyFund = value; }
        }

        /// <summary>
        /// 环保采购项目数量
        /// </summary>
        private int? _envBuyCount = null;

        /// <summary>
        /// 环保采购项目数量
        /// </summary>
        [XmlElement(ElementName = "ENV_BUY_COUNT", IsNullable = true)]
        public int? EnvBuyCount
        {
            // ENV_BUY_COUNT is not compared with BUY_COUNT here, so a value larger than BUY_COUNT
            // is accepted.
            get { return _envBuyCount; }
            set { _envBuyCount = value; }
        }

        /// <summary>
        /// 采购联项目采购金额(万元)
        /// </summary>
        private double? _envBuyFund = null;

        /// <summary>
        /// 采购联项目采购金额(万元)
        /// </summary>
        [XmlElement(ElementName = "ENV_BUY_FUND", IsNullable = true)]
        public double? EnvBuyFund
        {
            // ENV_BUY_FUND and BUY_FUND share the same summary text but map to different elements,
            // so they are separate values.
            get { return _envBuyFund; }
            set { _envBuyFund = value; }
        }

        /// <summary>
        /// 金额占比
        /// </summary>
        private double? _envBuyRotio = null;

        /// <summary>
        /// 金额占比
        /// </summary>
        [XmlElement(ElementName = "ENV_BUY_ROTIO", IsNullable = true)]
        public double? EnvBuyRotio
        {
            // ENV_BUY_ROTIO is not derived from the two amounts. With ENV_BUY_FUND 20 and BUY_FUND
            // 80, it keeps whatever was last set, null by default, rather than 0.25 or 25.
            get { return _envBuyRotio; }
            set { _envBuyRotio = value; }
        }

        /// <summary>
        /// 项目属性
        /// </summary>
        private string _proProperty = null;

        /// <summary>
        /// 项目属性
        /// </summary>
        [XmlElement(ElementName = "PRO_PROPERTY", IsNullable = true)]
        public string ProProperty
        {
            get { return _proProperty; }
            set { _proProperty = value; }
        }

        /// <summary>
        /// 统计类型
        /// </summary>
        private string _statisticType = null;

        /// <summary>
        /// 统计类型
        /// </summary>
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
        {
            // STATISTIC_TYPE and PRO_PROPERTY accept any string, and no code list is checked.
            get { return _statisticType; }
            set { _statisticType = value; }
        }

        /// <summary>
        /// 采购项目占比（%）
        /// </summary>
        private double? _envBuyCountRotio = null;

        /// <summary>
        /// 采购项目占比（%）
        /// </summary>
        [XmlElement(ElementName = "ENV_BUY_COUNT_ROTIO", IsNullable = true)]
        public double? EnvBuyCountRotio
        {
            // ENV_BUY_COUNT_ROTIO is likewise stored, not computed. With ENV_BUY_COUNT 3 and
            // BUY_COUNT 12, it holds only what a caller assigns, and nothing here fixes whether it
            // is a fraction or a percentage.
            get { return _envBuyCountRotio; }
            set { _envBuyCountRotio = value; }
        }
    }
}
