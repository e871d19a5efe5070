/*
 * Maps one PUR_PLAN_POLICY_REQ row to four string properties with pass-through accessors. Only
 * PurPlanPolicyReqCode omits IsNullable, so its element is dropped when null, while the other
 * three serialize nulls as xsi:nil.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 此类是 PUR_PLAN_POLICY_REQ 在C#中的实体类 
    /// </summary>
    public class PurPlanPolicyReqModel
    {
        #region 表列定义
        private string _purPlanPolicyReqCode;
        private string _policyAttributeId;
        /// <summary>
        /// Uses the same PURCHASE_PLAN_ID element name as AuditInfoModel, but it is nullable here,
        /// so a null is written as a nil element rather than omitted.
        /// </summary>
        private string _purchasePlanId;
        private string _purPlanType;
        /// <summary>
        /// PUR_PLAN_POLICY_REQ_CODE 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement("PUR_PLAN_POLICY_REQ_CODE")]
        public string PurPlanPolicyReqCode
        {
            // Null until assigned; no code is generated by the class.
            get { return _purPlanPolicyReqCode; }
            set { _purPlanPolicyReqCode = value; }
        }
        /// <summary>
        /// POLICY_ATTRIBUTE_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "POLICY_ATTRIBUTE_ID", IsNullable = true)]
        public string PolicyAttributeId
        {
            get { return _policyAttributeId; }
            set { _policyAttributeId = value; }
        }
        /// <summary>
        /// PURCHASE_PLAN_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }
        /// <summary>
        /// PUR_PLAN_TYPE 为 nvarchar2 类型
        /// 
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
