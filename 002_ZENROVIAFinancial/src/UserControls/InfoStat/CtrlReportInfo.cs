/*
 * Holds the designer-declared parts of a report list control: a DevExpress grid with year, period
 * and state columns plus several hyperlink-editor columns, a date picker, three radio buttons and
 * a button editor. It also holds a header checkbox helper, a stored dialog result and a shared
 * configuration predicate. The attribute keeps the control out of the designer toolbox, and
 * Dispose releases the designer component container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    [ToolboxItem(false)]
    public partial class CtrlReportInfo : UserControl
    {
        #region 设计器变量

        private DevExpress.XtraEditors.GroupControl gpctrlTop;
        private DevExpress.XtraEditors.PanelControl pnlPurPlanManage;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboState;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit view;
        private DevExpress.XtraEditors.LabelControl lblPurchasePlanCode;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gdcReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwReport;
        private DevExpress.XtraGrid.Columns.GridColumn YEAR;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        /// <summary>
        /// This column is internal rather than private, so other code in the same assembly can
        /// reach it directly.
        /// </summary>
        internal DevExpress.XtraGrid.Columns.GridColumn colView;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkView;
        private DateTimePicker dtYear;
        private RadioButton rbYear;
        private RadioButton rbQuarter;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkAdd;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkRecieve;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkSum;
        private DevExpress.XtraGrid.Columns.GridColumn colAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        private DevExpress.XtraGrid.Columns.GridColumn colReport;
        private DevExpress.XtraGrid.Columns.GridColumn colRecieve;
        private DevExpress.XtraGrid.Columns.GridColumn colSum;
        private System.Windows.Forms.RadioButton rbMonth;
        private DevExpress.XtraEditors.LabelControl lblPurUnit;
        private DevExpress.XtraEditors.ButtonEdit txtSignUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colExcel;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkExcel;

        #endregion

        #region 变量定义

        private ZENROVIA.Financial.Common.DevGridHeaderCheck _devGridHeaderCheck;//复选框

        System.Windows.Forms.DialogResult _dialogResult;
        /// <summary>
        /// Because this field is static, every instance of this control shares one predicate, and
        /// the last value assigned applies to all of them.
        /// </summary>
        private static System.Predicate<ZENROVIA.Financial.Model.SysConfigParmModel> _configParmPredicate;
        #endregion 变量定义

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, where disposing is true, and
            // only if it exists. base.Dispose still runs either way, so the UserControl frees its
            // handle and child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
