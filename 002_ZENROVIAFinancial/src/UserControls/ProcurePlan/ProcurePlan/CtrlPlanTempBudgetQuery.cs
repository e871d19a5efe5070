/*
 * Implements a query screen that lists purchase requests for the current purchasing unit and opens
 * a read-only detail view of a chosen row. On load it binds the filter combos and the column
 * display formats, then runs a first query. btnQuery_Click builds a PurchasePlanModel from the
 * filter controls, fetches a DataTable through PurchasePlanBll, adds a formatted PURCHASE_TIME
 * column and binds the table to the grid. Double-clicking a cell or clicking the view link calls
 * ClickViewDetailInfo, which adds a detail control to the parent and hides this one; when that
 * control is disposed, the handler shows this control again and reruns the query. The batch,
 * report-type, year and quarter controls work together to set detBegin, and detBegin decides the
 * planned-purchase date range of the query.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZENROVIA.Plover.Forms;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.UserControls.BaseDataManage;
using ZENROVIA.Financial.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class CtrlPlanTempBudgetQuery : UserControl
    {
        /// <summary>
        /// Created in Load and used by every query, so btnQuery_Click only works after Load has run
        /// outside design mode.
        /// </summary>
        private PurchasePlanBll _purchasePlanBll = null;
        /// <summary>
        /// Snapshot of SysParam.CurrentPurchaseUnit taken in Load and passed to each query call.
        /// </summary>
        private PurchaseUnitModel _purchaseUnitModel = null;
        /// <summary>
        /// Cached non-frame detail views, one per compile type; while a field is non-null, another
        /// request of that type does nothing. The Disposed handler resets both to null.
        /// </summary>
        private CtrlDecentralizedPurchasing ctrlDecentralizedPurchasing = null;
        private CtrlCentralizedPurchasing ctrlCentralizedPurchasing = null;
        /// <summary>
        /// True only when args["Role"] is exactly "1"; it decides whether the state combo keeps its
        /// entry at index 5 and whether the query passes "2" or "1".
        /// </summary>
        private bool _isManagerEdit = false;
        /// <summary>
        /// True only when args["isAddition"] is exactly "1"; it switches the queried plan type, the
        /// plan type of frame detail views and the group caption.
        /// </summary>
        private bool _isAddition = false;  //是否追加
        /// <summary>
        /// args may be null or may lack either key; in those cases both flags keep their false
        /// defaults.
        /// </summary>
        public CtrlPlanTempBudgetQuery(Dictionary<string, string> args)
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
            if (_isAddition)
            {
                this.groupControl1.Text = "追加减采购申请综合查询";
            }
        }

        /// <summary>
        /// pHandle is a grid row handle; GetDataRow returns null for handles without a data row,
        /// and then nothing happens. APPLY_TYPE selects the branch and COMPILE_TYPE "2" selects the
        /// decentralized view, while any other value selects the centralized one.
        /// </summary>
        private void ClickViewDetailInfo(int pHandle)
        {
            DataRow row = gridView1.GetDataRow(pHandle);
            if (row == null) return;
            string id = row["PURCHASE_PLAN_ID"].ToString();
            string applyType = row["APPLY_TYPE"].ToString();
            #region 去掉框架单的信息查看

            // The frame apply type is compared as the enum's integer value written as a string,
            // matching the text read from the row.
            if (applyType == ((int)SysEnum.PurPlanApplyTypeEnum.frame).ToString())
            {
                Control nControl = null;
                // Frame requests always create a new view and use the addition or plan type
                // according to _isAddition.
                SysEnum.PurPlanTypeEnum purPlanType = _isAddition ? SysEnum.PurPlanTypeEnum.Addition : SysEnum.PurPlanTypeEnum.plan;
                if (row["COMPILE_TYPE"].ToString() == "2")
                {
                    nControl = new CtrlDecentralizedPurchasing(true, 1, purPlanType, SysEnum.OperEnum.View, id, null, false, false, null);
                }
                else
                {
                    nControl = new CtrlCentralizedPurchasing(true, 1, purPlanType, SysEnum.OperEnum.View, id, null, false, null, false, false, null);
                }
                nControl.Dock = DockStyle.Fill;
                nControl.Disposed += new EventHandler(CtrlPlanTempBudgetQuery_Disposed);
                // The detail view is placed in the parent container, and this control hides
                // itself. When the view is disposed, CtrlPlanTempBudgetQuery_Disposed shows the list
                // again.
                Parent.Controls.Add(nControl);
            }
            #endregion
            else
            {
                // Apply types 3 and 4 open no view, so the query control stays visible.
                if (applyType == "3" || applyType == "4")
                {
                    #region 政府定价和成本寻价暂时交给DAO来显示详细信息
                    #endregion
                    return;
                }
                else
                {
                    if (row["COMPILE_TYPE"].ToString() == "2")
                    {
                        #region 分散采购

                        // Non-frame decentralized views always use the plan type, whatever
                        // _isAddition holds.
                        if (ctrlDecentralizedPurchasing == null)
                        {
                            ctrlDecentralizedPurchasing = new CtrlDecentralizedPurchasing(true, 1, SysEnum.PurPlanTypeEnum.plan, SysEnum.OperEnum.View, id, null, false, false, null);
                            ctrlDecentralizedPurchasing.Dock = DockStyle.Fill;
                            ctrlDecentralizedPurchasing.Disposed += new EventHandler(CtrlPlanTempBudgetQuery_Disposed);
                            Parent.Controls.Add(ctrlDecentralizedPurchasing);
                        }
                        else
                        {
                            return;
                        }
                        #endregion
                    }
                    else
                    {
                        #region 集中采购
                        if (ctrlCentralizedPurchasing == null)
                        {
                            // The centralized non-frame view uses the shorter constructor, which
                            // takes no plan type.
                            ctrlCentralizedPurchasing = new CtrlCentralizedPurchasing(true, 1, SysEnum.OperEnum.View, id, null, false, null);
                            ctrlCentralizedPurchasing.Dock = DockStyle.Fill;
                            ctrlCentralizedPurchasing.Disposed += new EventHandler(CtrlPlanTempBudgetQuery_Disposed);
                            Parent.Controls.Add(ctrlCentralizedPurchasing);
                        }
                        else
                        {
                            return;
                        }
                        #endregion
                    }
                }
            }
            // Reached only after a detail view has been added to Parent; each early return above
            // keeps the list visible.
            this.Hide();
        }

        /// <summary>
        /// 页面加载时
        /// </summary>
        private void CtrlPlanTempBudgetQuery_Load(object sender, EventArgs e)
        {
            // The guard keeps the designer from calling system parameters and business services.
            if (!this.DesignMode)
            {
                string jedw;
                // The money unit text is appended to the label's designer caption; because of +=,
                // a second Load would append it again.
                jedw = SysEnum.JEDWMethod(SysParam.MoneyUnit);
                this.lblJEDW.Text += jedw;
                // The same code lists "009", "007" and "CGJHZT" are used for the column formats
                // below, so filter choices and grid text stay in step.
                ImageComboBoxEditHelper.BindData(imgcboPurMet, "009", 0);
                ImageComboBoxEditHelper.BindData(imgcboOrgForm, "007", 0);
                ImageComboBoxEditHelper.BindData(imgcboState, "CGJHZT", 0);
                if (_isManagerEdit)
                {
                    // The entry at index 5 is removed unless the control runs in manager role and
                    // IsGradeOneManagerOrSh returns true; RemoveAt assumes the bound list has at
                    // least six items.
                    if (!UnitGrade.IsGradeOneManagerOrSh())
                    {
                        this.imgcboState.Properties.Items.RemoveAt(5);
                    }
                }
                else
                {
                    this.imgcboState.Properties.Items.RemoveAt(5);
                }

                // Selecting the first state keeps EditValue non-null, because btnQuery_Click calls
                // ToString on it.
                imgcboState.SelectedIndex = 0;
                _purchaseUnitModel = SysParam.CurrentPurchaseUnit;
                _purchasePlanBll = new PurchasePlanBll();
                ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                PUR_FORM.DisplayFormat.Format = new SysFormat("008");
                PUR_MET.DisplayFormat.Format = new SysFormat("009");
                IS_LOCAL.DisplayFormat.Format = new SysFormat("YESNO");
                DATA_SOURCES.DisplayFormat.Format = new SysFormat("SJLY");
                IS_REPAY.DisplayFormat.Format = new SysFormat("YESNO");
                IsBatch.DisplayFormat.Format = new SysFormat("YESNO");
                Dictionary<string, string> reportTypeFormat = new Dictionary<string, string>();
                reportTypeFormat.Add("0", "季报");
                reportTypeFormat.Add("1", "月报");
                BudgetInfoBll budgetbll = new BudgetInfoBll();
                // With no budget years, the current date is used, so the year combo still offers
                // one year.
                List<DateTime> budgetyears = budgetbll.SelectBudgetYears(SysParam.CurrentPurchaseUnit);
                if (budgetyears == null||budgetyears.Count==0)
                {
                    budgetyears = new List<DateTime>();
                    budgetyears.Add(DateTime.Now);
                }
                // The first year item has empty text and value 0 (i++ yields 0);
                // imgcboPurYear_SelectedIndexChanged treats index 0 as no year. Years 2023 and
                // 2024 give the items "", "2023", "2024".
                int i = 0;
                imgcboPurYear.Properties.Items.Add(new ImageComboBoxItem("", i++));
                foreach (DateTime item in budgetyears)
                {
                        imgcboPurYear.Properties.Items.Add(new ImageComboBoxItem(item.Year.ToString(), item.Year.ToString()));
                }
                REPORT_TYPE.DisplayFormat.Format = new SysFormat(reportTypeFormat);
                // The CGJHZT format is taken as is, except that code "4" is shown as 退回.
                SysFormat planFormat = new SysFormat("CGJHZT");
                planFormat.SetFormat("4", "退回"); 
                PUR_PLAN_STATE.DisplayFormat.Format = planFormat;
                // Only the display format is set here; the footer total comes from
                // gridView1_CustomSummaryCalculate.
                SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);
                gridView1.BestFitColumns();
                SysFormat.SetFormatYearMonthDay(COMPILE_TIME);
                SysFormat.SetFormatYearMonth(detBegin);
                SysFormat.SetFormatYearMonthDay(detReportBegin);
                SysFormat.SetFormatYearMonthDay(detReportEnd);
                // Grade-one managers get no row indicator, so the over-budget flag drawn in
                // gridView1_CustomDrawRowIndicator never shows for them.
                if (UnitGrade.IsGradeOneManagerOrSh())
                {
                    gridView1.OptionsView.ShowIndicator = false;
                }
                // Runs the first query with the default filters.
                btnQuery_Click(sender, e);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Unchecking cbIsBatch fires its handler, which disables the report type and shows
            // detBegin. Setting the year combo to 0 disables the quarter combo and clears
            // detBegin.
            cbIsBatch.Checked = false;
            checkBox1.Checked = false;
            imgcboPurYear.SelectedIndex = 0;
            // These editors derive from TextEdit or ButtonEdit, but the loop below matches exact
            // types only, so they are cleared here by hand.
            detBegin.Text = null;
            buttonEditPurItem1.Text = "";
            txtPurUnitName.Text = "";
            detReportBegin.Text = null;
            detReportEnd.Text = null;
            // Each plain TextEdit is emptied and each ImageComboBoxEdit goes to index 0. That
            // includes imgcboReportType, whose handler then shows the year and quarter combos, so
            // both combos are set to -1 after the loop.
            foreach (Control item in gpcPurPlanManage.Controls)
            {
                if (item.GetType().Equals(typeof(DevExpress.XtraEditors.TextEdit)))
                {
                    (item as DevExpress.XtraEditors.TextEdit).Text = string.Empty;
                }
                if(item.GetType().Equals(typeof(DevExpress.XtraEditors.ImageComboBoxEdit)))
                {
                    (item as DevExpress.XtraEditors.ImageComboBoxEdit).SelectedIndex = 0;
                }
            }
            //加入采购申请报表类型
            imgcboReportType.SelectedIndex = -1;
            // Index -1 leaves the report type unset, and the query then sends no ReportType.
            imgcboPurdate.SelectedIndex =-1;

        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            PurchasePlanModel queryCondition = new PurchasePlanModel();
            queryCondition.PurchasePlanCode = SysFormat.ConvertSearchCondition(this.txtPurPlanCode.Text.Trim());//采购申请编码
            queryCondition.CompilePurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;//采购单位ID
            // EditValue.ToString needs every combo to hold a selection, which Load and reset
            // provide.
            queryCondition.PurMet = imgcboPurMet.EditValue.ToString();//采购方式
            queryCondition.OrgForm = imgcboOrgForm.EditValue.ToString();//组织形式
            queryCondition.PurItemName = SysFormat.ConvertSearchCondition(this.buttonEditPurItem1.Text);//品目名称
            queryCondition.UnitName = SysFormat.ConvertSearchCondition(this.txtPurUnitName.Text);//采购单位名称
            queryCondition.ProjectName =SysFormat.ConvertSearchCondition(this.txtProjectName.Text);//项目名称
            queryCondition.PurPlanState = imgcboState.EditValue.ToString();
            // GetHashCode on an enum gives its underlying integer, so this sends the numeric plan
            // type as text.
            queryCondition.PurPlanType = (_isAddition?SysEnum.PurPlanTypeEnum.Addition:SysEnum.PurPlanTypeEnum.plan).GetHashCode().ToString();
            // Batch queries filter on PurForm "ssxs001"; otherwise the filter is empty. IsRepay is
            // set only when the repay box is checked and otherwise keeps the model default.
            if (cbIsBatch.Checked)
                queryCondition.PurForm = "ssxs001";
            else queryCondition.PurForm = "";
            if (checkBox1.Checked)
                queryCondition.IsRepay = "1";
            DataTable dt = new DataTable();
            DateTime? startDate = null;
            DateTime? endDate = null;
            //根据采购申请选择的报表类型来选择不同的查询日期
            if (!string.IsNullOrEmpty(detBegin.Text))
            {
                // The date is formatted with the day fixed to 1 and parsed back, which gives the
                // first of the month. Outside batch mode the range is one month: detBegin 2024-05
                // gives 2024-05-01 to 2024-06-01.
                if (!cbIsBatch.Checked)
                {
                    startDate = DateTime.Parse(detBegin.DateTime.Date.ToString("yyyy/M/1"));
                    endDate = DateTime.Parse(detBegin.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                }
                else
                {
                    // A batch query with quarterly reports spans three months: 2024-04 gives
                    // 2024-04-01 to 2024-07-01. Monthly or unset report types span one month.
                    if (imgcboReportType.SelectedIndex == 0)
                    {
                        startDate = DateTime.Parse(detBegin.DateTime.Date.ToString("yyyy/M/1"));
                        endDate = DateTime.Parse(detBegin.DateTime.Date.AddMonths(3).ToString("yyyy/M/1"));
                    }
                    else
                    {
                        startDate = DateTime.Parse(detBegin.DateTime.Date.ToString("yyyy/M/1"));
                        endDate = DateTime.Parse(detBegin.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                    }
                }
            }
            //加上采购申请查询报期类型
            if (imgcboReportType.SelectedIndex >= 0)
            {
                // The selected index becomes "0" or "1", the same keys as reportTypeFormat in
                // Load.
                queryCondition.ReportType = imgcboReportType.SelectedIndex+"";
            }
            // The order check runs only when both dates are set; an inverted range shows a message
            // and stops before any query.
            if (detReportBegin.Text.Trim() != string.Empty && detReportEnd.Text.Trim() != string.Empty)
            {
                if (detReportBegin.DateTime > detReportEnd.DateTime)
                {
                    ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, Properties.Resources.SYS_DATEINFO);
                    return;
                }
            }

            DateTime? reportStart = null;
            DateTime? reportEnd = null;
            if (detReportBegin.Text.Trim() != string.Empty) 
            {
                reportStart = detReportBegin.DateTime;
            }
            if (detReportEnd.Text.Trim() != string.Empty)
            {
                //查询当前天时实际时间必须为从今天凌晨到明天凌晨之前
                reportEnd = detReportEnd.DateTime.AddDays(1);
            }

            // The role argument is "2" for the manager role and "1" otherwise.
            dt = _purchasePlanBll.GetAllTempPurchasePlanByCondition(queryCondition, startDate, endDate, _isManagerEdit ? "2" : "1", _purchaseUnitModel,reportStart,reportEnd);

            //添加计划采购时间列
            if (dt != null && dt.Rows.Count > 0)
            {
                // The column is added only when rows came back; the loop below then has nothing to
                // do on an empty table.
                dt.Columns.Add(new DataColumn("PURCHASE_TIME"));
            }
            foreach (DataRow item in dt.Rows)
            {
                //根据查询出来的报表类型判断是按季度显示还是按年月显示，月报则按年月显示
                if (item["REPORT_TYPE"].ToString().Equals("0"))
                {
                    DateTime date = DateTime.Parse(item["PLAN_PURCHASE_TIME"].ToString());
                    // Quarterly rows show a quarter label: month 8 gives (8-1)/3+1 = 3, so
                    // "2024年第3季度". Every other report type shows yyyy-MM.
                    item["PURCHASE_TIME"] = (date.Year + "年第" + ((((date.Month - 1) / 3) + 1) + "") + "季度");
                }
                else
                {
                    DateTime date = DateTime.Parse(item["PLAN_PURCHASE_TIME"].ToString());
                    item["PURCHASE_TIME"] = (date.ToString("yyyy-MM"));
                }
            }
            GridViewHelper.SetColFildName(gridView1, dt);
            gdcPurPlanList.DataSource = dt;
            // Column widths are fitted again to the newly bound data.
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// 自动生成序号
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles belong to rows that are not data rows and get no number. Data rows
            // show handle + 1, so handle 0 shows "1".
            if (e.RowHandle >= 0)
            {
                if (e.Column.Name == gridColumn1.Name)
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// 采购申请编码Leave触发事件 去掉空格
        /// </summary>
        private void txtPurPlanCode_Leave(object sender, EventArgs e)
        {
            // Trimming on Leave stops stray spaces from reaching the search conditions.
            txtPurPlanCode.Text = txtPurPlanCode.Text.Trim();
        }

        /// <summary>
        /// 采购单位名称Leave触发事件 去掉空格
        /// </summary>
        private void txtPurUnitName_Leave(object sender, EventArgs e)
        {
            txtPurUnitName.Text = txtPurUnitName.Text.Trim();
        }

        /// <summary>
        /// 项目名称Leave触发事件 去掉空格
        /// </summary>
        private void txtProjectName_Leave(object sender, EventArgs e)
        {
            txtProjectName.Text = txtProjectName.Text.Trim();
        }

        /// <summary>
        /// 选择按钮Leave触发事件 去掉空格
        /// </summary>
        private void buttonEditPurItem1_Leave(object sender, EventArgs e)
        {
            buttonEditPurItem1.Text = buttonEditPurItem1.Text.Trim();
        }

        private void view_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Acts on the focused row, not on a hit test of the click position.
                ClickViewDetailInfo(gridView1.FocusedRowHandle);
            });
        }

        private void CtrlPlanTempBudgetQuery_Disposed(object sender, EventArgs e)
        {
            // Every detail view shares this handler. It clears both caches whichever view closed,
            // makes the list visible again and requeries so changes made in the view appear.
            this.Visible = true;
            ctrlDecentralizedPurchasing = null;
            ctrlCentralizedPurchasing = null;
            btnQuery_Click(sender, e);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
                {
                    // Only mouse double-clicks carry the coordinates needed for a hit test; other
                    // event args are ignored.
                    if (!(e is System.Windows.Forms.MouseEventArgs)) return;
                    GridHitInfo info = gridView1.CalcHitInfo(((System.Windows.Forms.MouseEventArgs)e).X, ((System.Windows.Forms.MouseEventArgs)e).Y);
                    // InRowCell leaves out double-clicks on headers, the footer and the indicator.
                    if (info.InRowCell)
                    {
                        ClickViewDetailInfo(info.RowHandle);
                    }
                });
        }

        private void txtPurUnitName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ZENROVIA.Financial.Forms.Common.FrmPurUnitTree frmPurTree = new ZENROVIA.Financial.Forms.Common.FrmPurUnitTree();
            DialogResult dr = frmPurTree.ShowDialog(this);
            // Only OK copies the chosen unit name; a cancel keeps the current text.
            if (dr == DialogResult.OK)
            {
                this.txtPurUnitName.Text = frmPurTree.PurUnitModel.UnitName;
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Needs an IS_OVER_BUDGET column in the bound table. Rows with "1" get the first image
            // list image, centred: a bounds width of 20 with a 16-pixel image gives an offset of
            // 2.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                if (gridView1.GetDataRow(e.RowHandle)["IS_OVER_BUDGET"].ToString().Equals("1"))
                {
                    int x = e.Bounds.X + (e.Bounds.Width - ilstImage.Images[0].Width) / 2;
                    int y = e.Bounds.Y + (e.Bounds.Height - ilstImage.Images[0].Height) / 2;
                    e.Graphics.DrawImageUnscaled(ilstImage.Images[0], new System.Drawing.Point(x, y));
                    e.Info.ImageIndex = -1;
                    e.Handled = true;
                }
                else
                {
                    // Data rows without the flag are marked handled too, so the default indicator
                    // is never drawn for data rows.
                    e.Handled = true;
                }
            }
        }

        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // The total starts at 0, and each value is converted by SysFormat.ConvertUnit before
            // it is added, so the footer shows the sum in the display money unit.
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                e.TotalValue = 0;
            }
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                //换算单位后累加计算
                e.TotalValue = e.TotalValue.ConvertToDouble()+SysFormat.ConvertUnit(e.FieldValue.ConvertToDouble());
            }
        }

        /// <summary>
        /// 根据报表类型来选择显示日期框还是日期栏
        /// </summary>
        private void imgcboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //选择季报状态
            if (imgcboReportType.SelectedIndex == 0)
            {
                //加入选择年框种
                this.lblYear.Visible = true;
                // Quarterly mode puts the year and quarter combos where detBegin stood; detBegin
                // is hidden but still supplies the query date.
                this.imgcboPurYear.Visible = true;
                this.imgcboPurdate.Visible = true;
                this.detBegin.Visible = false;
            }
            //报表类型为月报状态
            else
            {
                //清理掉选择年种
                this.lblYear.Visible = false;
                // Any other index, including -1 after a reset, shows the month picker again.
                this.imgcboPurYear.Visible = false;
                this.imgcboPurdate.Visible = false;
                this.detBegin.Visible = true;
            }
        }

        /// <summary>
        /// 批量申请复选框选择状态更改
        /// </summary>
        private void cbIsBatch_CheckedChanged(object sender, EventArgs e)
        {
            //选择了批量申请
            if (cbIsBatch.Checked)
            {
                //开放报表类型复选框
                this.imgcboReportType.Enabled = true;
            }
            else
            {
                //清理掉报表框的选择
                this.imgcboReportType.SelectedIndex = -1;
                // Unchecking clears the report type and the quarter and disables the report type,
                // but detBegin keeps any date already set.
                this.imgcboPurdate.SelectedIndex = -1;
                //关闭报表类型复选框
                this.imgcboReportType.Enabled = false;
                //清理掉选择年种
                this.lblYear.Visible = false;
                this.imgcboPurYear.Visible = false;
                this.imgcboPurdate.Visible = false;
                this.detBegin.Visible = true;
            }
        }

        private void imgcboPurYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            //查询年选中后，开启年季度框
            if (imgcboPurYear.SelectedIndex > 0)
            {
                // Selecting the first quarter fires imgcboPurdate_SelectedIndexChanged, which
                // already sets detBegin; the switch below sets the same date.
                imgcboPurdate.Enabled = true;
                imgcboPurdate.SelectedIndex = 0;
            }
            //未选中查询年份或查询年份为空时季度框清空
            else
            {
                // The empty year item disables the quarter combo and clears the date.
                imgcboPurdate.Enabled = false;
                imgcboPurdate.SelectedIndex = -1;
                detBegin.Text = null;
            }
            //判断查询条件根据查询年份和季度得出具体季度查询日期
            switch (imgcboPurdate.SelectedIndex)
            {
                case 0:
                    // Quarter index n maps to month 3n+1 of the selected year; year 2024 with
                    // index 1 gives 2024-04-01.
                    detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-01-01");
                    break;
                case 1:
                    detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-04-01");
                    break;
                case 2:
                    detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-07-01");
                    break;
                case 3:
                    detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-10-01");
                    break;
                // Index -1, when no quarter is chosen, leaves detBegin empty, so the query has no
                // planned-purchase range.
                default:
                    detBegin.Text = null;
                    break;
            }
        }

        /// <summary>
        /// Sets detBegin only when the year and the quarter both hold non-empty values, using the
        /// same mapping as the year handler; otherwise the date is cleared.
        /// </summary>
        private void imgcboPurdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            //判断月份不为空
            if (imgcboPurYear.EditValue!=null&&imgcboPurdate.EditValue!=null&&!imgcboPurYear.EditValue.ToString().Equals("")&&!imgcboPurdate.EditValue.ToString().Equals(""))
            {
                //判断查询条件根据查询年份和季度得出具体季度查询日期
                switch (imgcboPurdate.SelectedIndex)
                {
                    case 0:
                        detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-01-01");
                        break;
                    case 1:
                        detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-04-01");
                        break;
                    case 2:
                        detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-07-01");
                        break;
                    case 3:
                        detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-10-01");
                        break;
                    default:
                        detBegin.Text = null;
                        break;
                }
            }
            else
            {
                detBegin.Text = null;
            }
        }
    }
}
