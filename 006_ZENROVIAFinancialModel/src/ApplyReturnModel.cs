/*
 * Holds one return record for a purchase requirement plan as a plain property bag that
 * XmlSerializer reads and writes; each accessor only stores or returns its backing field, with no
 * validation and no derived values. When serialized as the root object, the element takes the
 * class name, since no XmlRoot attribute renames it. Each property maps to the upper-case element
 * named in its XmlElement attribute. Properties marked IsNullable write an element flagged xsi:nil
 * when null, while ApplyReturnCode, PurchasePlanId and PurPlanType are left out of the output
 * entirely when null.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 采购需求计划退回登记
    /// </summary>
    public class ApplyReturnModel
    {
        /// <summary>
        /// Key of the record. Because its XmlElement attribute sets no IsNullable, a null value
        /// produces no APPLY_RETURN_CODE element at all, and reading a document that lacks the
        /// element leaves the field null.
        /// </summary>
        private string _applyReturnCode;
        /// <summary>
        /// 主键
        /// </summary>
        [XmlElement("APPLY_RETURN_CODE")]
        public string ApplyReturnCode
        {
            get { return _applyReturnCode; }
            set { _applyReturnCode = value; }
        }

        private string _purchasePlanId;
        /// <summary>
        /// 采购计划内码
        /// </summary>
        [XmlElement("PURCHASE_PLAN_ID")]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }

        private string _applyOpinion;
        /// <summary>
        /// 采购需求计划审批退回意见，中文长度不超过1000
        /// </summary>
        [XmlElement(ElementName = "APPLY_OPINION", IsNullable = true)]
        public string ApplyOpinion
        {
            get { return _applyOpinion; }
            set { _applyOpinion = value; }
        }

        private string _purPlanType;
        /// <summary>
        /// 预算类型Gov_Goods,Gov_works，Gov_Service,
        /// </summary>
        [XmlElement("PUR_PLAN_TYPE")]
        public string PurPlanType
        {
            get { return _purPlanType; }
            set { _purPlanType = value; }
        }

        private string _applyPerson;
        /// <summary>
        /// 退回人编码
        /// </summary>
        [XmlElement(ElementName = "APPLY_PERSON", IsNullable = true)]
        public string ApplyPerson
        {
            get { return _applyPerson; }
            set { _applyPerson = value; }
        }

        /// <summary>
        /// Nullable so that an unset time serializes as xsi:nil rather than as DateTime.MinValue,
        /// which a plain DateTime would write.
        /// </summary>
        private DateTime? _applyTime = null;
        /// <summary>
        /// 申请时间
        /// </summary>
        [XmlElement(ElementName = "APPLY_TIME", IsNullable = true)]
        public DateTime? ApplyTime
        {
            get { return _applyTime; }
            set { _applyTime = value; }
        }

        /// <summary>
        /// Any string is accepted; nothing here restricts the value to the state codes listed in
        /// the summary.
        /// </summary>
        private string _applyState;
        /// <summary>
        /// 审批状态（0=可编辑状态1=复审通过3=暂存）
        /// </summary>
        [XmlElement(ElementName = "APPLY_STATE", IsNullable = true)]
        public string ApplyState
        {
            get { return _applyState; }
            set { _applyState = value; }
        }

        private string _curAccUnitCode;
        /// <summary>
        /// 数据所属区划的单位编码
        /// </summary>
        [XmlElement(ElementName = "CUR_ACC_UNIT_CODE", IsNullable = true)]
        public string CurAccUnitCode
        {
            get { return _curAccUnitCode; }
            set { _curAccUnitCode = value; }
        }
    }
}
