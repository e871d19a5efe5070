/*
 * Shows the purchase requests linked to one plan id and opens any of them read-only. The plan id
 * comes from the one-argument constructor. On load, the form appends the money unit to the label
 * and sets the column display formats, then fetches rows through PurchasePlanBll and binds them to
 * the grid. Double-clicking a row cell reads that row's PURCHASE_PLAN_ID and COMPILE_TYPE, hosts
 * the matching purchasing control in Look mode inside a modal FrmContainer, and returns when it
 * closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Forms.ProcurePlan
{
    public partial class FrmSelAddPurPlanList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only the one-argument constructor sets this. With the parameterless constructor it stays
        /// null, and null is what the load-time query receives.
        /// </summary>
        private string strPurPlanId;
        public FrmSelAddPurPlanList()
        {
            InitializeComponent();
        }

        public FrmSelAddPurPlanList(string purPlanId)
        {
            InitializeComponent();
            strPurPlanId = purPlanId;
        }

        /// <summary>
        /// 查询追加减申请计划
        /// </summary>
        private void SearchPlanAddition()
        {
            PurchasePlanBll purBll = new PurchasePlanBll();
            DataTable dt = purBll.SelectAdditionByRelationID(strPurPlanId);
            // Unbinding first means a null or empty result leaves the grid empty instead of
            // keeping earlier rows.
            gdcPurPlanList.DataSource = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                gdcPurPlanList.DataSource = dt;
                // Measuring every row for best fit means, for example, that 40 returned rows all
                // count toward the column widths.
                this.gridView1.BestFitMaxRowCount = dt.Rows.Count;
                this.gridView1.BestFitColumns();//自动调整列宽
            }
        }

        private void FrmSelAddPurPlanList_Load(object sender, EventArgs e)
        {
            string jedw;
            jedw = SysEnum.JEDWMethod(SysParam.MoneyUnit);
            // Appends to the designer caption, so the label shows the caption followed by the
            // unit.
            this.lblJEDW.Text += jedw;

            this.ORG_FORM.DisplayFormat.Format = new SysFormat("007");//组织形式
            this.PUR_MET.DisplayFormat.Format = new SysFormat("009");//采购方式

            SysFormat.SetFormatYearMonthDay(this.PLAN_PURCHASE_TIME);//计划采购日期
            SysFormat.SetFormatMoney(this.PURCHASE_TOTAL_AMOUNT);//采购金额
            SearchPlanAddition();

        }

        /// <summary>
        /// 双击查看详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdcPurPlanList_DoubleClick(object sender, EventArgs e)
        {
            // Keyboard-triggered double clicks carry no coordinates, so they are ignored.
            MouseEventArgs eventArgs = e as MouseEventArgs;
            if (eventArgs == null)
                return;
            GridHitInfo hitInfo = this.gridView1.CalcHitInfo(eventArgs.X, eventArgs.Y);
            if (hitInfo.InRowCell) //点击行
            {
                this.ClickViewDetailInfo(hitInfo.RowHandle);
            }
        }

        /// <summary>
        /// 查看详细
        /// </summary>
        /// <param name="pHandle">点击行</param>
        private void ClickViewDetailInfo(int pHandle)
        {
            DataRow dr = gridView1.GetDataRow(pHandle);
            if (dr == null)
                return;
            // This local hides the field, so the field still holds the parent plan id.
            string strPurPlanId = dr["PURCHASE_PLAN_ID"].ToString();
            // Any other value, including DBNull (which gives an empty string), opens the
            // centralized view.
            if (dr["COMPILE_TYPE"].ToString() == "2")//分散采购
            {
                CtrlDecentralizedPurchasing ctl = new CtrlDecentralizedPurchasing(SysEnum.PurPlanTypeEnum.Existed, SysEnum.OperEnum.Look, strPurPlanId, null, false, false, null);
                FrmContainer frm = new FrmContainer(ctl, "查看采购申请");
                frm.Size = new Size(1280, 726);
                frm.AutoScroll = true;
                frm.ShowDialog();
                frm.Close();
            }
            else
            {
                CtrlCentralizedPurchasing ctlCentralized = new CtrlCentralizedPurchasing(SysEnum.OperEnum.Look, strPurPlanId, null, false, null);
                FrmContainer frm = new FrmContainer(ctlCentralized, "查看采购申请");
                frm.Size = new Size(1280, 726);
                frm.AutoScroll = true;
                frm.ShowDialog();
                frm.Close();
            }
        }
    }
}
