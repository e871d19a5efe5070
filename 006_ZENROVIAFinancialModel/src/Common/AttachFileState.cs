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
        Delete,
        /// <summary>
        /// 编辑（在新增或修改界面添加后已保存的附件）
        /// </summary>
        Edit,
        /// <summary>已保存。OLD、Old、Normal、OnlyRead 与 Save 含义相同，取同一值</summary>
        OLD = Save,
        Old = Save,
        Normal = Save,
        OnlyRead = Save,
        /// <summary>新增。NEW、Add、Insert 与 New 含义相同，取同一值</summary>
        NEW = New,
        Add = New,
        Insert = New,
        /// <summary>删除。DELETE、Del、NeedDelete 与 Delete 含义相同，取同一值</summary>
        DELETE = Delete,
        Del = Delete,
        NeedDelete = Delete
    }
}
