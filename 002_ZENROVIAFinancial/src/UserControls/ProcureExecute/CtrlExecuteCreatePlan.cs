/*
 * Collects a new approved purchase plan entered at the executing side and saves it with its budget
 * rows. OnLoad fills the pickers and binds the budget grid to an empty DataTable whose fields
 * mirror the grid columns. The grid events keep the total-amount field in step with the rows: it
 * is the sum of the 使用金额 cells while rows exist, and hand-entered when there are none. On save,
 * ValidateInputs stops at the first failing field, then ConstructReplyPurPlan and
 * ConstructBudGetInfoList build the models passed together to ReplyPurchasePlanBll.Insert. Save
 * and cancel both set DialogResult and dispose the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Comm;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.UserControls.BaseDataManage;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Properties;
namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 执行端采购申请——编制采购计划
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlExecuteCreatePlan : UserControl, IExit
    {
        /// <summary>
        /// 获取窗体的返回状态
        /// </summary>
        public System.Windows.Forms.DialogResult DialogResult { get; private set; }

        /// <summary>
        /// Last item chosen in the item picker; it persists across picker openings, so a cancelled
        /// dialog writes the previous choice back into the fields.
        /// </summary>
        private PurchaseItemsModel purchaseItem = null;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlExecuteCreatePlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 创建控件
        /// 关于效率问题：
        /// （1）高频次操作：如果等Load事件，则需要等待一瞬间(体感卡顿)，如果放在构造函数中，可感受不到卡顿
        /// （2）低频次操作：如果放在构造函数中，可能明显感受到等待时间；如果放在Load函数中，因为用户的操作会从容一点，也不会有等待感
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Application.DoEvents();//主要用于窗体控件加载，操作时的效率优化
            // The amount editor and grid are set up before any data source is bound; the total
            // label and money formatting follow once SysParam.MoneyUnit is known.
            GridViewHelper.DisableEditingIme(txtNumAmount, gcBugetPuer);
            ImageComboBoxEditHelper.BindYears(imgcboYear, -1);
            ImageComboBoxEditHelper.BindData(imgcboOrgForms, "007", -1);
            ImageComboBoxEditHelper.BindData(imgcboPurImpForms, "008", -1);
            ImageComboBoxEditHelper.BindData(imgcboSuggestPurForms, "009", -1);
            //设置金额单位
            lblBudgetMoneyUnit.Text = string.Format("金额单位：{0}", SysEnum.JEDWMethod(SysParam.MoneyUnit));
            SetMoneyColumnFormatter();

            //绑定采购单位
            ImageComboBoxItem _comboxItem = new ImageComboBoxItem(SysParam.CurrentPurchaseUnit.UnitName, SysParam.CurrentPurchaseUnit.PurUnitId);
            imgcboPurchaseOrg.Properties.Items.Add(_comboxItem);
            imgcboPurchaseOrg.SelectedItem = _comboxItem;

            // The grid's in-cell combos are bound here, before the data table is attached, so the
            // code columns display through them from the first row.
            ImageComboBoxEditHelper.BindData(imgcboFundType, "005", false);
            ImageComboBoxEditHelper.BindData(imgcboPayKind, "002", false);
            ImageComboBoxEditHelper.BindData(imgcboBudgetType, "001", false);
            // One table column is created per grid column, using its FieldName and ColumnType, so
            // each grid column binds to a table field of the same name; row edits then land in
            // this table, which btnDelete_Click removes rows from.
            DataTable _budgetTable = new DataTable();
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gvwBugetPuer.Columns)
            {
                _budgetTable.Columns.Add(c.FieldName, c.ColumnType);
            }
            gcBugetPuer.DataSource = _budgetTable;
        }
        #region Methods
        #region Private Methods

        /// <summary>
        /// Sets the edit mask of the grid's amount cells from the configured money unit; with
        /// UseMaskAsDisplayFormat off, the mask governs typing only, and the column's display
        /// format is applied separately by SysFormat.
        /// </summary>
        private void SetMoneyColumnFormatter()
        {
            SysFormat.SetFormatMoney(gcMakeAmount, false);
            txtNumAmount.Mask.MaskType = MaskType.Numeric;
            txtNumAmount.Mask.UseMaskAsDisplayFormat = false;
            // Fraction digits allowed per unit: up to 6 for Wan, up to 10 for Ge, and up to 2 for
            // any other unit.
            if (SysParam.MoneyUnit == SysEnum.MoneyUnitEnum.Wan)
            {
                txtNumAmount.Mask.EditMask = "##,###,###,##0.######";
            }
            else if (SysParam.MoneyUnit == SysEnum.MoneyUnitEnum.Ge)
            {
                txtNumAmount.Mask.EditMask = "#,###,##0.##########";
            }
            else
            {
                txtNumAmount.Mask.EditMask = "###,###,###,###,##0.##";
            }
        }

        #region 采购预算信息
        /// <summary>
        /// 计算采购总金额
        /// </summary>
        private void CalculateBudgetAmount()
        {
            // Sums the 使用金额 cell of every grid row and writes the sum into the total field as
            // text; for rows of 1200.5 and 300 the total becomes "1500.5".
            double _allSumMoney = 0;
            for (int _i = 0; _i < gvwBugetPuer.RowCount; _i++)
            {
                object cellvalue = gvwBugetPuer.GetRowCellValue(_i, gcMakeAmount);
                double _cellSumMoney = cellvalue.ConvertToDouble();
                _allSumMoney = _allSumMoney + _cellSumMoney;
            }
            txtMoneyBugetAmount.MoneyText = _allSumMoney.ToString();
        }

        #endregion
        /// <summary>
        /// 检查输入项的正确性
        /// </summary>
        /// <returns>验证通过返回真，未通过返回假</returns>
        private bool ValidateInputs()
        {
            // Earlier markers are cleared first so only the field that fails this run is flagged.
            if (dxErrorProvider.HasErrors)
            {
                dxErrorProvider.ClearErrors();
            }
            //采购申请编码
            if (txtPurPlanCode.Text.Trim().Length == 0)
            {
                dxErrorProvider.SetError(txtPurPlanCode, "该项不能为空！");
                return false;
            }
            //年度
            if (imgcboYear.EditValue == null)
            {
                dxErrorProvider.SetError(imgcboYear, "该项不能为空！");
                return false;
            }
            //采购品目
            if (btnPurItem.Text.Trim().Length == 0)
            {
                dxErrorProvider.SetError(btnPurItem, "该项不能为空！");
                return false;
            }
            // Grid rows are checked only for fund type and amount; a failure here shows a message
            // box and sets no provider error, so btnSave_Click finds no control to scroll to.
            if (gvwBugetPuer.RowCount > 0)
            {
                //为了使gvwBugetPuer.GetRowCellValue(iCurRow, gcMakeAmount)能够取到最新的值
                gvwBugetPuer.UpdateCurrentRow();
                for (int iCurRow = 0; iCurRow < gvwBugetPuer.RowCount; iCurRow++)
                {
                    string _fundType = gvwBugetPuer.GetRowCellValue(iCurRow, gcFundType).ConvertToString();
                    if (_fundType == null)
                    {
                        SysMessageBox.ShowInformation(this, "预算列表中的资金性质不能为空！");
                        return false;
                    }
                    double? _makAmount = gvwBugetPuer.GetRowCellValue(iCurRow, gcMakeAmount).ConvertToNullableDouble();
                    if (!_makAmount.HasValue)
                    {
                        SysMessageBox.ShowInformation(this, "预算列表中的使用金额不能为空！");
                        return false;
                    }
                }
            }
            // The total is checked after the rows, so with rows present it is the computed sum
            // being parsed; with no rows it is whatever the user typed.
            if (txtMoneyBugetAmount.MoneyText.Trim().Length == 0)
            {
                dxErrorProvider.SetError(txtMoneyBugetAmount.TextEdit, "该项不能为空！");
                return false;
            }
            double result;
            if (!Double.TryParse(txtMoneyBugetAmount.MoneyText.Trim(), out result))
            {
                dxErrorProvider.SetError(txtMoneyBugetAmount.TextEdit, "输入格式错误！");
                return false;
            }
            if (imgcboOrgForms.EditValue == null)
            {
                dxErrorProvider.SetError(imgcboOrgForms, "该项不能为空！");
                return false;
            }
            if (imgcboPurImpForms.EditValue == null)
            {
                dxErrorProvider.SetError(imgcboPurImpForms, "该项不能为空！");
                return false;
            }
            if (imgcboSuggestPurForms.EditValue == null)
            {
                dxErrorProvider.SetError(imgcboSuggestPurForms, "该项不能为空！");
                return false;
            }
            // The uniqueness lookup runs last, so the database is only queried once every local
            // check has passed.
            string purPlanCode = txtPurPlanCode.Text.Trim();
            PurchasePlanBll bll = new PurchasePlanBll();
            if (bll.ExistPurPlanCode(purPlanCode))
            {
                dxErrorProvider.SetError(txtPurPlanCode, "采购申请编码已存在！");
                return false;
            }
            return true;
        }


        /// <summary>
        /// 构建申启请预算列表
        /// </summary>
        /// <returns>预算列表</returns>
        private List<BudgetInfoModel> ConstructBudGetInfoList()
        {
            // Returns null, not an empty list, when the grid has no rows; Insert receives that
            // null as the budget list.
            List<BudgetInfoModel> BudGetInfoModels = null;
            if (gvwBugetPuer.RowCount > 0)
            {
                BudGetInfoModels = new List<BudgetInfoModel>();
                for (int i = 0; i < gvwBugetPuer.RowCount; i++)
                {
                    BudgetInfoModel _budGetInfoModel = new BudgetInfoModel();
                    _budGetInfoModel.OrgCode = SysParam.CurrentPurchaseUnit.OrgCode;
                    // Every row is stamped with the current purchase unit's OrgCode, whatever unit
                    // the plan itself names.
                    if (gvwBugetPuer.GetRowCellDisplayText(i, gcIndexFileCode) != null)
                    {
                        _budGetInfoModel.IndexFileCode = gvwBugetPuer.GetRowCellDisplayText(i, gcIndexFileCode).Trim();
                    }

                    // Null and DBNull cells leave the model's property at its default instead of
                    // storing the text of an empty value.
                    object objvalue = gvwBugetPuer.GetRowCellValue(i, gcFundType);
                    if (objvalue != null && objvalue != DBNull.Value)
                    {
                        _budGetInfoModel.FundType = objvalue.ToString();
                    }

                    objvalue = gvwBugetPuer.GetRowCellValue(i, gcPayKind);
                    if (objvalue != null && objvalue != DBNull.Value)
                    {
                        _budGetInfoModel.PayKind = objvalue.ToString();
                    }

                    objvalue = gvwBugetPuer.GetRowCellValue(i, gcBudgetType);
                    if (objvalue != null && objvalue != DBNull.Value)
                    {
                        _budGetInfoModel.BudgetType = objvalue.ToString();
                    }

                    object _cellValue = gvwBugetPuer.GetRowCellValue(i, gcMakeAmount);
                    _budGetInfoModel.BudgetTotalAmount = _cellValue.ConvertToDouble();
                    // Each row carries its amount as the budget total and starts with no
                    // government-procurement amount.
                    _budGetInfoModel.GovPurTotalAmount = 0.0f;
                    _budGetInfoModel.DataSign = "1";
                    // It comes with the approved plan, as an imported budget does: the budget package
                    // import reads IS_IMPORT of every budget row and treats "0" as a local indicator.
                    _budGetInfoModel.IsImport = "1";
                    BudGetInfoModels.Add(_budGetInfoModel);
                }
            }
            return BudGetInfoModels;
        }

        /// <summary>
        /// Builds the plan model from the form; it relies on ValidateInputs having run, since the
        /// year and the three form combos are read with ToString and would throw if empty.
        /// </summary>
        private ReplyPurchasePlanModel ConstructReplyPurPlan()
        {
            ReplyPurchasePlanModel purPlan = new ReplyPurchasePlanModel();

            // One new GUID, formatted without hyphens, serves as both the reply id and the plan
            // id.
            purPlan.ReplyPurplanId = Guid.NewGuid().ToString("N");

            purPlan.PurchasePlanId = purPlan.ReplyPurplanId;

            purPlan.PurchasePlanCode = txtPurPlanCode.Text.Trim();

            purPlan.GpmsYear = imgcboYear.EditValue.ToString();

            purPlan.PurUnitId = imgcboPurchaseOrg.EditValue.ToString();
            // The unit's org code and name come from SysParam when it is the current unit; any
            // other id is looked up through PurchaseUnitBll.
            if (purPlan.PurUnitId == SysParam.CurrentPurchaseUnit.PurUnitId)
            {
                purPlan.OrgCode = SysParam.CurrentPurchaseUnit.OrgCode;
                purPlan.UnitName = SysParam.CurrentPurchaseUnit.UnitName;
            }
            else
            {
                PurchaseUnitBll _purUnitBll = new PurchaseUnitBll();
                PurchaseUnitModel _purUnitModel = _purUnitBll.SelectOneByPrimary(purPlan.PurUnitId);
                purPlan.OrgCode = _purUnitModel.OrgCode;
                purPlan.UnitName = _purUnitModel.UnitName;
            }
            PurchaseItemsModel tag = btnPurItem.Tag as PurchaseItemsModel;
            if (tag != null)
            {
                purPlan.PurItemCode = tag.PurItemCode;
                purPlan.Version = tag.Version;
            }

            // Quantity and total are only assigned when their text parses; blank or unparsable
            // text leaves the model defaults in place.
            int result;
            if (!string.IsNullOrEmpty(txtPurAmount.Text.Trim()))
            {
                if (int.TryParse(txtPurAmount.Text.Trim(), out result))
                {
                    purPlan.PurchaseAmount = result;
                }
            }
            double result1;
            if (!string.IsNullOrEmpty(txtMoneyBugetAmount.MoneyText.Trim()))
            {
                if (double.TryParse(txtMoneyBugetAmount.MoneyText.Trim(), out result1))
                {
                    purPlan.PurchaseTotalAmount = result1;
                }
            }
            purPlan.OrgForm = imgcboOrgForms.EditValue.ToString();
            purPlan.PurForm = imgcboPurImpForms.EditValue.ToString();
            purPlan.PurMet = imgcboSuggestPurForms.EditValue.ToString();
            // An approved plan entered at the executing side is executing at once: the plan pickers of the
            // execution editor list only replies in 执行中.
            purPlan.PurPlanState = ((int)ProcurePlanStateEnum.执行中).ToString();
            // It is filled in as a centralized plan (item, quantity, organisation form), which the editor
            // checks the remaining quantity of.
            purPlan.CompileType = ((int)SysEnum.PurPlanCompilTypeEnum.填报).ToString();
            purPlan.PurPlanType = "1";
            purPlan.ImportType = "2";
            purPlan.DataSources = "1";
            purPlan.CompileTime = System.DateTime.Now;
            // The compiling unit is always the current purchase unit, separate from PurUnitId
            // chosen above.
            purPlan.CompilePurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            return purPlan;
        }

        /// <summary>
        /// Moves focus to the first control flagged by the error provider and scrolls it into view.
        /// </summary>
        private void ScrollToFirstErrorEdit()
        {
            IList<Control> ctrlList = dxErrorProvider.GetControlsWithError();
            if (ctrlList != null && ctrlList.Count > 0)
            {
                // A disabled control cannot take focus, so it is enabled just long enough to focus
                // and scroll to it, then disabled again.
                if (!ctrlList[0].Enabled)
                {
                    ctrlList[0].Enabled = true;
                    ctrlList[0].Focus();
                    ScrollToControl(ctrlList[0]);
                    ctrlList[0].Enabled = false;
                }
                else
                {
                    ctrlList[0].Focus();
                    ScrollToControl(ctrlList[0]);
                }
            }
        }

        #endregion
        #endregion


        #region IExit 成员
        /// <summary>
        /// Always answers None, so the host gets no exit confirmation from this control.
        /// </summary>
        public System.Windows.Forms.DialogResult EnsureExit()
        {
            return System.Windows.Forms.DialogResult.None;
        }
        #endregion
      
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new row is posted at once so it exists in the bound table and in RowCount, which
            // raises RowCountChanged and recomputes the total.
            gvwBugetPuer.AddNewRow();
            gvwBugetPuer.UpdateCurrentRow();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Works on the rows ticked in the 选择 column; nothing is deleted and a notice is shown
            // when none are ticked.
            List<DataRow> drs = GridFillDataHelper.GetGridViewSelectedData(gvwBugetPuer);
            if(drs.Count==0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            else
            {
                foreach(DataRow dr in drs)
                {
                    // These rows were added in this session, so Delete removes them from the table
                    // outright, and the row-count handler then refreshes the total.
                    dr.Delete();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is built or saved unless every check passes; on failure the view moves to
            // the flagged field.
            if (!ValidateInputs())
            {
                ScrollToFirstErrorEdit();
                return;
            }
            ReplyPurchasePlanModel purPlan = ConstructReplyPurPlan();
            List<BudgetInfoModel> budGetInfoModels = ConstructBudGetInfoList();
            ReplyPurchasePlanBll purPlanBll = new ReplyPurchasePlanBll();

            // Plan and budget rows go to Insert together; only on success does the control report
            // OK and dispose itself, while a failure keeps the form open for another try.
            if (purPlanBll.Insert(purPlan, budGetInfoModels))
            {
                SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                this.DialogResult = DialogResult.OK;
                this.Dispose();
            }
            else
            {
                SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Nothing is cleared unless the user answers Yes.
            DialogResult _ensureClear = SysMessageBox.ShowQuestion(this, Resources.SYS_RESET_CONFIRM);
            if (_ensureClear != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            // The year is reset to the current calendar year and the three form combos to no
            // selection; the plan code and the grid rows are not touched here.
            imgcboYear.EditValue = DateTime.Now.Year;
            imgcboPurchaseOrg.EditValue = SysParam.CurrentUser.OrgId;
            btnPurItem.Text = string.Empty;
            txtPurItemCode.Text = string.Empty;
            txtItemUnit.Text = string.Empty;
            txtPurAmount.Text = string.Empty;
            txtMoneyBugetAmount.MoneyText = string.Empty;
            imgcboOrgForms.SelectedIndex = -1;
            imgcboPurImpForms.SelectedIndex = -1;
            imgcboSuggestPurForms.SelectedIndex = -1;
            // Any markers from an earlier failed save are removed so the cleared form shows no
            // stale errors.
            if (dxErrorProvider.HasErrors)
            {
                dxErrorProvider.ClearErrors();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancelling also needs a Yes; the control then reports Cancel and disposes itself
            // without saving.
            var result = SysMessageBox.ShowQuestion(this, "确认要取消新增采购申请吗？"); 
            if (result != DialogResult.Yes)
            {
                return;
            }
            DialogResult = DialogResult.Cancel;
            Dispose();
        }

        private void btnPurItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The picker lists only items of the currently valid item version; if there is no
            // valid version or it has no items, the click does nothing.
            PurchaseItemsVersionBll purVersionBll = new PurchaseItemsVersionBll();
            PurchaseItemsVersionModel purVersion = purVersionBll.SelectValidPurItemVersion();
            if (purVersion == null)
            {
                return;
            }
            PurchaseItemsBll purItemBll = new PurchaseItemsBll();
            List<PurchaseItemsModel> purItems = purItemBll.SelectAllValidByVersion(purVersion.Code);
            if (purItems == null || purItems.Count <= 0) 
            {
                return;
            }
            CtrlPurItemsSearch ctrl = new CtrlPurItemsSearch(purItems, true);
            ctrl.Dock = DockStyle.Fill;
            FrmContainer frm = new FrmContainer(ctrl,"选择品目");
            frm.Size = new Size(300, 500);
            DialogResult _dialogResult = frm.ShowDialog(this);
            // Both Yes and OK from the container form count as a confirmed choice.
            if (_dialogResult == DialogResult.Yes || _dialogResult == DialogResult.OK)
            {
                purchaseItem = ctrl.SelectedPurchaseItem;
            }
            // The name, code and unit fields are filled from purchaseItem, which holds the last
            // confirmed choice even when this dialog was cancelled.
            if (purchaseItem != null)
            {
                btnPurItem.Text = purchaseItem.PurItemName;
                txtPurItemCode.Text = purchaseItem.PurItemCode;
                txtItemUnit.Text = purchaseItem.MeasureUnit;
            }
        }

        /// <summary>
        /// With no rows the total is emptied and made editable for manual entry; with rows it is
        /// locked and recomputed from the cells.
        /// </summary>
        private void gvwBugetPuer_RowCountChanged(object sender, EventArgs e)
        {
            if (gvwBugetPuer.RowCount == 0)
            {
                txtMoneyBugetAmount.MoneyText = string.Empty;
                txtMoneyBugetAmount.Enabled = true;
            }
            else
            {
                txtMoneyBugetAmount.Enabled = false;
                CalculateBudgetAmount();
            }
        }

        /// <summary>
        /// Cell edits are checked by the focused column: 指标文号 rejects null or blank text, 使用金额
        /// rejects null or DBNull; other columns accept any value.
        /// </summary>
        private void gvwBugetPuer_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = gvwBugetPuer.FocusedColumn;
            if (column == gcIndexFileCode )
            {
                if (e.Value == null || e.Value.ToString().Trim().Length == 0)
                {
                    e.Valid = false;
                }
            }
            else if (column == gcMakeAmount)
            {
                if (e.Value.IsNullOrDBNull())
                {
                    e.Valid = false;
                }
            }           
        }

        /// <summary>
        /// Only amount edits trigger a recount, since no other column feeds the total.
        /// </summary>
        private void gvwBugetPuer_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == gcMakeAmount)
            {
                CalculateBudgetAmount();
            }
        }
    }
}
