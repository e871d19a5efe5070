/*
 * Shows the login dialog and, on a match, fills the shared SysParam session state that later
 * screens read. The button handler rejects an empty code, calls Login, and on failure shows the
 * returned message and clears the password; a null return means success and closes with OK. Login
 * checks code and password and picks a role before anything is set. It then sets user, role, unit,
 * department, money unit and the over-budget setting in that order, and the department lookup uses
 * the unit loaded just before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.Forms.RoleAndUserManage
{
    /// <summary>
    /// 系统登录
    /// </summary>
    public partial class FrmLogin : DevExpress.XtraEditors.XtraForm
    {
        #region 构造函数
        public FrmLogin()
        {
            InitializeComponent();
            //密码不显示明文
            txtPassword.MaskBox.UseSystemPasswordChar = true;
        }
        #endregion

        #region 领域方法
        /// <summary>
        /// 按操作员编码和密码登录：核对通过后设置当前操作员、角色、单位和金额单位，返回null；
        /// 不通过时返回提示信息，当前操作员不变。
        /// </summary>
        /// <param name="pOperatorCode">操作员编码</param>
        /// <param name="pPassword">登录密码</param>
        public string Login(string pOperatorCode, string pPassword)
        {
            UsersBll usersBll = new UsersBll();
            UsersModel userModel = usersBll.SelectUserByLoginId(pOperatorCode);
            // 密码按原文保存、按原文比较；没有设置密码的操作员以空密码登录。
            if (userModel == null || (userModel.OperatorPassword ?? string.Empty) != (pPassword ?? string.Empty))
            {
                // An unknown code and a wrong password give the same message, and nothing in
                // SysParam has been changed yet.
                return "操作员编码或密码错误，请重新输入！";
            }

            // 角色决定各界面的操作权限，取操作员的第一个角色。
            UserRolesBll userRolesBll = new UserRolesBll();
            List<RolesModel> roles = userRolesBll.SelectAllByUserId(userModel.OperatorCode);
            // Find skips null entries; a null or empty list yields no role, and the login is
            // refused before any session state is set.
            RolesModel roleModel = roles == null ? null : roles.Find(p => p != null);
            if (roleModel == null)
            {
                return "该操作员没有分配角色，不能登录！";
            }

            // From here on SysParam is overwritten; user and role stay set even if the unit lookup
            // below finds nothing.
            SysParam.CurrentUser = userModel;
            SysParam.CurrentRole = roleModel;
            //操作员所属单位
            PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
            SysParam.CurrentPurchaseUnit = purchaseUnitBll.SelectOneByPrimary(userModel.OrgId);
            //单位所属部门（预算单位）
            SysParam.CurrentMbPartyDeptModel = null;
            // The department was reset to null just above, so a user with no unit ends with no
            // department rather than one from an earlier login.
            if (SysParam.CurrentPurchaseUnit != null)
            {
                MbPartyDeptBll mbPartyDeptBll = new MbPartyDeptBll();
                // The department is looked up by the unit's Orgsign; for a unit registered in
                // FrmAdminInit, that equals its own unit id.
                SysParam.CurrentMbPartyDeptModel = mbPartyDeptBll.SelectOneByPrimary(SysParam.CurrentPurchaseUnit.Orgsign);
            }
            //系统级金额单位
            SysParam.MoneyUnit = GetMoneyUnit();
            //系统配置：是否允许超预算编制采购申请
            ZENROVIA.Comm.SysConfig.IsAllowOverBudget = new SysConfigParmBll().IsAllowOverBudgetValue;
            return null;
        }

        /// <summary>
        /// 系统参数配置（程序目录下的 App.config）中的金额单位：0元、1万元、2亿元；未配置时为元
        /// </summary>
        private static MoneyUnitEnum GetMoneyUnit()
        {
            // The enum's default is its zero value, which the summary maps to yuan; it is returned
            // when the file or key is missing or the value is not an integer.
            MoneyUnitEnum moneyUnit = default(MoneyUnitEnum);
            string filePath = AppDomain.CurrentDomain.BaseDirectory + "App.config";
            if (!File.Exists(filePath))
            {
                return moneyUnit;
            }
            XmlDocument xDoc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            xDoc.XmlResolver = null;
            xDoc.Load(filePath);
            // Every add element in the file is scanned, not only those under appSettings, and the
            // first one keyed MoneyUnit decides.
            XmlNodeList xNodeList = xDoc.GetElementsByTagName("add");
            for (int i = 0; i < xNodeList.Count; i++)
            {
                XmlAttribute xKey = xNodeList[i].Attributes["key"];
                if (xKey != null && xKey.Value == "MoneyUnit")
                {
                    int value;
                    if (int.TryParse(xNodeList[i].Attributes["value"].Value, out value))
                    {
                        // An enum cast does not check the range, so any integer is accepted as a
                        // money unit value.
                        moneyUnit = (MoneyUnitEnum)value;
                    }
                    break;
                }
            }
            return moneyUnit;
        }
        #endregion

        #region 事件
        private void btnLogin_Click(object sender, EventArgs e)
        {
            string operatorCode = txtOperatorCode.Text.Trim();
            if (operatorCode == string.Empty)
            {
                SysMessageBox.ShowInformation(this, "操作员编码" + Properties.Resources.NOTNULL);
                txtOperatorCode.Focus();
                return;
            }

            // The code is trimmed but the password is passed as typed, so leading or trailing
            // spaces in the password count.
            string message = Login(operatorCode, txtPassword.Text);
            if (message != null)
            {
                SysMessageBox.ShowInformation(this, message);
                txtPassword.Text = string.Empty;
                txtPassword.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
