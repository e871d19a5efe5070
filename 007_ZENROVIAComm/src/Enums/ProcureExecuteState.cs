namespace ZENROVIA.Comm.Enums
{
    /// <summary>
    /// 采购执行情况状态（EXECUTESITUATION.STATE）
    /// </summary>
    /// <remarks>
    /// 编辑列表的两种“完成”操作（towaitreported 与 YiShangBao，approved 与 CaigouYuanYinHuTi）在两个版本的编辑界面里一一对应。
    /// 状态“4”的执行情况各报表都排除，这里不用。
    /// </remarks>
    public enum ProcureExecuteState
    {
        /// <summary>编辑中（退回至编制、重新编辑已上报的也回到这里）。Save、NewSave、Uncommited、WaitEntry、Reported 与 Editing 含义相同，取同一值</summary>
        Editing = 0,
        Save = Editing,
        NewSave = Editing,
        Uncommited = Editing,
        WaitEntry = Editing,
        Reported = Editing,
        /// <summary>编辑完成，待上报。WaitForReport、WaitingReport_BASIC、towaitreported、YiShangBao、未上报 与 EditFinished 含义相同，取同一值</summary>
        EditFinished = 1,
        WaitForReport = EditFinished,
        WaitingReport_BASIC = EditFinished,
        towaitreported = EditFinished,
        YiShangBao = EditFinished,
        未上报 = EditFinished,
        /// <summary>已上报，在上级单位。已上报 与 WaitingReport 含义相同，取同一值</summary>
        WaitingReport = 2,
        已上报 = WaitingReport,
        /// <summary>一级主管单位已确认。二三级单位提交、approved、CaigouYuanYinHuTi、Examine 与 OneGradeConfirmed 含义相同，取同一值</summary>
        OneGradeConfirmed = 3,
        二三级单位提交 = OneGradeConfirmed,
        approved = OneGradeConfirmed,
        CaigouYuanYinHuTi = OneGradeConfirmed,
        Examine = OneGradeConfirmed,
        /// <summary>已退回（上级单位退回导入的执行情况：ExecutesituationDal.ReturnByContractCodes 写 Compiled，退回列表按 SendBack 查询）</summary>
        SendBack = 5,
        Compiled = SendBack,
        /// <summary>延期考虑</summary>
        YQThinking = 7,
        /// <summary>不可编辑</summary>
        CantEdit = 8
    }
}
