using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 政府服务项目
    /// </summary>
    [Serializable]
    public class StaGovServiceItem2015Model
    {
        /// <summary>
        /// 主键
        /// </summary>
        [XmlElement("ID")]
        public string Id { get; set; }
        /// <summary>
        /// 采购统计代码(表2-1对应的省市、全省代码)
        /// </summary>
        [XmlElement( ElementName = "PUR_STATISTICS_CODE",IsNullable = true)]
        public string PurStatisticsCode { get; set; }
        /// <summary>
        /// 采购项目名称
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_NAME",IsNullable = true)]
        public string PurItemName { get; set; }
        /// <summary>
        /// 数据类型(0：政府，1：物业，2：合并)
        /// </summary>
        [XmlElement(ElementName = "TYPE",IsNullable = true)]
        public string Type { get; set; }
        /// <summary>
        /// 1：<100万,2: ≧100万worksheetname:采购资金规模，3：11个服务项目,
        /// </summary>
        [XmlElement( ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType { get; set; }
        /// <summary>
        /// 项目内容序号
        /// </summary>
        [XmlElement(ElementName = "SORT_INFO", IsNullable = true)]
        public double? SortInfo { get; set; }
        /// <summary>
        /// 服务项目名称(11个服务项目)
        /// </summary>
        [XmlElement(ElementName = "SERV_PROJ_TYPE_NAME", IsNullable = true)]
        public string ServProjTypeName { get; set; }
        /// <summary>
        ///服务项目代 码(11个服务项目)
        /// </summary>
        [XmlElement(ElementName = "SERV_PROJ_TYPE_CODE", IsNullable = true)]
        public string ServProjTypeCode { get; set; }
        /// <summary>
        ///预算金额(万元)
        /// </summary>
        [XmlElement(ElementName = "PRE_MONEY", IsNullable = true)]
        public double? PreMoney { get; set; }
        /// <summary>
        /// 采购合同金额(万元)
        /// </summary>
        [XmlElement(ElementName = "CONTRACT_MONEY", IsNullable = true)]
        public double? ContractMoney { get; set; }
        /// <summary>
        /// 集中采购(万元)
        /// </summary>
        [XmlElement(ElementName = "CENTRALIZED_PUR", IsNullable = true)]
        public double? CentralizedPur { get; set; }
        /// <summary>
        /// 部门集中采购(万元)
        /// </summary>
        [XmlElement(ElementName = "DEP_CENTRALIZED_PUR",  IsNullable = true)]
        public double? DepCentralizedPur { get; set; }
        /// <summary>
        /// 分散采购(万元)
        /// </summary>
        [XmlElement(ElementName = "DISPERSION_PUR",IsNullable = true)]
        public double? DispersionPur { get; set; }
        /// <summary>
        /// 公开招标
        /// </summary>
        [XmlElement(ElementName = "PUB_TENDER",IsNullable = true)]
        public double? PubTender { get; set; }
        /// <summary>
        /// 邀请招标
        /// </summary>
        [XmlElement(ElementName = "INVITE_TENDER",IsNullable = true)]
        public double? InviteTender { get; set; }
        /// <summary>
        ///竞争性谈判
        /// </summary>
        [XmlElement(ElementName ="COMPETE_NEGO",  IsNullable = true)]
        public double? CompeteNego { get; set; }
        /// <summary>
        ///竞争性磋商
        /// </summary>
        [XmlElement( ElementName = "COMPETE_TALK",  IsNullable = true)]
        public double? CompeteTalk { get; set; }
        /// <summary>
        ///单一来源
        /// </summary>
        [XmlElement( ElementName = "SINGLE_SOURCE", IsNullable = true)]
        public double? SingleSource { get; set; }
        /// <summary>
        /// 其他
        /// </summary>
        [XmlElement( ElementName = "OTHER_PURCHASE", IsNullable = true)]
        public double? OtherPurchase { get; set; }
        /// <summary>
        ///询价
        /// </summary>
        [XmlElement( ElementName = "INQUIRY_PRICE",IsNullable = true)]
        public double? InquiryPrice { get; set; }
        /// <summary>
        ///依法批准的非招标/约束性框架协议
        /// </summary>
        [XmlElement( ElementName = "AGREE_ONLINE_BIND", IsNullable = true)]
        public double? AgreeOnlineBind { get; set; }
        /// <summary>
        /// 定点采购万
        /// </summary>
        [XmlElement( ElementName = "FIX_POIN_TPUR", IsNullable = true)]
        public double? FixPoinTpur { get; set; }
    }
}
