namespace ZENROVIA.Comm
{
    /// <summary>
    /// 采购单位级次（ORG_GRADE 的 1～7，各是一级）
    /// </summary>
    public enum PurchaseUnitGradeEnum
    {
        /// <summary>一级预算单位</summary>
        一级 = 1,
        /// <summary>二级预算单位</summary>
        二级 = 2,
        /// <summary>本级采购单位</summary>
        本级 = 3,
        /// <summary>一级基层采购单位</summary>
        一级基层预算单位 = 4,
        /// <summary>二级基层预算单位</summary>
        二级基层预算单位 = 5,
        /// <summary>兼一级预算一级基层</summary>
        一级一级基层 = 6,
        /// <summary>兼二级预算二级基层</summary>
        二级二级基层 = 7
    }
}
