/*
 * Shows the reason items of one template in a grid and opens FrmTemplateView with a row's
 * ITME_CODE when its hyperlink cell is clicked or a cell is double-clicked; the Return button
 * disposes the control.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    public partial class CtrlTempApplyReason : UserControl
    {
        public CtrlTempApplyReason()
        {
            InitializeComponent();
        }

        public CtrlTempApplyReason(string pTemplatCode)
        {
            InitializeComponent();
            TemplateItemBll bll = new TemplateItemBll();
            var dt = bll.SelectAllByTemplatCode(pTemplatCode, "0");
            this.gdcReason.DataSource = dt;
            // Sizes the columns after the data is bound so their widths fit the loaded text.
            this.gridView1.BestFitColumns();
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // The header cell keeps "序号"; row handle 0 becomes "申请理由1", handle 1 "申请理由2", and so
            // on.
            e.Info.DisplayText = "序号";
            e.Info.ImageIndex = -1;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = "申请理由" + (e.RowHandle + 1);
            }
        }

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            Financial.Common.SingleMethodHelper.DoAction(this, () =>
            {
                // Reads the focused row, while a double-click reads the row under the mouse
                // instead.
                var dataRow = gridView1.GetRow(gridView1.FocusedRowHandle) as System.Data.DataRowView;
                if (dataRow == null) return;
                string queryItemCode = dataRow["ITME_CODE"].ToString();
                var frmQueryItemFile = new Forms.BaseDataManage.FrmTemplateView(queryItemCode);
                frmQueryItemFile.Text = "附件列表";
                frmQueryItemFile.ShowDialog();
            });

        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            Financial.Common.SingleMethodHelper.DoAction(this, () =>
            {
                // Without mouse coordinates the hit test below cannot run, so nothing opens.
                var mouseArgs = e as MouseEventArgs;
                if (mouseArgs == null)
                {
                    return;
                }

                GridHitInfo info = gridView1.CalcHitInfo(mouseArgs.X, mouseArgs.Y);

                // Only double-clicks on a row cell open the file list; headers, indicators and
                // empty space are ignored.
                if (info.InRowCell)
                {
                    var column = gridView1.GetDataRow(info.RowHandle);

                    if (column != null)
                    {
                        var s = column["ITME_CODE"].ToString();
                        var frmQueryItemFile = new Forms.BaseDataManage.FrmTemplateView(s);
                        frmQueryItemFile.Text = "附件列表";
                        frmQueryItemFile.ShowDialog();
                    }
                }
            });


        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Disposing also removes the control from its parent.
            this.Dispose();
        }
    }
}
