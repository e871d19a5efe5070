/*
 * Shows the assignment history for one budget code in a read-only grid. On load it appends the
 * money unit to the label, fetches rows for the stored code through the business layer, binds them
 * and fits column widths. It then applies money formatting to the four amount columns and maps the
 * sign column's codes to display text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using ZENROVIA.Financial.Common;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    /// <summary>
    /// 预算指标-指标流程明细信息查看
    /// </summary>
    public partial class CtrlIndicatorAssign : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, and is passed unchanged to the
        /// query on load.
        /// </summary>
        string _budgetCode = null;//用来存储下达指标

        public CtrlIndicatorAssign()
        {
            InitializeComponent();
        }

        public CtrlIndicatorAssign(string budgetCode)
        {
            InitializeComponent();
            _budgetCode = budgetCode;
        }

        private void CtrlIndicatorAssign_Load(object sender, EventArgs e)
        {
            //加载预算指标流程，并绑定
            string content;
            content = ZENROVIA.Comm.SysEnum.JEDWMethod(SysParam.MoneyUnit);
            // Appends to the designer's label text rather than replacing it.
            lblJEDW.Text += content;

            BudgetAssignInfoBll bll = new BudgetAssignInfoBll();

            DataTable dtbudget = bll.SelectByBudgetCode(_budgetCode);
            // On a null table the grid stays unbound and SetFormat is skipped, so the columns keep
            // their designer formats.
            if (dtbudget == null) return;
            gdcAssign.DataSource = dtbudget;
            gvwAssign.BestFitColumns();

            SetFormat();
        }


        /// <summary>
        /// 格式化界面
        /// </summary>
        private void SetFormat()
        {
            ZENROVIA.Financial.Common.SysFormat.SetFormatMoney(gcGoodsType);
            ZENROVIA.Financial.Common.SysFormat.SetFormatMoney(gcProjectsType);
            ZENROVIA.Financial.Common.SysFormat.SetFormatMoney(gcServiceType);
            ZENROVIA.Financial.Common.SysFormat.SetFormatMoney(gcAssignTotalAmount);

            Dictionary<string, string> dic2 = new Dictionary<string, string>();
            // Keys are matched against SIGN values, so "1" displays as 划分 and "0" as 回收.
            dic2.Add("1", "划分");
            dic2.Add("0", "回收");
            SysFormat formatCondition2 = new SysFormat(dic2);
            this.gcSign.DisplayFormat.Format = formatCondition2;

        }

    }
}
