/*
 * Shows, in a read-only grid, the purchase plans linked to one budget code, loaded by one of two
 * paths chosen in the constructor. Type 1 removes plans in states "4" and "-1". Type 2 adds the
 * amounts of rows that point to an earlier plan into that plan's row, then removes those rows.
 * Both paths set the column formats before binding the table. On load, the money-unit name is
 * added to the label. Double-clicking a cell opens a modal view of that plan.
 */
using DevExpress.XtraEditors;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    /// <summary>
    /// 采购绩效控件
    /// </summary>
    public partial class CtrlIndicatorPurPlan : UserControl
    {
        /// <summary>
        /// 采购申请业务层类
        /// </summary>
        private PurchasePlanBll _purchasePlanBll = null;

        /// <summary>
        /// 采购绩效采购方式<构造函数>
        /// </summary>
        /// <param name="budgetCode">预算编码</param>
        /// <param name="type">1 采购方式，2 项目概算</param>
        public CtrlIndicatorPurPlan(string budgetCode, int type)
        {
            // Must run first, because both loaders write to the grid columns it creates.
            InitializeComponent();
            // Any type other than 1 or 2 loads nothing, so the grid stays empty.
            switch (type)
            {
                case 1:
                    LoadingData(budgetCode);
                    break;
                case 2:
                    LoadingProjData(budgetCode);
                    break;
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="budgetCode"></param>
        private void LoadingData(string budgetCode)
        {
            //采购申请：组织形式栏位
            this.ORG_FORM.DisplayFormat.Format = new SysFormat("007");
            //采购申请：采购方式栏位
            this.PUR_MET.DisplayFormat.Format = new SysFormat("009");
            this.pur_plan_state.DisplayFormat.Format = new SysFormat("CGJHZT");

            SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);//采购金额
            SysFormat.SetFormatMoney(MAKE_AMOUNT);//预算使用金额
            // Widths are fitted here to the formatted headers and fitted again after binding, so
            // they also suit the loaded values.
            this.gridView1.BestFitColumns();
            SysFormat.SetFormatYearMonthDay(COMPILE_TIME);//填报日期
            SysFormat.SetFormatYearMonth(PLAN_PURCHASE_TIME);//计划采购日期

            
            this._purchasePlanBll = new PurchasePlanBll();
            DataTable dt = _purchasePlanBll.GetPurchasePlanByBudgetCode(budgetCode);
            // Goes backwards so that removing a row does not shift an unchecked row into the
            // current index. Going forwards from 0 over rows A, B, C, removing B would move C to
            // index 1, and C would be skipped.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                // Compares the state as text, so a DBNull state becomes "" and that row is kept.
                if (dt.Rows[i]["pur_plan_state"].ToString().Equals("4") ||
                    dt.Rows[i]["pur_plan_state"].ToString().Equals("-1"))
                {
                    dt.Rows.Remove(dt.Rows[i]);
                }
            }
            GridViewHelper.SetColFildName(gridView1, dt);
            this.gdcPurPlanList.DataSource = dt;
            this.gridView1.BestFitColumns();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="budgetCode"></param>
        private void LoadingProjData(string budgetCode)
        {
            // The columns used for purchase amounts are renamed, because this path puts estimate
            // and write-off figures in them.
            this.PURCHASE_TOTAL_AMOUNT.Caption = "项目概算金额";
            this.MAKE_AMOUNT.Caption = "核销金额";
            //采购申请：组织形式栏位
            this.ORG_FORM.DisplayFormat.Format = new SysFormat("007");
            //采购申请：采购方式栏位
            this.PUR_MET.DisplayFormat.Format = new SysFormat("009");
            this.pur_plan_state.DisplayFormat.Format = new SysFormat("CGJHZT");

            SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);//采购金额
            SysFormat.SetFormatMoney(MAKE_AMOUNT);//预算使用金额
            this.gridView1.BestFitColumns();
            SysFormat.SetFormatYearMonthDay(COMPILE_TIME);//填报日期
            SysFormat.SetFormatYearMonth(PLAN_PURCHASE_TIME);//计划采购日期


            this._purchasePlanBll = new PurchasePlanBll();
            DataTable dt = _purchasePlanBll.GetPurchasePlanProjByBudgetCode(budgetCode);

            // dt1 refers to the same DataTable as dt, not a copy, so the sums and removals below
            // change dt as well.
            DataTable dt1 = dt;
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // A row whose PURCHASE_PLAN_ID differs from its PRE_PURCHASE_PLAN_ID is added
                    // into every row whose ID equals that PRE id and that has the same VERIF_UUID.
                    // Example: plan A has a total of 100 and a quantity of 2. Row B has PRE id A,
                    // the same VERIF_UUID, a total of 30 and a quantity of 1. A ends with 130 and
                    // 3.
                    if (!dr["PURCHASE_PLAN_ID"].ToString().Equals(dr["PRE_PURCHASE_PLAN_ID"].ToString()))
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt1.Rows[i]["PURCHASE_PLAN_ID"].ToString().Equals(dr["PRE_PURCHASE_PLAN_ID"].ToString()) && dt1.Rows[i]["VERIF_UUID"].ToString().Equals(dr["VERIF_UUID"].ToString()))
                            {
                                // An empty cell counts as zero. Any other text that is not a
                                // number makes Double.Parse throw a FormatException, which stops
                                // the load.
                                dt1.Rows[i]["PURCHASE_TOTAL_AMOUNT"] =Double.Parse(dt1.Rows[i]["PURCHASE_TOTAL_AMOUNT"].ToString().Equals("") ? "0.0" : dt1.Rows[i]["PURCHASE_TOTAL_AMOUNT"].ToString()) + Double.Parse(dr["PURCHASE_TOTAL_AMOUNT"].ToString().Equals("") ? "0" : dr["PURCHASE_TOTAL_AMOUNT"].ToString());
                                dt1.Rows[i]["PURCHASE_AMOUNT"] = Double.Parse(dt1.Rows[i]["PURCHASE_AMOUNT"].ToString().Equals("") ? "0.0" : dt1.Rows[i]["PURCHASE_AMOUNT"].ToString()) + Double.Parse(dr["PURCHASE_AMOUNT"].ToString().Equals("") ?"0":dr["PURCHASE_AMOUNT"].ToString());
                            }

                        }

                    }
                }

                // Removes, from the end, every row that was merged above: a row with a non-empty
                // PRE id that differs from its own ID. Rows with an empty PRE id, or with a PRE id
                // equal to their own ID, stay.
                for (int i = dt1.Rows.Count - 1; i >= 0; i--)
                {

                    if (!dt1.Rows[i]["PRE_PURCHASE_PLAN_ID"].ToString().Equals("")&&dt1.Rows[i]["PURCHASE_PLAN_ID"].ToString() != dt1.Rows[i]["PRE_PURCHASE_PLAN_ID"].ToString())
                        dt1.Rows.RemoveAt(i);

                }
            }
            GridViewHelper.SetColFildName(gridView1, dt1);
            this.gdcPurPlanList.DataSource = dt1;
            this.gridView1.BestFitColumns();
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        /// <summary>
        /// Ctrl加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlIndicatorPurPlan_Load(object sender, EventArgs e)
        {
            string Temp;
            // Adds to the label's fixed "金额单位：" prefix the unit text that SysEnum gives for the
            // configured money unit.
            Temp = SysEnum.JEDWMethod(SysParam.MoneyUnit);
            lblJEDW.Text += Temp;
        }

        //点击查看执行跟踪-采购申请中当条数据的详细信息【查看界面】
        private void ClickViewDetailInfo(int pHandle)
        {
            // GetDataRow returns null when the handle has no data row. The method then returns and
            // no viewer opens.
            DataRow row = gridView1.GetDataRow(pHandle);
            if (row == null) return;
                        
            //1,从row 获得采购申请的信息，
            string purchasePlanID = row["PURCHASE_PLAN_ID"].ToString();            
            FrmContainer container;
            // Only a COMPILE_TYPE of exactly "2" opens the decentralized viewer. Any other value,
            // including an empty one, opens the centralized viewer.
            if (row["COMPILE_TYPE"].ToString() == "2")//分散采购
            {
                CtrlDecentralizedPurchasing ctrl
                    = new CtrlDecentralizedPurchasing(SysEnum.PurPlanTypeEnum.轻工, SysEnum.OperEnum.View, purchasePlanID, null,false,false,null);
                container = new FrmContainer(ctrl, "查看采购申请");
                container.Size = new Size(1280, 726);               
                container.AutoScroll = true;                               
                // ShowDialog blocks until the user closes the viewer. Close is then called on the
                // form that has already been dismissed.
                container.ShowDialog();
                container.Close();
            }
            else//集中采购
            {
                CtrlCentralizedPurchasing ctrl
                    = new CtrlCentralizedPurchasing(SysEnum.OperEnum.View, purchasePlanID,null,false,null);
                container = new FrmContainer(ctrl, "查看采购申请");
                container.Size = new Size(1280, 726);
                container.AutoScroll = true;
                container.ShowDialog();
                container.Close();
            }

       
             
        }

        //显示具体信息
        private void gdcPurPlanList_DoubleClick(object sender, EventArgs e)
        {
            // Only a mouse double-click has the coordinates needed for hit-testing. Any other
            // DoubleClick event is ignored.
            MouseEventArgs arg = e as MouseEventArgs;
            if (arg == null) return;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(arg.X, arg.Y);
            // Clicks on headers, the footer or empty space are not in a row cell, so they open
            // nothing.
            if (info.InRowCell)
                ClickViewDetailInfo(info.RowHandle);

        }        
    }
}
