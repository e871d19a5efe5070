/*
 * Holds one request-result record as three string properties that XmlSerializer maps to named XML
 * elements. The serializer creates the object through the public parameterless constructor, then
 * sets each property from the element with the matching name, with no checks or conversion.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 实体类PolicyReqResult 
    /// </summary>
    public class PolicyReqResultModel
    {
        public PolicyReqResultModel()
        { }
        #region Model

        string _reqId;
        /// <summary>
        /// ReqId has no IsNullable setting, so a null ReqId is left out of the written XML
        /// entirely, while the two properties below write an empty element with xsi:nil set to
        /// true.
        /// </summary>
        [XmlElement("REQ_ID")]
        public string ReqId
        {
            get { return _reqId; }
            set { _reqId = value; }
        }

        /// <summary>
        /// 属性项代码
        /// </summary>
        string _attrItmeCode;
        [XmlElement(ElementName = "ATTR_ITME_CODE", IsNullable = true)]
        public string AttrItmeCode
        {
            get { return _attrItmeCode; }
            set { _attrItmeCode = value; }
        }

        /// <summary>
        /// 关联品目采购执行计划的属性项的选择结果
        /// </summary>
        string _purPlanPolicyReqCode;
        [XmlElement(ElementName = "PUR_PLAN_POLICY_REQ_CODE", IsNullable = true)]
        public string PurPlanPolicyReqCode
        {
            get { return _purPlanPolicyReqCode; }
            set { _purPlanPolicyReqCode = value; }
        }

        #endregion Model
    }
}
