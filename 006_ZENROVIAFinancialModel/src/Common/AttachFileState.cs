namespace ZENROVIA.Financial.Model.Common
{
    /// <summary>
    /// 附件状态
    /// </summary>
    public enum AttachFileState
    {
        /// <summary>
        /// 保存
        /// </summary>
        Save=0,
        /// <summary>
        /// 新增
        /// </summary>
        New=1,
        /// <summary>
        /// 删除
        /// </summary>
        Delete
    }
}
