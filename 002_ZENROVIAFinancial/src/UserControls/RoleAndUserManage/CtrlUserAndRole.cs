/*
 * Lets an operator choose which users belong to one role. On load it lists every user except admin
 * as a checkbox, ticked when the user is already linked to the role. On confirm it maps the ticked
 * codes back to user models and saves them with the role. The select-all box and the list stay in
 * step through the m_cklUsers flag: Click clears it, and the handlers set it to stop a change
 * bouncing back. Saving or cancelling closes the parent container form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Properties;

namespace ZENROVIA.Financial.UserControls.RoleAndUserManage
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CtrlUserAndRole : System.Windows.Forms.UserControl
    {
        #region Variable
        /// <summary>
        /// Role whose members are edited. The constructor sets it, and when it is null BindAllUser
        /// leaves the list untouched.
        /// </summary>
        private RolesModel _rolesModel = null;
        /// <summary>
        /// All users from the last BindAllUser. SearchCheckedItem looks ticked codes up here, so
        /// the list must be bound before saving.
        /// </summary>
        private List<UsersModel> _users = null;
        /// <summary>
        /// Users passed to SaveUserRole, cleared and refilled on each save.
        /// </summary>
        private List<UsersModel> _checkUsers = new List<UsersModel>();
        private bool m_cklUsers = false;
        #endregion

        #region Constructed
        public CtrlUserAndRole(RolesModel model)
        {
            InitializeComponent();
            _rolesModel = model;
        }
        #endregion

        #region Divistion Event GUI
        /// <summary>
        /// 绑定角色人员信息
        /// </summary>
        public void BindAllUser()
        {
            if (_rolesModel == null) return;
            UserRolesBll urBll = new UserRolesBll();
            UsersBll usersBll = new UsersBll();

            var userRolelist = urBll.SelectAllByRoleId(_rolesModel.OperatorRoleCode);
            _users = usersBll.SelectAll();
            // Removes existing entries, including the three the designer adds, so only loaded
            // users appear.
            cklUsers.Items.Clear();
            foreach (var userModel in _users)
            {
                // Skips the admin account in any letter case, e.g. "Admin" or "ADMIN", so it is
                // never added to or removed from a role here.
                if (userModel.OperatorCode.ToLower() == "admin")
                {
                    continue;
                }

                if (userRolelist.Find(p => p.OperatorCode == userModel.OperatorCode) != null)
                {
                    cklUsers.Items.Add(userModel.OperatorCode, true);
                }
                else
                {
                    cklUsers.Items.Add(userModel.OperatorCode, false);
                }
            }
        }

        /// <summary>
        /// 改变选择状态
        /// </summary>
        /// <param name="isChecked"></param>
        public void ChangeChecked(bool isChecked)
        {
            //遍历方式选择所有
            for (int i = 0; i < cklUsers.Items.Count; i++)
            {
                if (isChecked)
                {
                    cklUsers.Items[i].CheckState = CheckState.Checked;
                }
                else
                {
                    cklUsers.Items[i].CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// 一键查找选择项
        /// </summary>
        private void SearchCheckedItem()
        {
            _checkUsers.Clear();
            //一键查找选择项
            for (int i = 0; i < cklUsers.Items.Count; i++)
            {
                if (cklUsers.Items[i].CheckState == CheckState.Checked)
                {
                    // The item value is the operator code added in BindAllUser, matched back to
                    // its full model.
                    _checkUsers.Add(_users.Find(p => p.OperatorCode == cklUsers.Items[i].Value.ToString()));
                }
            }
        }

        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closing the hosting container form takes this control with it.
            ZENROVIA.Financial.Forms.Common.FrmContainer frmContainer = this.Parent as ZENROVIA.Financial.Forms.Common.FrmContainer;
            frmContainer.Close();
        }
        #endregion

        #region UserControl Event
        private void CtrlUserAndRole_Load(object sender, EventArgs e)
        {
            BindAllUser();
        }

        private void ckSelAll_CheckedChanged(object sender, EventArgs e)
        {
            // While the guard is set, a change to the select-all box is a result of a list tick
            // and must not cascade back into the list; it is set while the list follows the box.
            if (!m_cklUsers)
            {
                m_cklUsers = true;
                ChangeChecked(ckSelAll.Checked);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SearchCheckedItem();
            //保存
            UserRolesBll urBll = new UserRolesBll();
            if (urBll.SaveUserRole(_checkUsers, _rolesModel))
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
            }
            else
            {
                SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
            }
            // Closes the form whether the save succeeded or failed.
            btnCancle_Click(null, null);
        }

        private void cklUsers_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            bool isAll = false;
            // isAll ends true when at least one item is unchecked; e.g. two ticked and one clear
            // give true, which clears the select-all box. With no items it stays false and the box
            // becomes checked.
            for (int i = 0; i < cklUsers.Items.Count; i++)
            {
                if (cklUsers.Items[i].CheckState == CheckState.Unchecked)
                {
                    isAll = true;
                }
            }

            if (isAll)
            {
                // Sets the guard before changing the box, so its CheckedChanged handler does not
                // untick every item.
                m_cklUsers = true;
                ckSelAll.CheckState = CheckState.Unchecked;
            }
            else
            {
                ckSelAll.CheckState = CheckState.Checked;
            }
        }

        private void ckSelAll_Click(object sender, EventArgs e)
        {
            // A direct click clears the guard, so the box's next change is pushed to all items.
            m_cklUsers = false;
        }
        #endregion
    }
}
