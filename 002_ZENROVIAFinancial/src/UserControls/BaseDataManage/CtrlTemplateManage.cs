/*
 * Lists every purchase-plan configuration template in a read-only grid and opens one from the View
 * link or a double-click on a row cell. Both entry points run the same branch inside
 * SingleMethodHelper.DoAction. If TemplateItemBll returns any items for the row's TEMPLAT_CODE
 * with "0", an embedded CtrlTempApplyReason takes this control's place in the parent. Otherwise a
 * modal FrmTemplateView shows the attachment list. The grid data is loaded once, in the
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.BaseDataManage;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    [ToolboxItem(false)]
    public partial class CtrlTemplateManage : UserControl
    {
        public CtrlTemplateManage()
        {
            InitializeComponent();
            this.Text = "模板管理";
            // Fills the grid during construction, so BestFitColumns on the next line sizes the
            // columns against real rows.
            DataBindTemplateList();
            this.gridView1.BestFitColumns();
        }

        /// <summary>
        /// 加载数据到Grid
        /// </summary>
        private void DataBindTemplateList()
        {
            PurPlanConfigTemplateBll bll = new PurPlanConfigTemplateBll();
            DataTable dt = bll.GetAllPurPlanConfigTemplate();
            // These are the display formatters for the three coded columns, set before the table
            // is bound.
            this.IS_AVAILABLE.DisplayFormat.Format = new SysFormat("YESNO");
            this.TEMPLAT_TYPE.DisplayFormat.Format = new SysFormat("010");
            this.APP_FLOW.DisplayFormat.Format = new SysFormat("015");
            // Column setup from dt is done before DataSource is assigned.
            ZENROVIA.Financial.Common.GridViewHelper.SetColFildName(this.gridView1, dt);
            this.gdcTemplateList.DataSource = dt;
        }

        /// <summary>
        /// Hooked to each embedded CtrlTempApplyReason; once that control is disposed, this
        /// control, hidden when it opened, is shown again.
        /// </summary>
        private void CtrlTempApplyReason_Disposed(object sender, EventArgs e)
        {
            this.Visible = true;
        }
        /// <summary>
        /// 操作
        /// </summary>
        private void btnOper_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Uses the focused row; on an empty grid GetRow yields null and nothing opens.
                DataRowView dr = (DataRowView)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (dr != null)
                {
                    TemplateItemBll templateItemBll = new TemplateItemBll();
                    // Whether this returns any rows decides between the embedded editor and the
                    // attachment dialog.
                    DataTable dtTemp = templateItemBll.SelectAllByTemplatCode(dr["TEMPLAT_CODE"].ToString(), "0");

                    if (dtTemp.Rows.Count > 0)
                    {
                        string templatCode = dr["TEMPLAT_CODE"].ToString();

                        // Docks the child into this control's Parent and hides this control, so
                        // the child appears in its place; this needs a non-null Parent.
                        CtrlTempApplyReason frm = new CtrlTempApplyReason(templatCode);
                        frm.Disposed += new EventHandler(CtrlTempApplyReason_Disposed);
                        frm.Dock = DockStyle.Fill;
                        this.Parent.Controls.Add(frm);
                        this.Visible = false;
                    }
                    else
                    {
                        // With no items, shows the attachment list modally, passing "1".
                        FrmTemplateView frm = new FrmTemplateView(dr["TEMPLAT_CODE"].ToString(), "1");
                        frm.Text = "附件列表";
                        frm.ShowDialog();
                    }
                }
            });            
        }

        private void btnListImp_Click(object sender, EventArgs e)
        {

        }

        private void CtrlTemplateManage_Load(object sender, EventArgs e)
        {
            // Applies again, on Load, the TEMPLAT_TYPE formatter already set during construction.
            TEMPLAT_TYPE.DisplayFormat.Format = new SysFormat("010");
        }

        private void gdcTemplateList_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
                {
                    // DoubleClick is declared with plain EventArgs; only mouse double-clicks carry
                    // coordinates for the hit test, so any other source returns.
                    MouseEventArgs mouseArgs = e as MouseEventArgs;
                    if (mouseArgs == null)
                        return;

                    // Hit-testing the click point means double-clicks on headers or empty space
                    // open nothing.
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView1.CalcHitInfo(mouseArgs.X, mouseArgs.Y);
                    if (hitInfo.InRowCell)
                    {
                        // Reads the DataRow under the cursor by handle, not the focused row used
                        // by btnOper_Click.
                        DataRow dr = gridView1.GetDataRow(hitInfo.RowHandle);
                        if (dr != null)
                        {
                            TemplateItemBll templateItemBll = new TemplateItemBll();
                            DataTable dtTemp = templateItemBll.SelectAllByTemplatCode(dr["TEMPLAT_CODE"].ToString(), "0");

                            // From here the branch matches btnOper_Click: embed
                            // CtrlTempApplyReason when items exist, otherwise show the modal
                            // attachment view.
                            if (dtTemp.Rows.Count > 0)
                            {
                                string templatCode = dr["TEMPLAT_CODE"].ToString();
                                CtrlTempApplyReason frm = new CtrlTempApplyReason(templatCode);
                                frm.Disposed += new EventHandler(CtrlTempApplyReason_Disposed);
                                frm.Dock = DockStyle.Fill;
                                this.Parent.Controls.Add(frm);
                                this.Visible = false;
                            }
                            else
                            {
                                FrmTemplateView frm = new FrmTemplateView(dr["TEMPLAT_CODE"].ToString(), "1");
                                frm.Text = "附件列表";
                                frm.ShowDialog();
                            }
                        }
                    }
                 });
        }

        
        
    }
}
