namespace ZENROVIA.Comm
{
    /// <summary>
    /// 采购单位级次
    /// </summary>
    public enum PurchaseUnitGradeEnum
    {
        /// <summary>本级</summary>
        本级 = 0,
        /// <summary>一级预算单位。一级基层预算单位、一级一级基层 与 一级 含义相同，取同一值</summary>
        一级 = 1,
        一级基层预算单位 = 一级,
        一级一级基层 = 一级,
        /// <summary>二级预算单位。二级基层预算单位、二级二级基层 与 二级 含义相同，取同一值</summary>
        二级 = 2,
        二级基层预算单位 = 二级,
        二级二级基层 = 二级
    }
}
