namespace ZENROVIA.Comm
{
    /// <summary>
    /// 采购计划流程上的操作
    /// </summary>
    public enum ProcurePlanOperEnum
    {
        /// <summary>保存编辑</summary>
        EditingProcurePlans = 0,
        /// <summary>上报。Report、上报、WaitReport、DeclareProcurePlans、BudgetReReport、BudgetReReported 与 Submit 含义相同，取同一值</summary>
        Submit = 1,
        Report = Submit,
        上报 = Submit,
        WaitReport = Submit,
        DeclareProcurePlans = Submit,
        BudgetReReport = Submit,
        BudgetReReported = Submit,
        /// <summary>审核通过。WaitApprovedForDeclare、ResetPass 与 Check 含义相同，取同一值</summary>
        Check = 2,
        WaitApprovedForDeclare = Check,
        ResetPass = Check,
        /// <summary>退回。Sendback、Back、Goback、HandleRetreatBackAudit 与 Reject 含义相同，取同一值</summary>
        Reject = 3,
        Sendback = Reject,
        Back = Reject,
        Goback = Reject,
        HandleRetreatBackAudit = Reject,
        /// <summary>退回编辑。RetrialForEdit 与 HandleRetreatBackEdit 含义相同，取同一值</summary>
        HandleRetreatBackEdit = 4,
        RetrialForEdit = HandleRetreatBackEdit,
        /// <summary>导入</summary>
        Import = 5
    }
}
