/*
 * Runs a filtered search over purchase plans and shows the results in a grid. btnQuery_Click
 * builds a PurchasePlanModel from the filter controls and passes it to PurchasePlanBll together
 * with two date windows, a role scope and the current unit. It then adds a PURCHASE_TIME display
 * column and a color column to the returned table and binds the table to the grid. The constructor
 * reads flags from args, and Load binds the combos and formats before running the first query; the
 * query needs the BLL and unit that Load creates. Viewing a row puts a detail control into the
 * parent and hides this one, and that control's Disposed handler shows this one again and clears
 * the cached references.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENROVIA.Financial.Common;
using ZENROVIA.Comm;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System.Drawing;
using ZENROVIA.Financial.UserControls.BaseDataManage;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class CtrlPlanComplexQuery : UserControl
    {

        #region 全局变量
        /// <summary>
        /// Created in Load; btnQuery_Click calls it, so no query may run before Load has executed.
        /// </summary>
        private ZENROVIA.Financial.Bll.PurchasePlanBll _purchasePlanBll = null;
        /// <summary>
        /// Taken from SysParam.CurrentPurchaseUnit in Load; sent with every query and compared with
        /// CUR_ACC_UNIT_ID in btnAudit_Click.
        /// </summary>
        private ZENROVIA.Financial.Model.PurchaseUnitModel _purchaseUnitModel = null;

        /// <summary>
        /// Holds the open detail control for ordinary (non add/minus) rows; while it is non-null,
        /// ClickViewDetailInfo returns without opening a second one.
        /// </summary>
        CtrlDecentralizedPurchasing ctrlDecentralizedPurchasing = null;
        CtrlCentralizedPurchasing ctrlCentralizedPurchasing = null;

        /// <summary>
        /// True only when args["Role"] is "1". It shows the audit button, sends query scope "2"
        /// instead of "1", and lets grade-one managers keep state entry 5.
        /// </summary>
        private bool _isManagerEdit = false;
        /// <summary>
        /// When true, queries and detail views use PurPlanTypeEnum.AddiMinus, OrderType is left
        /// unset and the group title changes.
        /// </summary>
        private bool _isAddition = false;
        /// <summary>
        /// When true, hides the report-type and batch filters and columns, and sends IsImpResEqu
        /// "1".
        /// </summary>
        private bool _isStuOrReg = false;
        #endregion
        /// <summary>
        /// 处理网格单击查看事件
        /// </summary>
        /// <param name="pHandle"></param>
        private void ClickViewDetailInfo(int pHandle)
        {
            // Returns null for a handle that has no data row, such as a negative one, and the
            // early return then opens nothing.
            DataRow dr = gridView1.GetDataRow(pHandle);
            if (dr == null)
            {
                return;
            }

            string purchase_plan_id = dr["PURCHASE_PLAN_ID"].ToString();
            string apply_type = dr["APPLY_TYPE"].ToString();

            // For an enum, GetHashCode yields its underlying integer, so this compares APPLY_TYPE
            // text with AddMinus's number as text.
            if (apply_type == Comm.SysEnum.PurPlanApplyTypeEnum.AddMinus.GetHashCode().ToString())
            {
                Control ctrl = null;
                // The detail control follows this screen's mode, not the row; it is New unless the
                // screen was opened with isAddition "1".
                SysEnum. PurPlanTypeEnum plantype = this._isAddition ? SysEnum.PurPlanTypeEnum.AddiMinus : SysEnum.PurPlanTypeEnum.New;
                // COMPILE_TYPE "2" selects the decentralized control and any other value the
                // centralized one. No cached reference is kept on this branch, so repeated views
                // of add/minus rows are not blocked.
                if (dr["COMPILE_TYPE"].ToString() == "2")
                {
                    ctrl = new CtrlDecentralizedPurchasing(plantype, Comm.SysEnum.OperEnum.FUZHI_VIEW, purchase_plan_id, null, false, false, null);
                }
                else {
                    ctrl = new CtrlCentralizedPurchasing(plantype, Comm.SysEnum.OperEnum.FUZHI_VIEW, purchase_plan_id, null, false, null, false, false, null);
                }
                  
                ctrl.Dock = DockStyle.Fill;
                // Disposing the detail control runs CtrlPlanComplexQuery_Disposed, which makes
                // this list visible again.
                ctrl.Disposed += new EventHandler(this.CtrlPlanComplexQuery_Disposed);
                // The detail control is added next to this one in the same parent, so a parent
                // must exist when a row is viewed.
                this.Parent.Controls.Add(ctrl);
            }
            else
            {
                //采购协议  //信息公证
                if (apply_type == "3" || apply_type == "4")
                {
                    // Rows with APPLY_TYPE "3" or "4" open nothing, and the return also skips
                    // Hide, so the list stays shown.
                    return;
                }
                if (dr["COMPILE_TYPE"].ToString() == "2")
                {
                    // Blocks a second decentralized view until the first one is disposed and the
                    // field is cleared.
                    if (ctrlDecentralizedPurchasing != null)
                    {
                        return;
                    }

                    ctrlDecentralizedPurchasing = new CtrlDecentralizedPurchasing(Comm.SysEnum.PurPlanTypeEnum.New, Comm.SysEnum.OperEnum.FUZHI_VIEW, purchase_plan_id, null, false, false, null);
                    ctrlDecentralizedPurchasing.Dock = DockStyle.Fill;
                    ctrlDecentralizedPurchasing.Disposed += new EventHandler(this.CtrlPlanComplexQuery_Disposed);
                    this.Parent.Controls.Add(ctrlDecentralizedPurchasing);
                }
                else
                {
                    if (ctrlCentralizedPurchasing != null)
                    {
                        return;
                    }
                    // Ordinary rows use the shorter constructor overload and do not pass a plan
                    // type.
                    ctrlCentralizedPurchasing = new CtrlCentralizedPurchasing(Comm.SysEnum.OperEnum.FUZHI_VIEW, purchase_plan_id, null, false, null);
                    ctrlCentralizedPurchasing.Dock = DockStyle.Fill;
                    ctrlCentralizedPurchasing.Disposed += new EventHandler(this.CtrlPlanComplexQuery_Disposed);
                    this.Parent.Controls.Add(ctrlCentralizedPurchasing);
                }

            }
            // Runs only after a detail control has been added; every early return above leaves
            // this list visible.
            Hide();
        }



        #region 事件

        /// <summary>
        /// args may be null or may lack keys; each flag stays false unless its value is exactly
        /// "1".
        /// </summary>
        public CtrlPlanComplexQuery(Dictionary<string,string> args)
        {
            InitializeComponent();
            if (args != null && args.ContainsKey("Role"))
            {
                _isManagerEdit = args["Role"] == "1" ?true:false;
            }

            if (args != null && args.ContainsKey("isAddition"))
            {
                _isAddition = args["isAddition"] == "1" ? true : false;
            }
            if (_isAddition)
            {
                this.groupControl1.Text = "追加减采购申请综合查询";
            }
            if (args != null && args.ContainsKey("isStuOrReg"))
            {
                _isStuOrReg = args["isStuOrReg"] == "1" ? true : false;
            }
            // Only managers see the audit button.
            btnAudit.Visible = _isManagerEdit;
        }
        /// <summary>
        /// 加载窗体事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlPlanComplexQuery_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so no data access or BLL calls run at design time.
            if (!this.DesignMode)
            {
                string strJEDW;
                strJEDW = Comm.SysEnum.JEDWMethod(ZENROVIA.Financial.Common.SysParam.MoneyUnit);
                // Appends the unit text to the designer caption "金额单位：".
                lblJEDW.Text += strJEDW;
                //绑定下拉框数据
                ImageComboBoxEditHelper.BindData(imgcboPurMet, "009", 0);
                // The same code tables ("009", "007", "CGJHZT") format the PUR_MET, ORG_FORM and
                // PUR_PLAN_STATE columns below, so the filters and the grid show matching labels.
                ImageComboBoxEditHelper.BindData(imgcboOrgForm, "007", 0);
                ImageComboBoxEditHelper.BindData(imgcboState, "CGJHZT", 0);
                // Only grade-one managers keep the state entry at index 5; other managers and all
                // non-managers lose it. The removal must happen before SelectedIndex is set.
                if (_isManagerEdit)
                {
                    //是否是一级预算单位（财政或归口）
                    if (!UnitGrade.IsGradeOneManagerOrSh())
                    {
                        //申报主管，预算单位人员无查看所有状态的权限。
                        this.imgcboState.Properties.Items.RemoveAt(5);
                    }
                }
                else
                {
                    this.imgcboState.Properties.Items.RemoveAt(5);
                }

                // Selecting the first state gives imgcboState a value, which btnQuery_Click reads
                // through EditValue.ToString().
                this.imgcboState.SelectedIndex = 0;

                _purchaseUnitModel = ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit;
                _purchasePlanBll = new ZENROVIA.Financial.Bll.PurchasePlanBll();
                ORG_FORM.DisplayFormat.Format = new ZENROVIA.Financial.Common.SysFormat("007");
                PUR_FORM.DisplayFormat.Format = new ZENROVIA.Financial.Common.SysFormat("008");
                PUR_MET.DisplayFormat.Format = new ZENROVIA.Financial.Common.SysFormat("009");
                IS_LOCAL.DisplayFormat.Format = new ZENROVIA.Financial.Common.SysFormat("YESNO");
                DATA_SOURCES.DisplayFormat.Format = new ZENROVIA.Financial.Common.SysFormat("SJLY");
                IS_REPAY.DisplayFormat.Format=new SysFormat("YESNO");
                IsBatch.DisplayFormat.Format = new SysFormat("YESNO");


                // Keys "0" and "1" match the item order of imgcboReportType, whose selected index
                // is sent as ReportType, so the grid labels agree with the filter.
                Dictionary<string, string> rt = new Dictionary<string, string>();
                rt.Add("0", "季报");
                rt.Add("1", "月报");
                ZENROVIA.Financial.Bll.BudgetInfoBll BudgetInfoBll = new ZENROVIA.Financial.Bll.BudgetInfoBll();
                List<DateTime> years = BudgetInfoBll.SelectBudgetYears(ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit);
                // With no budget years, the current year is used so the year combo still offers
                // one year.
                if (years == null || years.Count == 0)
                {
                    years = new List<DateTime>() { DateTime.Now };
                }
                int i = 0;

                // Item 0 is empty and means "no year"; imgcboPurYear_SelectedIndexChanged treats
                // index 0 as a cleared selection and years follow from index 1.
                imgcboPurYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", i++));
                foreach (DateTime year in years)
                {
                    imgcboPurYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(year.Year.ToString(), i++));
                }

                REPORT_TYPE.DisplayFormat.Format = new SysFormat(rt);
                SysFormat sf = new SysFormat("CGJHZT");
                // State code "4" is shown as 退回, replacing whatever the CGJHZT table maps it to.
                sf.SetFormat("4", "退回");
                PUR_PLAN_STATE.DisplayFormat.Format = sf;
                // Money format for the amount column; its footer total comes from
                // gridView1_CustomSummaryCalculate.
                ZENROVIA.Financial.Common.SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);
                gridView1.BestFitColumns();

                SysFormat.SetFormatYearMonthDay(COMPILE_TIME);
                SysFormat.SetFormatYearMonth(detBegin);
                SysFormat.SetFormatYearMonthDay(detReportBegin);
                SysFormat.SetFormatYearMonthDay(detReportEnd);

                // Grade-one units get no indicator column, so the over-budget flag drawn in
                // gridView1_CustomDrawRowIndicator shows only for other units.
                if (ZENROVIA.Financial.Common.UnitGrade.IsGradeOneManagerOrSh())
                {
                    gridView1.OptionsView.ShowIndicator = false;
                }

                //学校设备在线和注册审核的时候不能选择部分：批量什么补报单位
                if (_isStuOrReg)
                {
                    // Hides the report-type and batch controls and columns; the supplement
                    // checkbox stays visible.
                    this.REPORT_TYPE.Visible = false;
                    this.labelControl2.Visible = false;
                    this.imgcboReportType.Visible = false;
                    this.cbIsBatch.Visible = false;
                    this.IsBatch.Visible = false;

                }
                // Runs the first query with the default filters as soon as the control loads.
                btnQuery_Click(sender, e);
            }
        }

        /// <summary>
        /// 重置按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // When the box was checked, unchecking it fires cbIsBatch_CheckedChanged, which clears
            // the report type and shows detBegin again.
            cbIsBatch.Checked = false;
            this.checkBox1.Checked = false;

            // Choosing the empty year fires imgcboPurYear_SelectedIndexChanged when the index
            // changes, which disables the quarter combo and clears detBegin.
            this.imgcboPurYear.SelectedIndex = 0;
            detBegin.Text = null;
            buttonEditPurItem1.Text = "";

            // GetType().Equals matches exact types only, so TextEdit subclasses such as ButtonEdit
            // and DateEdit are skipped and cleared one by one below. Every ImageComboBoxEdit in
            // the panel, quarter and report type included, goes to index 0 here.
            foreach (Control ctl in gpcPurPlanManage.Controls)
            {
                if (ctl.GetType().Equals(typeof(TextEdit)))
                {
                    (ctl as DevExpress.XtraEditors.TextEdit).Text = string.Empty;
                }
                if (ctl.GetType().Equals(typeof(ImageComboBoxEdit)))
                {
                    (ctl as DevExpress.XtraEditors.ImageComboBoxEdit).SelectedIndex = 0;
                }
            }
            // Clears the editors the exact-type loop skips.
            txtPurUnitName.Text = "";
            detReportBegin.Text = null;
            detReportEnd.Text = null;
            // Undoes the loop's index 0 for these two combos; -1 means no report-type filter and
            // no quarter.
            this.imgcboReportType.SelectedIndex = -1;
            this.imgcboPurdate.SelectedIndex = -1;
        }


        /// <summary>
        /// 查询采购申请列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            Model.PurchasePlanModel model = new Model.PurchasePlanModel();
            // Only the plan code is trimmed here; the other text filters rely on their Leave
            // handlers for trimming.
            model.PurchasePlanCode = ZENROVIA.Financial.Common.SysFormat.ConvertSearchCondition(txtPurPlanCode.Text.Trim());
            // For add/minus mode OrderType stays at the model's default.
            if (!this._isAddition) model.OrderType = "0";
            // EditValue.ToString() needs a selected value in each combo, or the call fails.
            model.PurMet = imgcboPurMet.EditValue.ToString();
            model.OrgForm = imgcboOrgForm.EditValue.ToString();
            model.PurItemName = ZENROVIA.Financial.Common.SysFormat.ConvertSearchCondition(buttonEditPurItem1.Text);
            model.UnitName = ZENROVIA.Financial.Common.SysFormat.ConvertSearchCondition(txtPurUnitName.Text);
            model.ProjectName = ZENROVIA.Financial.Common.SysFormat.ConvertSearchCondition(txtProjectName.Text);
            model.PurPlanState = imgcboState.EditValue.ToString();
            model.IsImpResEqu = _isStuOrReg?"1":"0";
            // Enum GetHashCode gives its numeric value, sent as text.
            model.PurPlanType = (this._isAddition ? SysEnum.PurPlanTypeEnum.AddiMinus : SysEnum.PurPlanTypeEnum.New).GetHashCode().ToString();
            // Checking the batch box filters on PurForm "ssxs001"; otherwise an empty string is
            // sent.
            if (cbIsBatch.Checked)
                model.PurForm = "ssxs001";
            else
                model.PurForm = "";
            // IsRepay is set only when checked; otherwise the model default is sent.
            if (checkBox1.Checked)
                model.IsRepay = "1";
            DataTable dt = new DataTable();
            DateTime? beginDate = null;
            DateTime? endDate = null;



            // The window always starts on day 1 of detBegin's month and ends on day 1 of the next
            // month. In batch mode with quarterly reporting it ends three months on, for example
            // month 4 to month 7; with no date there is no window.
            if (!string.IsNullOrEmpty(detBegin.Text))
            {
                if (!cbIsBatch.Checked)
                {
                    beginDate = DateTime.Parse(detBegin.DateTime.Date.ToString("yyyy/M/1"));
                    endDate = DateTime.Parse(detBegin.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                }
                else
                {
                    if (imgcboReportType.SelectedIndex == 0)
                    {
                        beginDate = DateTime.Parse(detBegin.DateTime.Date.ToString("yyyy/M/1"));
                        endDate = DateTime.Parse(detBegin.DateTime.Date.AddMonths(3).ToString("yyyy/M/1"));
                    }
                    else
                    {
                        beginDate = DateTime.Parse(detBegin.DateTime.Date.ToString("yyyy/M/1"));
                        endDate = DateTime.Parse(detBegin.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                    }
                }


            }
            // The report-type index goes out as text ("0" or "1") only when one is selected.
            if (!(imgcboReportType.SelectedIndex < 0))
            {
                model.ReportType = imgcboReportType.SelectedIndex + "";
            }

          
            // A reversed fill-date range shows a message and stops, leaving the previous results
            // in the grid.
            if (detReportBegin.Text.Trim() != string.Empty && detReportEnd.Text.Trim() != string.Empty)
            {
                if (detReportBegin.DateTime > detReportEnd.DateTime)
                {
                    SysMessageBox.ShowInformation(this, Financial.Properties.Resources.SYS_DATEINFO);
                    return;
                }
            }
            DateTime? beginDate1 = null;
            DateTime? endDate1 = null;
            if (detReportBegin.Text.Trim() != string.Empty)
            {
                beginDate1 = detReportBegin.DateTime;
            }
            if (detReportEnd.Text.Trim() != string.Empty)
            {
                // Moves the bound one day past the picked end date; for example, a picked 10th
                // becomes the 11th.
                endDate1 = detReportEnd.DateTime.AddDays(1);
            }
            // Managers query with scope "2" and others with "1", always for the current unit.
            dt = _purchasePlanBll.GetAllPurchasePlanByCondition(model, beginDate, endDate, _isManagerEdit ? "2" : "1", _purchaseUnitModel, beginDate1, endDate1);

            // The PURCHASE_TIME column is added only when rows came back; the loop below touches
            // rows only, so an empty table needs no column.
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.Columns.Add(new DataColumn("PURCHASE_TIME"));
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Quarterly rows show year and quarter; the quarter is (month − 1) / 3 + 1, so
                // month 8 gives 7 / 3 = 2 and then 3, which is 第3季度. Other rows show yyyy-MM.
                if (dr["REPORT_TYPE"].ToString().Equals("0"))
                {
                    DateTime time = DateTime.Parse(dr["PLAN_PURCHASE_TIME"].ToString());
                    dr["PURCHASE_TIME"] = time.Year + "年第" + ((time.Month - 1) / 3 + 1)+"季度";
                }
                else
                {
                    DateTime time = DateTime.Parse(dr["PLAN_PURCHASE_TIME"].ToString());
                    dr["PURCHASE_TIME"] = time.ToString("yyyy-MM");
                }
            }

            // Added even for an empty table, so gridView1_RowStyle can look up the color column.
            dt.Columns.Add("color");

            // Rows whose PURCHASE_PLAN_ID is in this list become "red" and the rest "black"; with
            // a null or empty list every color value stays empty. Each row is checked against
            // every id.
            List<string> ids = _purchasePlanBll.SelectAllTempBudgetPurPlanId();
            if(ids!=null&&ids.Count>0){
                foreach (DataRow dr in dt.Rows)
                {
                    dr["color"] = "black";
                    foreach (string id in ids)
                    {
                        if (id.Equals(dr["PURCHASE_PLAN_ID"].ToString()))
                        {
                            dr["color"] = "red";
                        }
                    }
                }
            }
            
            
            ZENROVIA.Financial.Common.GridViewHelper.SetColFildName(gridView1, dt);

            // Rebinding replaces the whole result set on each query.
            gdcPurPlanList.DataSource = dt;

            gridView1.BestFitColumns();
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            // Audits only the focused row, one plan at a time.
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null)
            {
                SysMessageBox.ShowInformation(this, Financial.Properties.Resources.LIST_NO_SELECT);
                return;
            }
            // Only a plan submitted to this unit (state 2, held by it, as the audit lists take it) waits for its audit.
            if (dr["PUR_PLAN_STATE"].ToString() != ((int)ProcurePlanStateEnum.Check).ToString() || dr["CUR_ACC_UNIT_ID"].ToString() != _purchaseUnitModel.PurUnitId)
            {
                SysMessageBox.ShowInformation(this, "编码为【" + dr["PURCHASE_PLAN_CODE"].ToString() + "】的采购申请不是提交到本单位待审核的申请，不能审核！");
                return;
            }
            // The audit control receives a one-element id list with plan type PurPlan.
            CtrlAudit ctrlAudit = new CtrlAudit("", new List<string> { dr["PURCHASE_PLAN_ID"].ToString() }, SysEnum.PurPlanTypeEnum.PurPlan);
            // The dialog is modal; the list is queried again after it closes, whatever the result,
            // so state changes show at once.
            new ZENROVIA.Financial.Forms.Common.FrmContainer(ctrlAudit, "审核").ShowDialog(this);
            btnQuery_Click(sender, e);
        }

        /// <summary>
        /// 列表内容格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows and keep their default text.
            if (e.RowHandle < 0)
            {
                return;
            }
            if (e.Column.Name == gridColumn1.Name)
            {
                // Numbering comes from the row handle: handle 0 shows "1", and so on.
                e.DisplayText = (e.RowHandle + 1).ToString();  //序号
            }
        }

        /// <summary>
        /// 采购申请编码Leave事件，去处左右两端空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPurPlanCode_Leave(object sender, EventArgs e)
        {
            // Trimming on leave keeps outer blanks out of the search text.
            txtPurPlanCode.Text = txtPurPlanCode.Text.Trim();
        }
        /// <summary>
        /// 采购单位名称Leave事件，去处左右两端空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPurUnitName_Leave(object sender, EventArgs e)
        {
            // The unit filter matches by this name text, so outer blanks are removed before
            // querying.
            txtPurUnitName.Text = txtPurUnitName.Text.Trim();
        }
        /// <summary>
        /// 项目名称Leave事件，去处左右两端空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProjectName_Leave(object sender, EventArgs e)
        {
            txtProjectName.Text = txtProjectName.Text.Trim();
        }

        /// <summary>
        /// 品目名称Leave事件，去处左右两端空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEditPurItem1_Leave(object sender, EventArgs e)
        {
            // Also applies after a pick through the item selector.
            buttonEditPurItem1.Text = buttonEditPurItem1.Text.Trim();
        }

        /// <summary>
        /// 查看按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void view_Click(object sender, EventArgs e)
        {
            ZENROVIA.Financial.Common.SingleMethodHelper.DoAction
                (this, () => {


                    // Opens the focused row; clicking the link cell focuses its row because the 查看
                    // column allows focus.
                    ClickViewDetailInfo(gridView1.FocusedRowHandle);
                });



        }
        /// <summary>
        /// 处理窗体disposd事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlPlanComplexQuery_Disposed(object sender, EventArgs e)
        {
            // Fires for either kind of detail control. Clearing both references lets the next view
            // open a new control.
            this.Visible = true;

            ctrlDecentralizedPurchasing = null;
            ctrlCentralizedPurchasing = null;
        }


        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            ZENROVIA.Financial.Common.SingleMethodHelper.DoAction
                (this, () =>
                {

                    // Only mouse double-clicks carry coordinates; any other event args open
                    // nothing.
                    MouseEventArgs er = e as MouseEventArgs;
                    if (er == null)
                    {
                        return;

                    }

                    GridHitInfo hit = gridView1.CalcHitInfo(er.X, er.Y);
                    // Double-clicks on headers, the footer or empty space are ignored; only a data
                    // cell opens details.
                    if (hit.InRowCell)
                    {
                        ClickViewDetailInfo(hit.RowHandle);

                    }

                });



        }

        private void txtPurUnitName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the chosen unit's name is copied, and the query filters on that text rather
            // than an id.
            ZENROVIA.Financial.Forms.Common.FrmPurUnitTree frm = new ZENROVIA.Financial.Forms.Common.FrmPurUnitTree();
            DialogResult dr = frm.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                this.txtPurUnitName.Text = frm.PurUnitModel.UnitName;
            }
        }
        #endregion

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Rows with IS_OVER_BUDGET "1" get image 0 centred in the indicator; for example,
            // width 20 and image 16 give an offset of 2. Setting Handled in both branches stops
            // default drawing, so other rows show an empty indicator.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                //文本不显示,画图片
                if (gridView1.GetDataRow(e.RowHandle)["IS_OVER_BUDGET"].ToString().Equals("1"))
                {

                    int indent = e.Bounds.X + (e.Bounds.Width - ilstImage.Images[0].Width) / 2;
                    int indent1 = e.Bounds.Y + (e.Bounds.Height - ilstImage.Images[0].Height) / 2;
                    e.Graphics.DrawImageUnscaled(ilstImage.Images[0], new Point(indent, indent1));
                    e.Info.ImageIndex = -1;
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }



            }
        }

        /// <summary>
        /// Start resets the total to 0, and each row then adds its amount after
        /// SysFormat.ConvertUnit, so the footer sum is in the converted unit. Other stages leave
        /// the running total as the result.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                e.TotalValue = 0;
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                e.TotalValue = ZENROVIA.Comm.ObjectExtra.ConvertToDouble(e.TotalValue) + ZENROVIA.Financial.Common.SysFormat.ConvertUnit(ZENROVIA.Comm.ObjectExtra.ConvertToDouble(e.FieldValue));
            }

        }

        private void imgcboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Quarterly (index 0) swaps detBegin for the year and quarter pickers in the same
            // spot; monthly or no selection shows detBegin again.
            if (imgcboReportType.SelectedIndex == 0)
            {
                this.lblYear.Visible = true;
                this.imgcboPurYear.Visible = true;
                this.imgcboPurdate.Visible = true;
                this.detBegin.Visible = false;
            }
            else
            {
                this.lblYear.Visible = false;
                this.imgcboPurYear.Visible = false;
                this.imgcboPurdate.Visible = false;
                this.detBegin.Visible = true;
            }
        }

        private void cbIsBatch_CheckedChanged(object sender, EventArgs e)
        {
            // The report type can be chosen only in batch mode; unchecking clears it and the
            // quarter and returns to the month picker.
            if (cbIsBatch.Checked)
            {
                this.imgcboReportType.Enabled = true;
            }
            else
            {
                this.imgcboReportType.SelectedIndex = -1;
                this.imgcboPurdate.SelectedIndex = -1;
                this.imgcboReportType.Enabled = false;
                this.lblYear.Visible = false;
                this.imgcboPurYear.Visible = false;
                this.imgcboPurdate.Visible = false;
                this.detBegin.Visible = true;
            }
        }

        private void imgcboPurYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a real year enables the quarter combo and selects the first quarter, which
            // also fires imgcboPurdate_SelectedIndexChanged. The empty item disables the quarter
            // combo and clears detBegin.
            if (this.imgcboPurYear.SelectedIndex > 0)
            {
                this.imgcboPurdate.Enabled = true;
                this.imgcboPurdate.SelectedIndex = 0;
            }
            else
            {
                this.imgcboPurdate.Enabled = false;
                this.imgcboPurdate.SelectedIndex = -1;
                this.detBegin.Text = null;
            }
            // Sets detBegin to the first day of the chosen quarter from the year's text, for
            // example quarter index 2 gives month 07 day 01. No quarter clears it.
            switch (this.imgcboPurdate.SelectedIndex)
            {
                case 0:
                    this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-01-01");
                    break;
                case 1:
                    this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-04-01");
                    break;
                case 2:
                    this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-07-01");
                    break;
                case 3:
                    this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-10-01");
                    break;
                default:
                    this.detBegin.Text = null;
                    break;
            }
        }

        private void imgcboPurdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // detBegin is set only when both year and quarter hold non-empty values; otherwise it
            // is cleared so no date window is sent.
            if (this.imgcboPurYear.EditValue != null && this.imgcboPurdate.EditValue != null && !this.imgcboPurYear.EditValue.ToString().Equals("") && !this.imgcboPurdate.EditValue.ToString().Equals(""))
            {
                switch (this.imgcboPurdate.SelectedIndex)
                {
                    case 0:
                        this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-01-01");
                        break;
                    case 1:
                        this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-04-01");
                        break;
                    case 2:
                        this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-07-01");
                        break;
                    case 3:
                        this.detBegin.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-10-01");
                        break;
                    default:
                        this.detBegin.Text = null;
                        break;
                }
            }
            else
            {
                this.detBegin.Text = null;
            }
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0)
            {
                // Reads the hidden color column that btnQuery_Click fills; only "red" rows change
                // colour and all others keep the default.
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["color"]);
                if (category.Equals("red"))
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                
            }
        }
    }
}
