using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 采购统计报表扩展信息
    /// </summary>
    [Serializable]
    public class StaPurExpandinfoModel
    {
        /// <summary>
        /// 采购统计代码(表2-1对应的省市、全省代码)
        /// </summary>
        [XmlElement("PUR_STATISTICS_CODE")]
        public string PurStatisticsCode { get; set; }
        /// <summary>
        /// 区县代码
        /// </summary>
        [XmlElement(ElementName = "AREA_CODE",IsNullable = true)]
        public string AreaCode { get; set; }
        /// <summary>
        /// 建立专家库(个)
        /// </summary>
        [XmlElement(ElementName = "ESTABLISHED_EXPERTDB", IsNullable = true)]
        public double? EstablishedExpertdb { get; set; }
        /// <summary>
        /// 专家总数(人)
        /// </summary>
        [XmlElement(ElementName = "EXPERT_NUMBER",IsNullable = true)]
        public double? ExpertNumber { get; set; }
        /// <summary>
        /// 被抽取专家人数(人)
        /// </summary>
        [XmlElement(ElementName = "TAKEN_EXPERT_NUMBER",  IsNullable = true)]
        public double? TakenExpertNumber { get; set; }
        /// <summary>
        /// 抽取专家频次(次)
        /// </summary>
        [XmlElement(ElementName = "EXTRACT_EXPERT_NUMBER", IsNullable = true)]
        public double? ExtractExpertNumber { get; set; }
        /// <summary>
        /// 专家进场(人/天)
        /// </summary>
        [XmlElement(ElementName = "EXPERT_TAKEIN_NUMBER", IsNullable = true)]
        public double? ExpertTakeinNumber { get; set; }
        /// <summary>
        /// 需求组织数(个)
        /// </summary>
        [XmlElement(ElementName = "PUR_NEEDSINFO_NUMBER", IsNullable = true)]
        public double? PurNeedsinfoNumber { get; set; }
        /// <summary>
        /// 供应商交易次数(次)
        /// </summary>
        [XmlElement(ElementName = "BIDDER_TRAN_RESULT", IsNullable = true)]
        public double? BidderTranResult { get; set; }
        /// <summary>
        /// 制度条文(条)
        /// </summary>
        [XmlElement(ElementName = "POLICIES_REGU_NUMBER", IsNullable = true)]
        public double? PoliciesReguNumber { get; set; }
        /// <summary>
        /// 决定公告(份)
        /// </summary>
        [XmlElement(ElementName = "DECISION_ANNOU_NUMBER",  IsNullable = true)]
        public double? DecisionAnnouNumber { get; set; }
        /// <summary>
        /// 合计
        /// </summary>
        [XmlElement(ElementName = "TOTAL",IsNullable = true)]
        public double? Total { get; set; }
        /// <summary>
        /// 填报状态（0：被退回；1：填写中；2：已提交；3：未提交）
        /// </summary>
        [XmlElement(ElementName =  "STATE",IsNullable = true)]
        public string State { get; set; }
        /// <summary>
        /// 关联等级（省级；市级）
        /// </summary>
        [XmlElement(ElementName ="RELATION_GRADE",IsNullable = true)]
        public string RelationGrade { get; set; }
        /// <summary>
        /// 任务执行月份(1月；2月.....12月.....)
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_PERIOD",  IsNullable = true)]
        public string ExecutesitPeriod { get; set; }
        /// <summary>
        /// 任务执行年(2016)
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_YEAR", IsNullable = true)]
        public string ExecutesitYear { get; set; }
        /// <summary>
        /// 任务类型(月任务，季度任务，临时)
        /// </summary>
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public string Type { get; set; }
        /// <summary>
        /// 创建者
        /// </summary>
        [XmlElement( ElementName = "CREATE_USER",  IsNullable = true)]
        public string CreateUser { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [XmlElement(ElementName = "CREATE_DATATIME",IsNullable = true)]
        public DateTime? CreateDatatime { get; set; }
        /// <summary>
        /// 提交时填报人代码
        /// </summary>
        [XmlElement(ElementName = "OPERATOR_CODE",IsNullable = true)]
        public string OperatorCode { get; set; }
        /// <summary>
        /// 采购统计名称
        /// </summary>
        [XmlElement( ElementName = "PUR_UNIT_CODE",IsNullable = true)]
        public string PurUnitCode { get; set; }
    }
}
