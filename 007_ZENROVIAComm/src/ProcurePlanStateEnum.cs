namespace ZENROVIA.Comm
{
    /// <summary>
    /// 采购计划（审批申请、指标调剂）的流程状态
    /// </summary>
    /// <remarks>
    /// 保存为数值的字符串：1 编制完成，2 已提交待审，4 已退回（编辑列表与编制中一并取出），-1 作废（各查询都排除）。
    /// 各列表按状态取数：编制 0，审核 2，待上报 5，已上报 3（一级单位）或 2（采购申请：待上报列表取审核通过的 3，上报后为 2），已批复 6，退回 4，已备案 10。
    /// </remarks>
    public enum ProcurePlanStateEnum
    {
        /// <summary>已作废。ImportDelte 与 Cancel 含义相同，取同一值</summary>
        Cancel = -1,
        ImportDelte = Cancel,
        /// <summary>编制中（编制列表）。Edit、Addnew、Wait_Report 与 Create 含义相同，取同一值</summary>
        Create = 0,
        Edit = Create,
        Addnew = Create,
        Wait_Report = Create,
        /// <summary>编制完成，待上报。WaitCommit、WaitReport、待上报、unPresented、Documents、WAIT_DECLARE 与 SaveComplete 含义相同，取同一值</summary>
        SaveComplete = 1,
        WaitCommit = SaveComplete,
        WaitReport = SaveComplete,
        待上报 = SaveComplete,
        unPresented = SaveComplete,
        Documents = SaveComplete,
        WAIT_DECLARE = SaveComplete,
        /// <summary>已提交，待上级审核（审核列表）。SubmitSpecialCheck、SUBMITED、Approval、Wait_Sh、Edited、Examine、CollectionAuditing、WAIT_DECLARE2、OP_UnAudit_Report 与 Check 含义相同，取同一值</summary>
        Check = 2,
        SubmitSpecialCheck = Check,
        SUBMITED = Check,
        Approval = Check,
        Wait_Sh = Check,
        Edited = Check,
        Examine = Check,
        CollectionAuditing = Check,
        WAIT_DECLARE2 = Check,
        OP_UnAudit_Report = Check,
        /// <summary>已审核通过（一级单位已上报）。Passed、AccountingSubjectsCheck、Acknowledge 与 Approved 含义相同，取同一值</summary>
        Approved = 3,
        Passed = Approved,
        AccountingSubjectsCheck = Approved,
        Acknowledge = Approved,
        /// <summary>已退回（退回列表）。Back、BACKED、Reject、Sendbacked、Returned、UnderBudgetReturn、Un_Approval 与 SpecialCheck 含义相同，取同一值</summary>
        SpecialCheck = 4,
        Back = SpecialCheck,
        BACKED = SpecialCheck,
        Reject = SpecialCheck,
        Sendbacked = SpecialCheck,
        Returned = SpecialCheck,
        UnderBudgetReturn = SpecialCheck,
        Un_Approval = SpecialCheck,
        /// <summary>本级审核完毕，待上报（待上报列表）。EndAuditing、Wait_ReportNet 与 Audit 含义相同，取同一值</summary>
        Audit = 5,
        EndAuditing = Audit,
        Wait_ReportNet = Audit,
        /// <summary>已批复，执行中（已批复列表；导入的批复 9 存为 6）。PurPlanNormal、YXHPMS_GKKJ、End、Import 与 执行中 含义相同，取同一值</summary>
        执行中 = 6,
        PurPlanNormal = 执行中,
        YXHPMS_GKKJ = 执行中,
        End = 执行中,
        Import = 执行中,
        /// <summary>已生成采购</summary>
        AlreadyCreatePur = 7,
        /// <summary>已变更</summary>
        ChangedPurPlan = 8,
        /// <summary>已备案</summary>
        Recorded = 10,
        /// <summary>已转办</summary>
        Transfer = 11
    }
}
