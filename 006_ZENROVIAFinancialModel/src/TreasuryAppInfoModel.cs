/*
 * Holds one centralized treasury payment approval record for a purchase plan: application code,
 * opinion, department, approver, time, outcome, step, registration flag, plan type, workflow
 * instance, and the current and next handling roles. XmlSerializer maps each property to its named
 * element. TreAppInfoCode has a bare element name and is omitted when null, while every other
 * property is written as an xsi:nil element. All values, including the approval time, are plain
 * strings that the class neither parses nor checks.
 */
using System.Xml;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 国库集中支付审批表
    /// </summary>
    public class TreasuryAppInfoModel
    {
        /// <summary>
        /// Public parameterless constructor needed by XmlSerializer.
        /// </summary>
        public TreasuryAppInfoModel()
        { }
        #region Model
        /// <summary>
        /// Backing fields; as strings they default to null.
        /// </summary>
        private string _treAppInfoCode;
        private string _purchasePlanId;
        private string _approvalOpinion;
        private string _approvalDepartment;
        private string _approvalPerson;
        private string _approvalTime;
        private string _isPass;
        private string _approvalStep;
        private string _isRegistor;
        private string _purPlanType;
        /// <summary>
        /// 工作流程实例ID，不同级别的人员会对应不同的实例
        /// </summary>
        private string _instanceId;
        /// <summary>
        /// 当前处理人员的角色
        /// </summary>
        private string _currentHandleRole;
        /// <summary>
        /// 下一个处理人员的角色
        /// </summary>
        private string _nextHandleRole;
        /// <summary>
        /// 国库申请单编号
        /// </summary>
        [XmlElement("TRE_APP_INFO_CODE")]  
        public string TreAppInfoCode
        {
            set { _treAppInfoCode = value; }
            get { return _treAppInfoCode; }
        }
        /// <summary>
        /// 采购计划ID
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_ID",IsNullable=true)]   
        public string PurchasePlanId
        {
            // Nothing here makes this id unique across records.
            set { _purchasePlanId = value; }
            get { return _purchasePlanId; }
        }
        /// <summary>
        /// 审批意见
        /// </summary>
        [XmlElement(ElementName = "APPROVAL_OPINION",IsNullable=true)]   
        public string ApprovalOpinion
        {
            // Free-text opinion; no length limit is applied by this class.
            set { _approvalOpinion = value; }
            get { return _approvalOpinion; }
        }
        /// <summary>
        /// 审批部门
        /// </summary>
        [XmlElement(ElementName = "APPROVAL_DEPARTMENT", IsNullable = true)]   
        public string ApprovalDepartment
        {
            set { _approvalDepartment = value; }
            get { return _approvalDepartment; }
        }
        /// <summary>
        /// 审批人员
        /// </summary>
        [XmlElement(ElementName = "APPROVAL_PERSON",IsNullable=true)]   
        public string ApprovalPerson
        {
            set { _approvalPerson = value; }
            get { return _approvalPerson; }
        }
        /// <summary>
        /// 审批时间
        /// </summary>
        [XmlElement(ElementName = "APPROVAL_TIME",IsNullable=true)]   
        public string ApprovalTime
        {
            // The time is a string, so its format is whatever the caller assigned; XmlSerializer
            // writes it as text, not as xs:dateTime.
            set { _approvalTime = value; }
            get { return _approvalTime; }
        }
        /// <summary>
        /// 是否同意(0表示不同意，1表示同意，2表示退回)
        /// </summary>
        [XmlElement(ElementName = "IS_PASS",IsNullable=true)]   
        public string IsPass
        {
            // The three documented outcomes are kept as text; a value outside 0, 1 and 2 is
            // accepted unchanged.
            set { _isPass = value; }
            get { return _isPass; }
        }
        /// <summary>
        /// 目前所处的阶段
        /// </summary>
        [XmlElement(ElementName = "APPROVAL_STEP",IsNullable=true)]   
        public string ApprovalStep
        {
            // Step as text; the class does not advance it or tie it to IsPass.
            set { _approvalStep = value; }
            get { return _approvalStep; }
        }
        /// <summary>
        /// 是否登记
        /// </summary>
        [XmlElement(ElementName = "IS_REGISTOR",IsNullable=true)]   
        public string IsRegistor
        {
            // Registration flag as text; it is not linked to IsPass or ApprovalStep here.
            set { _isRegistor = value; }
            get { return _isRegistor; }
        }
        /// <summary>
        /// 采购计划类型
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_TYPE",IsNullable=true)]   
        public string PurPlanType
        {
            set { _purPlanType = value; }
            get { return _purPlanType; }
        }
        /// <summary>
        /// 工作流程实例ID，不同级别的人员会对应不同的实例
        /// </summary>
        [XmlElement(ElementName = "INSTANCE_ID",IsNullable=true)]   
        public string InstanceId
        {
            // Just a stored id; the class does not create or look up the workflow instance.
            set { _instanceId = value; }
            get { return _instanceId; }
        }
        /// <summary>
        /// 当前处理人员的角色
        /// </summary>
        [XmlElement(ElementName = "CURRENT_HANDLE_ROLE",IsNullable=true)]   
        public string CurrentHandleRole
        {
            // CurrentHandleRole and NextHandleRole are independent strings; setting one does not
            // shift the other.
            set { _currentHandleRole = value; }
            get { return _currentHandleRole; }
        }
        /// <summary>
        /// 下一个处理人员的角色
        /// </summary>
        [XmlElement(ElementName = "NEXT_HANDLE_ROLE",IsNullable=true)]   
        public string NextHandleRole
        {
            set { _nextHandleRole = value; }
            get { return _nextHandleRole; }
        }
        #endregion Model

    }
}
