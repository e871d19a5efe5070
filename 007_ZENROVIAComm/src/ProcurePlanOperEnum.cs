namespace ZENROVIA.Comm
{
    /// <summary>
    /// 采购计划流程上的操作（ProcurePlanState 据此定下一个状态）
    /// </summary>
    public enum ProcurePlanOperEnum
    {
        /// <summary>重新编辑（主管单位代编时为退回审核）</summary>
        EditingProcurePlans = 0,
        /// <summary>撤回审核</summary>
        RetrialForEdit = 1,
        /// <summary>送审：编制的送审核，审核通过的转待上报</summary>
        WaitApprovedForDeclare = 2,
        /// <summary>提交（采购申请的采购计划退还所占预算）</summary>
        Submit = 13,
        /// <summary>重置为审核通过</summary>
        ResetPass = 3,
        /// <summary>审批申请上报上级</summary>
        DeclareProcurePlans = 4,
        /// <summary>导入批复</summary>
        Import = 5,
        /// <summary>编制完成，转待上报</summary>
        WaitReport = 6,
        /// <summary>上报：一级单位上报即审核通过，其余单位上报后待上级审核。上报 与 Check 含义相同，取同一值</summary>
        Check = 7,
        /// <summary>待上报列表的上报（及生成订单）：审核通过的采购申请送上级审核</summary>
        Report = 10,
        上报 = Check,
        /// <summary>退回列表的重新编辑、重新审核：回到传入的列表状态。BudgetReReported 与 BudgetReReport 含义相同，取同一值</summary>
        BudgetReReport = 11,
        BudgetReReported = BudgetReReport,
        /// <summary>退回。Sendback、Back 与 Reject 含义相同，取同一值</summary>
        Reject = 8,
        Sendback = Reject,
        Back = Reject,
        /// <summary>退回审核（审核列表的采购申请回到本单位待审核）</summary>
        HandleRetreatBackAudit = 12,
        /// <summary>退回编辑（自己的预算调剂重新编辑）。Goback 与 HandleRetreatBackEdit 含义相同，取同一值</summary>
        HandleRetreatBackEdit = 9,
        Goback = HandleRetreatBackEdit
    }
}
