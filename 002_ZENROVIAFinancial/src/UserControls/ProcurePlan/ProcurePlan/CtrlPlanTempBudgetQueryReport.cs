/*
 * A WinForms user control that filters temporary-budget or supplementary purchase plans, lists
 * them in a grid, opens read-only detail views, and exports selected rows or imports a file. The
 * constructor reads the role, addition and report-state arguments, which set the button labels and
 * visibility. Load binds the filter combos and column formats and then runs the first query.
 * btnQuery_Click turns the filter controls into a PurchasePlanModel plus date windows and rebinds
 * the grid. A detail view hides this control until it is disposed, and then the list is
 * re-queried; a successful export or import also re-queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Properties;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using PurPlanApplyTypeEnum = ZENROVIA.Comm.SysEnum.PurPlanApplyTypeEnum;
using PurPlanTypeEnum = ZENROVIA.Comm.SysEnum.PurPlanTypeEnum;
using OperEnum = ZENROVIA.Comm.SysEnum.OperEnum;
using ImpExpType = ZENROVIA.Comm.SysEnum.ImpExpType;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class CtrlPlanTempBudgetQueryReport : UserControl
    {
        /// <summary>
        /// Created in Load just before the first query; btnQuery_Click depends on it being
        /// assigned.
        /// </summary>
        private PurchasePlanBll _purchasePlanBll = null;
        /// <summary>
        /// Current purchase unit, captured in Load and passed to every query.
        /// </summary>
        private PurchaseUnitModel _purchaseUnitModel = null;

        /// <summary>
        /// Holds the open non-backup decentralized detail view. While it is non-null, no second
        /// view of that kind opens; the Disposed handler clears it.
        /// </summary>
        private CtrlDecentralizedPurchasing ctrlDecentralizedPurchasing = null;
        /// <summary>
        /// Same single-instance role as the field above, for non-backup centralized detail views.
        /// </summary>
        private CtrlCentralizedPurchasing ctrlCentralizedPurchasing = null;
        /// <summary>
        /// Header select-all helper tied to the check column; each query resets it to unchecked
        /// after rebinding.
        /// </summary>
        private DevGridHeaderCheck _devGridHeaderCheck = null;
        /// <summary>
        /// True when args Role is "1". It decides import-button visibility, which status items stay
        /// in the list, the query scope ("2" versus "1") and the audit target on export.
        /// </summary>
        private bool _isManagerEdit = false;
        /// <summary>
        /// True when args isAddition is "1". It picks the supplementary plan type instead of the
        /// temporary-budget type in queries and backup detail views.
        /// </summary>
        private bool _isAddition = false;
        /// <summary>
        /// Defaults to "0" when args has no State; passed as the first argument of every query and
        /// used for the button setup below.
        /// </summary>
        private string reportState = "0";

        /// <summary>
        /// args may be null, and each key is optional; a missing key leaves the field's default.
        /// </summary>
        public CtrlPlanTempBudgetQueryReport(Dictionary<string, string> args)
        {
            InitializeComponent();
            if (args != null && args.ContainsKey("Role"))
            {
                _isManagerEdit = args["Role"] == "1";
            }
            if (args != null && args.ContainsKey("isAddition"))
            {
                _isAddition = args["isAddition"] == "1";
            }
            if ( args!=null && args.ContainsKey("State"))
            {
                reportState = args["State"].ToString();
            }
            // State "1" hides import and relabels export; state "0" shows import. Any other value
            // keeps the designer text and visibility.
            if (reportState.Equals("1"))
            {
                this.simpleButton2.Visible = false;
                this.simpleButton1.Text = "重新导出";
            }
            if (reportState.Equals("0"))
            {
                this.simpleButton2.Visible = true;
                this.simpleButton1.Text = "上报导出";
            }
            // Runs after the state checks, so non-managers never see import, whatever the state.
            if (!_isManagerEdit)
            {
                this.simpleButton2.Visible = false;
            }
        }
        #region 详细信息
        /// <summary>
        /// Opens a read-only detail control for the row at pHandle inside this control's parent,
        /// then hides this control. A handle with no data row, such as a group row, returns without
        /// doing anything.
        /// </summary>
        private void ClickViewDetailInfo(int pHandle)
        {
            DataRow drRow = this.gridView1.GetDataRow(pHandle);
            if (drRow == null)
                return;

            string sPurchasePlanId = drRow["PURCHASE_PLAN_ID"].ToString();
            string applyType = drRow["APPLY_TYPE"].ToString();

            // Backup rows always get a new control, with no single-instance guard. COMPILE_TYPE
            // "2" chooses the decentralized view, and anything else the centralized one.
            if (applyType == ((int)PurPlanApplyTypeEnum.备份).ToString())
            {
                Control ctl = null;
                PurPlanTypeEnum type = _isAddition ? PurPlanTypeEnum.临时补报 : PurPlanTypeEnum.临时预算;
                if( drRow["COMPILE_TYPE"].ToString()=="2")
                {
                    ctl = new CtrlDecentralizedPurchasing(type, OperEnum.查看, sPurchasePlanId,null,false,false,null,true);
                }
                else
                {
                    ctl = new CtrlCentralizedPurchasing(type, OperEnum.查看, sPurchasePlanId,null,false,null,false,false,null,true);
                }
                ctl.Dock = DockStyle.Fill;
                // When the detail control is disposed, the handler shows this list again and
                // re-queries.
                ctl.Disposed += new EventHandler(CtrlPlanTempBudgetQueryReport_Disposed);
                // Needs a non-null Parent; the detail control fills the same container this list
                // sits in.
                this.Parent.Controls.Add(ctl);
            }
            else
            {
                // For apply types "3" and "4" no detail control is created.
                if (applyType != "3" && applyType != "4")
                {
                    if (drRow["COMPILE_TYPE"].ToString() == "2")
                    {
                        // Only one decentralized detail view at a time. The field is cleared again
                        // in CtrlPlanTempBudgetQueryReport_Disposed.
                        if (ctrlDecentralizedPurchasing != null)
                            return;
                        // Non-backup decentralized views always use the temporary-budget type,
                        // whatever _isAddition says.
                        ctrlDecentralizedPurchasing = new CtrlDecentralizedPurchasing(PurPlanTypeEnum.临时预算,OperEnum.查看, sPurchasePlanId,null,false,false,null,true);
                        ctrlDecentralizedPurchasing.Dock = DockStyle.Fill;
                        ctrlDecentralizedPurchasing.Disposed += new EventHandler(CtrlPlanTempBudgetQueryReport_Disposed);
                        this.Parent.Controls.Add(ctrlDecentralizedPurchasing);
                    }
                    else
                    {
                        // Returns before Hide when a centralized view is already open, so the list
                        // stays visible.
                        if (ctrlCentralizedPurchasing != null)
                            return;
                        // Non-backup centralized views use a different constructor overload from
                        // the backup branch.
                        ctrlCentralizedPurchasing = new CtrlCentralizedPurchasing(true, OperEnum.查看, sPurchasePlanId, null, false, null);
                        ctrlCentralizedPurchasing.Dock = DockStyle.Fill;
                        ctrlCentralizedPurchasing.Disposed += new EventHandler(CtrlPlanTempBudgetQueryReport_Disposed);
                        this.Parent.Controls.Add(ctrlCentralizedPurchasing);
                    }
                }

            }
            this.Hide();
        }
        #endregion

        #region 加载时
        private void CtrlPlanTempBudgetQueryReport_Load(object sender, EventArgs e)
        {
            // Skips all data access while the control is hosted in the designer.
            if (!this.DesignMode)
            {
                string sMoneyUnit;
                sMoneyUnit = SysEnum.JEDWMethod(SysParam.MoneyUnit);
                lblJEDW.Text += sMoneyUnit;

                // The helper needs the check column's absolute index to draw and toggle the header
                // checkbox.
                _devGridHeaderCheck = new DevGridHeaderCheck(PurPlanListCheckBox.AbsoluteIndex, gdcPurPlanList);

                ImageComboBoxEditHelper.BindData(imgcboPurMet, "009", 0);
                ImageComboBoxEditHelper.BindData(imgcboOrgForm, "007", 0);
                ImageComboBoxEditHelper.BindData(imgcboState, "CGJHZT", 0);
                // Only grade-one managers keep the item at index 5. Other managers and all
                // purchase units lose it.
                if (this._isManagerEdit)
                {
                    if (!UnitGrade.IsGradeOneManagerOrSh())
                    {
                        imgcboState.Properties.Items.RemoveAt(5);
                    }
                }
                else
                {
                    //采购单位不允许查看已退回状态
                    imgcboState.Properties.Items.RemoveAt(5);
                }

                // Selects the first item so that EditValue is set when the query below reads it.
                imgcboState.SelectedIndex = 0;

                // Both of these must be assigned before btnQuery_Click runs at the end of Load.
                this._purchaseUnitModel = SysParam.CurrentPurchaseUnit;
                this._purchasePlanBll = new PurchasePlanBll();

                ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                PUR_FORM.DisplayFormat.Format = new SysFormat("008");
                PUR_MET.DisplayFormat.Format = new SysFormat("009");
                IS_LOCAL.DisplayFormat.Format = new SysFormat("YESNO");
                DATA_SOURCES.DisplayFormat.Format = new SysFormat("SJLY");
                IS_REPAY.DisplayFormat.Format = new SysFormat("YESNO");
                IsBatch.DisplayFormat.Format = new SysFormat("YESNO");

                Dictionary<string, string> reporttype = new Dictionary<string, string>();
                reporttype.Add("0", "季报");
                reporttype.Add("1", "月报");

                BudgetInfoBll budgetInfoBll = new BudgetInfoBll();
                List<DateTime> lstBudgetYears = budgetInfoBll.SelectBudgetYears(SysParam.CurrentPurchaseUnit);
                // With no budget years on record, the current date stands in, so the year combo
                // always has at least one real entry.
                if (lstBudgetYears == null || lstBudgetYears.Count == 0)
                {
                    lstBudgetYears = new List<DateTime>();
                    lstBudgetYears.Add(DateTime.Now);
                }
                int index = 0;
                // A blank entry goes in at index 0, and its selection disables the quarter combo.
                // Item values are consecutive indexes: for two years the items are blank, first
                // year, second year, with values 0, 1, 2.
                this.imgcboPurYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", index++));
                foreach (var year in lstBudgetYears)
                {
                    this.imgcboPurYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(year.Year.ToString(), index++));

                }
                // REPORT_TYPE codes 0 and 1 show through the same dictionary built above, and
                // these codes match imgcboReportType's indexes.
                REPORT_TYPE.DisplayFormat.Format = new SysFormat(reporttype);

                // Adds a display text for state code 4 on top of the bound status format.
                SysFormat format = new SysFormat("CGJHZT");
                format.SetFormat(4.ToString(), "退回");
                PUR_PLAN_STATE.DisplayFormat.Format = format;

                // Sets the money format on the amount column; its footer total is built in
                // gridView1_CustomSummaryCalculate.
                SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);
                this.gridView1.BestFitColumns();
                SysFormat.SetFormatYearMonthDay(this.COMPILE_TIME);
                SysFormat.SetFormatYearMonth(this.detBegin);
                SysFormat.SetFormatYearMonthDay(this.detReportBegin);
                SysFormat.SetFormatYearMonthDay(this.detReportEnd);

                // Grade-one managers lose the row indicator, so no over-budget flag is drawn for
                // them.
                if (UnitGrade.IsGradeOneManagerOrSh())
                {
                    this.gridView1.OptionsView.ShowIndicator = false;
                }
                // Runs the first query with the filters just initialized.
                btnQuery_Click(sender, e);
            }
        }
        #endregion

        #region 重置按钮的事件
        /// <summary>
        /// Restores every filter to its empty state; it does not re-query.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            cbIsBatch.Checked = false;
            checkBox1.Checked = false;
            // Changing the year index raises imgcboPurYear_SelectedIndexChanged, which disables
            // the quarter combo and clears detBegin.
            this.imgcboPurYear.SelectedIndex = 0;
            this.detBegin.Text = null;
            this.buttonEditPurItem1.Text = "";
            this.txtPurUnitName.Text = "";
            this.detReportBegin.Text = null;
            this.detReportEnd.Text = null;


           // The loop matches exact types only, so ButtonEdit and date-edit controls are skipped
           // even though they derive from TextEdit. That is why they are cleared one by one above.
           foreach (Control ctr in this.gpcPurPlanManage.Controls)
           {
               if (ctr.GetType().Equals(typeof(DevExpress.XtraEditors.TextEdit)))
               {
                   (ctr as DevExpress.XtraEditors.TextEdit).Text = string.Empty;
               }

               // Every ImageComboBoxEdit goes to index 0, including the report-type and quarter
               // combos. The next two lines set those back to no selection.
               if (ctr.GetType().Equals(typeof(DevExpress.XtraEditors.ImageComboBoxEdit)))
               {
                   (ctr as DevExpress.XtraEditors.ImageComboBoxEdit).SelectedIndex = 0;
               }
           }
            this.imgcboReportType.SelectedIndex = -1;
            this.imgcboPurdate.SelectedIndex = -1;

        }
        #endregion

        #region 查询按钮的事件
        /// <summary>
        /// Builds the query from the filter controls, runs it, adds a display column for the
        /// planned purchase period and rebinds the grid.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            PurchasePlanModel queryParams = new PurchasePlanModel();
            queryParams.PurchasePlanCode = this.txtPurPlanCode.Text.Trim().ConvertSearchCondition();
            queryParams.PurMet = this.imgcboPurMet.EditValue.ToString();
            queryParams.OrgForm = this.imgcboOrgForm.EditValue.ToString();
            queryParams.PurItemName = this.buttonEditPurItem1.Text.ConvertSearchCondition();
            queryParams.UnitName = this.txtPurUnitName.Text.ConvertSearchCondition();
            queryParams.ProjectName = this.txtProjectName.Text.ConvertSearchCondition();
            queryParams.PurPlanState = this.imgcboState.EditValue.ToString();
            // The plan type code follows _isAddition.
            queryParams.PurPlanType =((int)( _isAddition?PurPlanTypeEnum.临时补报:PurPlanTypeEnum.临时预算)).ToString();
            if (cbIsBatch.Checked) queryParams.PurForm = "ssxs001"; else queryParams.PurForm = "";//批量采购是“ssxs001”
            // When the box is unchecked, IsRepay is left unset rather than given a value.
            if (checkBox1.Checked) queryParams.IsRepay = "1";//补报的状态是1
            DataTable dt = new DataTable();

            DateTime? planYearMonthBegin = null;
            DateTime? planYearMonthEnd =null;
            // An empty detBegin means no planned-date window is sent. Otherwise the window runs
            // from the first of the chosen month to an upper bound.
            if (!string.IsNullOrEmpty(this.detBegin.Text))
            {  
                if (!cbIsBatch.Checked)
                {
                    // Outside batch mode the window is one month, for example 2024-05 gives
                    // 2024-05-01 to 2024-06-01.
                    planYearMonthBegin = DateTime.Parse(this.detBegin.DateTime.Date.ToString("yyyy/M/1"));
                    planYearMonthEnd = DateTime.Parse(this.detBegin.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                }
                else
                {
                    // Batch mode with quarterly reports spans three months: 2024-04 gives
                    // 2024-04-01 to 2024-07-01. Monthly reports, or no report type chosen, span
                    // one month.
                    if (this.imgcboReportType.SelectedIndex == 0)
                    {
                        planYearMonthBegin = DateTime.Parse(this.detBegin.DateTime.Date.ToString("yyyy/M/1"));
                        planYearMonthEnd = DateTime.Parse(this.detBegin.DateTime.Date.AddMonths(3).ToString("yyyy/M/1"));
                    }
                    else
                    {
                        planYearMonthBegin = DateTime.Parse(this.detBegin.DateTime.Date.ToString("yyyy/M/1"));
                        planYearMonthEnd = DateTime.Parse(this.detBegin.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                    }//end else
                }//end else
                
            }
            // The combo index is sent as the report-type code, and only when an item is selected.
            if (!(this.imgcboReportType.SelectedIndex < 0))
            {
                queryParams.ReportType = imgcboReportType.SelectedIndex.ToString();
            }

            // The order check runs only when both dates are filled. A reversed range shows a
            // message and aborts before any query.
            if (this.detReportBegin.Text.Trim() != string.Empty && this.detReportEnd.Text.Trim() != string.Empty)
            {
                if (this.detReportBegin.DateTime > this.detReportEnd.DateTime)
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_DATEINFO);
                    return;
                }
            }

            DateTime? compileBegin = null;
            DateTime? compileEnd = null;
            if (this.detReportBegin.Text.Trim() != string.Empty)
            {
                compileBegin = this.detReportBegin.DateTime;
            }
            if (this.detReportEnd.Text.Trim() != string.Empty)
            {
                // The end moves forward by a day, for example 2024-05-31 becomes 2024-06-01 00:00,
                // so entries made during the chosen end day lie before it.
                compileEnd = this.detReportEnd.DateTime.AddDays(1);
            }

            // Managers query with scope "2" and purchase units with "1".
            dt = _purchasePlanBll.GetAllTempPurchasePlanByCondition(reportState,queryParams, planYearMonthBegin, planYearMonthEnd, _isManagerEdit ? "2" : "1", _purchaseUnitModel, compileBegin, compileEnd);
            if (dt != null && dt.Rows.Count > 0)
            {
                // The display column is added only when rows came back; an empty table skips the
                // loop below.
                dt.Columns.Add(new DataColumn("PURCHASE_TIME"));
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Quarterly rows show a year and quarter. For month 8, (8 - 1) / 3 + 1 = 3, which
                // gives the third quarter. Other rows show yyyy-MM.
                if (dr["REPORT_TYPE"].ToString().Equals("0"))
                {
                    DateTime dtPeanYear = DateTime.Parse(dr["PLAN_PURCHASE_TIME"].ToString());
                    dr["PURCHASE_TIME"] = dtPeanYear.Year + "年第" + (((dtPeanYear.Month - 1) / 3) + 1).ToString() + "季度";
                }
                else
                {
                    DateTime dtPeanYear = DateTime.Parse(dr["PLAN_PURCHASE_TIME"].ToString());
                    dr["PURCHASE_TIME"] = dtPeanYear.ToString("yyyy-MM");

                }

            }
            GridViewHelper.SetColFildName(this.gridView1, dt);           
            this.gdcPurPlanList.DataSource = dt;
            this.gridView1.BestFitColumns();
            // Clears the header checkbox, since the rebound rows start unselected.
            this._devGridHeaderCheck.Checked = false;
        }
        #endregion

        #region 自定义显示列
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are group or special rows, so they get no number. Data rows show
            // handle + 1, giving 1, 2, 3.
            if (e.RowHandle >= 0)
            {
                //设置列否显示行号
                if (e.Column.Name == this.gridColumn1.Name)
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }
        #endregion

        #region 文本框失去焦点事件
        /// <summary>
        /// Each of these Leave handlers trims the text box so that stray spaces do not reach the
        /// query conditions.
        /// </summary>
        private void txtPurPlanCode_Leave(object sender, EventArgs e)
        {
            this.txtPurPlanCode.Text = this.txtPurPlanCode.Text.Trim();
        }

        private void txtPurUnitName_Leave(object sender, EventArgs e)
        {
            this.txtPurUnitName.Text = this.txtPurUnitName.Text.Trim();
        }

        private void txtProjectName_Leave(object sender, EventArgs e)
        {
            this.txtProjectName.Text = this.txtProjectName.Text.Trim();
        }

        private void buttonEditPurItem1_Leave(object sender, EventArgs e)
        {
            this.buttonEditPurItem1.Text = this.buttonEditPurItem1.Text.Trim();
        }
        #endregion

        #region 查看详细信息
        /// <summary>
        /// Opens the detail view for the focused row when its hyperlink cell is clicked.
        /// </summary>
        private void view_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                ClickViewDetailInfo(this.gridView1.FocusedRowHandle);
            });
        }

        #endregion
        #region  添加 编辑 后的刷新
        /// <summary>
        /// Shared by every detail control this list opens. It clears both single-instance fields,
        /// whichever view closed, shows this list and re-queries.
        /// </summary>
        void CtrlPlanTempBudgetQueryReport_Disposed(object sender, EventArgs e)
        {
            this.Visible = true;
            ctrlDecentralizedPurchasing = null;
            ctrlCentralizedPurchasing = null;
            btnQuery_Click(sender, e);
        }
        #endregion

        #region ------ Events@GridView-----
        /// <summary>
        /// Only mouse double-clicks on a data cell open details. Clicks on headers, indicators or
        /// empty space do nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, delegate()
            {
                MouseEventArgs et = e as MouseEventArgs;
                if (et == null)
                    return;
                GridHitInfo hit = this.gridView1.CalcHitInfo(et.X, et.Y);
                if (hit.InRowCell)
                    ClickViewDetailInfo(hit.RowHandle);
            });
        }
        #endregion
        /// <summary>
        /// Fills the unit name only when the picker closes with OK; cancelling leaves the text as
        /// it was.
        /// </summary>
        private void txtPurUnitName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmPurUnitTree frm = new FrmPurUnitTree();
            DialogResult dlgRst = frm.ShowDialog(this);
            if (dlgRst == DialogResult.OK)
            {
                this.txtPurUnitName.Text = frm.PurUnitModel.UnitName;
            }
        }
        #region 改变时间图片
        /// <summary>
        /// For rows flagged IS_OVER_BUDGET "1", image 0 is drawn centered in the indicator cell. A
        /// 20-pixel-wide cell and a 16-pixel image give an offset of 2. Both branches set Handled,
        /// so data rows never show the default indicator.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                if (gridView1.GetDataRow((e.RowHandle))["IS_OVER_BUDGET"].ToString().Equals("1"))
                {
                    int iImx = e.Bounds.X + (e.Bounds.Width - ilstImage.Images[0].Width) / 2;
                    int iImy = e.Bounds.Y + (e.Bounds.Height - ilstImage.Images[0].Height) / 2;
                    e.Graphics.DrawImageUnscaled(ilstImage.Images[0], new Point(iImx, iImy));
                    e.Info.ImageIndex = -1;
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }

            }
        }

        #endregion

        #region 表格合计项事件
        /// <summary>
        /// Backs the designer's custom summary on the amount column. Start resets the total to 0,
        /// and each Calculate pass adds the row value after unit conversion, so the footer shows
        /// the converted sum.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                e.TotalValue = 0;
            }
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                e.TotalValue = e.TotalValue.ConvertToDouble() + SysFormat.ConvertUnit(e.FieldValue.ConvertToDouble());
            }
        }

        #endregion

        private void imgcboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 swaps the month picker for the year and quarter combos. Any other index,
            // including -1, shows the month picker again.
            if (this.imgcboReportType.SelectedIndex == 0)//表示是季报
            {
                lblYear.Visible = true;
                imgcboPurYear.Visible = true;
                imgcboPurdate.Visible = true;
                detBegin.Visible = false;
            }
            else
            {
                lblYear.Visible = false;
                imgcboPurYear.Visible = false;
                imgcboPurdate.Visible = false;
                detBegin.Visible = true;
            }
            
        }

        /// <summary>
        /// The report type can be chosen only in batch mode. Unchecking clears it and the quarter,
        /// and puts the month picker back.
        /// </summary>
        private void cbIsBatch_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIsBatch.Checked)
            {
                this.imgcboReportType.Enabled = true;
            }
            else
            {
                this.imgcboReportType.SelectedIndex = -1;
                this.imgcboPurdate.SelectedIndex = -1;
                this.imgcboReportType.Enabled = false;
                lblYear.Visible = false;
                imgcboPurYear.Visible = false;
                imgcboPurdate.Visible = false;
                detBegin.Visible = true;
            }
        }

        private void imgcboPurYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a real year enables the quarter combo and selects the first quarter. The
            // blank entry disables the quarter combo and clears it and the date.
            if (this.imgcboPurYear.SelectedIndex > 0)
            {
                this.imgcboPurdate.Enabled = true;
                this.imgcboPurdate.SelectedIndex = 0;

            }
            else
            {
                this.imgcboPurdate.Enabled =false;
                this.imgcboPurdate.SelectedIndex = -1;
                this.detBegin.Text = null;
            }
            // Maps quarter 0 to 3 onto months 01, 04, 07 and 10 of the chosen year. The quarterly
            // window in btnQuery_Click then spans three months from that date.
            switch (imgcboPurdate.SelectedIndex)
            {
                case 0:
                    {
                        this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-01-01");
                        break;
                    }
                case 1:
                    {
                        this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-04-01");
                        break;
                    }
                case 2:
                    {
                        this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-07-01");
                        break;
                    }
                case 3:
                    {
                        this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-10-01");
                        break;
                    }
                default:
                    {
                        this.detBegin.Text = null;
                        break;
                    }
            }
        }

        private void imgcboPurdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos must hold a non-empty value, or else the date is cleared.
            if (this.imgcboPurYear.EditValue != null && this.imgcboPurdate.EditValue != null &&
                !this.imgcboPurYear.EditValue.ToString().Equals("") && !this.imgcboPurdate.EditValue.ToString().Equals(""))
            {
                switch (imgcboPurdate.SelectedIndex)
                {
                    case 0:
                        {
                            this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString()+ "-01-01");
                            break;
                        }
                    case 1:
                        {
                            this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-04-01");
                            break;
                        }
                    case 2:
                        {
                            this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-07-01");
                            break;
                        }
                    case 3:
                        {
                            this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-10-01");
                            break;
                        }
                    default:
                        {
                            this.detBegin.Text = null;
                            break;
                        }

                }
            }
            else
            {
                this.detBegin.Text = null;
            }
        }

        /// <summary>
        /// Exports the checked rows, asks where to report them and marks them on success; an empty
        /// grid or an empty selection exits early.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this.gridView1.RowCount == 0)
            {
                return;
            }
            List<DataRow> datas = GridFillDataHelper.GetGridViewSelectedData(this.gridView1);
            if (datas.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            // Collects the plan ids of the checked rows for the exporter and for the later state
            // update.
            List<string> lstCandidateIds = datas.ConvertAll(new Converter<DataRow, string>(dr => dr["PURCHASE_PLAN_ID"].ToString()));

            //上报导出选择
            ImpExpType expType = ImpExpType.临时预算快速导出 ;

            string sAuditUnitId = "";
            string sAuditName = "";
            // Non-managers choose Yes to report to the parent unit or No to report to their own
            // unit; managers always report to the parent.
            if (!this._isManagerEdit)
            {
                    if (MessageBox.Show("上报上级选择是,上报本级选择否", "请选择上报上级还是上报本级", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        sAuditUnitId = ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.ParentUnitId;
                        sAuditName = "上级主管";
                    }
                    else
                    {
                        sAuditUnitId = ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.PurUnitId;
                        sAuditName = "本级主管";
                    }
            }
            else
            {
                sAuditUnitId = ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.ParentUnitId;
                sAuditName = "上级主管";
            }
            // The dialog receives the export type and the chosen audit label; cancelling aborts
            // before anything is written.
            ExportFileDialog fileDialog = new ExportFileDialog(expType, sAuditName);
            if (fileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }


            TempBudgetPurPlanExp exp = null;

            try
            {
                exp = new TempBudgetPurPlanExp(lstCandidateIds, ZENROVIA.Financial.Common.SysParam.CurrentUser, 
                                               ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit, sAuditUnitId, "1");
                exp.ImpExpType = expType;
                // On success each exported id is marked through TemporaryPlanidBll, and then the
                // list is re-queried. On failure the exporter's error text is appended to the
                // message.
                if (exp.Export(fileDialog.FileName))
                {
                    TemporaryPlanidBll temporaryPlanidBll = new TemporaryPlanidBll();
                    foreach (var item in lstCandidateIds)
                    {
                        temporaryPlanidBll.UpdateStateByPurchasePlanId(item);
                    }
                    SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
                    btnQuery_Click(sender, e);
                }
                else
                {
                    string sMsg = Resources.SYS_EXPORT_FAILED;
                    if (!string.IsNullOrEmpty(exp.ErrorMsg))
                    {
                        sMsg += Environment.NewLine + exp.ErrorMsg;
                    }
                    SysMessageBox.ShowInformation(this, sMsg);
                }

            }
            catch (Exception ex)
            {
                // The exporter's error text is added only if the exporter was constructed before
                // the exception.
                string sMsg = Resources.SYS_EXPORT_FAILED;
                if (exp != null && !string.IsNullOrEmpty(exp.ErrorMsg))
                {
                    sMsg = string.Format("{0}\n{1}", sMsg, exp.ErrorMsg);
                }
                SysMessageBox.ShowInformation(this, sMsg);
            }
        }

        /// <summary>
        /// Accepts a null importer, as when its constructor threw, and then shows only the generic
        /// failure text.
        /// </summary>
        private void ShowImportError(TempBudgetPurPlanImp imp)
        {
            string sMsg = Resources.SYS_IMPORT_FAILED;
            if (imp != null && !string.IsNullOrEmpty(imp.ErrorMsg))
            {
                sMsg += Environment.NewLine + imp.ErrorMsg;
            }
            SysMessageBox.ShowInformation(this, sMsg);
        }

        /// <summary>
        /// Imports a chosen file for the current purchase unit and re-queries only after a
        /// successful import.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            ImportFileDialog openFileDialog = new ImportFileDialog();
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                return;

            TempBudgetPurPlanImp imp = null;
            try
            {
                TempBudgetPurPlanData item = new TempBudgetPurPlanData();
                imp = new TempBudgetPurPlanImp(ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit);
                imp.ImpExpTypeEnum = ImpExpType.临时预算快速导出;
                // The item passed in is replaced through the out parameter.
                if (imp.Import(openFileDialog.FileName, out item))
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_IMPORT_SUCCESS);
                }
                else
                {
                    // A cancelled import returns silently, with no message and no refresh.
                    if (imp.Canceled)
                        return;
                    ShowImportError(imp);
                    return;
                }
            }
            catch
            {
                ShowImportError(imp);
                return;
            }
            btnQuery_Click(sender, e);
        }

        private void btnProjBudget_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, delegate()
            {
            });
        }

    }
}
