namespace ZENROVIA.Comm
{
    /// <summary>
    /// 采购计划的申请方式（APPLY_TYPE）
    /// </summary>
    public enum ApplyType
    {
        /// <summary>重新招标（与 PurPlanApplyTypeEnum.Rebidding 同值）</summary>
        Bidding = 2,
        /// <summary>续签</summary>
        Renew = 9
    }
}
