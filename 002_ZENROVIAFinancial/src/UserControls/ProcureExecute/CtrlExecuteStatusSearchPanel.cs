/*
 * Extends the search panel with a status combo whose selection is read through State. The choices
 * are filled when the control loads, and Reset returns the combo to its first entry along with the
 * base fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENROVIA.Financial.Common;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 执行情况状态查询面板控件。
    /// </summary>
    public partial class CtrlExecuteStatusSearchPanel : CtrlExecuteSearchPanel
    {
        public CtrlExecuteStatusSearchPanel()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first item's DBNull value makes State return null, meaning no status filter; the
            // other two items carry the strings "1" and "2".
            imgcboState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", DBNull.Value),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已上报", 1.ToString()),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已退回", 2.ToString()),
            });
            imgcboState.SelectedIndex = 0;
        }

        public override void Reset()
        {
            base.Reset();
            imgcboState.SelectedIndex = 0;
        }
    }
}
