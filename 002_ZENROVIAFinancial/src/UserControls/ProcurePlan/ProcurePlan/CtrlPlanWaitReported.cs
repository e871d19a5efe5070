/*
 * Lists purchase plans for the current purchasing unit in three grids and acts on the rows the
 * user ticks. The "O" grid holds passed plans waiting to be reported; they can be reported to this
 * unit's or the parent unit's manager, or sent back. The plain grid holds plans reported to this
 * unit, which can be turned into a purchase order or sent back. The "C" grid holds plans whose
 * purchase mode changed, which can be turned into a maintain order or sent back. Load must run
 * first: it calls InitO, which fills the query models the searches reuse and creates the
 * header-checkbox helpers every button handler reads. The role value picks the return wording and
 * which query and report paths are used, and waitReportedListO carries the O selection from the
 * report button into Report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Comm;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class CtrlPlanWaitReported : UserControl
    {
        #region 字段

        //0 采购单位（重新编辑），1 主管单位（退回审核）
        private int role = 0;
        //是否为追加采购
        private bool _isAddition = false;
        //学校 or 科研院所
        private bool _isStuOrReg = false;

        /// <summary>
        /// Business object for the plain-grid search, the mode-change search and the report update;
        /// Report swaps in a new instance before each update.
        /// </summary>
        private PurchasePlanBll _purchasePlanBll = new PurchasePlanBll();
        /// <summary>
        /// Business object for the O-grid search and for sending plans back, used by all three
        /// grids.
        /// </summary>
        private PurchasePlanBll _purchasePlanBllO = new PurchasePlanBll();
        //生成订单列表、待上报列表的查询条件
        private PurchasePlanModel _purchasePlanModel = new PurchasePlanModel();
        /// <summary>
        /// Query model for the O grid; InitO sets its state, and each O search overwrites its
        /// filter fields before querying.
        /// </summary>
        private PurchasePlanModel _purchasePlanModelO = new PurchasePlanModel();
        /// <summary>
        /// Query for collected plans, passed with _purchasePlanModel to the plain-grid search;
        /// InitO sets its state and unit.
        /// </summary>
        private GatPurPlanModel _gatPurPlanModel = new GatPurPlanModel();

        /// <summary>
        /// One header-checkbox helper per grid (plain, O, C); they stay null until InitO runs from
        /// Load, so the button handlers depend on Load having run.
        /// </summary>
        private DevGridHeaderCheck _devGridHeaderCheck = null;
        private DevGridHeaderCheck _devGridHeaderCheckO = null;
        private DevGridHeaderCheck _devGridHeaderCheckC = null;

        /// <summary>
        /// Rows ticked at the last report or order click; waitReportedListO is read again by Report
        /// and by the export that follows it.
        /// </summary>
        private List<DataRow> waitReportedList = null;
        private List<DataRow> waitReportedListO = null;
        private List<DataRow> waitReportedListC = null;

        /// <summary>
        /// Set inside Report just before the state update, which receives them.
        /// </summary>
        private ProcurePlanStateEnum _procurePlanStateEnum;
        private ProcurePlanOperEnum _procurePlanOperEnum;

        #endregion

        #region 构造函数

        /// <summary>
        /// INIT
        /// </summary>
        public CtrlPlanWaitReported()
        {
            InitializeComponent();
        }

        /// <summary>
        /// INIT
        /// </summary>
        /// <param name="pPrams">Role（必有）、isAddition、isStuOrReg</param>
        public CtrlPlanWaitReported(Dictionary<string, string> pPrams)
        {
            InitializeComponent();

            // Role is required: a missing key throws KeyNotFoundException and a non-numeric value
            // throws FormatException.
            role = int.Parse(pPrams["Role"]);
            // Each optional flag is true only when its key is present and its value is exactly
            // "1"; an absent key or any other value gives false.
            _isAddition = pPrams.ContainsKey("isAddition") && pPrams["isAddition"] == "1";
            _isStuOrReg = pPrams.ContainsKey("isStuOrReg") && pPrams["isStuOrReg"] == "1";

            // The shared return button is labelled for the role, and import from lower units is
            // offered only to role 1.
            btnListUpdateO.Text = role == 1 ? "退回审核" : "重新编辑";
            btnImport.Visible = role == 1;
        }

        #endregion

        /// <summary>
        /// 退回
        /// </summary>
        /// <param name="rowList"></param>
        private void RetreatPurchasePlan(List<DataRow> rowList)
        {
            //true 一级单位，并且有业财处权限或者校领导权限的人
            //false 二级单位,或者一级单位只有报账员权限的人
            bool IsGradeOneManagerOrSh = UnitGrade.IsGradeOneManagerOrSh();

            // The return call gets the selected rows, the current unit and the grade flag; its
            // result decides both the batch clean-up below and whether the rows leave the grid.
            bool result = _purchasePlanBllO.RetreatPurPlan(rowList, SysParam.CurrentPurchaseUnit.PurUnitId, IsGradeOneManagerOrSh);

            #region 批量预算清除
            //预算类别在批量文件中且是政府采购（不包括进口）的申请，退回时需把相应的批量表中预算金额去掉、批量备案表中预算金额减去，如果不为空则相应对应的上报主管部门那一条申请批量备案表中预算金额也减去
            if (result && IsGradeOneManagerOrSh)//一级单位，中心且有业财处权限或者校领导权限的人 退回
            {
                // Each returned row is reloaded by its PURCHASE_PLAN_ID so the checks below use
                // the stored plan rather than the grid copy.
                foreach (DataRow dr in rowList)
                {
                    //1、查找退回的申请，是否政府采购（不包括进口）且是批量文件中的，是则传入purplanId
                    PurchasePlanModel ppModel = _purchasePlanBllO.SelectOneByPrimary(dr["PURCHASE_PLAN_ID"].ToString());//退回的政府采购申请
                    DirectoryTypeBll dtBll = new DirectoryTypeBll();
                    // Clean-up applies only to a plan that loads, is not of the Addition type,
                    // whose item code and version are in the batch directory, and whose purchase
                    // method is set and does not contain the literal "cgfs006".
                    if (ppModel != null&&ppModel.PurPlanType!=((int)SysEnum.PurPlanTypeEnum.Addition).ToString() && dtBll.IsInBatchPurchDir(ppModel.PurItemCode, ppModel.Version) && ppModel.PurMet != null && !ppModel.PurMet.ToString().Contains("cgfs006"))
                    {
                        //2、更新批量备案表，预算金额减去
                        BatchProtPlanRecBll bllObj = new BatchProtPlanRecBll();//批量备案表
                        // The batch record table is keyed by the returned plan's id; a missing
                        // record or one without a Uuid skips the limit update and delete for that
                        // row.
                        BatchProtPlanRecModel model = bllObj.SelectOneByPurchasePlanId(ppModel.PurchasePlanId);//批量备案表存的是退回的政府采购申请的数据
                        if (model != null && model.Uuid != null)
                        {
                            //更新批量限额表,已使用金额
                            LimitConditionResultBll lcrBllObj = new LimitConditionResultBll();
                            // The limit row is found by the grid row's ORGSIGN, GPMS_YEAR,
                            // PUR_ITEM_CODE and VERSION, and its used amount drops by the record's
                            // purchase amount. For example, UsedNumber 50000 with a recorded
                            // amount of 12000 becomes 38000.
                            LimitConditionResultModel model1 = lcrBllObj.SelectOneByDeptYearBatchPurItem(dr["ORGSIGN"].ToString(), dr["GPMS_YEAR"].ToString(), dr["PUR_ITEM_CODE"].ToString(), dr["VERSION"].ToString());
                            model1.UsedNumber -= model.PurchaseAmount;
                            // Both the limit update and the record delete assign result, so the
                            // later delete decides the value that the success check below sees.
                            result = lcrBllObj.Update(model1);
                            result = bllObj.DeleteByPrimary(model.Uuid);
                        }


                    }

                    #region 删除审计信息表中相关信息

                    // Audit info is deleted for every plan that loads, whether or not it went
                    // through the batch clean-up.
                    if (ppModel != null)
                    {
                        AuditInfoBll auditBll = new AuditInfoBll();
                        auditBll.DeleteByByPurPlanId(ppModel.PurchasePlanId);
                    }


                    #endregion


                }

            }
            #endregion

            // DataRow.Delete removes rows in the Added state and marks the rest as Deleted, so the
            // grid hides them without a new query; callers then refresh or re-query.
            if (result)
            {

                #region 删除列表里面退回的信息

                foreach (DataRow dr in rowList)
                {
                    dr.Delete();
                }

                // Success and failure messages are picked by role, and a role other than 0 or 1
                // shows nothing.
                if (role == 0)
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_RESTARTEDIT_SUCCESS);
                }
                else if (role == 1)
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_REVIEW_SUCCESS);
                }


                #endregion
            }
            else
            {
                if (role == 0)
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_RESTARTEDIT_FAILED);
                }
                else if (role == 1)
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_REVIEW_FAILED);
                }

                return;
            }
        }

        private void CtrlPlanWaitReported_Disposed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 重新编辑，退回审核
        /// </summary>
        private void btnListUpdate_Click(object sender, EventArgs e)
        {
            // 获得表格中选中的记录
            List<DataRow> tempRow = _devGridHeaderCheck.GetGridViewSelectedData();

            // Unlike the O grid, this path sends plans back without a confirmation prompt.
            if (tempRow == null || tempRow.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            RetreatPurchasePlan(tempRow);
            // RefreshData only redraws the bound table, so the rows marked deleted by the return
            // disappear without a database query.
            gdvPurPlanList.RefreshData();
        }

        /// <summary>
        /// 生成订单
        /// </summary>
        private void btnListReport_Click(object sender, EventArgs e)
        {
            // 获得表格中选中的记录
            waitReportedList = _devGridHeaderCheck.GetGridViewSelectedData();

            if (waitReportedList == null || waitReportedList.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            // The selected rows become one order of type Order; SetPurchaseOrder asks for
            // confirmation and re-runs the plain-grid search on success.
            SetPurchaseOrder(waitReportedList, SysEnum.PurOrdersType.Order);
        }   
      
        /// <summary>
        /// 导入下级单位上报的采购申请
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // A cancelled file dialog ends the import without any message.
            ImportFileDialog dialog = new ImportFileDialog();
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The import's data type is Addition if the addition flag is set, otherwise StuReg if
            // the school or institute flag is set, otherwise BatchRec. Report uses the same rule
            // for its export.
            Bll.ImpExp.PurPlanImp imp = new Bll.ImpExp.PurPlanImp(SysParam.CurrentPurchaseUnit, SysEnum.PurOrdersType.Order);
            //上报导出的数据类型
            imp.ImpExpTypeEnum = _isAddition ? SysEnum.ImpExpType.Addition : (_isStuOrReg ? SysEnum.ImpExpType.StuReg : SysEnum.ImpExpType.BatchRec);
            ImpExp.Model.PurPlanData data;
            try
            {
                // On success the plain grid is searched again so the imported plans show up.
                if (imp.Import(dialog.FileName, out data))
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_IMPORT_SUCCESS);
                    btnSearch_Click(null, null);
                    return;
                }
                // A failed import the user cancelled ends silently; any other failure falls
                // through to the message below.
                if (imp.Canceled)
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            // Reached after an import that returns false without a cancel or after a swallowed
            // exception; the importer's ErrorMsg is added on its own line.
            SysMessageBox.ShowInformation(this, Resources.SYS_IMPORT_FAILED + Environment.NewLine + imp.ErrorMsg);
        }

        private void CtrlPlanWaitReported_Load(object sender, EventArgs e)
        {
            // Skips data access and control changes while the control is shown in the designer.
            if (DesignMode)
                return;

            #region 金额提示变更

            string jedw;
            //调用通用封装方法获取数据格式绑定并显示
            jedw = SysEnum.JEDWMethod(SysParam.MoneyUnit);
            // The money-unit text is appended to the current label text, so the three labels keep
            // their designer caption as a prefix.
            lblJEDW.Text += jedw;
            lblJEDW1.Text += jedw;
            lblJEDW2.Text += jedw;
            #endregion

            //list年份
            BudgetInfoBll bllObj = new BudgetInfoBll();
            // A null or empty year list is replaced by the current year, so the year combo always
            // has at least one year after its blank entry.
            List<DateTime> purBudgetYearList = bllObj.SelectBudgetYears(SysParam.CurrentPurchaseUnit);
            if (purBudgetYearList == null || purBudgetYearList.Count == 0)
            {
                // 应该显示一条当前时间的年份
                purBudgetYearList = new List<DateTime>();
                purBudgetYearList.Add(System.DateTime.Now);
            }
            int value = 0;
            // Item 0 is a blank entry with value 0, and the years follow with values 1, 2, and so
            // on in list order; the O reset selects index 0, which is this blank entry.
            imgcboPurYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", value++));
            foreach (DateTime tempData in purBudgetYearList)
            {
                imgcboPurYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(tempData.Year.ToString(), value++));
            }

            // The IsBatch column is shown through the YESNO format.
            IsBatch.DisplayFormat.Format = new SysFormat("YESNO");

            // 批量备案加载
            SelectConditionControlsBindDataO();
            // InitO must come before the O search because that search reads the query model InitO
            // fills, and the button handlers need the helpers it creates.
            InitO();
            btnSearchO_Click(null, null);

            // Hiding the row indicator for a grade-one manager acting as role 1 also hides the
            // over-budget icon drawn in the indicator handlers.
            if (UnitGrade.IsGradeOneManagerOrSh() && role == 1)
            {
                gdvPurPlanList.OptionsView.ShowIndicator = false;
                gdvPurPlanListO.OptionsView.ShowIndicator = false;
            }

            // For school or institute plans the report-type and batch filters and column are
            // hidden, and the O reset and search buttons are moved left into the space they leave.
            if (_isStuOrReg)
            {
                this.REPORT_TYPE.Visible = false;
                labelControl1.Visible = false;
                imgcboReportType.Visible = false;
                cbIsBatch.Visible = false;
                IsBatch.Visible = false;
                btnResetO.Location = new Point(473, 11);
                btnSeachO.Location = new Point(554, 11);
            }
        }

        
        private void gdvPurPlanList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are group or special rows and keep their own text; a data row's
            // number is its handle plus one, so the row at handle 0 shows 1.
            if (e.RowHandle < 0)
                return;
            if (e.Column.Name == this.PurPlanListNum.Name)
            {
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 重置按钮
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetFormControls.ClearAllContent(xtraScrollableControl1);
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string unitName = txtReportUnitName.Text;
            string deptContract = buttonEditPurItem.Text.Trim();

            DateTime? PurStartDate = null;
            DateTime? PurEndDate = null;

            if (!string.IsNullOrEmpty(detPlanPurchaseTime.Text))
            {
                // The chosen date is widened to its whole month, from the 1st of that month up to
                // the 1st of the next; any day in December gives 1 December to 1 January of the
                // next year.
                PurStartDate = DateTime.Parse(detPlanPurchaseTime.DateTime.Date.ToString("yyyy/M/1"));
                PurEndDate = DateTime.Parse(detPlanPurchaseTime.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
            }

            try
            {
                // The query combines the models from InitO with the unit-name and item filters,
                // the End state, the role, the grade flag and the current unit id.
                DataTable dtAll = _purchasePlanBll.GetWaitReportedPurchasePlanByCondition(_purchasePlanModel, _gatPurPlanModel, unitName, PurStartDate, PurEndDate, (int)ProcurePlanStateEnum.End, role, UnitGrade.IsGradeOneManagerOrSh(), deptContract, SysParam.CurrentPurchaseUnit.PurUnitId);
                // Column field names are matched to the returned table before it is bound.
                GridViewHelper.SetColFildName(gdvPurPlanList, dtAll);
                this.gpcPlanWaitReported.DataSource = dtAll;
               
            }
            catch (Exception)
            {
                // A failed query shows a generic message and leaves the previous data source in
                // place; the column fit below still runs.
                SysMessageBox.ShowInformation(this, "查询失败！");
            }
            gdvPurPlanList.BestFitColumns();          
        }

        /// <summary>
        /// 重置按钮
        /// </summary>

        private void btnResetO_Click(object sender, EventArgs e)
        {
            // The year combo goes back to its blank item, and the report-type and purchase-date
            // combos go back to no selection.
            ResetFormControls.ClearAllContent(panelControl1);
            cbIsBatch.Checked = false;
            imgcboPurYear.SelectedIndex = 0;
            imgcboReportType.SelectedIndex = -1;
            imgcboPurdate.SelectedIndex = -1;
        }

        private void gdvPurPlanListO_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            // Numbering works as in the plain grid: handle plus one, skipping negative handles.
            if (e.Column.Name == this.PurPlanListNumO.Name)
            {
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearchO_Click(object sender, EventArgs e)
        {
            String PurItemName = buttonEditPurItemO.Text;
            DateTime? PurStartDate = null;
            DateTime? PurEndDate = null;

            // Without the batch box the range is one month. With it, report-type index 0
            // (quarterly, per the format built in SelectConditionControlsBindDataO) spans three
            // months, for example a date in April gives 1 April to 1 July, and any other index
            // spans one month.
            if (!string.IsNullOrEmpty(detPlanPurchaseTime1.Text))
            {
                if (!cbIsBatch.Checked)
                {
                    PurStartDate = DateTime.Parse(detPlanPurchaseTime1.DateTime.Date.ToString("yyyy/M/1"));
                    PurEndDate = DateTime.Parse(detPlanPurchaseTime1.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                }
                else
                {
                    if (imgcboReportType.SelectedIndex == 0)//季度 3个月
                    {
                        PurStartDate = DateTime.Parse(detPlanPurchaseTime1.DateTime.Date.ToString("yyyy/M/1"));
                        PurEndDate = DateTime.Parse(detPlanPurchaseTime1.DateTime.Date.AddMonths(3).ToString("yyyy/M/1"));
                    }
                    else//月 1个月
                    {
                        PurStartDate = DateTime.Parse(detPlanPurchaseTime1.DateTime.Date.ToString("yyyy/M/1"));
                        PurEndDate = DateTime.Parse(detPlanPurchaseTime1.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                    }
                }
            }

            // The combo index is stored as text, so index 0 or 1 lines up with the "0" and "1"
            // report-type keys; the model is only changed when something is selected.
            if (imgcboReportType.SelectedIndex >= 0)
            {
                _purchasePlanModelO.ReportType = imgcboReportType.SelectedIndex + "";
            }

            try
            {
                // Batch form is filtered by the literal "ssxs001"; unchecking sets an empty string
                // in its place.
                if (cbIsBatch.Checked)
                    _purchasePlanModelO.PurForm = "ssxs001";
                else
                    _purchasePlanModelO.PurForm = "";

                // Plan type is Addition or Normal from the flag; OrderType is set to "0" only for
                // non-addition plans and otherwise keeps its current value.
                _purchasePlanModelO.PurPlanType = (_isAddition ? (int)SysEnum.PurPlanTypeEnum.Addition : (int)SysEnum.PurPlanTypeEnum.Normal).ToString();
                if (!_isAddition)
                    _purchasePlanModelO.OrderType = "0";
                _purchasePlanModelO.PurItemName = PurItemName;
                _purchasePlanModelO.IsImpResEqu = _isStuOrReg ? "1" : "0";
                // Role 1 queries with "2" and any other role with "1", within the current
                // purchasing unit.
                DataTable dtAll = _purchasePlanBllO.GetAllPurchasePlanByCondition(_purchasePlanModelO, PurStartDate, PurEndDate, role == 1 ? "2" : "1", SysParam.CurrentPurchaseUnit, null, null);
                // IS_PASS filtering by grade: a grade-one manager or leader keeps only "1", other
                // grade-one users drop "1", and lower grades drop only "0". Each loop runs
                // backwards so RemoveAt does not shift rows still to be checked.
                if (UnitGrade.IsGradeOne())
                {
                    if (UnitGrade.IsGradeOneManagerOrSh())
                    {
                        for (int i = dtAll.Rows.Count - 1; i >= 0; i--)
                        {
                            if (!dtAll.Rows[i]["IS_PASS"].ToString().Equals("1"))
                            {
                                dtAll.Rows.RemoveAt(i);
                            }
                        }
                    }
                    else
                    {
                        for (int i = dtAll.Rows.Count - 1; i >= 0; i--)
                        {
                            if (dtAll.Rows[i]["IS_PASS"].ToString().Equals("1"))
                            {
                                dtAll.Rows.RemoveAt(i);
                            }
                        }
                    }

                }
                else
                {
                    for (int i = dtAll.Rows.Count - 1; i >= 0; i--)
                    {
                        if (dtAll.Rows[i]["IS_PASS"].ToString().Equals("0"))
                        {
                            dtAll.Rows.RemoveAt(i);
                        }
                    }
                }

                #region 添加报账年月                
                // PURCHASE_TIME is added only when rows remain; with no rows the loop below does
                // not run, so the column is never needed.
                if (dtAll != null && dtAll.Rows.Count > 0)
                {
                    dtAll.Columns.Add(new DataColumn("PURCHASE_TIME"));
                }

                foreach (DataRow itemRow in dtAll.Rows)
                {
                    // Report type "0" gets a quarter label with quarter = (month - 1) / 3 + 1, so
                    // month 8 gives 7 / 3 = 2, then quarter 3; other types show year and month as
                    // yyyy-MM.
                    if(itemRow["REPORT_TYPE"].ToString().Equals("0"))
                    {
                        DateTime dt1 = DateTime.Parse(itemRow["PLAN_PURCHASE_TIME"].ToString());
                        itemRow["PURCHASE_TIME"] = dt1.Year+"年第"+((dt1.Month-1)/3+1).ToString() + "季度";
                    }
                    else
                    {
                        DateTime dt1 = DateTime.Parse(itemRow["PLAN_PURCHASE_TIME"].ToString());
                        itemRow["PURCHASE_TIME"] = dt1.ToString("yyyy-MM");
                    }
                }
                #endregion

                #region 计划变更

                // The first check-edit column is rebound to a new boolean _chk column, which holds
                // the tick state; break stops at the first such column.
                for (int i = 0; i < gdvPurPlanListO.Columns.Count; i++)
                {
                    if (gdvPurPlanListO.Columns[i].ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)
                    {
                        dtAll.Columns.Add(new DataColumn("_chk", typeof(bool)));
                        gdvPurPlanListO.Columns[i].FieldName = "_chk";
                        break;
                    }
                }
               
                // The color column is always added, but it is filled only when temporary-budget
                // plan ids exist. Otherwise it stays DBNull, which never equals "red" in the
                // report check.
                dtAll.Columns.Add("color");
                List<string> tmpPurPlanIdList = _purchasePlanBllO.SelectAllTempBudgetPurPlanId();
                if (tmpPurPlanIdList != null && tmpPurPlanIdList.Count > 0)
                {

                    foreach (DataRow tmpDr in dtAll.Rows)
                    {
                        tmpDr["color"] = "black";
                        // A row turns red when its PURCHASE_PLAN_ID is in the temporary-budget id
                        // list; all other rows are black.
                        foreach (string purPlanId in tmpPurPlanIdList)
                        {
                            if (purPlanId.Equals(tmpDr["PURCHASE_PLAN_ID"].ToString()))
                            {
                                tmpDr["color"] = "red";
                            }
                        }
                    }
                }
                #endregion
                // Binding happens inside the try, so any failure in the filtering or the added
                // columns shows the generic message instead.
                this.gdcPlanWaitReportedO.DataSource = dtAll;
               
                

            }

            catch (Exception )
            {
                SysMessageBox.ShowInformation(this, "查询失败！");
            }

            gdvPurPlanListO.BestFitColumns();
        }

        /// <summary>
        /// 重新编辑，退回审核
        /// </summary>
        private void btnListUpdateO_Click(object sender, EventArgs e)
        {
            // 获得表格中选中的记录
            List<DataRow> tempRow = _devGridHeaderCheckO.GetGridViewSelectedData();

            if (tempRow == null || tempRow.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            // Only an explicit No cancels; any other dialog result goes on to send the plans back.
            DialogResult dr = SysMessageBox.ShowQuestion(this, role == 1 ? "确定要退回审核吗？" : "确定要重新编辑吗？");

            if (dr == DialogResult.No)
            {
                return;
            }

            RetreatPurchasePlan(tempRow);
            // The O grid is queried again after a return, while the plain and C grids only redraw.
            btnSearchO_Click(sender, e);
        }

        /// <summary>
        /// 上报
        /// </summary>
        private void btnListReportO_Click(object sender, EventArgs e)
        {
            // 获得表格中选中的记录
            waitReportedListO = _devGridHeaderCheckO.GetGridViewSelectedData();

            if (waitReportedListO == null || waitReportedListO.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            #region 预算变更
            // One red row, meaning a temporary budget is in use, stops the whole report and names
            // that row's plan code; none of the selected rows are reported.
            foreach (DataRow dr in waitReportedListO)
            {
                if (dr["color"].Equals("red"))
                {
                    SysMessageBox.ShowInformation(this, "编码为【" + dr["PURCHASE_PLAN_CODE"].ToString() + "】的申请中使用了临时预算，请替换后再上报");
                    return;
                }

            }
            #endregion

            //非一级已审核的情况下
            if (role == 0)
            {
                if (!UnitGrade.IsGradeOne())
                {
                    if (MessageBox.Show("上报上级选择是,上报本级选择否", "请选择上报上级主管还是上报本级主管", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        //选择"是",上报到上级主管                
                        this.Report(true);
                    }
                    else
                    {
                        //选择"否",上报到本级主管
                        this.Report(false);
                    }
                }
                else//一级单位
                {
                    this.Report(false);
                }
            }
            else
            {
                //修改权限审核
                this.Report(true);
            }

            // The O grid is queried again whether the report succeeded, failed or stopped at the
            // export prompt.
            btnSearchO_Click(sender, e);
        }

        private void Report(bool isToParentUnit)
        {
            // Plans move to the EndAuditing state through the Report operation, applied to the
            // rows saved by the O report button.
            _purchasePlanBll = new PurchasePlanBll();
            _procurePlanStateEnum = ProcurePlanStateEnum.EndAuditing;
            _procurePlanOperEnum = ProcurePlanOperEnum.Report;

            string purUnitId;
            //默认是送到上级单位
            if (isToParentUnit)
            {
                // The destination is the parent unit's id when reporting upward, otherwise the
                // current unit's id.
                purUnitId = SysParam.CurrentPurchaseUnit.ParentUnitId;
            }
            else
            {
                purUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            }

            // The flag role != 0 is true for any role other than 0, and the current time is passed
            // as the operation time.
            bool result = _purchasePlanBll.UpdatePurPlanGradeAndState(waitReportedListO, _procurePlanStateEnum, _procurePlanOperEnum, purUnitId,
                UnitGrade.IsGradeOneManagerOrSh(), role != 0, DateTime.Now);

            if (!result)
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_REPORT_FAILED);
                return;
            }
            else
            {
                // After a successful update the user is asked whether to export; only Yes
                // continues.
                DialogResult tempResult = SysMessageBox.ShowQuestion(this, string.Format("{0}\n{1}", Resources.SYS_REPORT_SUCCESS, Resources.SYS_ISEXPORTFIELD));
                if (tempResult != DialogResult.Yes)
                {
                    return;
                }

                // The export type follows the same rule as import. The plan type is Addition or
                // Batch, and the destination label reflects the parent-or-own choice.
                SysEnum.ImpExpType impExpType = _isAddition ? SysEnum.ImpExpType.Addition : (_isStuOrReg ? SysEnum.ImpExpType.StuReg : SysEnum.ImpExpType.BatchRec);
                ExportFileDialog dlg = new ExportFileDialog(impExpType, _isAddition ? SysEnum.PurPlanTypeEnum.Addition : SysEnum.PurPlanTypeEnum.Batch, isToParentUnit ? "上级主管" : "本级主管");
                //对话框被取消
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                Bll.ImpExp.GatPurPlanExp exp = null;
                try
                {
                    //导出的文件名
                    string gatPath = dlg.FileName;
                    // The exporter gets the same rows that were just reported, plus the current
                    // user, the current unit and the destination unit id.
                    exp = new Bll.ImpExp.GatPurPlanExp(waitReportedListO, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, purUnitId, "1");

                    exp.ImpExpType = impExpType;
                    exp.Export(gatPath);
                }
                catch (Exception)
                {

                    // The exporter's own error text, when present, is added under the generic
                    // export-failure message.
                    string msgStr = Resources.SYS_EXPORT_FAILED;
                    if (exp != null && !string.IsNullOrEmpty(exp.ErrorMsg))
                    {
                        msgStr = string.Format("{0}\n{1}", msgStr, exp.ErrorMsg);
                    }

                    SysMessageBox.ShowInformation(this, msgStr);
                    return;
                }

                SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
            }

        }

        private void linkViewO_Click(object sender, EventArgs e)
        {
            // Opens the detail view for the focused O row; ViewPurPlan ignores a null row.
            SingleMethodHelper.DoAction(this, () =>
            {
                ClickViewDetailInfoO(gdvPurPlanListO.FocusedRowHandle);
            });
        }

        private void linkViewP_Click(object sender, EventArgs e)
        {

            SingleMethodHelper.DoAction(this, () =>
            {
                // Same as the O link, but for the focused row of the plain grid.
                ClickViewDetailInfo(gdvPurPlanList.FocusedRowHandle);
            });


        }

        private void gdvPurPlanListO_DoubleClick(object sender, EventArgs e)
        {

            SingleMethodHelper.DoAction(this, () =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.Utils.DXMouseEventArgs args = e as DevExpress.Utils.DXMouseEventArgs;
                // The mouse position is hit-tested so that only a double-click on a row cell opens
                // details; headers and empty areas are ignored.
                GridHitInfo info = gridView.CalcHitInfo(new Point(args.X, args.Y));

                if (info.InRowCell)
                {
                    ClickViewDetailInfoO(info.RowHandle);
                }
            });


        }

        private void gdvPurPlanList_DoubleClick(object sender, EventArgs e)
        {

            SingleMethodHelper.DoAction(this, () =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.Utils.DXMouseEventArgs args = e as DevExpress.Utils.DXMouseEventArgs;
                // Same hit-test rule for the plain grid.
                GridHitInfo info = gridView.CalcHitInfo(new Point(args.X, args.Y));

                if (info.InRowCell)
                {
                    ClickViewDetailInfo(info.RowHandle);
                }
            });


        }

        private void txtReportUnitNameO_Leave(object sender, EventArgs e)
        {
        }

        #region 已变更列表

        private void txtReportUnitName_Leave(object sender, EventArgs e)
        {
            // Trims the unit-name filter when the box loses focus, so the search uses the trimmed
            // text.
            txtReportUnitName.Text = txtReportUnitName.Text.Trim();
        }

        private void txtReportUnitNameC_Leave(object sender, EventArgs e)
        {
            txtReportUnitNameC.Text = txtReportUnitNameC.Text.Trim();
        }

        private void btnResetC_Click(object sender, EventArgs e)
        {
            // Clears only the controls inside the C grid's filter area.
            ResetFormControls.ClearAllContent(xtraScrollableControlC);
        }

        private void btnSearchC_Click(object sender, EventArgs e)
        {
            SearchModeChangeData();
        }

        private void btnListUpdateC_Click(object sender, EventArgs e)
        {
            // 获得表格中选中的记录
            List<DataRow> tempRow = _devGridHeaderCheckC.GetGridViewSelectedData();

            if (tempRow == null || tempRow.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            // C rows are sent back through the shared return routine without confirmation, then
            // the C grid is redrawn.
            RetreatPurchasePlan(tempRow);
            gdvPurPlanListC.RefreshData();
        }

        private void btnListReportC_Click(object sender, EventArgs e)
        {
            // 获得表格中选中的记录
            waitReportedListC = _devGridHeaderCheckC.GetGridViewSelectedData();

            if (waitReportedListC == null || waitReportedListC.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            // Changed-mode rows become a MaintainOrder; on success SetPurchaseOrder reloads the C
            // grid instead of the plain grid.
            SetPurchaseOrder(waitReportedListC, SysEnum.PurOrdersType.MaintainOrder);
        }

        private void gdvPurPlanListC_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.Utils.DXMouseEventArgs args = e as DevExpress.Utils.DXMouseEventArgs;
                // Same hit-test rule for the C grid.
                GridHitInfo info = gridView.CalcHitInfo(new Point(args.X, args.Y));

                if (info.InRowCell)
                {
                    ClickViewDetailInfoC(info.RowHandle);
                }
            });
        }

        private void linkViewC_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                ClickViewDetailInfoC(gdvPurPlanListC.FocusedRowHandle);
            });
        }

        private void gdvPurPlanListO_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Every data row's indicator is marked handled, so the default indicator is never
            // drawn and only over-budget rows (IS_OVER_BUDGET "1") show an image.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                if (gdvPurPlanListO.GetDataRow(e.RowHandle)["IS_OVER_BUDGET"].ToString().Equals("1"))
                {
                    // The first image is centred in the indicator: x = left + (width - image
                    // width) / 2, so a 30-pixel cell and a 16-pixel image give an offset of 7.
                    int x = e.Bounds.X + (e.Bounds.Width - ilstImage.Images[0].Width) / 2;
                    int y = e.Bounds.Y + (e.Bounds.Height - ilstImage.Images[0].Height) / 2;
                    e.Graphics.DrawImageUnscaled(ilstImage.Images[0], new Point(x, y));
                    e.Info.ImageIndex = -1;
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void gdvPurPlanList_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Same over-budget indicator drawing as the O grid.
                if (gdvPurPlanList.GetDataRow(e.RowHandle)["IS_OVER_BUDGET"].ToString().Equals("1"))
                {
                    int x = e.Bounds.X + (e.Bounds.Width - ilstImage.Images[0].Width) / 2;
                    int y = e.Bounds.Y + (e.Bounds.Height - ilstImage.Images[0].Height) / 2;
                    e.Graphics.DrawImageUnscaled(ilstImage.Images[0], new Point(x, y));
                    e.Info.ImageIndex = -1;
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void xtraScrollableControlO_Click(object sender, EventArgs e)
        {

        }

        private void gdvPurPlanListO_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {

            // The custom total restarts at 0 and adds each value after SysFormat.ConvertUnit, so
            // the footer sum uses the same converted unit as each value.
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                //重置
                e.TotalValue = 0;
            }
            //单位选择变换
            if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                e.TotalValue = e.TotalValue.ConvertToDouble() + SysFormat.ConvertUnit(e.FieldValue.ConvertToDouble());
            }

        }
        #endregion

        #region 初始化、查看、订单

        /// <summary>
        /// 待上报列表查询条件控件、各列表列格式
        /// </summary>
        private void SelectConditionControlsBindDataO()
        {
            // Report-type keys "0" (quarterly) and "1" (monthly) match the combo indexes and the
            // REPORT_TYPE checks in the O search.
            Dictionary<string, string> dirReportType = new Dictionary<string, string>();
            dirReportType.Add("0", "季报");
            dirReportType.Add("1", "月报");
            REPORT_TYPE.DisplayFormat.Format = new SysFormat(dirReportType);
            // The chained assignments give several columns the same SysFormat instance.
            ORG_FORMO.DisplayFormat.Format = ORG_FORM.DisplayFormat.Format = ORG_FORMC.DisplayFormat.Format = new SysFormat("007");
            PUR_FORMO.DisplayFormat.Format = PUR_FORM.DisplayFormat.Format = new SysFormat("008");
            PUR_METO.DisplayFormat.Format = PUR_MET.DisplayFormat.Format = PUR_METC.DisplayFormat.Format = new SysFormat("009");
            SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNTO);
            SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);
            SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNTC);
            SysFormat.SetFormatYearMonth(PLAN_PURCHASE_TIME);
            SysFormat.SetFormatYearMonth(PLAN_PURCHASE_TIMEC);
            SysFormat.SetFormatYearMonthDay(COMPILE_TIMEO);
            SysFormat.SetFormatYearMonthDay(COMPILE_TIME);
            SysFormat.SetFormatYearMonthDay(COMPILE_TIMEC);
            SysFormat.SetFormatYearMonth(detPlanPurchaseTime1);
            SysFormat.SetFormatYearMonth(detPlanPurchaseTime);
            SysFormat.SetFormatYearMonth(detPlanPurchaseTimeC);
        }

        /// <summary>
        /// 各列表的查询条件与表头复选框
        /// </summary>
        private void InitO()
        {
            //待上报：审核通过（一级单位编制完成）的采购申请
            _purchasePlanModelO.PurPlanState = ((int)ProcurePlanStateEnum.Passed).ToString();
            //生成订单：上报到本单位的采购申请与汇总采购申请
            _purchasePlanModel.PurPlanState = ((int)ProcurePlanStateEnum.Passed).ToString();
            _purchasePlanModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            _gatPurPlanModel.PurPlanState = ((int)ProcurePlanStateEnum.Passed).ToString();
            _gatPurPlanModel.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;

            // The three helpers are bound to their grid controls; the selection handlers read each
            // grid's ticked rows through them.
            _devGridHeaderCheckO = new DevGridHeaderCheck(gdcPlanWaitReportedO);
            _devGridHeaderCheck = new DevGridHeaderCheck(gpcPlanWaitReported);
            _devGridHeaderCheckC = new DevGridHeaderCheck(gdcPlanWaitReportedC);
        }

        /// <summary>
        /// 查看采购申请（汇总采购申请）明细
        /// </summary>
        private void ViewPurPlan(DataRow pRow)
        {
            // Row choice: a row whose STATE is "2" opens the collected-plan view, a COMPILE_TYPE
            // of "2" opens the decentralized view, and anything else opens the centralized view,
            // all read-only.
            if (pRow == null)
                return;

            string purchasePlanId = pRow["PURCHASE_PLAN_ID"].ToString();
            UserControl ctrl = null;
            if (pRow.Table.Columns.Contains("STATE") && pRow["STATE"].ToString() == "2")
            {
                ctrl = new Ministrys.CtrlCollectPlanBaseInfo(SysEnum.OperEnum.View, purchasePlanId);
            }
            else if (pRow["COMPILE_TYPE"].ToString() == "2")
            {
                // The decentralized view is opened as Addition or Normal from the addition flag.
                ctrl = new CtrlDecentralizedPurchasing(_isAddition ? SysEnum.PurPlanTypeEnum.Addition : SysEnum.PurPlanTypeEnum.Normal, SysEnum.OperEnum.View, purchasePlanId, null, false, false, null);
            }
            else
            {
                ctrl = new CtrlCentralizedPurchasing(SysEnum.OperEnum.View, purchasePlanId, null, false, null);
            }
            // The detail control fills this control's parent and this control is hidden; the
            // Disposed hook shows it again when the detail control closes.
            ctrl.Dock = DockStyle.Fill;
            ctrl.Disposed += new EventHandler(ViewCtrl_Disposed);
            this.Parent.Controls.Add(ctrl);
            this.Visible = false;
        }

        private void ViewCtrl_Disposed(object sender, EventArgs e)
        {
            this.Visible = true;
        }

        private void ClickViewDetailInfo(int pRowHandle)
        {
            // A handle with no data row gives null, which ViewPurPlan ignores.
            ViewPurPlan(gdvPurPlanList.GetDataRow(pRowHandle));
        }

        private void ClickViewDetailInfoO(int pRowHandle)
        {
            ViewPurPlan(gdvPurPlanListO.GetDataRow(pRowHandle));
        }

        private void ClickViewDetailInfoC(int pRowHandle)
        {
            ViewPurPlan(gdvPurPlanListC.GetDataRow(pRowHandle));
        }

        /// <summary>
        /// 查询已变更（公开招标失败变更采购方式）的采购申请
        /// </summary>
        private void SearchModeChangeData()
        {
            // A new model is built on each search, so the C query shares no filter state with the
            // other two grids.
            PurchasePlanModel model = new PurchasePlanModel();
            model.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            model.UnitName = txtReportUnitNameC.Text.Trim();
            DateTime? startDate = null;
            DateTime? endDate = null;
            // A filled date becomes a one-month range, as in the other searches.
            if (!string.IsNullOrEmpty(detPlanPurchaseTimeC.Text))
            {
                startDate = DateTime.Parse(detPlanPurchaseTimeC.DateTime.Date.ToString("yyyy/M/1"));
                endDate = DateTime.Parse(detPlanPurchaseTimeC.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
            }
            try
            {
                DataTable dt = _purchasePlanBll.GetModeChangePurchasePlans(model, buttonEditPurItemC.Text.Trim(), startDate, endDate);
                // A boolean _chk column is added and the checkbox column is bound to it so rows
                // can be ticked.
                dt.Columns.Add(new DataColumn("_chk", typeof(bool)));
                PurPlanListCheckBoxC.FieldName = "_chk";
                gdcPlanWaitReportedC.DataSource = dt;
            }
            catch (Exception)
            {
                SysMessageBox.ShowInformation(this, "查询失败！");
            }
            gdvPurPlanListC.BestFitColumns();
        }

        /// <summary>
        /// 生成订货单：选中的采购申请（汇总采购申请）生成一张订单，报送上级单位
        /// </summary>
        private void SetPurchaseOrder(List<DataRow> pRowList, SysEnum.PurOrdersType pPurOrdersType)
        {
            // Only Yes goes on; callers have already made sure the list is not empty, which the
            // indexing below needs.
            DialogResult dr = SysMessageBox.ShowQuestion(this, "确定要将选中的采购申请生成订单吗？");
            if (dr != DialogResult.Yes)
                return;

            PurchaseUnitModel unit = SysParam.CurrentPurchaseUnit;
            // Clone copies only the schema, and ImportRow copies each selected row, so the order
            // is built from copies and the bound grid table is not changed.
            DataTable tbPlan = pRowList[0].Table.Clone();
            foreach (DataRow row in pRowList)
            {
                tbPlan.ImportRow(row);
            }
            //单项采购申请的行没有STATE列时，视为单项采购申请
            if (!tbPlan.Columns.Contains("STATE"))
            {
                tbPlan.Columns.Add(new DataColumn("STATE", typeof(string)) { DefaultValue = "1" });
                // Every copied row without a STATE column is set to "1" so it is treated as a
                // single plan.
                foreach (DataRow row in tbPlan.Rows)
                {
                    row["STATE"] = "1";
                }
            }

            PurchaseOrdersModel order = new PurchaseOrdersModel();
            // The id is a new GUID in "N" format, 32 hex digits with no hyphens.
            order.PurOrdersId = Guid.NewGuid().ToString("N");
            // The order code is built from today's date as yyyyMMdd.
            order.PurOrdersCode = PurchaseOrderCode.OrderCodeByPurPlanManager(DateTime.Now.ToString("yyyyMMdd"));
            order.PurUnitId = unit.PurUnitId;
            order.UnitName = unit.UnitName;
            order.ReportTime = DateTime.Now;
            order.ReportUnitId = unit.PurUnitId;
            // The order goes to the parent unit, or back to this unit when there is no parent id.
            order.ReceiveUnitId = string.IsNullOrEmpty(unit.ParentUnitId) ? unit.PurUnitId : unit.ParentUnitId;
            order.OperatorId = SysParam.CurrentUser.OperatorCode;
            // Both counts start at the number of rows, so three selected plans give a total of 3
            // with 3 untreated.
            order.TotalCount = tbPlan.Rows.Count;
            order.UntreatedCount = tbPlan.Rows.Count;
            order.PurOrdersType = ((int)pPurOrdersType).ToString();
            // OrderType is "1" for addition plans and "0" otherwise.
            order.OrderType = _isAddition ? "1" : "0";

            bool result = false;
            try
            {
                // The order and its plans are saved together with the Passed state, the grade
                // flag, the Report operation, the current unit and the role; an exception counts
                // as a failure.
                result = new PurchaseOrdersBll().InsertPurchaseOrders(order, tbPlan, null, null, null, null, null, null, null, null,
                    ProcurePlanStateEnum.Passed, UnitGrade.IsGradeOneManagerOrSh(), ProcurePlanOperEnum.Report, unit.PurUnitId, role);
            }
            catch (Exception)
            {
                result = false;
            }

            if (!result)
            {
                SysMessageBox.ShowInformation(this, "生成订单失败！");
                return;
            }
            SysMessageBox.ShowInformation(this, "生成订单成功！订单编号：" + order.PurOrdersCode);
            // After success the grid the rows came from is searched again: the C grid for maintain
            // orders, the plain grid for all others.
            if (pPurOrdersType == SysEnum.PurOrdersType.MaintainOrder)
            {
                SearchModeChangeData();
            }
            else
            {
                btnSearch_Click(null, null);
            }
        }

        #endregion
    }
}
