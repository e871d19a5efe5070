/*
 * Hosts a budget indicator screen with a unit tree on the left and, on the right, a filter panel,
 * a button bar and a grid of budget rows. The Query button and a tree-node click both build a
 * BudgetInfoModel from the filter controls and fetch a DataTable through BudgetInfoBll. They then
 * add a YEAR column, drop rows already listed in _tableSelect and bind the result to gcBuget. The
 * Load handler must run first, because it binds the filter combos whose EditValue the queries read
 * and sets _purchaseUnitModel, which the queries and export pass on. Most row actions read the
 * focused row's BUDGET_CODE, reload the model by primary key, open a dialog in FrmContainer and
 * then re-run the query. When built with OperEnum.BudgetInfoSelect and a selected table, a
 * double-click or OK checks the focused budget and hands it to the parent form through its Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.UserControls.IndicatorManage.Adjust;
using OperEnum = ZENROVIA.Comm.SysEnum.OperEnum;
using ImpExpType = ZENROVIA.Comm.SysEnum.ImpExpType;

namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    /// <summary>
    /// 预算信息管理ctrl
    /// </summary>
    [ToolboxItem(false)]
    public class CtrlIndicatorMgZg : UserControl
    {
        /// <summary>
        /// 组件设计器变量
        /// </summary>
        private IContainer components = null;

        #region 成员变量

        /// <summary>
        /// 录入预算Ctrl
        /// </summary>
        private CtrlIndicatorBaseInfo m_CtrlBaseInfoView = null;

        /// <summary>
        /// 预算拆分Ctrl
        /// </summary>
        private CtrlIndicatorSplitRecycling m_CtrlSplitRecycleView = null;

       /// <summary>
        /// 当前采购单位ID
        /// </summary>
        private string _purUnitID = SysParam.CurrentPurchaseUnit.PurUnitId;

        /// <summary>
        /// 预算信息查询构造类
        /// </summary>
        private BudgetInfoBll _budgetInfoBll = new BudgetInfoBll();

        /// <summary>
        /// 被选预算表
        /// </summary>
        private DataTable _tableSelect = null;

        /// <summary>
        /// 采购单位领导菜单选中单位
        /// </summary>
        private PurchaseUnitModel _purchaseUnitModel = null; 

        /// <summary>
        /// 当前操作类型
        /// </summary>
        private OperEnum pOper;

        #endregion
        #region 构造函数

        /// <summary>
        ///  构造函数
        /// </summary>
        public CtrlIndicatorMgZg()
        {
            // Init creates every control before btnOK is touched. btnOK_Click closes ParentForm
            // with the picked budget, so this standalone mode hides it.
            Init();
            btnOK.Visible = false;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlIndicatorMgZg(OperEnum pOperEnum, DataTable pTableSelect)
        {
            Init();
            // The fields are set after Init because nothing in the control setup reads them; the
            // first query that uses _tableSelect runs later, from the Load handler.
            this.pOper = pOperEnum;
            this._tableSelect = pTableSelect;
            // In this picker mode the package import and export buttons are hidden, while btnOK
            // stays visible.
            this.btnExport.Visible = false; 
            this.btnImprot.Visible = false;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pPrams"></param>
        public CtrlIndicatorMgZg(Dictionary<string, string> pPrams)
        {
            // This calls InitializeComponent directly instead of Init, so the default title and
            // the grey txtPurPro background set in Init are not applied; the caller's text becomes
            // the title instead.
            InitializeComponent();
            //权限按钮暂时隐藏
            btnOK.Visible = false;
            // The dictionary must contain the textContent key, since the Dictionary indexer throws
            // KeyNotFoundException otherwise.
            string textContent = pPrams["textContent"];
            this.Text = textContent;
            // Only this exact title text hides the import buttons; any other text leaves every
            // button except OK visible.
            if (textContent == "采购预算指标使用情况查询")
            {
                this.btnImprot.Visible = false;
                // Excel import and split/recover belong to the managing row, as the package import does.
                this.btnImprotExcel.Visible = this.simpleButton2.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Controls are created first so that the title and colour below apply to existing
            // controls.
            InitializeComponent();

            this.Text = "指标管理";

            // This is the same grey that imgCboPayKind_SelectedValueChanged uses for the disabled
            // project-name box, which starts disabled.
            this.txtPurPro.BackColor = Color.FromArgb(247, 245, 241);
        }

        /// <summary>
        /// 获取列表中的全部数据行
        /// </summary>
        private List<DataRow> BusinessGetSelectData(GridView gridView)
        {
            // The loop walks indexes 0 to RowCount-1 of gridView1, so rows come back in the grid's
            // current order; with 3 rows shown, the list holds 3 DataRows.
            List<DataRow> list = new List<DataRow>();
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                DataRow dr = gridView1.GetDataRow(i);
                list.Add(dr);
            }
            return list;
        }

        #region 内部函数

        /// <summary>
        /// 绑定查询条件值
        /// </summary>
        private void ImgCboBind()
        {
            //绑定查询条件
            ImageComboBoxEditHelper.BindData(imgCboBudgetType, "001", 0);
            // Each filter combo is filled from a dictionary code group, and these groups match the
            // display formats the Load handler sets on the grid columns.
            ImageComboBoxEditHelper.BindData(imgCboPayKind, "002", 0);
            ImageComboBoxEditHelper.BindData(imgCboFundType, "005", 0);
            ImageComboBoxEditHelper.BindData(imgCboImport, "YESNO", 0);
            // Three fund-type entries are taken out after binding, so those values can't be chosen
            // as a filter.
            ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgCboFundType, "zjxz006");
            ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgCboFundType, "zjxz005");
            ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgCboFundType, "zjxz004");
            // A blank first item lets the year filter stay empty; both query paths skip GpmsYear
            // when the combo text is empty, and btnReset_Click goes back to this item.
            this.imgCboYear.Properties.Items.Add(new ImageComboBoxItem("", ""));
            BudgetInfoBll budgetInfoBll = new BudgetInfoBll();
            // One item is added per returned date, using only its year; a null list leaves just
            // the blank item.
            List<DateTime> dates = budgetInfoBll.SelectBudgetYears(SysParam.CurrentPurchaseUnit);
            if (dates != null)
            {
                foreach (var d in dates)
                {
                    this.imgCboYear.Properties.Items.Add(new ImageComboBoxItem(d.Year.ToString(), d.Year.ToString()));
                }
            }

            // The current year is preselected. If no item carries that value, SelectedItem stays
            // null and the current year is appended as an item.
            this.imgCboYear.Value = DateTime.Now.Year.ToString();
            if (this.imgCboYear.SelectedItem == null)
            {
                this.imgCboYear.Properties.Items.Add(new ImageComboBoxItem(DateTime.Now.Year.ToString(), DateTime.Now.Year.ToString()));
            }

        }

        /// <summary>
        /// 树节点点击事件
        /// </summary>
        /// <param name="pPurchaseUnitModel">采购单位实体</param>
        private void NodeClick(PurchaseUnitModel pPurchaseUnitModel)
        {
            // Tree handler: a null unit or an empty PurUnitId is ignored. Otherwise the unit is
            // kept in _purchaseUnitModel so that later queries and the export use it.
            if (pPurchaseUnitModel != null)
            {
                if (pPurchaseUnitModel.PurUnitId != string.Empty)
                {
                    _purchaseUnitModel = pPurchaseUnitModel;
                    BudgetInfoModel pBudgetInfoModel = new BudgetInfoModel();
                    // Unlike btnQuery_Click, the raw text goes into FunctionSubject and PurProCode
                    // without ConvertSearchCondition, and PurUnitId comes from the clicked node
                    // rather than _purUnitID.
                    pBudgetInfoModel.FunctionSubject = this.txtFunctionSubject.Text;
                    pBudgetInfoModel.PurProCode = this.txtPurPro.Text;
                    // EditValue.ToString() needs each combo to hold a value; the Load handler
                    // binds them before it hooks this handler to the tree.
                    pBudgetInfoModel.BudgetType = imgCboBudgetType.EditValue.ToString();
                    pBudgetInfoModel.IndexFileCode = this.txtIndexFileCode.Text;
                    pBudgetInfoModel.PayKind = imgCboPayKind.EditValue.ToString();
                    pBudgetInfoModel.FundType = imgCboFundType.EditValue.ToString();
                    pBudgetInfoModel.PurUnitId = pPurchaseUnitModel.PurUnitId;
                    pBudgetInfoModel.IsImport = imgCboImport.EditValue.ToString();
                    // When the hide-temporary box is checked, TempFlag "0" is sent; when it is
                    // unchecked, null is sent.
                    pBudgetInfoModel.TempFlag = this.chkTempBudget.Checked ? "0" : null;
                    // The year text must be exactly four digits to satisfy ParseExact with "yyyy";
                    // the blank item skips the year filter.
                    if (!this.imgCboYear.Text.ToString().Equals(""))
                        pBudgetInfoModel.GpmsYear = DateTime.ParseExact(this.imgCboYear.Text.ToString(),"yyyy",null);
                    DataTable table = new DataTable();

                    // checkEdit1 (own level only) chooses which BLL query runs, and chkGovBudget
                    // is passed to both.
                    if (this.checkEdit1.Checked)
                    {
                        table = this._budgetInfoBll.GetAllBudgetInfosByBudgetInfo(this.chkGovBudget.Checked, pBudgetInfoModel,
                            _purchaseUnitModel);
                    }
                    else
                    {
                        table = this._budgetInfoBll.GetAllBudgetInfosByBudgetInfoZg(pBudgetInfoModel, _purchaseUnitModel, this.chkGovBudget.Checked);
                        // This query selects GPMS_YEAR twice, which Jet names by its table.
                        table.Columns["BUDGET_INFO.GPMS_YEAR"].ColumnName = "GPMS_YEAR";
                    }
                    // YEAR is added as a string column and filled from GPMS_YEAR, so every row
                    // must hold a DateTime there; the grid's YEAR column then shows only the year
                    // part.
                    table.Columns.Add("YEAR");
                    foreach (DataRow dr in table.Rows)
                    {
                        dr["YEAR"] = ((DateTime)dr["GPMS_YEAR"]).Year;
                        // Rows whose TEMP_FLAG is "1" get BUDGET_TYPE "zblx003", so the
                        // BUDGET_TYPE display format shows them under that code instead of their
                        // stored type.
                        if (dr["TEMP_FLAG"].ToString().Equals("1"))
                        {
                            dr["BUDGET_TYPE"] = "zblx003";
                        }
                    }

                    // In picker mode, budgets already in _tableSelect are removed by BUDGET_CODE.
                    // A row is removed only when its code matches exactly one row of the table.
                    if (_tableSelect != null && _tableSelect.Rows.Count > 0)
                    {
                        foreach (DataRow dr in _tableSelect.Rows)
                        {
                            DataRow[] drDelete = table.Select(string.Format("BUDGET_CODE='{0}'", dr["BUDGET_CODE"].ToString()));
                            if (drDelete != null && drDelete.Length == 1)
                            {
                                table.Rows.Remove(drDelete[0]);
                            }
                        }
                        //剔除 支出类型互相不能使用的项目
                        var payKind = _tableSelect.Rows[0]["PAY_KIND"].ToString() == "zclx001" ? "zclx002" : "zclx001";

                        // The other pay kind is dropped, based on the first selected row. If that
                        // row holds "zclx001", every "zclx002" row is removed; for any other
                        // value, every "zclx001" row is removed.
                        var drsPayKind = table.Select(string.Format("PAY_KIND='{0}'", payKind));

                        if (drsPayKind != null && drsPayKind.Length > 0)
                        {
                            foreach (var dr in drsPayKind)
                            {
                                table.Rows.Remove(dr);
                            }
                        }
                    }
                    if (table != null)
                    {
                        GridViewHelper.SetColFildName(gridView1, table);
                        // Binding a new table replaces the grid contents, and BestFitColumns then
                        // sizes the columns to the new data.
                        this.gcBuget.DataSource = table;
                        this.gridView1.BestFitColumns();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Unit list searched by PurchaseUnitBudgetCodes; it must be filled before that method
        /// runs, because FindAll is called on it directly.
        /// </summary>
        private List<PurchaseUnitModel> _purchaseUnitModelList;
        /// <summary>
        /// Depth-first walk: for each unit whose ParentUnitId equals parentCode, all its
        /// BUDGET_CODE values are appended, then the walk recurses into that unit's children. For A
        /// with child B and grandchild C, the list gets B's codes and then C's, but not A's own
        /// codes. The parent links must form a tree, since a cycle would recurse without end.
        /// </summary>
        private void PurchaseUnitBudgetCodes(string parentCode, List<string> budgetCodes)
        {

            List<PurchaseUnitModel> pusl = null;
            pusl = _purchaseUnitModelList.FindAll(p => p.ParentUnitId == parentCode);
            foreach (var p in pusl)
            {
                var dt = _budgetInfoBll.GetAllBudgetInfosByPurUnitCode(p.PurUnitId);
                foreach (DataRow dr in dt.Rows)
                {
                    var budgetCode = dr["BUDGET_CODE"].ToString();
                    budgetCodes.Add(budgetCode);
                }
                PurchaseUnitBudgetCodes(p.PurUnitId, budgetCodes);
            }
        }
        #region 控件事件
        /// <summary>
        /// 导入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImprot_Click(object sender, EventArgs e)
        {
            ImportFileDialog ifd = new ImportFileDialog();
            // Cancelling the file dialog leaves the grid as it is.
            if (ifd.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                //导入批量预算和导入预算类型统一采用“导入预算”模板，发送后台类型
                var impExpType = ImpExpType.BudgetInfoImp;
                // Units for which IsGradeOneManagerOrSh is true send the batch import type; all
                // others send the plain budget import type.
                if (Common.UnitGrade.IsGradeOneManagerOrSh())
                {
                    impExpType = ImpExpType.BudgetInfoBatchImp;
                }
                BudgetInfoImp budgetInfoImp = new BudgetInfoImp(SysParam.CurrentPurchaseUnit,impExpType);
                BudgetInfoData budgetInfoData;
                // Import reports success through its return value and hands the parsed data out
                // through budgetInfoData.
                if (budgetInfoImp.Import(ifd.FileName, out budgetInfoData))
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.SYS_IMPORT_SUCCESS);
                }
                else
                {
                    // A cancelled import returns without any message.
                    if (budgetInfoImp.Canceled) return;
                    string errorString = Properties.Resources.SYS_IMPORT_FAILED;
                    if (!string.IsNullOrEmpty(budgetInfoImp.ErrorMsg))
                        errorString += Environment.NewLine + budgetInfoImp.ErrorMsg;
                    SysMessageBox.ShowInformation(this, errorString);
                    return;
                }
            }
            catch (Exception)
            {
                // Any exception shows only the generic failure text, without ErrorMsg.
                SysMessageBox.ShowInformation(this, Properties.Resources.SYS_IMPORT_FAILED);
                return;
            }
            // Only a successful import reaches this point, so the grid is reloaded and refitted to
            // show the new rows.
            btnQuery_Click(sender, e);
            this.gridView1.BestFitColumns();
        }

        /// <summary>
        /// 导出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export works on what the grid shows, so an empty grid stops with a message before
            // any dialog opens.
            if (this.gridView1.RowCount == 0)
            {
                SysMessageBox.ShowInformation(this, "暂无导出数据。");
                return;
            }
            //获取列表的的数据
            List<DataRow> bList = BusinessGetSelectData(gridView1);
            // Every grid row's BUDGET_CODE goes to the exporter, in grid order.
            List<string> list = bList.ConvertAll(dr => dr["BUDGET_CODE"].ToString());
            // _purchaseUnitModel must already be set, by Load or a tree click, because its
            // UnitName is read here and its PurUnitId below.
            ExportFileDialog mSfd = new ExportFileDialog(ImpExpType.BudgetInfoImp, _purchaseUnitModel.UnitName);
            if (mSfd.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            BudgetInfoExp budgetInfoExp = null;
            try
            {
                budgetInfoExp = new BudgetInfoExp(list, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, _purchaseUnitModel.PurUnitId, "1");
                if (budgetInfoExp.Export(mSfd.FileName))
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.SYS_EXPORT_SUCCESS);
                }
                else
                {
                    var errorString = Properties.Resources.SYS_EXPORT_FAILED;
                    if (!string.IsNullOrEmpty(budgetInfoExp.ErrorMsg))
                        errorString = errorString + Environment.NewLine + budgetInfoExp.ErrorMsg;
                    SysMessageBox.ShowInformation(this, errorString);
                }
            }
            catch (Exception)
            {
                var errorString = Properties.Resources.SYS_EXPORT_FAILED;
                // The exporter is null if its constructor threw, hence the check before ErrorMsg
                // is read.
                if (budgetInfoExp != null && !string.IsNullOrEmpty(budgetInfoExp.ErrorMsg))
                    errorString = string.Format("{0}\n{1}", errorString, budgetInfoExp.ErrorMsg);
                SysMessageBox.ShowInformation(this, errorString);
            }

        }

        /// <summary>
        /// [查询]按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The filter is built from the panel: text boxes pass through ConvertSearchCondition
            // into the name fields, and combos pass their EditValue as strings.
            BudgetInfoModel bim = new BudgetInfoModel();
            bim.FunctionSubjectName = SysFormat.ConvertSearchCondition(this.txtFunctionSubject.Text);
            bim.PurProName = SysFormat.ConvertSearchCondition(this.txtPurPro.Text);
            bim.BudgetType = imgCboBudgetType.EditValue.ToString();
            bim.IndexFileCode = SysFormat.ConvertSearchCondition(this.txtIndexFileCode.Text);
            bim.PayKind = imgCboPayKind.EditValue.ToString();
            bim.FundType = imgCboFundType.EditValue.ToString();
            // _purUnitID was taken from SysParam.CurrentPurchaseUnit when the control was built,
            // so a tree click changes _purchaseUnitModel but not this id.
            bim.PurUnitId = _purUnitID;
            bim.IsImport = imgCboImport.EditValue.ToString();
            bim.TempFlag = this.chkTempBudget.Checked ? "0" : null;
            if (!this.imgCboYear.Text.ToString().Equals(""))
                bim.GpmsYear = DateTime.ParseExact(this.imgCboYear.Text.ToString(), "yyyy", null);
            DataTable dt = new DataTable();
            if (this.checkEdit1.Checked)
            {
                dt = this._budgetInfoBll.GetAllBudgetInfosByBudgetInfo(this.chkGovBudget.Checked, bim,
                    _purchaseUnitModel);
            }
            else
            {
                dt = this._budgetInfoBll.GetAllBudgetInfosByBudgetInfoZg(bim, _purchaseUnitModel, this.chkGovBudget.Checked);
                // This is the same rename as in NodeClick, so the loop below can read GPMS_YEAR by
                // its plain name on this branch.
                dt.Columns["BUDGET_INFO.GPMS_YEAR"].ColumnName = "GPMS_YEAR";
            }
            dt.Columns.Add("YEAR");
            foreach (DataRow dr in dt.Rows)
            {
                dr["YEAR"] = ((DateTime)dr["GPMS_YEAR"]).Year;
                if (dr["TEMP_FLAG"].ToString().Equals("1"))
                {
                    dr["BUDGET_TYPE"] = "zblx003";
                }
            }

            // Unlike NodeClick, only the already-selected codes are removed here; rows of the
            // other pay kind stay.
            if (_tableSelect != null && _tableSelect.Rows.Count > 0)
            {
                foreach (DataRow dr in _tableSelect.Rows)
                {
                    DataRow[] drDelete = dt.Select(string.Format("BUDGET_CODE='{0}'", dr["BUDGET_CODE"].ToString()));

                    if (drDelete != null && drDelete.Length == 1)
                    {
                        dt.Rows.Remove(drDelete[0]);
                    }
                }
            }
            GridViewHelper.SetColFildName(gridView1, dt);
            // BestFitColumns is not called here; callers that want sized columns call it after
            // this method returns.
            this.gcBuget.DataSource = dt;
        }

        /// <summary>
        /// [重置]按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only direct children of Panel2 are visited, and the GetType equality tests match
            // exactly TextEdit and ImageComboBoxEdit, not subclasses.
            foreach (Control c in splitContainerControl1.Panel2.Controls)
            {
                if (c.GetType().Equals(typeof(TextEdit)))
                {
                    (c as TextEdit).Text = string.Empty;
                }
                if (c.GetType().Equals(typeof(ImageComboBoxEdit)))
                {
                    // Each combo goes back to its first item. The year combo is skipped only while
                    // it is disabled; when enabled it returns to the blank item that ImgCboBind
                    // adds first.
                    if (!c.Name.Equals("imgCboYear") || (c as ImageComboBoxEdit).Enabled)
                        (c as ImageComboBoxEdit).SelectedIndex = 0;
                }
            }
            // The check boxes are reset explicitly: own-level off and hide-temporary on, which are
            // their initial states; chkGovBudget is left as it is.
            this.checkEdit1.Checked = false;
            this.chkTempBudget.Checked = true;
        }

        /// <summary>
        /// 录入预算页面关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_CtrlBaseInfoView_Disposed(object sender, EventArgs e)
        {
            // The control is made visible again. A message follows only when ControlResult is OK,
            // chosen by SaveResult and by whether pOper is Create or Update; a successful save
            // re-queries before it shows its message.
            this.Visible = true;
            var ctrl = sender as CtrlIndicatorBaseInfo;

            if (!ctrl.SaveResult && pOper == OperEnum.Create && ctrl.ControlResult == DialogResult.OK)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_FAILED);
            }
            else if (ctrl.SaveResult && pOper == OperEnum.Create && ctrl.ControlResult == DialogResult.OK)
            {
                btnQuery_Click(sender, e);
                SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_SUCCESS);
            }
            else if (ctrl.SaveResult && pOper == OperEnum.Update && ctrl.ControlResult == DialogResult.OK)
            {
                btnQuery_Click(sender, e);
                SysMessageBox.ShowInformation(this, Properties.Resources.SYS_EDIT_SUCCESS);
            }
            else if (!ctrl.SaveResult && pOper == OperEnum.Update && ctrl.ControlResult == DialogResult.OK)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.SYS_EDIT_FAILED);
            }

        }

        /// <summary>
        /// grid双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcBuget_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
        {
            if (e == null)
                return;
            // Hit-testing the click point means only a double-click on a data cell goes on; clicks
            // on headers, the footer or empty space do nothing.
            GridHitInfo hi = gridView1.CalcHitInfo(e.X, e.Y);
            if (hi.InRowCell)
            {
                DataRowView dr = (DataRowView)gridView1.GetRow(gridView1.FocusedRowHandle);

                if (e.Button == MouseButtons.Left)
                {
                    // With OperEnum.BudgetInfoSelect, a double-click acts like OK; otherwise the
                    // row opens in a read-only view dialog.
                    if (this.pOper == OperEnum.BudgetInfoSelect)
                    {
                        this.btnOK_Click(sender, e);
                    }
                    else
                    {
                        CtrlIndicatorBaseInfoView ctrlIndicatorBase = new CtrlIndicatorBaseInfoView(dr);
                        DialogResult result = new FrmContainer(ctrlIndicatorBase, "预算指标信息") { Text = "预算指标信息", MaximizeBox = false, MinimizeBox = false, FormBorderStyle = FormBorderStyle.Sizable }.ShowDialog(this);
                        // A No result from the view dialog triggers a reload, and the grid is then
                        // re-queried and refitted.
                        if (result == DialogResult.No)
                        {
                            this.btnQuery_Click(sender, e);
                            this.gridView1.BestFitColumns();
                        }
                    }
                }
            }
        });
        }


        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlIndicatorMgZg_Load(object sender, EventArgs e)
        {
            // The DesignMode guard keeps the dictionary binding and data query out of the forms
            // designer.
            if (!this.DesignMode)
            {
                this.ImgCboBind();

                //剩余金额加 单位
                string moneyUnit = string.Empty;
                // The money-unit text is appended to the label's existing caption, which ends in a
                // colon.
                moneyUnit = ZENROVIA.Comm.SysEnum.JEDWMethod(Common.SysParam.MoneyUnit);
                lblJEDW.Text += moneyUnit;

                // Code columns get a SysFormat for their dictionary group, so stored codes display
                // as text; the groups match those ImgCboBind uses for the filters.
                this.SECURITY_LEVEL_TYPE.DisplayFormat.Format = new SysFormat("004");
                this.PAY_KIND.DisplayFormat.Format = new SysFormat("002");
                this.BUDGET_SOURDE.DisplayFormat.Format = new SysFormat("003");
                this.FUND_TYPE.DisplayFormat.Format = new SysFormat("005");
                this.BUDGET_TYPE.DisplayFormat.Format = new SysFormat("001");
                this.FUNCTION_SUBJECT_NAME.DisplayFormat.Format = new SysFormat("COURSE_INFO");
                this.BUDGET_SUBTYPE.DisplayFormat.Format = new SysFormat("006");
                this.IS_IMPORT.DisplayFormat.Format = new SysFormat("YESNO");

                //设置金额列的 金额单位
                SysFormat.SetFormatMoney(BUDGET_TOTAL_AMOUNT);
                // Money columns get the unit format, and their footer totals go through
                // SysFormat.ConvertUnit in gridView1_CustomSummaryCalculate.
                SysFormat.SetFormatMoney(USABLE_AMOUNT);
                SysFormat.SetFormatMoney(USED_AMOUNT);
                SysFormat.SetFormatMoney(GOODS_TYPE);
                SysFormat.SetFormatMoney(PROJECT_TYPE);
                SysFormat.SetFormatMoney(SERVICE_TYPE);
                SysFormat.SetFormatMoney(USABLE_GOODS_TYPE);
                SysFormat.SetFormatMoney(USABLE_PROJECT_TYPE);
                SysFormat.SetFormatMoney(USABLE_SERVICE_TYPE);
                SysFormat.SetFormatMoney(GOV_PUR_TOTAL_AMOUNT);

                //默认选中当前采购单位
                _purchaseUnitModel = SysParam.CurrentPurchaseUnit;

                // _purchaseUnitModel is set first because the query passes it to the BLL. The tree
                // event is hooked only after this first load, so later tree clicks go through
                // NodeClick.
                this.btnQuery_Click(sender, e);
                this.gridView1.BestFitColumns();

                ctrlBudgetUnitTree.PurchaseUnitNodeClick += new DelPurchaseUnitNodeClick(NodeClick);
            }
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles, such as group rows, are skipped. Data rows show handle+1, so
            // handle 0 displays 1.
            if (e.RowHandle >= 0)
            {
                //序号
                if (e.Column.Name == gridColumn1.Name)
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        #endregion

        /// <summary>
        /// 确定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused.
            DataRow drOne = gridView1.GetFocusedDataRow();
            if (drOne != null)
            {
                BudgetInfoModel b = _budgetInfoBll.SelectOneByPrimary(drOne["BUDGET_CODE"].ToString());
                // The result starts as Yes, and each failed check sets it to No. A later question
                // is asked only while it is still Yes, and takes the user's answer.
                DialogResult dialogResult = DialogResult.Yes;
                // Entered budgets (IsImport "1") whose self budget type is not "yslx005" need at
                // least one attachment under their BudgetCode; the attachment list is fetched once
                // for the null test and again for the count.
                if (b.IsImport.Equals("1") && !b.SelfBudgetType.ToString().Equals("yslx005"))
                {
                    T2AttachFilesBll t2 = new T2AttachFilesBll();
                    if (t2.SelectAllByApplyInfoId(b.BudgetCode) == null || t2.SelectAllByApplyInfoId(b.BudgetCode).Count == 0)
                    {
                        SysMessageBox.ShowInformation(this, "该手动录入预算还未上传附件，不能使用");
                        dialogResult = DialogResult.No;
                    }
                }

                // A budget tied to a split record can be used only when that record's
                // AssignRecState is "6".
                if (b.AssignRecId != null && !b.AssignRecId.Equals(""))
                {
                    AssignBudgetMainRecBll assignBudgetMainRecBll = new AssignBudgetMainRecBll();
                    AssignBudgetMainRecModel assignBudgetMainRecModel = assignBudgetMainRecBll.SelectOneByPrimary(b.AssignRecId);
                    if (!assignBudgetMainRecModel.AssignRecState.Equals("6"))
                    {

                        SysMessageBox.ShowInformation(this, "该预算拆分记录还未备案，不能使用");
                        dialogResult = DialogResult.No;
                    }
                }
                if (_tableSelect != null)
                {
                    // Each question is asked when the selected table already holds a row whose
                    // value differs from this budget's.
                    if (dialogResult == DialogResult.Yes && _tableSelect.Select(string.Format("PAY_KIND<>'{0}'", b.PayKind)).Length > 0)
                    {
                        dialogResult = SysMessageBox.ShowQuestion(this, "你选择了不同支出类型的预算，确定吗？");
                    }
                    if (dialogResult == DialogResult.Yes && _tableSelect.Select(string.Format("FUND_TYPE<>'{0}'", b.FundType)).Length > 0)
                    {
                        dialogResult = SysMessageBox.ShowQuestion(this, "你选择了不同资金性质的预算，确定吗？");
                    }
                }

                // A No from a failed check or a declined question stops here, and the picker stays
                // open.
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
                // The parent form receives the full model through Tag and closes with Yes, which
                // its caller reads.
                this.ParentForm.Tag = b;

                this.ParentForm.DialogResult = DialogResult.Yes;
                this.ParentForm.Close();

            }

        }

        /// <summary>
        /// 支出类型注册回发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgCboPayKind_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only the item whose text is the project-expense caption enables the project-name
            // box. Any other choice, or no choice, disables the box and clears its text, so an old
            // project filter is not sent.
            if (this.imgCboPayKind.SelectedItem != null && this.imgCboPayKind.SelectedItem.ToString() == "项目支出")
            {
                txtPurPro.Enabled = true;
                txtPurPro.BackColor = Color.White;
            }
            else
            {
                txtPurPro.Enabled = false;
                txtPurPro.Text = "";
                txtPurPro.BackColor = Color.FromArgb(247, 245, 241);
            }
        }

        /// <summary>
        /// 指标文号去空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtIndexFileCode_Leave(object sender, EventArgs e)
        {
            // Trimming when focus leaves the box means the next query reads the trimmed text.
            this.txtIndexFileCode.Text = this.txtIndexFileCode.Text.Trim();
        }

        /// <summary>
        /// 项目名称去空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPurPro_Leave(object sender, EventArgs e)
        {
            this.txtPurPro.Text = this.txtPurPro.Text.Trim();
        }

        /// <summary>
        /// 功能科目去空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFunctionSubject_Leave(object sender, EventArgs e)
        {
            this.txtFunctionSubject.Text = this.txtFunctionSubject.Text.Trim();
        }

        /// <summary>
        /// 备案记录查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPurPlan_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Opens CtrlIndicatorPurPlan for the focused budget with argument 1;
                // simpleButton3_Click opens the same control with argument 2.
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (dr != null)
                {
                    CtrlIndicatorPurPlan ctrlPurPlan = new CtrlIndicatorPurPlan(dr["BUDGET_CODE"].ToString(), 1);
                    new FrmContainer(ctrlPurPlan, "") { Text = "相关采购申请", MaximizeBox = false, MinimizeBox = false }.ShowDialog(this);
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                }


            });
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // pOper is set to Create before the dialog opens. The grid is re-queried whatever the
            // dialog returns.
            pOper = OperEnum.Create;
            this.m_CtrlBaseInfoView = new CtrlIndicatorBaseInfo(pOper);
            var result = new FrmContainer(this.m_CtrlBaseInfoView, "新增预算") { MaximizeBox = false, MinimizeBox = false, AutoScroll = true }.ShowDialog(this);
            btnQuery_Click(sender, e);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // pOper becomes Update even when no row is focused and the method returns early.
                pOper = OperEnum.Update;
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;
                }
                this.m_CtrlBaseInfoView = new CtrlIndicatorBaseInfo(pOper);
                DataRow drOne = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (drOne != null)
                {
                    BudgetInfoModel b = _budgetInfoBll.SelectOneByPrimary(drOne["BUDGET_CODE"].ToString());
                    // Only entered budgets of type "zblx003" open the base-info editor; all other
                    // budgets open the adjustment dialog.
                    if (b.IsImport.Equals("1") && b.BudgetType.Equals("zblx003"))
                    {
                        var form = new FrmContainer(this.m_CtrlBaseInfoView, "修改预算");
                        form.MaximizeBox = false;
                        form.MinimizeBox = false;
                        form.AutoScroll = true;
                        // Editing in the base-info editor is limited to budgets whose OrgCode
                        // equals the current unit's OrgCode.
                        if (b.OrgCode.Equals(SysParam.CurrentPurchaseUnit.OrgCode))
                        {
                            int i = 0;
                            // The editor receives every column value of the grid row as a string,
                            // in the table's column order, so the order of ValueList follows the
                            // order of columns the query returns.
                            foreach (var cc in drOne.ItemArray)
                            {
                                this.m_CtrlBaseInfoView.ValueList.Add(cc.ToString());
                                i++;
                            }
                            var result = form.ShowDialog(this);
                            btnQuery_Click(sender, e);
                        }
                        else
                        {
                            SysMessageBox.ShowInformation("不能修改非本单位的预算。");
                        }
                    }
                    else
                    {
                        CtrlAdjustBudgetInfo ctrlAdjustIndicator = new CtrlAdjustBudgetInfo(b, pOper);
                        var form = new FrmContainer(ctrlAdjustIndicator, "预算调剂");
                        var result = form.ShowDialog(this);
                        btnQuery_Click(sender, e);
                    }
                }
            });
        }

        /// <summary>
        /// 预算拆分/回收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // A negative handle means no data row is focused.
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;
                }
                DataRow drOne = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (drOne != null)
                {
                    // Rows with IS_IMPORT "1" are refused before anything is loaded; only other
                    // budgets can be split or recovered.
                    if (drOne["IS_IMPORT"].ToString().Equals("1"))
                    {
                        SysMessageBox.ShowInformation("不能拆分手工录入预算");
                        return;
                    }
                    BudgetInfoModel b = _budgetInfoBll.SelectOneByPrimary(drOne["BUDGET_CODE"].ToString());
                    m_CtrlSplitRecycleView = new CtrlIndicatorSplitRecycling(b);
                    DialogResult result = new FrmContainer(m_CtrlSplitRecycleView, "预算分配/预算回收") { MaximizeBox = false, MinimizeBox = false, AutoScroll = true }.ShowDialog(this);
                    btnQuery_Click(sender, e);
                }
            });



        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion applies only to budgets whose model has IsImport "1" and BudgetType
            // "zblx003"; any other budget gets the non-temporary message.
            DataRow drOne = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (drOne != null)
            {
                if (_budgetInfoBll.SelectOneByPrimary(drOne["BUDGET_CODE"].ToString()).IsImport.Equals("1") && _budgetInfoBll.SelectOneByPrimary(drOne["BUDGET_CODE"].ToString()).BudgetType.Equals("zblx003"))
                {
                    BudgetPurplanBll budgetPurplanBll = new BudgetPurplanBll();
                    List<BudgetPurplanModel> budgetPurplanList = budgetPurplanBll.SelectByBudgetCode(drOne["BUDGET_CODE"].ToString());
                    // A budget with linked purchase plans can't be deleted. An empty or a null
                    // plan list leads to the same confirmation prompt.
                    if (budgetPurplanList != null)
                    {
                        if (budgetPurplanList.Count > 0)
                        {
                            SysMessageBox.ShowInformation("该预算已被使用，无法删除。");
                        }
                        else
                        {
                            DialogResult dr1 = SysMessageBox.Show("是否删除该条预算？", "提示！", MessageBoxButtons.YesNo);
                            // The DialogResult enum name is compared as text, so only Yes goes on
                            // to the delete.
                            if (dr1.ToString().Equals("Yes"))
                            {
                                if (_budgetInfoBll.DeleteByPrimary(drOne["BUDGET_CODE"].ToString()))
                                {
                                    // The grid row is marked deleted only after the database
                                    // delete returns true.
                                    drOne.Delete();
                                    SysMessageBox.ShowInformation(Properties.Resources.SYS_DELETE_SUCCESS);
                                }
                            }
                        }

                    }
                    else
                    {
                        DialogResult dialogResult = SysMessageBox.Show("是否删除该条预算？", "提示！", MessageBoxButtons.YesNo);
                        if (dialogResult.ToString().Equals("Yes"))
                        {
                            if (_budgetInfoBll.DeleteByPrimary(drOne["BUDGET_CODE"].ToString()))
                            {
                                drOne.Delete();
                                SysMessageBox.ShowInformation(Properties.Resources.SYS_DELETE_SUCCESS);
                            }
                        }
                    }
                }
                else
                {
                    SysMessageBox.ShowInformation("不能删除非临时的预算。");
                }
            }
            // The grid is reloaded on every path, even with no focused row or a declined prompt.
            btnQuery_Click(sender, e);
        }

        /// <summary>
        /// 导入EXCEL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImprotExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(dialog.FileName);
                string geshi = fi.Extension.ToLower();
                // The extension test goes through ToLower, so it ignores case; .XLS and .Xlsx both
                // pass.
                if (!geshi.Equals(".xls") && !geshi.Equals(".xlsx"))
                {
                    SysMessageBox.ShowInformation("请导入EXCEL文件");
                    return;
                }
                // The sheet named Sheet1 is read, and row 0 must be the header row. An empty sheet
                // makes dt.Rows[0] throw, which the catch below reports as a failed import.
                DataTable dt = ExcelHelper.ReadExcelToTable(dialog.FileName, "Sheet1");
                // Exactly 16 columns are required.
                if (!(dt.Rows[0].ItemArray.Length == 16))
                {
                    SysMessageBox.ShowInformation("导入的预算格式不正确");
                    return;
                }
                bool isOk = true;
                // Each of the 16 header cells must equal its fixed caption, and one mismatch
                // rejects the whole file.
                if (!dt.Rows[0][0].ToString().Equals("年份")) isOk = false;
                if (!dt.Rows[0][1].ToString().Equals("文号")) isOk = false;
                if (!dt.Rows[0][2].ToString().Equals("基层单位预算码")) isOk = false;
                if (!dt.Rows[0][3].ToString().Equals("基层单位国标码")) isOk = false;
                if (!dt.Rows[0][4].ToString().Equals("基层单位名称")) isOk = false;
                if (!dt.Rows[0][5].ToString().Equals("预算科目编码")) isOk = false;
                if (!dt.Rows[0][6].ToString().Equals("预算科目名称")) isOk = false;
                if (!dt.Rows[0][7].ToString().Equals("资金性质")) isOk = false;
                if (!dt.Rows[0][8].ToString().Equals("预算来源")) isOk = false;
                if (!dt.Rows[0][9].ToString().Equals("预算项目编码")) isOk = false;
                if (!dt.Rows[0][10].ToString().Equals("预算项目名称")) isOk = false;
                if (!dt.Rows[0][11].ToString().Equals("支出类型")) isOk = false;
                if (!dt.Rows[0][12].ToString().Equals("指标类型")) isOk = false;
                if (!dt.Rows[0][13].ToString().Equals("（政府采购金额）货物（财政拨款）（元）")) isOk = false;
                if (!dt.Rows[0][14].ToString().Equals("（政府采购金额）工程（财政拨款）（元）")) isOk = false;
                if (!dt.Rows[0][15].ToString().Equals("（政府采购金额）服务（财政拨款）（元）")) isOk = false;
                if (isOk)
                {
                    foreach (DataRow drone in dt.Rows)
                    {
                        // Rows with an empty first cell are skipped, and the header row is
                        // recognised by its year caption and skipped as well.
                        if (drone[0].ToString().Equals(""))
                        {

                        }
                        else
                        {
                            if (!drone[0].ToString().Equals("年份"))
                            {
                                BudgetInfoBll b = new BudgetInfoBll();
                                BudgetInfoModel model = new BudgetInfoModel();
                                // The year cell with "-1-1" appended goes through GetAccessDate
                                // and Convert.ToDateTime to become GpmsYear.
                                model.GpmsYear = Convert.ToDateTime(PublicProcedure.GetAccessDate(drone[0].ToString() + "-1-1"));
                                model.IndexFileCode = drone[1].ToString();
                                model.BugRalTreeCode = drone[2].ToString();
                                model.OrgCode = drone[3].ToString();
                                model.FunctionSubject = drone[5].ToString();
                                model.FunctionSubjectName = drone[6].ToString();
                                // FundType first takes the cell text; the switch then replaces the
                                // five known captions with their codes, so unknown text is kept as
                                // it is.
                                model.FundType = drone[7].ToString();
                                switch (drone[7].ToString())
                                {
                                    case "一般预算":
                                        model.FundType = "zjxz001";
                                        break;
                                    case "基金":
                                        model.FundType = "zjxz002";
                                        break;
                                    case "财政专户":
                                        model.FundType = "zjxz003";
                                        break;
                                    case "非财政性资金":
                                        model.FundType = "zjxz004";
                                        break;
                                    case "项目概算":
                                        model.FundType = "zjxz005";
                                        break;
                                }
                                // Budget source and pay kind are set only for their known
                                // captions; any other text leaves them unset.
                                switch (drone[8].ToString())
                                {
                                    case "当年预算":
                                        model.BudgetSourde = "ysly001";
                                        break;
                                    case "上年结余":
                                        model.BudgetSourde = "ysly002";
                                        break;
                                }
                                model.PurProCode = drone[9].ToString();
                                model.PurProName = drone[10].ToString();
                                switch (drone[11].ToString())
                                {
                                    case "基本支出":
                                        model.PayKind = "zclx001";
                                        break;
                                    case "项目支出":
                                        model.PayKind = "zclx002";
                                        break;
                                }
                                // Only the budget-number caption sets BudgetType.
                                if (drone[12].ToString().Equals("预算数"))
                                {
                                    model.BudgetType = "zblx001";
                                }
                                // Each amount cell must parse as a double. A blank or non-numeric
                                // cell throws, and the catch reports a failed import.
                                model.GoodsType = model.UsableGoodsType = double.Parse(drone[13].ToString());
                                model.ProjectType = model.UsableProjectType = double.Parse(drone[14].ToString());
                                model.ServiceType = model.UsableServiceType = double.Parse(drone[15].ToString());
                                // The three amounts are summed into the usable amount, the
                                // government purchase total and the budget total; cells of 1000,
                                // 2000 and 500 give 3500 in each.
                                model.UsableAmount = model.GovPurTotalAmount = model.BudgetTotalAmount = double.Parse(drone[13].ToString()) + double.Parse(drone[14].ToString()) + double.Parse(drone[15].ToString());
                                model.DataSign = "1";
                                model.IsImport = "1";
                                PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();


                                // The unit is found by the code in column 3, and columns 2 and 4
                                // must then match its tree code and its name.
                                PurchaseUnitModel purchaseUnitModel = purchaseUnitBll.SelectOneByOrgCode(
                                    drone[3].ToString());
                                if (purchaseUnitModel != null)
                                {
                                    model.PurUnitId = purchaseUnitModel.PurUnitId;
                                    if (!purchaseUnitModel.BugRalTreeCode.ToString().Equals(drone[2].ToString()) || !purchaseUnitModel.UnitName.ToString().Equals(drone[4].ToString()))
                                    {
                                        // Stopping here leaves the rows already inserted from this
                                        // file in the database; the remaining rows are not
                                        // processed.
                                        SysMessageBox.ShowInformation("导入失败，部分数据不正确");
                                        return;
                                    }
                                }
                                else
                                {
                                    SysMessageBox.ShowInformation("导入失败，部分数据不正确");
                                    return;
                                }
                                model.SecurityLevelType = "mj001";
                                // A row that SelectOneByFourConditionAllType already finds is
                                // skipped, so importing the same file again does not insert it
                                // twice.
                                if (b.SelectOneByFourConditionAllType(model) == null)
                                {
                                    // New budgets get a Guid in "N" format, which is 32 hex digits
                                    // with no hyphens.
                                    model.BudgetCode = Guid.NewGuid().ToString("N");
                                    isOk = b.Insert(model);
                                }
                            }

                        }
                    }
                    if (isOk)
                    {
                        SysMessageBox.ShowInformation("导入成功");
                        btnQuery_Click(sender, e);
                    }
                }
                else
                {
                    SysMessageBox.ShowInformation("导入的预算格式不正确");
                    return;
                }

            }
            catch
            {
                // Any exception, including read and parse errors, ends with one generic failure
                // message.
                SysMessageBox.ShowInformation("导入失败");
                return;
            }
        }

        /// <summary>
        /// 导出EXCEL按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string name = string.Format("手工录入预算EXCEL模板");
            SaveFileDialog sdf = GridViewHelper.GetExportFileDialog(name);
            if (sdf.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                string path = System.IO.Path.GetDirectoryName(sdf.FileName);
                System.IO.FileInfo fi = null;
                // The template is chosen by the last four characters of the chosen name: "a.xls"
                // gets the 2003 template, and any other ending, such as "a.xlsx", gets the 2007
                // one.
                if (sdf.FileName.ToString().Substring(sdf.FileName.ToString().Length - 4, 4).Equals(".xls"))
                {
                    // The relative template paths resolve against the process's current working
                    // directory.
                    fi = new System.IO.FileInfo("EXCEL/purbudgetModel_2003.xls");
                }
                else
                {
                    fi = new System.IO.FileInfo("EXCEL/purbudgetModel_2007.xlsx");
                }
                if (fi.Exists)
                {
                    // Copying with overwrite set to true replaces any existing file at the chosen
                    // path.
                    System.IO.File.Copy(fi.FullName, sdf.FileName, true);
                    SysMessageBox.ShowInformation(this, "导出成功");
                }
                else
                {
                    SysMessageBox.ShowInformation(this, "未找到EXCEL模板");
                    return;
                }
            }
            catch (Exception ex)
            {
                SysMessageBox.ShowInformation(this, "导出失败：\n" + ex.Message);
            }
        }

        /// <summary>
        /// 表尾注册事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Custom summary for the nine columns whose SummaryType is Custom. Start zeroes the
            // total, then Calculate adds each row's value after SysFormat.ConvertUnit; for rows of
            // 100 and 250 the footer holds ConvertUnit(100) plus ConvertUnit(250).
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                e.TotalValue = 0;
            }
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                e.TotalValue = e.TotalValue.ConvertToDouble() + SysFormat.ConvertUnit(e.FieldValue.ConvertToDouble());
            }
        }

        /// <summary>
        /// 核销记录查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (dr != null)
                {
                    // Same dialog as btnPurPlan_Click, but with argument 2 and a different
                    // caption.
                    CtrlIndicatorPurPlan ctrlPurPlan = new CtrlIndicatorPurPlan(dr["BUDGET_CODE"].ToString(), 2);
                    new FrmContainer(ctrlPurPlan, "") { Text = "相关核销采购申请", MaximizeBox = false, MinimizeBox = false }.ShowDialog(this);
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                }
            });
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created and the call comes from Dispose().
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the unit tree in Panel1 and the filters, button bar and grid in Panel2, and
        /// wires the event handlers. chkGovBudget and chkTempBudget start checked here, and those
        /// states feed the first query in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpcIndicatorMg = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ctrlBudgetUnitTree = new ZENROVIA.Financial.UserControls.BaseDataManage.Common.CtrlBudgetUnitTree();
            this.chkGovBudget = new DevExpress.XtraEditors.CheckEdit();
            this.chkTempBudget = new DevExpress.XtraEditors.CheckEdit();
            this.imgCboYear = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labYear = new DevExpress.XtraEditors.LabelControl();
            this.imgCboImport = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labFunctionSubject = new DevExpress.XtraEditors.LabelControl();
            this.gpcBudget = new DevExpress.XtraEditors.GroupControl();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.gcBuget = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YEAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FUND_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_IMPORT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUDGET_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOV_PUR_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USABLE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USABLE_GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROJECT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USABLE_PROJECT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERVICE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USABLE_SERVICE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PAY_KIND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUDGET_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INDEX_FILE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FUNCTION_SUBJECT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PRO_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUDGET_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SECURITY_LEVEL_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FUNCTION_SUBJECT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PRO_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUDGET_SOURDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUDGET_SUBTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.control_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USED_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ECONOMY_SUBJECT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprot = new DevExpress.XtraEditors.SimpleButton();
            this.btnPurPlan = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprotExcel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.imgCboBudgetType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.txtFunctionSubject = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labFundType = new DevExpress.XtraEditors.LabelControl();
            this.txtIndexFileCode = new DevExpress.XtraEditors.TextEdit();
            this.labIndexFileCode = new DevExpress.XtraEditors.LabelControl();
            this.labPayKind = new DevExpress.XtraEditors.LabelControl();
            this.imgCboFundType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgCboPayKind = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labBudgetType = new DevExpress.XtraEditors.LabelControl();
            this.txtPurPro = new DevExpress.XtraEditors.TextEdit();
            this.labPurPro = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcIndicatorMg)).BeginInit();
            this.gpcIndicatorMg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGovBudget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTempBudget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBudget)).BeginInit();
            this.gpcBudget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBuget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboBudgetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctionSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndexFileCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboFundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboPayKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcIndicatorMg
            // 
            this.gpcIndicatorMg.Controls.Add(this.splitContainerControl1);
            this.gpcIndicatorMg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcIndicatorMg.Location = new System.Drawing.Point(0, 0);
            this.gpcIndicatorMg.Name = "gpcIndicatorMg";
            this.gpcIndicatorMg.Size = new System.Drawing.Size(1137, 598);
            this.gpcIndicatorMg.TabIndex = 1;
            this.gpcIndicatorMg.Text = "预算指标管理 ";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 21);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.ctrlBudgetUnitTree);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.chkGovBudget);
            this.splitContainerControl1.Panel2.Controls.Add(this.chkTempBudget);
            this.splitContainerControl1.Panel2.Controls.Add(this.imgCboYear);
            this.splitContainerControl1.Panel2.Controls.Add(this.checkEdit1);
            this.splitContainerControl1.Panel2.Controls.Add(this.labYear);
            this.splitContainerControl1.Panel2.Controls.Add(this.imgCboImport);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.labFunctionSubject);
            this.splitContainerControl1.Panel2.Controls.Add(this.gpcBudget);
            this.splitContainerControl1.Panel2.Controls.Add(this.imgCboBudgetType);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnReset);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtFunctionSubject);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnQuery);
            this.splitContainerControl1.Panel2.Controls.Add(this.labFundType);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtIndexFileCode);
            this.splitContainerControl1.Panel2.Controls.Add(this.labIndexFileCode);
            this.splitContainerControl1.Panel2.Controls.Add(this.labPayKind);
            this.splitContainerControl1.Panel2.Controls.Add(this.imgCboFundType);
            this.splitContainerControl1.Panel2.Controls.Add(this.imgCboPayKind);
            this.splitContainerControl1.Panel2.Controls.Add(this.labBudgetType);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtPurPro);
            this.splitContainerControl1.Panel2.Controls.Add(this.labPurPro);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1133, 575);
            this.splitContainerControl1.SplitterPosition = 166;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // ctrlBudgetUnitTree
            // 
            this.ctrlBudgetUnitTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBudgetUnitTree.Location = new System.Drawing.Point(0, 0);
            this.ctrlBudgetUnitTree.Name = "ctrlBudgetUnitTree";
            this.ctrlBudgetUnitTree.Size = new System.Drawing.Size(162, 571);
            this.ctrlBudgetUnitTree.TabIndex = 0;
            // 
            // chkGovBudget
            // 
            this.chkGovBudget.EditValue = true;
            this.chkGovBudget.Location = new System.Drawing.Point(460, 71);
            this.chkGovBudget.Name = "chkGovBudget";
            this.chkGovBudget.Properties.Caption = "不显示非政府采购预算";
            this.chkGovBudget.Size = new System.Drawing.Size(148, 19);
            this.chkGovBudget.TabIndex = 121;
            // 
            // chkTempBudget
            // 
            this.chkTempBudget.EditValue = true;
            this.chkTempBudget.Location = new System.Drawing.Point(242, 71);
            this.chkTempBudget.Name = "chkTempBudget";
            this.chkTempBudget.Properties.Caption = "不显示临时预算";
            this.chkTempBudget.Size = new System.Drawing.Size(132, 19);
            this.chkTempBudget.TabIndex = 120;
            // 
            // imgCboYear
            // 
            this.imgCboYear.Location = new System.Drawing.Point(85, 69);
            this.imgCboYear.Name = "imgCboYear";
            this.imgCboYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboYear.Size = new System.Drawing.Size(133, 21);
            this.imgCboYear.TabIndex = 118;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(678, 43);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "只显示本级预算";
            this.checkEdit1.Size = new System.Drawing.Size(132, 19);
            this.checkEdit1.TabIndex = 115;
            // 
            // labYear
            // 
            this.labYear.Location = new System.Drawing.Point(43, 72);
            this.labYear.Name = "labYear";
            this.labYear.Size = new System.Drawing.Size(36, 14);
            this.labYear.TabIndex = 119;
            this.labYear.Text = "年度：";
            // 
            // imgCboImport
            // 
            this.imgCboImport.Location = new System.Drawing.Point(770, 14);
            this.imgCboImport.Name = "imgCboImport";
            this.imgCboImport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboImport.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("基本支出", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("项目支出", 2, -1)});
            this.imgCboImport.Size = new System.Drawing.Size(133, 21);
            this.imgCboImport.TabIndex = 114;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(680, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 70;
            this.labelControl1.Text = "是否录入预算：";
            // 
            // labFunctionSubject
            // 
            this.labFunctionSubject.Location = new System.Drawing.Point(462, 45);
            this.labFunctionSubject.Name = "labFunctionSubject";
            this.labFunctionSubject.Size = new System.Drawing.Size(60, 14);
            this.labFunctionSubject.TabIndex = 71;
            this.labFunctionSubject.Text = "功能科目：";
            // 
            // gpcBudget
            // 
            this.gpcBudget.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcBudget.Controls.Add(this.lblJEDW);
            this.gpcBudget.Controls.Add(this.gcBuget);
            this.gpcBudget.Controls.Add(this.flowLayoutPanel1);
            this.gpcBudget.Location = new System.Drawing.Point(-2, 96);
            this.gpcBudget.Name = "gpcBudget";
            this.gpcBudget.Size = new System.Drawing.Size(963, 477);
            this.gpcBudget.TabIndex = 50;
            this.gpcBudget.Text = "采购预算指标列表 ";
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(847, 4);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 113;
            this.lblJEDW.Text = "金额单位：";
            // 
            // gcBuget
            // 
            this.gcBuget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBuget.EmbeddedNavigator.Name = "";
            this.gcBuget.Location = new System.Drawing.Point(2, 53);
            this.gcBuget.MainView = this.gridView1;
            this.gcBuget.Name = "gcBuget";
            this.gcBuget.Size = new System.Drawing.Size(959, 422);
            this.gcBuget.TabIndex = 34;
            this.gcBuget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gcBuget.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcBuget_MouseDoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.YEAR,
            this.FUND_TYPE,
            this.IS_IMPORT,
            this.BUDGET_TOTAL_AMOUNT,
            this.GOV_PUR_TOTAL_AMOUNT,
            this.USABLE_AMOUNT,
            this.GOODS_TYPE,
            this.USABLE_GOODS_TYPE,
            this.PROJECT_TYPE,
            this.USABLE_PROJECT_TYPE,
            this.SERVICE_TYPE,
            this.USABLE_SERVICE_TYPE,
            this.PAY_KIND,
            this.BUDGET_TYPE,
            this.INDEX_FILE_CODE,
            this.FUNCTION_SUBJECT_NAME,
            this.PUR_PRO_NAME,
            this.BUDGET_CODE,
            this.SECURITY_LEVEL_TYPE,
            this.UNIT_NAME,
            this.FUNCTION_SUBJECT,
            this.PUR_PRO_CODE,
            this.BUDGET_SOURDE,
            this.BUDGET_SUBTYPE,
            this.control_amount,
            this.USED_AMOUNT,
            this.ECONOMY_SUBJECT});
            this.gridView1.GridControl = this.gcBuget;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "序号";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            // 
            // YEAR
            // 
            this.YEAR.AppearanceHeader.Options.UseTextOptions = true;
            this.YEAR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.YEAR.Caption = "年份";
            this.YEAR.Name = "YEAR";
            this.YEAR.OptionsColumn.AllowEdit = false;
            this.YEAR.OptionsColumn.AllowFocus = false;
            this.YEAR.Visible = true;
            this.YEAR.VisibleIndex = 0;
            // 
            // FUND_TYPE
            // 
            this.FUND_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.FUND_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FUND_TYPE.Caption = "资金性质";
            this.FUND_TYPE.Name = "FUND_TYPE";
            this.FUND_TYPE.OptionsColumn.AllowEdit = false;
            this.FUND_TYPE.OptionsColumn.AllowFocus = false;
            this.FUND_TYPE.Visible = true;
            this.FUND_TYPE.VisibleIndex = 1;
            // 
            // IS_IMPORT
            // 
            this.IS_IMPORT.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_IMPORT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_IMPORT.Caption = "是否录入预算";
            this.IS_IMPORT.Name = "IS_IMPORT";
            this.IS_IMPORT.OptionsColumn.AllowEdit = false;
            this.IS_IMPORT.OptionsColumn.AllowFocus = false;
            this.IS_IMPORT.Visible = true;
            this.IS_IMPORT.VisibleIndex = 2;
            this.IS_IMPORT.Width = 90;
            // 
            // BUDGET_TOTAL_AMOUNT
            // 
            this.BUDGET_TOTAL_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.BUDGET_TOTAL_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUDGET_TOTAL_AMOUNT.Caption = "预算总金额";
            this.BUDGET_TOTAL_AMOUNT.Name = "BUDGET_TOTAL_AMOUNT";
            this.BUDGET_TOTAL_AMOUNT.OptionsColumn.AllowEdit = false;
            this.BUDGET_TOTAL_AMOUNT.OptionsColumn.AllowFocus = false;
            this.BUDGET_TOTAL_AMOUNT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            // 
            // GOV_PUR_TOTAL_AMOUNT
            // 
            this.GOV_PUR_TOTAL_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.GOV_PUR_TOTAL_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOV_PUR_TOTAL_AMOUNT.Caption = "政府采购资金总额";
            this.GOV_PUR_TOTAL_AMOUNT.Name = "GOV_PUR_TOTAL_AMOUNT";
            this.GOV_PUR_TOTAL_AMOUNT.OptionsColumn.AllowEdit = false;
            this.GOV_PUR_TOTAL_AMOUNT.OptionsColumn.AllowFocus = false;
            this.GOV_PUR_TOTAL_AMOUNT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.GOV_PUR_TOTAL_AMOUNT.Visible = true;
            this.GOV_PUR_TOTAL_AMOUNT.VisibleIndex = 3;
            this.GOV_PUR_TOTAL_AMOUNT.Width = 108;
            // 
            // USABLE_AMOUNT
            // 
            this.USABLE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.USABLE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USABLE_AMOUNT.Caption = "剩余可用金额";
            this.USABLE_AMOUNT.Name = "USABLE_AMOUNT";
            this.USABLE_AMOUNT.OptionsColumn.AllowEdit = false;
            this.USABLE_AMOUNT.OptionsColumn.AllowFocus = false;
            this.USABLE_AMOUNT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.USABLE_AMOUNT.Visible = true;
            this.USABLE_AMOUNT.VisibleIndex = 4;
            this.USABLE_AMOUNT.Width = 82;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_TYPE.Caption = "货物类金额";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.OptionsColumn.AllowEdit = false;
            this.GOODS_TYPE.OptionsColumn.AllowFocus = false;
            this.GOODS_TYPE.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 5;
            // 
            // USABLE_GOODS_TYPE
            // 
            this.USABLE_GOODS_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.USABLE_GOODS_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USABLE_GOODS_TYPE.Caption = "可用货物类金额";
            this.USABLE_GOODS_TYPE.Name = "USABLE_GOODS_TYPE";
            this.USABLE_GOODS_TYPE.OptionsColumn.AllowEdit = false;
            this.USABLE_GOODS_TYPE.OptionsColumn.AllowFocus = false;
            this.USABLE_GOODS_TYPE.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.USABLE_GOODS_TYPE.Visible = true;
            this.USABLE_GOODS_TYPE.VisibleIndex = 6;
            this.USABLE_GOODS_TYPE.Width = 95;
            // 
            // PROJECT_TYPE
            // 
            this.PROJECT_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROJECT_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROJECT_TYPE.Caption = "工程类金额";
            this.PROJECT_TYPE.Name = "PROJECT_TYPE";
            this.PROJECT_TYPE.OptionsColumn.AllowEdit = false;
            this.PROJECT_TYPE.OptionsColumn.AllowFocus = false;
            this.PROJECT_TYPE.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.PROJECT_TYPE.Visible = true;
            this.PROJECT_TYPE.VisibleIndex = 7;
            // 
            // USABLE_PROJECT_TYPE
            // 
            this.USABLE_PROJECT_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.USABLE_PROJECT_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USABLE_PROJECT_TYPE.Caption = "可用工程类金额";
            this.USABLE_PROJECT_TYPE.Name = "USABLE_PROJECT_TYPE";
            this.USABLE_PROJECT_TYPE.OptionsColumn.AllowEdit = false;
            this.USABLE_PROJECT_TYPE.OptionsColumn.AllowFocus = false;
            this.USABLE_PROJECT_TYPE.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.USABLE_PROJECT_TYPE.Visible = true;
            this.USABLE_PROJECT_TYPE.VisibleIndex = 8;
            this.USABLE_PROJECT_TYPE.Width = 100;
            // 
            // SERVICE_TYPE
            // 
            this.SERVICE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.SERVICE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SERVICE_TYPE.Caption = "服务类金额";
            this.SERVICE_TYPE.Name = "SERVICE_TYPE";
            this.SERVICE_TYPE.OptionsColumn.AllowEdit = false;
            this.SERVICE_TYPE.OptionsColumn.AllowFocus = false;
            this.SERVICE_TYPE.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.SERVICE_TYPE.Visible = true;
            this.SERVICE_TYPE.VisibleIndex = 9;
            // 
            // USABLE_SERVICE_TYPE
            // 
            this.USABLE_SERVICE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.USABLE_SERVICE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USABLE_SERVICE_TYPE.Caption = "可用服务类金额";
            this.USABLE_SERVICE_TYPE.Name = "USABLE_SERVICE_TYPE";
            this.USABLE_SERVICE_TYPE.OptionsColumn.AllowEdit = false;
            this.USABLE_SERVICE_TYPE.OptionsColumn.AllowFocus = false;
            this.USABLE_SERVICE_TYPE.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.USABLE_SERVICE_TYPE.Visible = true;
            this.USABLE_SERVICE_TYPE.VisibleIndex = 10;
            this.USABLE_SERVICE_TYPE.Width = 99;
            // 
            // PAY_KIND
            // 
            this.PAY_KIND.AppearanceHeader.Options.UseTextOptions = true;
            this.PAY_KIND.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PAY_KIND.Caption = "支出类型";
            this.PAY_KIND.Name = "PAY_KIND";
            this.PAY_KIND.OptionsColumn.AllowEdit = false;
            this.PAY_KIND.OptionsColumn.AllowFocus = false;
            this.PAY_KIND.Visible = true;
            this.PAY_KIND.VisibleIndex = 11;
            this.PAY_KIND.Width = 60;
            // 
            // BUDGET_TYPE
            // 
            this.BUDGET_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.BUDGET_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUDGET_TYPE.Caption = "指标类型";
            this.BUDGET_TYPE.Name = "BUDGET_TYPE";
            this.BUDGET_TYPE.OptionsColumn.AllowEdit = false;
            this.BUDGET_TYPE.OptionsColumn.AllowFocus = false;
            this.BUDGET_TYPE.Visible = true;
            this.BUDGET_TYPE.VisibleIndex = 12;
            // 
            // INDEX_FILE_CODE
            // 
            this.INDEX_FILE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.INDEX_FILE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INDEX_FILE_CODE.Caption = "指标文号";
            this.INDEX_FILE_CODE.Name = "INDEX_FILE_CODE";
            this.INDEX_FILE_CODE.OptionsColumn.AllowEdit = false;
            this.INDEX_FILE_CODE.OptionsColumn.AllowFocus = false;
            this.INDEX_FILE_CODE.Visible = true;
            this.INDEX_FILE_CODE.VisibleIndex = 13;
            // 
            // FUNCTION_SUBJECT_NAME
            // 
            this.FUNCTION_SUBJECT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.FUNCTION_SUBJECT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FUNCTION_SUBJECT_NAME.Caption = "功能科目";
            this.FUNCTION_SUBJECT_NAME.Name = "FUNCTION_SUBJECT_NAME";
            this.FUNCTION_SUBJECT_NAME.OptionsColumn.AllowEdit = false;
            this.FUNCTION_SUBJECT_NAME.OptionsColumn.AllowFocus = false;
            this.FUNCTION_SUBJECT_NAME.Visible = true;
            this.FUNCTION_SUBJECT_NAME.VisibleIndex = 14;
            this.FUNCTION_SUBJECT_NAME.Width = 84;
            // 
            // PUR_PRO_NAME
            // 
            this.PUR_PRO_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PRO_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PRO_NAME.Caption = "项目名称";
            this.PUR_PRO_NAME.Name = "PUR_PRO_NAME";
            this.PUR_PRO_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_PRO_NAME.OptionsColumn.AllowFocus = false;
            this.PUR_PRO_NAME.Visible = true;
            this.PUR_PRO_NAME.VisibleIndex = 15;
            this.PUR_PRO_NAME.Width = 60;
            // 
            // BUDGET_CODE
            // 
            this.BUDGET_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BUDGET_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUDGET_CODE.Caption = "预算编码";
            this.BUDGET_CODE.Name = "BUDGET_CODE";
            this.BUDGET_CODE.OptionsColumn.AllowEdit = false;
            this.BUDGET_CODE.OptionsColumn.AllowFocus = false;
            // 
            // SECURITY_LEVEL_TYPE
            // 
            this.SECURITY_LEVEL_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.SECURITY_LEVEL_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SECURITY_LEVEL_TYPE.Caption = "密级";
            this.SECURITY_LEVEL_TYPE.Name = "SECURITY_LEVEL_TYPE";
            this.SECURITY_LEVEL_TYPE.OptionsColumn.AllowEdit = false;
            this.SECURITY_LEVEL_TYPE.OptionsColumn.AllowFocus = false;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "单位名称";
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.Width = 60;
            // 
            // FUNCTION_SUBJECT
            // 
            this.FUNCTION_SUBJECT.AppearanceHeader.Options.UseTextOptions = true;
            this.FUNCTION_SUBJECT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FUNCTION_SUBJECT.Caption = "功能科目编码";
            this.FUNCTION_SUBJECT.Name = "FUNCTION_SUBJECT";
            this.FUNCTION_SUBJECT.OptionsColumn.AllowEdit = false;
            this.FUNCTION_SUBJECT.OptionsColumn.AllowFocus = false;
            this.FUNCTION_SUBJECT.Width = 84;
            // 
            // PUR_PRO_CODE
            // 
            this.PUR_PRO_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PRO_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PRO_CODE.Caption = "项目编码";
            this.PUR_PRO_CODE.Name = "PUR_PRO_CODE";
            this.PUR_PRO_CODE.OptionsColumn.AllowEdit = false;
            this.PUR_PRO_CODE.OptionsColumn.AllowFocus = false;
            // 
            // BUDGET_SOURDE
            // 
            this.BUDGET_SOURDE.AppearanceHeader.Options.UseTextOptions = true;
            this.BUDGET_SOURDE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUDGET_SOURDE.Caption = "预算来源";
            this.BUDGET_SOURDE.Name = "BUDGET_SOURDE";
            this.BUDGET_SOURDE.OptionsColumn.AllowEdit = false;
            this.BUDGET_SOURDE.OptionsColumn.AllowFocus = false;
            // 
            // BUDGET_SUBTYPE
            // 
            this.BUDGET_SUBTYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.BUDGET_SUBTYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUDGET_SUBTYPE.Caption = "指标子类型";
            this.BUDGET_SUBTYPE.Name = "BUDGET_SUBTYPE";
            this.BUDGET_SUBTYPE.OptionsColumn.AllowEdit = false;
            this.BUDGET_SUBTYPE.OptionsColumn.AllowFocus = false;
            // 
            // control_amount
            // 
            this.control_amount.AppearanceHeader.Options.UseTextOptions = true;
            this.control_amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.control_amount.Caption = "采购预算金额";
            this.control_amount.Name = "control_amount";
            this.control_amount.OptionsColumn.AllowEdit = false;
            this.control_amount.OptionsColumn.AllowFocus = false;
            // 
            // USED_AMOUNT
            // 
            this.USED_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.USED_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USED_AMOUNT.Caption = "已用金额";
            this.USED_AMOUNT.Name = "USED_AMOUNT";
            this.USED_AMOUNT.OptionsColumn.AllowEdit = false;
            this.USED_AMOUNT.OptionsColumn.AllowFocus = false;
            // 
            // ECONOMY_SUBJECT
            // 
            this.ECONOMY_SUBJECT.AppearanceHeader.Options.UseTextOptions = true;
            this.ECONOMY_SUBJECT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ECONOMY_SUBJECT.Caption = "经济科目";
            this.ECONOMY_SUBJECT.Name = "ECONOMY_SUBJECT";
            this.ECONOMY_SUBJECT.OptionsColumn.AllowEdit = false;
            this.ECONOMY_SUBJECT.OptionsColumn.AllowFocus = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.simpleButton2);
            this.flowLayoutPanel1.Controls.Add(this.btnImprot);
            this.flowLayoutPanel1.Controls.Add(this.btnPurPlan);
            this.flowLayoutPanel1.Controls.Add(this.simpleButton3);
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Controls.Add(this.btnImprotExcel);
            this.flowLayoutPanel1.Controls.Add(this.simpleButton1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(959, 32);
            this.flowLayoutPanel1.TabIndex = 33;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(3, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(110, 23);
            this.simpleButton2.TabIndex = 45;
            this.simpleButton2.Text = "预算划分/预算回收";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnImprot
            // 
            this.btnImprot.Location = new System.Drawing.Point(119, 3);
            this.btnImprot.Name = "btnImprot";
            this.btnImprot.Size = new System.Drawing.Size(75, 23);
            this.btnImprot.TabIndex = 31;
            this.btnImprot.Text = "导入";
            this.btnImprot.Click += new System.EventHandler(this.btnImprot_Click);
            // 
            // btnPurPlan
            // 
            this.btnPurPlan.Location = new System.Drawing.Point(200, 3);
            this.btnPurPlan.Name = "btnPurPlan";
            this.btnPurPlan.Size = new System.Drawing.Size(91, 23);
            this.btnPurPlan.TabIndex = 37;
            this.btnPurPlan.Text = "查看采购申请";
            this.btnPurPlan.Click += new System.EventHandler(this.btnPurPlan_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(297, 3);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(107, 23);
            this.simpleButton3.TabIndex = 46;
            this.simpleButton3.Text = "查看核销采购申请";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(410, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 30;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(491, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 38;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(572, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 44;
            this.btnEdit.Text = "调剂";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(653, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 39;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(734, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 33;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnImprotExcel
            // 
            this.btnImprotExcel.Location = new System.Drawing.Point(815, 3);
            this.btnImprotExcel.Name = "btnImprotExcel";
            this.btnImprotExcel.Size = new System.Drawing.Size(90, 23);
            this.btnImprotExcel.TabIndex = 40;
            this.btnImprotExcel.Text = "导入EXCEL";
            this.btnImprotExcel.Click += new System.EventHandler(this.btnImprotExcel_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(3, 32);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(110, 23);
            this.simpleButton1.TabIndex = 41;
            this.simpleButton1.Text = "导出EXCEL模板";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // imgCboBudgetType
            // 
            this.imgCboBudgetType.Location = new System.Drawing.Point(85, 42);
            this.imgCboBudgetType.Name = "imgCboBudgetType";
            this.imgCboBudgetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboBudgetType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("预算数", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("二上预算数", 2, -1)});
            this.imgCboBudgetType.Size = new System.Drawing.Size(133, 21);
            this.imgCboBudgetType.TabIndex = 78;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(818, 67);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(69, 23);
            this.btnReset.TabIndex = 49;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtFunctionSubject
            // 
            this.txtFunctionSubject.Location = new System.Drawing.Point(528, 42);
            this.txtFunctionSubject.Name = "txtFunctionSubject";
            this.txtFunctionSubject.Size = new System.Drawing.Size(133, 21);
            this.txtFunctionSubject.TabIndex = 68;
            this.txtFunctionSubject.Leave += new System.EventHandler(this.txtFunctionSubject_Leave);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(695, 67);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(69, 23);
            this.btnQuery.TabIndex = 48;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labFundType
            // 
            this.labFundType.Location = new System.Drawing.Point(17, 17);
            this.labFundType.Name = "labFundType";
            this.labFundType.Size = new System.Drawing.Size(60, 14);
            this.labFundType.TabIndex = 73;
            this.labFundType.Text = "资金性质：";
            // 
            // txtIndexFileCode
            // 
            this.txtIndexFileCode.Location = new System.Drawing.Point(310, 42);
            this.txtIndexFileCode.Name = "txtIndexFileCode";
            this.txtIndexFileCode.Size = new System.Drawing.Size(133, 21);
            this.txtIndexFileCode.TabIndex = 67;
            this.txtIndexFileCode.Leave += new System.EventHandler(this.txtIndexFileCode_Leave);
            // 
            // labIndexFileCode
            // 
            this.labIndexFileCode.Location = new System.Drawing.Point(244, 45);
            this.labIndexFileCode.Name = "labIndexFileCode";
            this.labIndexFileCode.Size = new System.Drawing.Size(60, 14);
            this.labIndexFileCode.TabIndex = 74;
            this.labIndexFileCode.Text = "指标文号：";
            // 
            // labPayKind
            // 
            this.labPayKind.Location = new System.Drawing.Point(244, 17);
            this.labPayKind.Name = "labPayKind";
            this.labPayKind.Size = new System.Drawing.Size(60, 14);
            this.labPayKind.TabIndex = 75;
            this.labPayKind.Text = "支出类型：";
            // 
            // imgCboFundType
            // 
            this.imgCboFundType.Location = new System.Drawing.Point(85, 14);
            this.imgCboFundType.Name = "imgCboFundType";
            this.imgCboFundType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboFundType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("一般预算", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("基金", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("预算外", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("国有资本经营预算", 4, -1)});
            this.imgCboFundType.Size = new System.Drawing.Size(133, 21);
            this.imgCboFundType.TabIndex = 77;
            // 
            // imgCboPayKind
            // 
            this.imgCboPayKind.Location = new System.Drawing.Point(310, 14);
            this.imgCboPayKind.Name = "imgCboPayKind";
            this.imgCboPayKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboPayKind.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("基本支出", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("项目支出", 2, -1)});
            this.imgCboPayKind.Size = new System.Drawing.Size(133, 21);
            this.imgCboPayKind.TabIndex = 76;
            this.imgCboPayKind.SelectedValueChanged += new System.EventHandler(this.imgCboPayKind_SelectedValueChanged);
            // 
            // labBudgetType
            // 
            this.labBudgetType.Location = new System.Drawing.Point(19, 45);
            this.labBudgetType.Name = "labBudgetType";
            this.labBudgetType.Size = new System.Drawing.Size(60, 14);
            this.labBudgetType.TabIndex = 72;
            this.labBudgetType.Text = "指标类型：";
            // 
            // txtPurPro
            // 
            this.txtPurPro.Enabled = false;
            this.txtPurPro.Location = new System.Drawing.Point(528, 16);
            this.txtPurPro.Name = "txtPurPro";
            this.txtPurPro.Size = new System.Drawing.Size(133, 21);
            this.txtPurPro.TabIndex = 69;
            this.txtPurPro.Leave += new System.EventHandler(this.txtPurPro_Leave);
            // 
            // labPurPro
            // 
            this.labPurPro.Location = new System.Drawing.Point(462, 19);
            this.labPurPro.Name = "labPurPro";
            this.labPurPro.Size = new System.Drawing.Size(60, 14);
            this.labPurPro.TabIndex = 70;
            this.labPurPro.Text = "项目名称：";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // CtrlIndicatorMgZg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1026, 598);
            this.Controls.Add(this.gpcIndicatorMg);
            this.Name = "CtrlIndicatorMgZg";
            this.Size = new System.Drawing.Size(1137, 598);
            this.Load += new System.EventHandler(this.CtrlIndicatorMgZg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcIndicatorMg)).EndInit();
            this.gpcIndicatorMg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGovBudget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTempBudget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBudget)).EndInit();
            this.gpcBudget.ResumeLayout(false);
            this.gpcBudget.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBuget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgCboBudgetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctionSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndexFileCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboFundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboPayKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gpcIndicatorMg;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Unit tree whose PurchaseUnitNodeClick event the Load handler wires to NodeClick.
        /// </summary>
        private ZENROVIA.Financial.UserControls.BaseDataManage.Common.CtrlBudgetUnitTree ctrlBudgetUnitTree;
        private DevExpress.XtraEditors.GroupControl gpcBudget;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnImprot;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        /// <summary>
        /// Hidden by the parameterless and dictionary constructors; in picker mode it returns the
        /// focused budget to the parent form.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl labFunctionSubject;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboBudgetType;
        private DevExpress.XtraEditors.TextEdit txtFunctionSubject;
        private DevExpress.XtraEditors.LabelControl labFundType;
        private DevExpress.XtraEditors.TextEdit txtIndexFileCode;
        private DevExpress.XtraEditors.LabelControl labIndexFileCode;
        private DevExpress.XtraEditors.LabelControl labPayKind;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboFundType;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboPayKind;
        private DevExpress.XtraEditors.LabelControl labBudgetType;
        private DevExpress.XtraEditors.TextEdit txtPurPro;
        private DevExpress.XtraEditors.LabelControl labPurPro;
        private DevExpress.XtraGrid.GridControl gcBuget;
        /// <summary>
        /// Columns and their visibility are set up here, and SetColFildName is called on every
        /// rebind.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Row-number column whose text gridView1_CustomDrawCell draws.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn FUND_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BUDGET_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn USABLE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PAY_KIND;
        private DevExpress.XtraGrid.Columns.GridColumn BUDGET_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn INDEX_FILE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn FUNCTION_SUBJECT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PRO_NAME;
        /// <summary>
        /// Hidden column whose value every row action reads as the budget key.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn BUDGET_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SECURITY_LEVEL_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn FUNCTION_SUBJECT;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PRO_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn BUDGET_SOURDE;
        private DevExpress.XtraGrid.Columns.GridColumn BUDGET_SUBTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn control_amount;
        private DevExpress.XtraGrid.Columns.GridColumn USED_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn PROJECT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SERVICE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn ECONOMY_SUBJECT;
        private DevExpress.XtraGrid.Columns.GridColumn GOV_PUR_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn USABLE_GOODS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn USABLE_PROJECT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn USABLE_SERVICE_TYPE;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private DevExpress.XtraEditors.SimpleButton btnPurPlan;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnImprotExcel;
        /// <summary>
        /// Saves a copy of the empty Excel import template.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn IS_IMPORT;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Entered-budget filter bound to YESNO in ImgCboBind; its value is sent as IsImport.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboImport;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        /// <summary>
        /// Split and recover button, hidden together with the Excel import for the usage-query
        /// title.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        /// <summary>
        /// Own-level check: when checked, GetAllBudgetInfosByBudgetInfo runs; when unchecked,
        /// GetAllBudgetInfosByBudgetInfoZg runs.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        /// <summary>
        /// Year filter filled at Load, with a blank first item.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboYear;
        private DevExpress.XtraEditors.LabelControl labYear;
        private DevExpress.XtraGrid.Columns.GridColumn YEAR;
        /// <summary>
        /// Hide-temporary check, checked by default; when checked, both queries send TempFlag "0".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTempBudget;
        /// <summary>
        /// Opens the related purchase-plan list with argument 2.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        /// <summary>
        /// Checked by default, and passed as a flag to both queries.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkGovBudget;

        #endregion
    }
}
