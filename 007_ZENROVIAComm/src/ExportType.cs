namespace ZENROVIA.Comm
{
    /// <summary>
    /// 统计报表导出包的类型
    /// </summary>
    public enum ExportType
    {
        /// <summary>历史统计信息</summary>
        历史统计信息 = 1
    }
}
