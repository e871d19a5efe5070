namespace ZENROVIA.Comm.Enums
{
    /// <summary>
    /// 采购执行情况状态（EXECUTESITUATION.STATE）
    /// </summary>
    /// <remarks>
    /// 状态“4”的执行情况各报表都排除，这里不用。
    /// </remarks>
    public enum ProcureExecuteState
    {
        /// <summary>编辑中。Save、NewSave、Uncommited、未上报 与 Editing 含义相同，取同一值</summary>
        Editing = 0,
        Save = Editing,
        NewSave = Editing,
        Uncommited = Editing,
        未上报 = Editing,
        /// <summary>编辑完成，待上报。WaitForReport、WaitingReport_BASIC、towaitreported、Compiled 与 EditFinished 含义相同，取同一值</summary>
        EditFinished = 1,
        WaitForReport = EditFinished,
        WaitingReport_BASIC = EditFinished,
        towaitreported = EditFinished,
        Compiled = EditFinished,
        /// <summary>已上报，待上级处理。已上报、YiShangBao、Reported、二三级单位提交 与 WaitingReport 含义相同，取同一值</summary>
        WaitingReport = 2,
        已上报 = WaitingReport,
        YiShangBao = WaitingReport,
        Reported = WaitingReport,
        二三级单位提交 = WaitingReport,
        /// <summary>一级单位已确认。approved、CaigouYuanYinHuTi、Examine 与 OneGradeConfirmed 含义相同，取同一值</summary>
        OneGradeConfirmed = 3,
        approved = OneGradeConfirmed,
        CaigouYuanYinHuTi = OneGradeConfirmed,
        Examine = OneGradeConfirmed,
        /// <summary>已退回</summary>
        SendBack = 5,
        /// <summary>待录入</summary>
        WaitEntry = 6,
        /// <summary>延期考虑</summary>
        YQThinking = 7,
        /// <summary>不可编辑（已生效）</summary>
        CantEdit = 8
    }
}
