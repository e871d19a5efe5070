namespace ZENROVIA.Comm
{
    /// <summary>
    /// 数据来源（EDIT_OR_IMPORT）
    /// </summary>
    public enum EditOrImportEnum
    {
        /// <summary>本单位编制。EDIT、EditState、默认、EditFromClient 与 Edit 含义相同，取同一值</summary>
        Edit = 0,
        EDIT = Edit,
        EditState = Edit,
        默认 = Edit,
        EditFromClient = Edit,
        /// <summary>导入</summary>
        Import = 1,
        /// <summary>部门下发</summary>
        Dept = 2
    }
}
