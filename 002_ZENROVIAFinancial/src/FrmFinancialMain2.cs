/*
 * Builds the main window once login has filled SysParam. On load it adds the unit name and
 * operator name to the title. It then hands the bars, menu tree, tab control and the operator's
 * menu list to UIManager, which builds the interface. Closing is cancelled when UIManager reports
 * that a workspace cannot close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial
{
    /// <summary>
    /// 系统主界面：菜单栏、工具栏、功能菜单树和右侧工作区，由界面管理器按菜单数据构建
    /// </summary>
    public partial class FrmFinancialMain2 : DevExpress.XtraEditors.XtraForm
    {
        #region 变量
        /// <summary>
        /// 界面管理器
        /// </summary>
        private UIManager _uiManager = null;
        #endregion

        #region 构造函数
        public FrmFinancialMain2()
        {
            InitializeComponent();
        }
        #endregion

        #region 领域方法
        /// <summary>
        /// 当前操作员可用的菜单：管理员（admin）为全部有效菜单，其他操作员为其角色授权的菜单
        /// </summary>
        private List<ModelsModel> GetUserModels()
        {
            ModelsBll modelsBll = new ModelsBll();
            // Admins get every valid menu through SelectAllByValid(1, false); other operators get
            // menus by their operator code.
            if (UnitGrade.IsAdmin())
            {
                return modelsBll.SelectAllByValid(1, false);
            }
            return modelsBll.SelectAllModelsByUserId(SysParam.CurrentUser.OperatorCode);
        }
        #endregion

        #region 事件
        private void FrmFinancialMain2_Load(object sender, EventArgs e)
        {
            if (SysParam.CurrentPurchaseUnit != null)
            {
                // CurrentUser is read without a null check, so this form expects a completed
                // login.
                this.Text = string.Format("{0} - {1}（{2}）", this.Text, SysParam.CurrentPurchaseUnit.UnitName, SysParam.CurrentUser.OperatorName);
            }
            _uiManager = new UIManager(brMainMenu, brToolBar, tlMenuTree, tabs, GetUserModels());
        }

        private void FrmFinancialMain2_FormClosing(object sender, FormClosingEventArgs e)
        {
            //各工作区确认退出
            if (_uiManager != null && !_uiManager.CanClosed())
            {
                e.Cancel = true;
            }
        }
        #endregion
    }
}
