/*
 * Lists every role in a grid that is filled once when the control is built, and opens modal
 * dialogs for the focused role. One dialog edits that role's menus and the other edits its users.
 * Both buttons read the focused grid row as a RolesModel and wrap the child control in an
 * FrmContainer titled with the role name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.UserControls.RoleAndUserManage
{
    /// <summary>
    /// 角色管理：角色列表，打开角色菜单（CtrlRoleMenu）和角色人员（CtrlUserAndRole）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlRoleList : UserControl
    {
        public CtrlRoleList()
        {
            InitializeComponent();
            this.Text = "角色管理";
            RolesBll bll = new RolesBll();
            // The role list is read only here. Neither button handler reloads it after its dialog
            // closes.
            this.gdcRoles.DataSource = bll.GetAllRoles();
        }

        /// <summary>
        /// 角色菜单
        /// </summary>
        private void btnRoleMenu_Click(object sender, EventArgs e)
        {
            RolesModel model = this.gvRoles.GetRow(this.gvRoles.FocusedRowHandle) as RolesModel;
            // If the focused row does not yield a RolesModel, the as-cast gives null and the click
            // does nothing.
            if (model == null) return;
            // 管理员（admin）可分配所有菜单，其他用户只能分配自己角色的菜单
            CtrlRoleMenu ctrl = new CtrlRoleMenu(model, SysParam.CurrentUser.OperatorCode.ToLower() == SysParam.ADMIN_NAME);
            FrmContainer frm = new FrmContainer(ctrl, "角色菜单—" + model.OperatorRoleName);
            // ShowDialog blocks this handler until the dialog is closed.
            frm.ShowDialog(this);
        }

        /// <summary>
        /// 角色人员
        /// </summary>
        private void btnRoleUser_Click(object sender, EventArgs e)
        {
            RolesModel model = this.gvRoles.GetRow(this.gvRoles.FocusedRowHandle) as RolesModel;
            if (model == null) return;
            CtrlUserAndRole ctrl = new CtrlUserAndRole(model);
            FrmContainer frm = new FrmContainer(ctrl, "角色人员—" + model.OperatorRoleName);
            frm.ShowDialog(this);
        }
    }
}
