using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 重要采购目录
    /// </summary>
    [Serializable]
    public class StaGovImportantItemModel
    {
        /// <summary>
        /// 采购统计代码(表2-1对应的省市、全省代码)
        /// </summary>
        [XmlElement( ElementName = "PUR_STATISTICS_CODE",IsNullable = true)]
        public string PurStatisticsCode { get; set; }
        /// <summary>
        /// 项目内容序号
        /// </summary>
        [XmlElement(ElementName = "LINE_NUMBER", IsNullable = true)]
        public int? LineNumber { get; set; }
        /// <summary>
        /// 采购目录代码
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode { get; set; }
        /// <summary>
        /// 采购项目名称
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_NAME",IsNullable = true)]
        public string PurItemName { get; set; }
        /// <summary>
        /// 计量单位
        /// </summary>
        [XmlElement( ElementName = "MEASURE_UNIT",IsNullable = true)]
        public string MeasureUnit { get; set; }
        /// <summary>
        /// 采购数量
        /// </summary>
        [XmlElement( ElementName = "BUY_COUNT", IsNullable = true)]
        public double? BuyCount { get; set; }
        /// <summary>
        /// 采购金额
        /// </summary>
        [XmlElement(ElementName = "BUY_MONEY", IsNullable = true)]
        public double? BuyMoney { get; set; }
        /// <summary>
        ///  依据国家发改委发布的采购目录分类统计（1：货物类，2：工程类，3：服务类）
        /// </summary>
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType { get; set; }
        /// <summary>
        /// 货物工程服务排序
        /// </summary>
        [XmlElement( ElementName = "SORT_INFO",IsNullable = true)]
        public int? SortInfo { get; set; }
        /// <summary>
        /// 集中采购（万元）
        /// </summary>
        [XmlElement( ElementName = "CENTRALIZED_PUR", IsNullable = true)]
        public double? CentralizedPur { get; set; }
        /// <summary>
        /// 部门集中采购（万元）
        /// </summary>
        [XmlElement(ElementName = "DEP_CENTRALIZED_PUR",  IsNullable = true)]
        public double? DepCentralizedPur { get; set; }
        /// <summary>
        /// 分散采购（万元）
        /// </summary>
        [XmlElement(ElementName = "DISPERSION_PUR",  IsNullable = true)]
        public double? DispersionPur { get; set; }
        /// <summary>
        /// 公开招标（万元）
        /// </summary>
        [XmlElement(ElementName = "PUB_TENDER",  IsNullable = true)]
        public double? PubTender { get; set; }
        /// <summary>
        /// 邀请招标（万元）
        /// </summary>
        [XmlElement(ElementName = "INVITE_TENDER",  IsNullable = true)]
        public double? InviteTender { get; set; }
        /// <summary>
        ///竞争性谈判（万元）
        /// </summary>
        [XmlElement(ElementName = "COMPETE_NEGO",  IsNullable = true)]
        public double? CompeteNego { get; set; }
        /// <summary>
        /// 单一来源（万元）
        /// </summary>
        [XmlElement(ElementName = "SINGLE_SOURCE",IsNullable = true)]
        public double? SingleSource { get; set; }
        /// <summary>
        /// 询价（万元）
        /// </summary>
        [XmlElement(ElementName = "INQUIRY_PRICE",  IsNullable = true)]
        public double? InquiryPrice { get; set; }
        /// <summary>
        ///  依法批准非招标/约束性框架协议（万元）
        /// </summary>
        [XmlElement(ElementName = "FIX_POIN_TPUR",  IsNullable = true)]
        public double? FixPoinTpur { get; set; }
        /// <summary>
        /// 协商价（万元）
        /// </summary>
        [XmlElement(ElementName = "AGREE_ONLINE_BIND", IsNullable = true)]
        public double? AgreeOnlineBind { get; set; }
        /// <summary>
        /// 国内（万元）
        /// </summary>
        [XmlElement(ElementName = "DOMESTIC", IsNullable = true)]
        public double? Domestic { get; set; }
        /// <summary>
        ///  国外（万元）
        /// </summary>
        [XmlElement(ElementName = "IMPORT", IsNullable = true)]
        public double? Import { get; set; }
        /// <summary>
        /// 竞争性磋商
        /// </summary>
        [XmlElement(ElementName = "COMPETE_CONSULT", IsNullable = true)]
        public double? CompeteConsult { get; set; }
    }
}
