/*
 * Lists purchase plans that still have project budget estimate left to verify, lets the user
 * filter them and opens a read-only detail view for a chosen row. The constructor reads the role
 * and addition flags, Load binds the combo lists and column formats and then runs the first query,
 * and btnQuery_Click builds a PurchasePlanModel plus date windows, fetches a DataTable and
 * reshapes it before binding it to the grid. Detail views are added to the Parent's controls while
 * this control hides. Disposing a view shows this control again, and the handler chosen decides
 * whether the list is re-queried. The two purchasing-view fields and the two flags are the state
 * shared between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Forms.ProcurePlan;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 项目概算追加减采购申请综合查询框架界面 
    /// </summary>
    public partial class CtrlPlanProjectBudgetSurplusQuery : UserControl
    {
        #region 变量定义

        /// <summary>
        /// Created in Load, so btnQuery_Click can only run after Load has executed outside design
        /// mode.
        /// </summary>
        private PurchasePlanBll _purchasePlanBll = null; //申请业务bll
        /// <summary>
        /// Taken from SysParam.CurrentPurchaseUnit in Load and passed unchanged to every query.
        /// </summary>
        private PurchaseUnitModel _purchaseUnitModel = null;

        //分散采购管理界面实例
        private CtrlDecentralizedPurchasing ctrlDecentralizedPurchasing = null;

        //集中、部门集中采购管理界面实例
        private CtrlCentralizedPurchasing ctrlCentralizedPurchasing = null;

        //管理员编辑标志
        private bool _isManagerEdit = false;

        //是否追加减申请
        private bool _isAddition = false;

        #endregion

        #region 控件事件

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlPlanProjectBudgetSurplusQuery(Dictionary<string, string> args)
        {
            InitializeComponent();

            // Role "1" turns on manager editing. This keeps an extra state option for grade-one
            // managers and sends "2" instead of "1" to the query.
            if (args != null && args.ContainsKey("Role"))
            {
                _isManagerEdit = args["Role"] == "1" ? true : false;
            }
            // isAddition "1" changes three things: the group caption, the plan type used for
            // supplement rows, and what the add/subtract list button does.
            if(args!=null && args.ContainsKey("isAddition"))
            {
                _isAddition = args["isAddition"] == "1" ? true : false;            
            }
            // Without the flag the designer caption stays.
            if (_isAddition)
            {
                this.groupControl1.Text = "追加减采购申请综合查询";
            }
        }

        ///<summary>
        ///查看采购申请明细信息
        ///</summary>
        private void ClickViewDetailInfo(int pHandle)
        {
            // GetDataRow gives null for handles that are not data rows, so the method then opens
            // nothing and does not hide the control.
            DataRow dr = gridView1.GetDataRow(pHandle);
            if (dr == null)
            {
                return;
            }
            string purchasePlanID = dr["PURCHASE_PLAN_ID"].ToString();
            string applyType = dr["APPLY_TYPE"].ToString();
            // APPLY_TYPE is compared with the Supplement enum member's numeric value as a string,
            // because an enum's hash code is its underlying value.
            if (applyType == SysEnum.PurPlanApplyTypeEnum.Supplement.GetHashCode().ToString())
            {
                // Supplement views are not stored in the fields, so the single-view guard below
                // does not apply to them. They use Subtraction when in addition mode and Normal
                // otherwise.
                Control ctrlResult = null; 
                SysEnum.PurPlanTypeEnum purType = _isAddition ? SysEnum.PurPlanTypeEnum.Subtraction : SysEnum.PurPlanTypeEnum.Normal;
                // COMPILE_TYPE "2" opens the decentralized view. Any other value, including an
                // empty cell, opens the centralized one.
                if (dr["COMPILE_TYPE"].ToString() == "2")
                    ctrlResult = new CtrlDecentralizedPurchasing(true, 2, purType, SysEnum.OperEnum.查看, purchasePlanID, null, false, false, null);
                else
                {
                    ctrlResult = new CtrlCentralizedPurchasing(true, 2, purType, SysEnum.OperEnum.查看, purchasePlanID, null,
                                                               false, null, false, false, null);
                }
                ctrlResult.Dock = DockStyle.Fill;
                // When the view is disposed, that handler makes this control visible again, clears
                // the view fields and re-runs the query.
                ctrlResult.Disposed += CtrlPlanProjectBudgetSurplusQuery_Disposed;
                // The view is placed in the same parent as this control, so a parent must exist
                // when a row is opened.
                Parent.Controls.Add(ctrlResult);
            }
            else
            {
                //追加减采购申请类型控制
                if (applyType == "3" || applyType == "4")
                {
                    return;
                }
                if (dr["COMPILE_TYPE"].ToString() == "2")
                {
                    // Only one non-supplement detail view of each kind may be open at a time. The
                    // field is cleared in CtrlPlanProjectBudgetSurplusQuery_Disposed.
                    if (ctrlDecentralizedPurchasing != null) return;
                    ctrlDecentralizedPurchasing = new CtrlDecentralizedPurchasing(true, 2, SysEnum.PurPlanTypeEnum.Normal, SysEnum.OperEnum.查看, purchasePlanID, null, false, false, null);
                    ctrlDecentralizedPurchasing.Dock = DockStyle.Fill;
                    ctrlDecentralizedPurchasing.Disposed += CtrlPlanProjectBudgetSurplusQuery_Disposed;
                    Parent.Controls.Add(ctrlDecentralizedPurchasing);
                }
                else
                {
                    if (ctrlCentralizedPurchasing != null) return;
                    ctrlCentralizedPurchasing = new CtrlCentralizedPurchasing(true, 2, SysEnum.OperEnum.查看, purchasePlanID, null,
                                                                              false, null);
                    ctrlCentralizedPurchasing.Dock = DockStyle.Fill;
                    ctrlCentralizedPurchasing.Disposed += CtrlPlanProjectBudgetSurplusQuery_Disposed;
                    Parent.Controls.Add(ctrlCentralizedPurchasing);

                }
            }
            // Reached only after a view has been added; the early returns skip it.
            Hide();
        }

        #endregion

        #region 按钮事件

        /// <summary>
        ///窗体装载事件
        /// </summary>
        private void CtrlPlanProjectBudgetSurplusQuery_Load(object sender, EventArgs e)
        {
            // Skips all Bll and SysParam access in the designer, which also means the first query
            // never runs there.
            if (!DesignMode)
            {
               
                string moneyUnit;
                moneyUnit = SysEnum.JEDWMethod(SysParam.MoneyUnit);
                // Appends the configured money unit to the "金额单位：" label, so Load must not run
                // twice or the unit repeats.
                lblJEDW.Text += moneyUnit;
                //加载下拉控件
                ImageComboBoxEditHelper.BindData(imgcboPurMet, "009", 0);
                // Each combo is bound with its first item selected, and Reset relies on that when
                // it sets index 0.
                ImageComboBoxEditHelper.BindData(imgcboOrgForm, "007", 0);
                ImageComboBoxEditHelper.BindData(imgcboState, "CGJHZT", 0);

                //加载状态控制下拉控件
                if (_isManagerEdit)
                {
                    //管理员编辑时，判断是否是1级单位管理员
                    if (!UnitGrade.IsGradeOneManagerOrSh())
                    {
                        // The sixth state option is removed unless a grade-one manager is editing,
                        // so the bound list must hold at least six items.
                        imgcboState.Properties.Items.RemoveAt(5);
                    }            
                }
                else
                {
                    imgcboState.Properties.Items.RemoveAt(5);
                }
                
                // Gives imgcboState an EditValue before the first query, which calls ToString on
                // it.
                imgcboState.SelectedIndex = 0;
                _purchaseUnitModel = SysParam.CurrentPurchaseUnit;
                _purchasePlanBll = new PurchasePlanBll();
                //添加数据格式化方法
                ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                PUR_FORM.DisplayFormat.Format = new SysFormat("008");
                PUR_MET.DisplayFormat.Format = new SysFormat("009");
                IS_LOCAL.DisplayFormat.Format = new SysFormat("YESNO");
                DATA_SOURCES.DisplayFormat.Format = new SysFormat("SJLY");
                IS_REPAY.DisplayFormat.Format = new SysFormat("YESNO");
                IsBatch.DisplayFormat.Format = new SysFormat("YESNO");
                // Maps the REPORT_TYPE codes "0" and "1" in the same order as the imgcboReportType
                // items, whose SelectedIndex becomes the ReportType filter.
                Dictionary<string, string> ReportTypeDic = new Dictionary<string, string>();
                ReportTypeDic.Add("0", "季报");
                ReportTypeDic.Add("1", "月报");
                var budgetInfoBll = new BudgetInfoBll();                
                // When no budget years come back, the current year is used, so the year combo
                // always has at least one real entry.
                var budgetYears = budgetInfoBll.SelectBudgetYears(SysParam.CurrentPurchaseUnit);
                if(budgetYears == null || budgetYears.Count == 0)
                {
                    budgetYears = new List<DateTime>();
                    budgetYears.Add(DateTime.Now);
                }
                int index = 0;
                // A blank first item sits at index 0, and imgcboPurYear_SelectedIndexChanged
                // treats only indexes above 0 as a chosen year.
                imgcboPurYear.Properties.Items.Add(new ImageComboBoxItem("", index++));
                foreach (var y in budgetYears)
                {
                    imgcboPurYear.Properties.Items.Add(new ImageComboBoxItem(y.Year.ToString(), index ++));
                }
                
                REPORT_TYPE.DisplayFormat.Format = new SysFormat(ReportTypeDic);
                //采购申请状态格式化
                SysFormat _ctomjhzt = new SysFormat("CGJHZT");
                // State "4" is shown as "退回" regardless of the text bound for CGJHZT.
                _ctomjhzt.SetFormat("4", "退回");
                PUR_PLAN_STATE.DisplayFormat.Format = _ctomjhzt;

                //添加金额类的格式化方法
                SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);
                SysFormat.SetFormatMoney(MAKE_AMOUNT);
                SysFormat.SetFormatMoney(LEFT_EXT_AMOUNT);
                // Fits the columns to their captions before any data arrives; the query fits them
                // again after binding.
                gridView1.BestFitColumns();

                //添加日期类的格式化方法
                SysFormat.SetFormatYearMonthDay(COMPILE_TIME);
                SysFormat.SetFormatYearMonth(detBegin);
                SysFormat.SetFormatYearMonthDay(detReportBegin);
                SysFormat.SetFormatYearMonthDay(detReportEnd);
                //系统管理员时，不显示序号
                if (UnitGrade.IsGradeOneManagerOrSh())
                {
                    // Grade-one managers get no row indicator, so the over-budget flag drawn in
                    // gridView1_CustomDrawRowIndicator is not shown to them.
                    gridView1.OptionsView.ShowIndicator = false;
                }

                // Runs the query once with the default filters.
                btnQuery_Click(sender, e);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Unchecking cbIsBatch fires cbIsBatch_CheckedChanged, which disables the report type
            // and restores the month picker before the loop runs.
            cbIsBatch.Checked = false;
            checkBox1.Checked = false;
            // Index 0 is the blank year, and its handler disables the quarter combo and clears
            // detBegin.
            imgcboPurYear.SelectedIndex = 0;
            detBegin.Text = null;
            buttonEditPurItem1.Text = "";
            txtPurUnitName.Text = "";
            detReportBegin.Text = null;
            detReportEnd.Text = null;

            foreach (Control c in gpcPurPlanManage.Controls)
            {
                // The check matches the exact type only, so ButtonEdit, DateEdit and derived
                // editors are skipped here. That is why they are cleared one by one above.
                if (c.GetType().Equals(typeof(TextEdit)))
                {
                    (c as TextEdit).Text = string.Empty;
                }
                // This also puts the report type and quarter combos on index 0, so the two lines
                // after the loop set them back to no selection.
                if (c.GetType().Equals(typeof(ImageComboBoxEdit)))
                {
                    (c as ImageComboBoxEdit).SelectedIndex = 0;
                }
            }
            imgcboReportType.SelectedIndex = -1;
            imgcboPurdate.SelectedIndex = -1;
        }

        /// <summary>
        /// 包含模糊查询的综合查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            PurchasePlanModel purchasePlanModel = new PurchasePlanModel();
            // Free-text filters go through SysFormat.ConvertSearchCondition before they reach the
            // model; the combos pass their raw EditValue.
            purchasePlanModel.PurchasePlanCode = SysFormat.ConvertSearchCondition(txtPurPlanCode.Text.Trim()); //采购计划编号
            purchasePlanModel.CompilePurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;   //采购单位编号
            // EditValue.ToString needs each combo to have a selection, which Load and Reset
            // provide.
            purchasePlanModel.PurMet = imgcboPurMet.EditValue.ToString();    //采购方式
            purchasePlanModel.OrgForm = imgcboOrgForm.EditValue.ToString(); //组织形式
            purchasePlanModel.PurItemName = SysFormat.ConvertSearchCondition(buttonEditPurItem1.Text); //采购品目名称
            purchasePlanModel.UnitName = SysFormat.ConvertSearchCondition(txtPurUnitName.Text); //采购单位名称
            purchasePlanModel.ProjectName = SysFormat.ConvertSearchCondition(txtProjectName.Text); //项目名称
            purchasePlanModel.PurPlanState = imgcboState.EditValue.ToString(); //申请状态

            // IsRepay is only set when the box is checked; otherwise it keeps the model's default.
            if (cbIsBatch.Checked) purchasePlanModel.PurForm = "ssxs001"; else purchasePlanModel.PurForm = "";
            if (checkBox1.Checked) purchasePlanModel.IsRepay = "1";

            DataTable _dt = new DataTable();
            //制定时间起始时间
            DateTime? startTime = null;
            DateTime? endTime = null;
            // The window starts on day 1 of the picked month. It ends on day 1 of the next month,
            // or three months later for quarterly batch queries. For example, the third quarter
            // sets detBegin to month 7, so the window runs from month 7 to day 1 of month 10.
            if (!string.IsNullOrEmpty(detBegin.Text))
            {
                if ( ! cbIsBatch.Checked)
                {
                    startTime = DateTime.Parse(detBegin.DateTime.Date.ToString("yyyy/M/1"));
                    endTime = DateTime.Parse(detBegin.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                }
                else
                {
                    // Index 0 is the quarterly item. Monthly and no selection (-1) both get a
                    // one-month window.
                    if (imgcboReportType.SelectedIndex == 0)
                    {
                        startTime = DateTime.Parse(detBegin.DateTime.Date.ToString("yyyy/M/1"));
                        endTime = DateTime.Parse(detBegin.DateTime.Date.AddMonths(3).ToString("yyyy/M/1"));
                    }
                    else
                    {
                        startTime = DateTime.Parse(detBegin.DateTime.Date.ToString("yyyy/M/1"));
                        endTime = DateTime.Parse(detBegin.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                    }
                }
            }

            //制定时间起始时间 结束

            if(imgcboReportType.SelectedIndex>=0)
            {
                // Sends "0" or "1". With no report type chosen, ReportType stays unset.
                purchasePlanModel.ReportType = imgcboReportType.SelectedIndex + "";
            }
            
            // When both report dates are given and begin is later than end, the query is not run
            // and only a message is shown.
            if ((detReportBegin.Text.Trim() != string.Empty) && (detReportEnd.Text.Trim() != string.Empty))
            {
                if (detReportBegin.DateTime > detReportEnd.DateTime)
                {
                    ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_DATEINFO);
                    return;
                }
            }
            DateTime? reportTimeStart = null;
            DateTime? reportTimeEnd = null;
            if (detReportBegin.Text.Trim() != string.Empty)
            {
                reportTimeStart = detReportBegin.DateTime;
            }
            if (detReportEnd.Text.Trim() != string.Empty)
            {
                // The bound passed is the day after the chosen end date, so the end date itself is
                // covered in full.
                reportTimeEnd = detReportEnd.DateTime.AddDays(1);
            }
            // "2" marks manager editing, "1" the normal role.
            _dt = _purchasePlanBll.GetAllProjectBudgetSurplusPurchasePlanByCondition(purchasePlanModel, startTime, endTime, _isManagerEdit ? "2" : "1", _purchaseUnitModel, reportTimeStart, reportTimeEnd);
            // Both names refer to the same DataTable, so every change through _dt2 also changes
            // _dt.
            var _dt2 = _dt;
            if(_dt!=null)
            {
                foreach (DataRow c in _dt.Rows)
                {
                    
                    // A row whose PRE_PURCHASE_PLAN_ID differs from its own ID adds its three
                    // amounts into the row whose ID equals that value, and empty cells count as 0.
                    // For example, a base row with MAKE_AMOUNT 100 and a linked row with 30 leave
                    // the base row at 130.
                    if (!(c["PURCHASE_PLAN_ID"].ToString().Equals(c["PRE_PURCHASE_PLAN_ID"].ToString())))
                    {
                      for (int i = 0; i < _dt.Rows.Count; i++)
                       {
                        
                          if (_dt2.Rows[i]["PURCHASE_PLAN_ID"].ToString().Equals(c["PRE_PURCHASE_PLAN_ID"].ToString()))
                          {
                            _dt2.Rows[i]["MAKE_AMOUNT"] = (_dt2.Rows[i]["MAKE_AMOUNT"].ToString().Equals("")? double.Parse("0.0") : double.Parse(_dt2.Rows[i]["MAKE_AMOUNT"].ToString()))+ (c["MAKE_AMOUNT"].ToString().Equals("")? double.Parse("0") : double.Parse(c["MAKE_AMOUNT"].ToString())) ;
                            _dt2.Rows[i]["PURCHASE_AMOUNT"] =  (_dt2.Rows[i]["PURCHASE_AMOUNT"].ToString().Equals("") ? double.Parse("0.0") : double.Parse(_dt2.Rows[i]["PURCHASE_AMOUNT"].ToString())) + (c["PURCHASE_AMOUNT"].ToString().Equals("") ? double.Parse("0") : double.Parse(c["PURCHASE_AMOUNT"].ToString()));
                            _dt2.Rows[i]["PURCHASE_TOTAL_AMOUNT"] = (_dt2.Rows[i]["PURCHASE_TOTAL_AMOUNT"].ToString().Equals("") ? double.Parse("0.0") : double.Parse(_dt2.Rows[i]["PURCHASE_TOTAL_AMOUNT"].ToString())) + (c["PURCHASE_TOTAL_AMOUNT"].ToString().Equals("") ? double.Parse("0") : double.Parse(c["PURCHASE_TOTAL_AMOUNT"].ToString()));
                            }
                        }

                    }
                    
                }

               // Walking backwards keeps RemoveAt from shifting rows not yet visited. Linked rows
               // are dropped after their amounts were merged, and rows with an empty
               // PRE_PURCHASE_PLAN_ID are kept.
               for (int i = _dt2.Rows.Count-1; i >= 0; i--)
               {

                    if (!(_dt2.Rows[i]["PRE_PURCHASE_PLAN_ID"].ToString().Equals("")) && _dt2.Rows[i]["PURCHASE_PLAN_ID"].ToString() != _dt2.Rows[i]["PRE_PURCHASE_PLAN_ID"].ToString())
                    {
                        _dt2.Rows.RemoveAt(i);
                    }

               }
            }

            // Rows are dropped when the merged MAKE_AMOUNT is empty, zero or negative, or when
            // nothing is left after subtracting the used amount. For example, 130 with 130 used is
            // removed, while 130 with 100 used stays.
            for (int i = _dt2.Rows.Count - 1; i >= 0; i--)
            {
                //删除概算金额等于0的记录
                if(double.Parse(_dt2.Rows[i]["MAKE_AMOUNT"].ToString().Equals("") ? "0.0" : _dt2.Rows[i]["MAKE_AMOUNT"].ToString()) <0.00000001)
                {
                    _dt2.Rows.RemoveAt(i);
                    continue;
                }
                //删除概算金额等于已用概算金额的记录
                ProjExtVerifInfoBll projExtVerifInfoBll = new ProjExtVerifInfoBll();

                // One Bll call per remaining row, made only after the zero-amount check has
                // passed.
                double usedAmount = projExtVerifInfoBll.SelectUsedAmountByPurchasePlanId(_dt2.Rows[i]["PURCHASE_PLAN_ID"].ToString());
                if (double.Parse(_dt2.Rows[i]["MAKE_AMOUNT"].ToString().Equals("") ? "0.0" : _dt2.Rows[i]["MAKE_AMOUNT"].ToString())-usedAmount < 0.00000001)
                {
                    _dt2.Rows.RemoveAt(i);
                    continue;
                }
            }

            for (int i = _dt2.Rows.Count - 1; i >= 0; i--)
            {
                //剩余概算金额为空时取概算金额
                if (_dt2.Rows[i]["LEFT_EXT_AMOUNT"].ToString().Equals(""))
                {
                    // A row with no remaining amount shows the merged MAKE_AMOUNT in that column.
                    _dt2.Rows[i]["LEFT_EXT_AMOUNT"] = _dt2.Rows[i]["MAKE_AMOUNT"];
                }
            }
            if (_dt2 != null && _dt2.Rows.Count > 0)
            {
                // The column is added only when rows exist; with no rows the loop below writes
                // nothing.
                _dt2.Columns.Add(new DataColumn("PURCHASE_TIME"));
            }
            foreach (DataRow dr in _dt2.Rows)
            {
                if (dr["REPORT_TYPE"].ToString().Equals("0"))
                {
                    
                    var date = DateTime.Parse(dr["PLAN_PURCHASE_TIME"].ToString());                    
                    // Quarterly rows get a quarter label. For a month of 8, (8 - 1) / 3 + 1 gives
                    // 3, so the label reads "第3季度". Every other report type shows year and month.
                    dr["PURCHASE_TIME"] = date.Year + "年第" + (int.Parse(((date.Month - 1) / 3 + 1).ToString())) + "季度";
                }
                else
                {
                    var date = DateTime.Parse(dr["PLAN_PURCHASE_TIME"].ToString());
                    dr["PURCHASE_TIME"] = date.ToString("yyyy-MM");
                }
            }

            GridViewHelper.SetColFildName(gridView1, _dt2);
           
            gdcPurPlanList.DataSource = _dt2;
            gridView1.BestFitColumns();
        }

        #endregion
      
        #region gridView1事件
        /// <summary>
        /// gridView1--事件  
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles belong to non-data rows and are skipped. Row handle 0 shows "1" in
            // the serial column.
            if (e.RowHandle >= 0)
            {
                if (e.Column.Name == gridColumn1.Name)
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }             
            }
        }

        /// <summary>
        /// 采购申请编号trim
        /// </summary>
        /// <param name="sender">采购申请编号</param>
        /// <param name="e"></param>
        private void txtPurPlanCode_Leave(object sender, EventArgs e)
        {
            // Trims the code on leave so the query never sees its surrounding spaces.
            txtPurPlanCode.Text = txtPurPlanCode.Text.Trim();
        }

        /// <summary>
        /// 采购单位名称trim
        /// </summary>
        /// <param name="sender">采购单位名称</param>
        /// 采购单位名称失去焦点时，去除原有的空格
        private void txtPurUnitName_Leave(object sender, EventArgs e)
        {
            txtPurUnitName.Text = txtPurUnitName.Text.Trim();
        }

        /// <summary>
        ///项目名称trim
        /// </summary>
        /// <param name="sender">项目名称</param> 
        /// 项目名称失去焦点时，去除原有的空格
        private void txtProjectName_Leave(object sender, EventArgs e)
        {
            txtProjectName.Text = txtProjectName.Text.Trim();
        }

        /// <summary>
        ///采购品目名称trim
        /// </summary>
        /// <param name="sender">采购品目名称</param>
        /// 采购品目名称失去焦点时，去除原有的空格
        private void buttonEditPurItem1_Leave(object sender, EventArgs e)
        {
            buttonEditPurItem1.Text = buttonEditPurItem1.Text.Trim();
        }
        /// <summary>
        /// 明细
        /// </summary>
        private void view_Click(object sender, EventArgs e)
        {
            // Opens the row that has focus, since the link click carries no row handle.
            SingleMethodHelper.DoAction(this, () =>
            {
                ClickViewDetailInfo(gridView1.FocusedRowHandle);
            });
        }

        private void CtrlPlanProjectBudgetSurplusQuery_Disposed(object sender, EventArgs e)
        {
            // Subscribed by every view opened from ClickViewDetailInfo. Clearing both fields lets
            // the next non-supplement view open, and the query shows any changes.
            Visible = true;
            ctrlDecentralizedPurchasing = null;
            ctrlCentralizedPurchasing = null;
            //按钮执行查询
            btnQuery_Click(sender, e);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Only mouse double-clicks on a row cell open a view. Clicks on headers, the
                // indicator or empty space do nothing.
                MouseEventArgs eme = e as MouseEventArgs;
                if (eme == null) return;
                var hi = gridView1.CalcHitInfo(eme.X, eme.Y);
                if (hi.InRowCell)
                {
                    ClickViewDetailInfo(hi.RowHandle);
                }
            });
        }
        #endregion
        #region 查询

        //被选中的单位信息显示到查询页面 
        private void txtPurUnitName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only OK copies the chosen unit's name into the filter box.
            FrmPurUnitTree frmPurUnitTree = new FrmPurUnitTree();
            DialogResult result = frmPurUnitTree.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                txtPurUnitName.Text = frmPurUnitTree.PurUnitModel.UnitName;
            }
        }

        #endregion

        #region  gridView颜色处理
        //gridView控件行标示颜色修改
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows with IS_OVER_BUDGET "1" get the first image centered in the indicator. For
            // example, a 16-pixel image in the 20-pixel indicator is placed 2 pixels in. Both
            // branches set Handled, so the default indicator is never drawn for data rows.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                //行记录超出预算
                if (gridView1.GetDataRow(e.RowHandle)["IS_OVER_BUDGET"].ToString().Equals("1"))
                {
                    //设置标记x坐标
                    int x = e.Bounds.X + (e.Bounds.Width - ilstImage.Images[0].Width) / 2;
                    //设置标记y坐标
                    int y = e.Bounds.Y + (e.Bounds.Height - ilstImage.Images[0].Height) / 2;
                    //设置绘制标记
                    e.Graphics.DrawImageUnscaled(ilstImage.Images[0], new Point(x, y));
                    //关闭gridview中原有的指针绘制
                    e.Info.ImageIndex = -1;
                    //设置是否处理绘制
                    e.Handled = true;
                }
                else
                    //设置是否处理绘制，禁止标记
                    e.Handled = true;
            }
        }
        #endregion
        #region gridView汇总
        /// <summary>
        /// Serves the three columns with Custom summaries, the total, estimate and remaining
        /// amounts; PURCHASE_AMOUNT uses the built-in Sum. Each value is converted with
        /// SysFormat.ConvertUnit before it is added, so footers show the display unit.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            //当进行合计操作时
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                //初始化
                e.TotalValue = 0;
            }
            //正在进行合计操作过程中
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                //累加换算单位后的金额
                e.TotalValue = (e.TotalValue.ConvertToDouble()) + (SysFormat.ConvertUnit((e.FieldValue.ConvertToDouble())));
            }
        }

        #endregion

        private void imgcboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Quarterly (index 0) swaps the month picker for the year and quarter pickers. Monthly
            // or no selection restores the month picker.
            if (imgcboReportType.SelectedIndex == 0)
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

        private void cbIsBatch_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking clears the report type and quarter and shows the month picker again.
            // Clearing the report type also fires its own handler.
            if (cbIsBatch.Checked)
            {
                imgcboReportType.Enabled = true;
            }
            else
            {
                imgcboReportType.SelectedIndex = -1;
                imgcboPurdate.SelectedIndex = -1;
                imgcboReportType.Enabled = false;
                lblYear.Visible = false;
                imgcboPurYear.Visible = false;
                imgcboPurdate.Visible = false;
                detBegin.Visible = true;
            }
        }

        private void imgcboPurYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a year enables the quarter combo on the first quarter, while the blank year
            // disables it and clears the date. The switch below then sets detBegin to that
            // quarter's first month.
            if (imgcboPurYear.SelectedIndex > 0)
            {
                imgcboPurdate.Enabled = true;
                imgcboPurdate.SelectedIndex = 0;
            }
            else
            {
                imgcboPurdate.Enabled = false;
                imgcboPurdate.SelectedIndex = -1;
                detBegin.Text = null;
            }
            switch (imgcboPurdate.SelectedIndex)
            {
                case 0:
                    // Builds the date from the year combo's value and a fixed month-day suffix.
                    // Quarter index 2, for example, gives month 7, day 1.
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

        private void imgcboPurdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If either combo has no value, detBegin is cleared, so the query sees no time window.
            if (imgcboPurYear.EditValue != null && imgcboPurdate.EditValue != null && !imgcboPurYear.EditValue.ToString().Equals("")
                && !imgcboPurdate.EditValue.ToString().Equals(""))
            {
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

        private void btnViewAddList_Click(object sender, EventArgs e)
        {
            // Needs a focused data row. Outside addition mode it shows the list dialog for the
            // plan ID. In addition mode it opens a view in the parent whose Disposed handler only
            // shows this control again, without re-querying or clearing the view fields.
            SingleMethodHelper.DoAction(this, () =>
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (dr == null)
                {
                    return;
                }
                if (!_isAddition)
                {
                    string purchasePlanID = dr["PURCHASE_PLAN_ID"].ToString();
                    ZENROVIA.Financial.Forms.ProcurePlan.FrmSelAddPurPlanList frmSelAddPurPlanList = new FrmSelAddPurPlanList(purchasePlanID);
                    DialogResult result = frmSelAddPurPlanList.ShowDialog();
                }
                else
                {
                    string purchasePlanID = dr["PURCHASE_PLAN_ID"].ToString();
                    UserControl ctrlResult = null;
                    if (dr["COMPILE_TYPE"].ToString() == "2")
                        ctrlResult = new CtrlDecentralizedPurchasing(SysEnum.PurPlanTypeEnum.Normal, SysEnum.OperEnum.查看, purchasePlanID, null, false, false, null);
                    else
                    {
                        ctrlResult = new CtrlCentralizedPurchasing(SysEnum.OperEnum.查看, purchasePlanID, null,
                                                                   false, null);
                    }
                    if (ctrlResult != null)
                    {
                        ctrlResult.Dock = DockStyle.Fill;
                        ctrlResult.Disposed += Ctrl_Disposed;
                        Parent.Controls.Add(ctrlResult);
                        Visible = false;
                    }
                }
            });
        }
        /// <summary>
        /// This only shows the control again. Unlike CtrlPlanProjectBudgetSurplusQuery_Disposed, it does not
        /// re-run the query.
        /// </summary>
        private void Ctrl_Disposed(object sender, EventArgs e)
        {
            Visible = true;
        }
    }
}
