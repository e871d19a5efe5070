/*
 * Links one purchase plan to one approval file attachment. It carries a relation id, an approval
 * file code, a plan id and a plan publication type as strings for XML serialization.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 采购计划与审批文件附件关联信息实体类。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class PurplanAppFileModel
    {
        #region Model
        /// <summary>
        /// Backing fields are declared together ahead of their properties; each property reads and
        /// writes only its own field, with no checks.
        /// </summary>
        private string _relationId;
        private string _appFileCode;
        private string _purchasePlanId;
        /// <summary>
        /// Every property below maps with IsNullable set, so a null value is written as an explicit
        /// nil element rather than dropped.
        /// </summary>
        private string _purPlanType;

        /// <summary>
        /// 关联Id
        /// </summary>
        [XmlElement(ElementName = "RELATION_ID", IsNullable = true)]
        public string RelationId
        {
            get { return _relationId; }
            set { _relationId = value; }
        }
        /// <summary>
        /// 审批文件编码
        /// </summary>
        [XmlElement(ElementName = "APP_FILE_CODE", IsNullable = true)]
        public string AppFileCode
        {
            get { return _appFileCode; }
            set { _appFileCode = value; }
        }
        /// <summary>
        /// 采购计划Id
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }
        /// <summary>
        /// 采购计划发布类型
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType
        {
            get { return _purPlanType; }
            set { _purPlanType = value; }
        }
        #endregion
    }
}
