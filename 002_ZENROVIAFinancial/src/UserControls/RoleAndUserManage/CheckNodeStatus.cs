namespace ZENROVIA.Financial.UserControls.RoleAndUserManage
{
    /// <summary>
    /// 菜单树节点的选中状态（与CtrlRoleMenu的imglTreeNodeImage图片顺序一致：0 Checked.png，1 UnChecked.png）
    /// </summary>
    public enum CheckNodeStatus
    {
        /// <summary>
        /// 选中
        /// </summary>
        Checked = 0,
        /// <summary>
        /// 未选中
        /// </summary>
        UnChecked = 1
    }
}
