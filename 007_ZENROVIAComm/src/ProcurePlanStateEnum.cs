namespace ZENROVIA.Comm
{
    /// <summary>
    /// 采购计划（申请、指标调整、分配）的流程状态
    /// </summary>
    /// <remarks>
    /// 保存为数值的字符串：1 编制完成，2 已上报待审，4 已退回（查询编辑列表时与编制中一并取出），-1 作废（各查询都排除）。
    /// </remarks>
    public enum ProcurePlanStateEnum
    {
        /// <summary>已作废。ImportDelte 与 Cancel 含义相同，取同一值</summary>
        Cancel = -1,
        ImportDelte = Cancel,
        /// <summary>编制中。Edit、Addnew、Edited 与 Create 含义相同，取同一值</summary>
        Create = 0,
        Edit = Create,
        Addnew = Create,
        Edited = Create,
        /// <summary>编制完成，待上报。WaitCommit、Wait_Report、WaitReport、待上报、unPresented、Documents、WAIT_DECLARE 与 SaveComplete 含义相同，取同一值</summary>
        SaveComplete = 1,
        WaitCommit = SaveComplete,
        Wait_Report = SaveComplete,
        WaitReport = SaveComplete,
        待上报 = SaveComplete,
        unPresented = SaveComplete,
        Documents = SaveComplete,
        WAIT_DECLARE = SaveComplete,
        /// <summary>已上报，待审核。Check、SUBMITED、Approval、Wait_Sh、Examine、Audit、CollectionAuditing、Wait_ReportNet、Import、WAIT_DECLARE2、OP_UnAudit_Report 与 SubmitSpecialCheck 含义相同，取同一值</summary>
        SubmitSpecialCheck = 2,
        Check = SubmitSpecialCheck,
        SUBMITED = SubmitSpecialCheck,
        Approval = SubmitSpecialCheck,
        Wait_Sh = SubmitSpecialCheck,
        Examine = SubmitSpecialCheck,
        Audit = SubmitSpecialCheck,
        CollectionAuditing = SubmitSpecialCheck,
        Wait_ReportNet = SubmitSpecialCheck,
        Import = SubmitSpecialCheck,
        WAIT_DECLARE2 = SubmitSpecialCheck,
        OP_UnAudit_Report = SubmitSpecialCheck,
        /// <summary>已审核。Passed、EndAuditing、AccountingSubjectsCheck、Acknowledge、Recorded 与 Approved 含义相同，取同一值</summary>
        Approved = 3,
        Passed = Approved,
        EndAuditing = Approved,
        AccountingSubjectsCheck = Approved,
        Acknowledge = Approved,
        Recorded = Approved,
        /// <summary>已退回。Back、BACKED、Reject、Sendbacked、Returned、UnderBudgetReturn、Un_Approval 与 SpecialCheck 含义相同，取同一值</summary>
        SpecialCheck = 4,
        Back = SpecialCheck,
        BACKED = SpecialCheck,
        Reject = SpecialCheck,
        Sendbacked = SpecialCheck,
        Returned = SpecialCheck,
        UnderBudgetReturn = SpecialCheck,
        Un_Approval = SpecialCheck,
        /// <summary>已转办</summary>
        Transfer = 5,
        /// <summary>执行中。PurPlanNormal、YXHPMS_GKKJ、End 与 执行中 含义相同，取同一值</summary>
        执行中 = 6,
        PurPlanNormal = 执行中,
        YXHPMS_GKKJ = 执行中,
        End = 执行中,
        /// <summary>已生成采购</summary>
        AlreadyCreatePur = 7,
        /// <summary>已变更</summary>
        ChangedPurPlan = 8
    }
}
