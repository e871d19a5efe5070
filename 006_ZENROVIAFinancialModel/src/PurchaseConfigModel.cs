/*
 * Holds one purchase configuration line as a plain data record that XmlSerializer maps to
 * upper-case XML elements; the class has no behaviour of its own. Members marked IsNullable write
 * a null value as an element with xsi:nil="true", while the id and name, which lack that flag, are
 * left out of the output when null. Quantity and prices are nullable value types, so an absent
 * element leaves them null rather than zero. The total is stored as given and is not derived from
 * quantity and suggested price here.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// XmlSerializer ignores this attribute and relies only on the implicit public parameterless
    /// constructor and the public read-write properties; the attribute matters only for runtime
    /// serialization of the backing fields.
    /// </summary>
    [Serializable]
    public class PurchaseConfigModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        [XmlElement("PUR_CONFIG_ID")]
        public string PurConfigId { get; set; }
        /// <summary>
        /// 外键
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId { get; set; }
        /// <summary>
        /// 配置ID
        /// </summary>
        [XmlElement(ElementName = "CONFIG_CODE", IsNullable = true)]
        public string ConfigCode { get; set; }
        /// <summary>
        /// 配置名称
        /// </summary>
        [XmlElement("CONFIG_NAME")]
        public string ConfigName { get; set; }
        /// <summary>
        /// 采购数量
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_AMOUNT", IsNullable = true)]
        public int? PurchaseAmount { get; set; }
        /// <summary>
        /// 建议价格
        /// </summary>
        [XmlElement(ElementName = "SUGGEST_PRIVCE",IsNullable = true)]
        public double? SuggestPrivce { get; set; }
        /// <summary>
        /// 合计金额
        /// </summary>
        [XmlElement(ElementName = "CONFIG_TOTAL_AMOUNT", IsNullable = true)]
        public double? ConfigTotalAmount { get; set; }
        /// <summary>
        /// 配置档次/aa 高配 zz 中等  dd 低配
        /// </summary>
        [XmlElement(ElementName = "CONFIG_LEVEL", IsNullable = true)]
        public string ConfigLevel { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [XmlElement(ElementName = "REMARK_INFO", IsNullable = true)]
        public string RemarkInfo { get; set; }
        /// <summary>
        /// 操作系统
        /// </summary>
        [XmlElement(ElementName = "OPERATE_SYSTEM",IsNullable = true)]
        public string OperateSystem { get; set; }
        /// <summary>
        /// 是否为专用配置
        /// </summary>
        [XmlElement(ElementName = "SPECIAL_CONF_REF", IsNullable = true)]
        public string SpecialConfRef { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [XmlElement( ElementName = "STATE",IsNullable = true)]
        public string State { get; set; }
        /// <summary>
        /// 是否建议迁入配置(1:建议迁入;0:否)
        /// </summary>
        [XmlElement(ElementName = "SUGGEST_TRANSFER",  IsNullable = true)]
        public string SuggestTransfer { get; set; }
    }
}
