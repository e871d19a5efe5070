/*
 * A query screen for summarized procurement plans that is scoped to the current purchase unit. The
 * constructor fills the two filter combo boxes. Load sets the grid's column display formats and
 * the money unit label, then runs the first search. The query button reruns the same search, while
 * reset only clears the filters. Double-clicking a row, or clicking its view link, opens a detail
 * control in this control's parent and hides this one; this control reappears when the detail
 * control is disposed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Ministrys
{
    [ToolboxItem(false)]
    public partial class CtrlCollectPlanQuery : XtraUserControl
    {
        #region--构造

        public CtrlCollectPlanQuery()
        {
            InitializeComponent();
            InitUiData();
        }

        #endregion

        #region--初始化

        private void InitUiData()
        {
            // The combo boxes use the same code strings ("007", "009") that Load gives the
            // ORG_FORM and PUR_MET column formats, so filter choices and grid text come from one
            // list.
            ImageComboBoxEditHelper.BindData(imgcboOrgForm, "007", 0);
            ImageComboBoxEditHelper.BindData(imgcboPurMet, "009", 0);
        }

        #endregion

        #region--查询采购申请信息

        private void SearchGatPurPlan()
        {
            GatPurPlanModel gatPurPlanModel = new GatPurPlanModel();//汇总采购申请实例
            // Every search is limited to the current purchase unit, whatever the other filters
            // hold.
            gatPurPlanModel.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            if (!string.IsNullOrEmpty(txtGatPurPlanCode.Text.Trim()))
            {
                gatPurPlanModel.GatPurPlanCode = txtGatPurPlanCode.Text.Trim();
            }
            // The item name goes to the business layer as a separate argument rather than on the
            // model.
            string purItemName = string.Empty;
            if (!string.IsNullOrEmpty(btnPurItemName.Text.Trim()))
            {
                purItemName = btnPurItemName.Text.Trim();
            }
            if (!string.IsNullOrEmpty(detPurchaseTime.Text))
            {
                // The editor works in year-month mode, and Date drops any time part.
                gatPurPlanModel.PlanPurchaseTime = this.detPurchaseTime.DateTime.Date;
            }
            gatPurPlanModel.OrgForm = imgcboOrgForm.EditValue.ToString();
            gatPurPlanModel.PurMet = imgcboPurMet.EditValue.ToString();
            GatPurPlanBll gatPurPlanBll = new GatPurPlanBll();
            DataTable gatPurPlanTable = gatPurPlanBll.GetAllGatPurPlanInfosByGatPurPlanInfo(gatPurPlanModel, purItemName, null, null);
            // The grid is cleared first, so a null or empty result leaves it empty instead of
            // showing the previous rows.
            gdcPurPlanList.DataSource = null;
            if (gatPurPlanTable != null && gatPurPlanTable.Rows.Count > 0)
            {
                GridViewHelper.SetColFildName(gdvPurPlanList, gatPurPlanTable);
                gdcPurPlanList.DataSource = gatPurPlanTable;
                // Matching BestFitMaxRowCount to the row count makes BestFitColumns measure every
                // row, not a sample.
                gdvPurPlanList.BestFitMaxRowCount = gatPurPlanTable.Rows.Count;
                gdvPurPlanList.BestFitColumns();
            }
        }

        #endregion

        #region--查看采购申请详细信息

        private void CollectDetailView(DataRow collectPlanRow)
        {
            // A null row, or one whose GAT_PUR_PLAN_ID is blank, opens nothing.
            if (collectPlanRow != null
                && collectPlanRow["GAT_PUR_PLAN_ID"] != null
                && collectPlanRow["GAT_PUR_PLAN_ID"].ToString().Trim().Length > 0)
            {
                string selectedItem = collectPlanRow["GAT_PUR_PLAN_ID"].ToString();
                CtrlCollectPlanBaseInfo ctrlCollectPlanBaseInfo = new CtrlCollectPlanBaseInfo(SysEnum.OperEnum.View, selectedItem);
                ctrlCollectPlanBaseInfo.Dock = DockStyle.Fill;
                // This handler is the only thing that makes this control visible again after the
                // detail view closes.
                ctrlCollectPlanBaseInfo.Disposed += new EventHandler(ctrlCollectPlanBaseInfo_Disposed);
                // The detail control is added to this control's Parent, so this control must
                // already sit in a container.
                this.Parent.Controls.Add(ctrlCollectPlanBaseInfo);
                this.Hide();
            }
            
        }


        #endregion

        #region--事件

        private void CtrlCollectPlanQuery_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                //全国科技统计表直报系统，客户要求自动带出来这两个单位①人民币②万元
                string tempJEDW; 
                tempJEDW = SysEnum.JEDWMethod(SysParam.MoneyUnit);
                // The unit text is appended with +=, so each Load adds it after the existing label
                // text.
                this.lblJEDW.Text += tempJEDW;

                ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                PUR_FORM.DisplayFormat.Format = new SysFormat("008");
                PUR_MET.DisplayFormat.Format = new SysFormat("009");
                IS_LOCAL.DisplayFormat.Format = new SysFormat("YESNO");
                IS_IMPORT.DisplayFormat.Format = new SysFormat("YESNO");
                PUR_PLAN_STATE.DisplayFormat.Format = new SysFormat("CGJHZT");

                // These columns are formatted only at runtime, but the search below runs in the
                // designer as well.
                SysFormat.SetFormatYearMonth(PLAN_PURCHASE_TIME);
                SysFormat.SetFormatYearMonthDay(GAT_TIME);
                SysFormat.SetFormatMoney(GAT_BGT_AMT);
            }
            SearchGatPurPlan();
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            SearchGatPurPlan();
        }


        //重置
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset clears the filters without searching; the grid keeps its rows until the query
            // button is pressed.
            txtGatPurPlanCode.Text = string.Empty;
            btnPurItemName.Text = string.Empty;
            detPurchaseTime.Text = null;
            imgcboOrgForm.SelectedIndex = 0;
            imgcboPurMet.SelectedIndex = 0;
        }

        //查看
        private void view_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
                {
                    // The action applies to the grid's focused row.
                    CollectDetailView(gdvPurPlanList.GetFocusedDataRow());
                });
        }

        private void ctrlCollectPlanBaseInfo_Disposed(object sender, EventArgs e)
        {
            this.Visible = true;
        }

        private void gdvPurPlanList_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Row handles start at 0, so handle 0 is shown as "1". Negative handles fail the
                // check and keep their default text.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void txtGatPurPlanCode_Leave(object sender, EventArgs e)
        {
            txtGatPurPlanCode.Text = txtGatPurPlanCode.Text.Trim();
        }

        private void gdvPurPlanList_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
                {
                    // DoubleClick supplies plain EventArgs, so the cast recovers the mouse
                    // position; any other event type returns without acting.
                    MouseEventArgs mouseEventArgs = e as MouseEventArgs;
                    if (mouseEventArgs == null) return;
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo ghi = gdvPurPlanList.CalcHitInfo(mouseEventArgs.X, mouseEventArgs.Y);
                    // Only a double-click on a data cell opens details; clicks on headers or empty
                    // space are ignored.
                    if (ghi.InRowCell)
                    {
                        DataRow gdvCollectPlanRow = gdvPurPlanList.GetDataRow(ghi.RowHandle);
                        //展现采购申请详细Model
                        CollectDetailView(gdvCollectPlanRow);
                    }
                });
        }
       

        private void lblJEDW_Click(object sender, EventArgs e)
        {

        }

        #endregion

    }

}
