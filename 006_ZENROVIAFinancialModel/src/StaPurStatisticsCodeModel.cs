using System;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// A procurement statistics category. Type selects the spending area by number, following the
    /// codes listed on that property. It carries no XML attributes, so if it is serialized with
    /// XmlSerializer the element names are the property names themselves.
    /// </summary>
    public class StaPurStatisticsCodeModel
    {
        /// <summary>
        /// 类别编码
        /// </summary>
        public string PurStatisticsCode { get; set; }

        /// <summary>
        /// 类别名称
        /// </summary>
        public string PurStatisticsName { get; set; }

        /// <summary>
        /// 类型 1-金融,2-货物,3-工程,4-服务,5-基本支出
        /// </summary>
        public int? Type { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUser { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateDatatime { get; set; }

        /// <summary>
        /// 操作者code
        /// </summary>
        public string OperatorCode { get; set; }

        /// <summary>
        /// 所属机构
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
