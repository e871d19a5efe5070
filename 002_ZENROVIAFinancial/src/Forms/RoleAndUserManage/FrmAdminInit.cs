/*
 * Lets the built-in administrator set the unit, post role and operator name, then writes them back
 * onto the user object passed to the constructor. On load, the role list is filled from all roles
 * and the unit fields are filled from the user's current OrgId. Leaving the unit code box runs the
 * same lookup again, which locks name and grade when the code is already stored. On OK the
 * required fields are checked, the unit is either fetched or inserted as a new top-level unit, and
 * only then is the user updated with the unit id and role code. The dialog closes with OK only
 * when both writes succeed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.Forms.RoleAndUserManage
{
    /// <summary>
    /// 系统初始化：设置内置管理员的所属单位、岗位角色和操作员姓名
    /// </summary>
    /// <remarks>
    /// 单位按上级下达的单位编码录入：库中已有该单位时取库中的单位；还没有时（首次使用，基础数据
    /// 尚未导入）按录入的编码、名称和级次登记本单位，以后导入的数据包按这个单位编码接收。
    /// </remarks>
    public partial class FrmAdminInit : DevExpress.XtraEditors.XtraForm
    {
        #region 变量
        /// <summary>
        /// 内置管理员
        /// </summary>
        private UsersModel _userModel = null;

        /// <summary>
        /// 库中已有的本单位
        /// </summary>
        private PurchaseUnitModel _purUnitModel = null;
        #endregion

        #region 构造函数
        public FrmAdminInit(UsersModel pUserModel)
        {
            InitializeComponent();
            // The caller's object is changed in place on OK: OrgId and OperatorName are
            // overwritten before the user save, and they stay overwritten even if that save
            // returns false.
            _userModel = pUserModel;
        }
        #endregion

        #region 领域方法
        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private void InitUiData()
        {
            //岗位角色
            RolesBll rolesBll = new RolesBll();
            List<RolesModel> roles = rolesBll.GetAllRoles();
            imgcboRole.Properties.Items.Clear();
            if (roles != null)
            {
                foreach (RolesModel role in roles)
                {
                    // Each item shows the role name and carries the role code as its value; that
                    // code is what btnOK_Click passes to UsersBll.Update.
                    imgcboRole.Properties.Items.Add(new ImageComboBoxItem(role.OperatorRoleName, role.OperatorRoleCode));
                }
            }

            //已设置过的单位和姓名
            LoadPurUnit(_userModel.OrgId);
            txtOperatorName.Text = _userModel.OperatorName;
        }

        /// <summary>
        /// 按录入的单位编码查找库中的单位：已有的单位按库中的名称和级次，不再修改；
        /// 没有的单位由管理员录入名称和级次
        /// </summary>
        private void LoadPurUnit(string pPurUnitId)
        {
            PurchaseUnitModel purUnitModel = null;
            // An empty code skips the lookup and is handled the same way as a code with no stored
            // unit.
            if (!string.IsNullOrEmpty(pPurUnitId))
            {
                PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
                purUnitModel = purchaseUnitBll.SelectOneByPrimary(pPurUnitId);
            }
            if (purUnitModel != null)
            {
                // A stored unit fills all three fields from the database, replacing whatever was
                // typed.
                txtPurUnitId.Text = purUnitModel.PurUnitId;
                txtUnitName.Text = purUnitModel.UnitName;
                imgcboOrgGrade.EditValue = purUnitModel.OrgGrade;
            }
            else if (_purUnitModel != null)
            {
                //换成了库中没有的编码，名称和级次重新录入
                txtUnitName.Text = string.Empty;
                // Clearing happens only when the previous code matched a stored unit. For example,
                // A (stored) then B (unknown) clears the fields, but a later move to C (unknown)
                // keeps what was typed for B.
                imgcboOrgGrade.EditValue = null;
            }
            // Keeping the last lookup result lets the next call tell whether the fields hold
            // database values that must be cleared.
            _purUnitModel = purUnitModel;
            // Name and grade are editable only while the code has no stored unit.
            txtUnitName.Properties.ReadOnly = purUnitModel != null;
            imgcboOrgGrade.Properties.ReadOnly = purUnitModel != null;
        }

        /// <summary>
        /// 检查必填项
        /// </summary>
        private bool CheckData()
        {
            // Checks run in on-screen order and stop at the first gap, so each click shows at most
            // one message.
            if (txtPurUnitId.Text.Trim() == string.Empty)
            {
                SysMessageBox.ShowInformation(this, "单位编码" + Properties.Resources.NOTNULL);
                return false;
            }
            if (txtUnitName.Text.Trim() == string.Empty)
            {
                SysMessageBox.ShowInformation(this, "单位名称" + Properties.Resources.NOTNULL);
                return false;
            }
            if (imgcboOrgGrade.EditValue == null || imgcboOrgGrade.EditValue.ToString() == string.Empty)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.NOTNULL_SELECT + "单位级次！");
                return false;
            }
            if (imgcboRole.EditValue == null || imgcboRole.EditValue.ToString() == string.Empty)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.NOTNULL_SELECT + "岗位角色！");
                return false;
            }
            if (txtOperatorName.Text.Trim() == string.Empty)
            {
                SysMessageBox.ShowInformation(this, "操作员姓名" + Properties.Resources.NOTNULL);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 本单位：库中已有该编码的单位时取库中的单位，没有时按录入的编码、名称和级次登记
        /// </summary>
        private PurchaseUnitModel SavePurUnit()
        {
            PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
            string purUnitId = txtPurUnitId.Text.Trim();
            // The typed code is looked up again instead of relying on _purUnitModel, so the save
            // depends only on the current text.
            PurchaseUnitModel purUnitModel = purchaseUnitBll.SelectOneByPrimary(purUnitId);
            if (purUnitModel != null)
            {
                // An existing unit is returned unchanged; the typed name and grade are not written
                // to it.
                return purUnitModel;
            }
            purUnitModel = new PurchaseUnitModel();
            purUnitModel.PurUnitId = purUnitId;
            purUnitModel.OrgCode = purUnitId;
            // 顶级单位的上级单位是其自身（单位树按此找根）。
            purUnitModel.ParentUnitId = purUnitId;
            // 顶级单位的部门标识也是其自身（部门目录等列表按它筛选）。
            purUnitModel.Orgsign = purUnitId;
            purUnitModel.UnitName = txtUnitName.Text.Trim();
            purUnitModel.OrgGrade = imgcboOrgGrade.EditValue.ToString();
            // 单位编码树：作为顶级单位，取下一个三位的顶级编码，本单位的单位列表按它查找。
            int topCode = 0;
            // Only three-character numeric tree codes count as top level; longer or non-numeric
            // codes are skipped. Example: codes 001, 002001 and 005 give topCode 5, so the new
            // unit gets 006; with no units it gets 001.
            foreach (PurchaseUnitModel unit in purchaseUnitBll.SelectAll())
            {
                int code;
                if (unit.BugRalTreeCode != null && unit.BugRalTreeCode.Length == 3 && int.TryParse(unit.BugRalTreeCode, out code) && code > topCode)
                {
                    topCode = code;
                }
            }
            purUnitModel.BugRalTreeCode = (topCode + 1).ToString("000");
            // 新登记的单位是有效的末级单位，下级单位增加后再改为非末级。
            purUnitModel.IsLeaf = "1";
            purUnitModel.State = "1";
            purUnitModel.IsSelfAdd = "1";
            purUnitModel.IsStuOrRes = "0";
            // On insert failure null is returned, and btnOK_Click then shows the save-failed
            // message before the user is touched.
            if (!purchaseUnitBll.Insert(purUnitModel))
            {
                return null;
            }
            // The row is read back so the caller gets the unit as the database now holds it.
            return purchaseUnitBll.SelectOneByPrimary(purUnitId);
        }
        #endregion

        #region 事件
        private void FrmAdminInit_Load(object sender, EventArgs e)
        {
            InitUiData();
        }

        private void txtPurUnitId_Leave(object sender, EventArgs e)
        {
            LoadPurUnit(txtPurUnitId.Text.Trim());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckData())
            {
                return;
            }
            PurchaseUnitModel purUnitModel = SavePurUnit();
            if (purUnitModel == null)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_FAILED);
                return;
            }

            _userModel.OrgId = purUnitModel.PurUnitId;
            _userModel.OperatorName = txtOperatorName.Text.Trim();
            // 操作员和岗位角色在同一事务中保存。
            UsersBll usersBll = new UsersBll();
            // The role code comes from the role combo's value, which CheckData has ensured is not
            // null or empty.
            if (!usersBll.Update(_userModel, imgcboRole.EditValue.ToString()))
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_FAILED);
                return;
            }
            // Setting DialogResult closes the modal dialog; after any failure above, the dialog
            // stays open for another attempt.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
