namespace ZENROVIA.Comm
{
    /// <summary>
    /// 审核意见的办理操作（TRANSACT_OPERATE）
    /// </summary>
    public enum TransactOperateEnum
    {
        /// <summary>财政批复</summary>
        ApprovaledFinance = 4
    }
}
