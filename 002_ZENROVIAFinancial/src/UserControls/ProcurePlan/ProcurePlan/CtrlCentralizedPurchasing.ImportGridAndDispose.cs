/*
 * Two click handlers let the user edit the focused row's long text fields in a modal CtrlInflow
 * dialog, which is seeded with the cell's current value; the result is written back only when the
 * dialog returns OK. Dispose releases the designer components before base disposal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Excel = Microsoft.Office.Interop.Excel;
using ZENROVIA.Financial.UserControls.ProcurePlan.Template;
using ZENROVIA.Financial.Common;
using FarPoint.Win.Spread;
namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class CtrlCentralizedPurchasing : UserControl, IExit
    {
        #region 代码勿删添加
        private void repositoryItemTextEdit2_Click(object sender, EventArgs e)
        {
            // Reads from the focused row's underlying DataRow, so the dialog starts with the
            // stored value.
            DataRow r = gvwIsStuOrReg.GetDataRow(gvwIsStuOrReg.FocusedRowHandle);
            CtrlInflow ctrl = new CtrlInflow("需进口主要性能指标填报", r[gcPerformanceIndex.FieldName].ToString());

            System.Windows.Forms.DialogResult dr = ctrl.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                // Any result other than OK leaves the cell untouched; only OK copies memText into
                // the focused row.
                gvwIsStuOrReg.SetFocusedRowCellValue(gcPerformanceIndex, ctrl.memText);
            }
        }

        private void repositoryItemTextEdit3_Click(object sender, EventArgs e)
        {
            DataRow r = gvwIsStuOrReg.GetDataRow(gvwIsStuOrReg.FocusedRowHandle);
            // Same flow as the handler above, but for the usage column.
            CtrlInflow ctrl = new CtrlInflow("需进口用途填报", r[gcFeatureAndUse.FieldName].ToString());
          System.Windows.Forms.DialogResult dr = ctrl.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                gvwIsStuOrReg.SetFocusedRowCellValue(gcFeatureAndUse, ctrl.memText);
            }
        }
        #endregion
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null, and managed parts are released only on an explicit Dispose,
            // not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
