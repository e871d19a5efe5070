/*
 * A DevExpress user control that moves available money between one budget and the split budgets of
 * subordinate units, in the goods, project and service categories. On load it shows the budget and
 * the split budgets that already hang under it. The user picks a unit from a tree dialog or from
 * that list. The split and recycle buttons then validate the input, re-read the parent budget,
 * check the limits, update the child and the parent, and write a flow record. The two fields, the
 * budget and the chosen unit, are shared by every handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    /// <summary>
    /// 预算划分/预算回收：把一条预算的可用金额划分给下级单位（生成或追加下级单位的拆分预算），
    /// 或从下级单位的拆分预算中回收可用金额；每次操作记入预算指标流程（BUDGET_ASSIGN_INFO）。
    /// </summary>
    public partial class CtrlIndicatorSplitRecycling : XtraUserControl
    {
        #region 成员变量

        /// <summary>
        /// 被划分的预算
        /// </summary>
        private BudgetInfoModel _budgetInfoModel = null;

        /// <summary>
        /// 划分/回收的单位
        /// </summary>
        private PurchaseUnitModel _assignUnitModel = null;

        /// <summary>
        /// One business-logic instance serves every budget read and write in this control.
        /// </summary>
        private BudgetInfoBll _budgetInfoBll = new BudgetInfoBll();

        #endregion

        #region 构造函数

        /// <summary>
        /// With this constructor _budgetInfoModel stays null, so the Load handler returns before
        /// touching any data.
        /// </summary>
        public CtrlIndicatorSplitRecycling()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The model is re-read by its BudgetCode before each split or recycle, so the loaded copy
        /// is only used for display and as the key.
        /// </summary>
        public CtrlIndicatorSplitRecycling(BudgetInfoModel pBudgetInfoModel)
        {
            InitializeComponent();
            _budgetInfoModel = pBudgetInfoModel;
        }

        #endregion

        #region 内部函数

        /// <summary>
        /// 显示被划分预算的信息和可用金额
        /// </summary>
        private void SetBudgetInfo()
        {
            // If the unit lookup returns null, the unit name box keeps its previous text.
            PurchaseUnitModel unit = new PurchaseUnitBll().SelectOneByPrimary(_budgetInfoModel.PurUnitId);
            if (unit != null) txtUnitName.Text = unit.UnitName;//预算单位
            txtPurProName.Text = _budgetInfoModel.PurProName;//项目名称
            txtIndexFileCode.Text = _budgetInfoModel.IndexFileCode;//指标文号
            txtFunctionSubjectName.Text = _budgetInfoModel.FunctionSubjectName;//功能科目
            // Only the per-category available amounts are shown; the overall UsableAmount is not
            // displayed here.
            txtUsableGoods.MoneyText = _budgetInfoModel.UsableGoodsType.ToString();
            txtUsableProject.MoneyText = _budgetInfoModel.UsableProjectType.ToString();
            txtUsableService.MoneyText = _budgetInfoModel.UsableServiceType.ToString();
        }

        /// <summary>
        /// 加载已划分给下级单位的预算
        /// </summary>
        private void LoadAssignList()
        {
            // Lists every budget whose parent code is this budget's code; the PUR_UNIT_ID column
            // of these rows is read by the focus handler.
            DataTable dt = _budgetInfoBll.SelectByParentCode(_budgetInfoModel.BudgetCode);
            gdcAssign.DataSource = dt;
            gvwAssign.BestFitColumns();
        }

        /// <summary>
        /// 校验划分/回收单位和金额
        /// </summary>
        private bool CheckInput()
        {
            // The unit stays null until it is picked from the tree dialog or from a row in the
            // list.
            if (_assignUnitModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择划分/回收单位。");
                return false;
            }
            // Units are compared by PurUnitId, so the budget's own unit can never receive or
            // return money here.
            if (_assignUnitModel.PurUnitId == _budgetInfoModel.PurUnitId)
            {
                SysMessageBox.ShowInformation(this, "不能划分给预算所属单位。");
                return false;
            }
            if (double.Parse(txtGoods.MoneyText) < 0 || double.Parse(txtProject.MoneyText) < 0 || double.Parse(txtService.MoneyText) < 0)
            {
                SysMessageBox.ShowInformation(this, "金额不能小于0。");
                return false;
            }
            // Single amounts may be zero, but their sum must be positive: 0, 0, 50 passes, while
            // 0, 0, 0 is rejected.
            if (double.Parse(txtGoods.MoneyText) + double.Parse(txtProject.MoneyText) + double.Parse(txtService.MoneyText) <= 0)
            {
                SysMessageBox.ShowInformation(this, "请输入划分/回收金额。");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 记录预算指标流程
        /// </summary>
        /// <param name="pNewBudgetCode">下级单位的拆分预算编码</param>
        /// <param name="pSign">1：划分 0：回收</param>
        private void InsertAssignInfo(string pNewBudgetCode, double pGoods, double pProject, double pService, string pSign)
        {
            // Writes one flow row per split or recycle; the same positive amounts are stored in
            // both cases and only Sign tells the direction.
            BudgetAssignInfoBll assignBll = new BudgetAssignInfoBll();
            BudgetAssignInfoModel model = new BudgetAssignInfoModel();
            model.BudgetInfoId = assignBll.GeneratePrimarykey();
            model.AssignUnitId = _assignUnitModel.OrgCode;//被分配单位编码
            model.AssignRole = _assignUnitModel.OrgGrade;//被分配单位角色
            model.ArriveId = _assignUnitModel.PurUnitId;//分配单位
            model.AssignPrimevalId = _budgetInfoModel.BudgetCode;//原编码
            model.AssignNewId = pNewBudgetCode;//新编码
            model.GoodsType = pGoods;
            model.ProjectsType = pProject;
            model.ServiceType = pService;
            // The total is the sum of the three categories, e.g. 100 + 20 + 30 gives 150.
            model.AssignTotalAmount = pGoods + pProject + pService;
            model.AssignTime = DateTime.Now;
            model.Sign = pSign;
            assignBll.Insert(model);
        }

        #endregion

        #region 控件事件

        private void CtrlIndicatorSplitRecycling_Load(object sender, EventArgs e)
        {
            // Skipping at design time or without a budget keeps the designer and the parameterless
            // constructor from querying data.
            if (this.DesignMode || _budgetInfoModel == null) return;
            // The money unit is appended to the label's existing caption, so it is added once per
            // load.
            lblJEDW.Text += ZENROVIA.Comm.SysEnum.JEDWMethod(SysParam.MoneyUnit);
            SysFormat.SetFormatMoney(gcGoodsType);
            SysFormat.SetFormatMoney(gcProjectType);
            SysFormat.SetFormatMoney(gcServiceType);
            SysFormat.SetFormatMoney(gcGovPurTotalAmount);
            SysFormat.SetFormatMoney(gcUsableAmount);
            SetBudgetInfo();
            LoadAssignList();
        }

        /// <summary>
        /// 选择划分/回收单位
        /// </summary>
        private void btnEditUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The unit is replaced only when the dialog returns OK; on cancel the earlier
            // selection stays.
            FrmPurUnitTree frm = new FrmPurUnitTree();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                _assignUnitModel = frm.PurUnitModel;
                btnEditUnit.Text = _assignUnitModel.UnitName;
            }
        }

        /// <summary>
        /// 列表中选中的单位作为回收单位
        /// </summary>
        private void gvwAssign_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Whichever selection was made last, tree dialog or focused row, is the unit the split
            // and recycle buttons act on.
            DataRow dr = gvwAssign.GetFocusedDataRow();
            if (dr == null) return;
            // If the row's unit cannot be found, the previous selection is kept.
            PurchaseUnitModel unit = new PurchaseUnitBll().SelectOneByPrimary(dr["PUR_UNIT_ID"].ToString());
            if (unit != null)
            {
                _assignUnitModel = unit;
                btnEditUnit.Text = unit.UnitName;
            }
        }

        /// <summary>
        /// 划分：从本预算的可用金额中划出，生成或追加下级单位的拆分预算
        /// </summary>
        private void btnSplit_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            double goods = double.Parse(txtGoods.MoneyText);
            double project = double.Parse(txtProject.MoneyText);
            double service = double.Parse(txtService.MoneyText);
            // Re-reading from storage makes the limit check and the subtraction use the current
            // available amounts, not the values held since the control opened.
            _budgetInfoModel = _budgetInfoBll.SelectOneByPrimary(_budgetInfoModel.BudgetCode);
            // Each category is checked on its own, and null counts as 0: with usable goods 100, a
            // request of 120 goods is refused even if the other categories have room.
            if (goods > (_budgetInfoModel.UsableGoodsType ?? 0) || project > (_budgetInfoModel.UsableProjectType ?? 0) || service > (_budgetInfoModel.UsableServiceType ?? 0))
            {
                SysMessageBox.ShowInformation(this, Resources.OVER_BUDGET);
                return;
            }
            try
            {
                // An existing split budget is found by parent code plus the unit's OrgCode, so
                // repeated splits to one unit accumulate in a single child.
                BudgetInfoModel child = _budgetInfoBll.SelectByParentAndUnit(_budgetInfoModel.BudgetCode, _assignUnitModel.OrgCode);
                bool isNew = child == null;
                if (isNew)
                {
                    // 下级单位的拆分预算沿用本预算的指标信息，金额从0开始累加
                    child = _budgetInfoModel.Copy();
                    // The new key and BudgetParentId make the child appear in LoadAssignList and
                    // be found by later splits and recycles.
                    child.BudgetCode = _budgetInfoBll.GeneratePrimarykey();
                    child.PurUnitId = _assignUnitModel.PurUnitId;
                    child.OrgCode = _assignUnitModel.OrgCode;
                    child.BugRalTreeCode = _assignUnitModel.BugRalTreeCode;
                    child.BudgetParentId = _budgetInfoModel.BudgetCode;
                    child.IsChai = "1";//是否拆分
                    child.AssignRecId = null;
                    // All amounts are zeroed so the additions below leave the new child holding
                    // exactly the split amounts.
                    child.BudgetTotalAmount = child.GovPurTotalAmount = 0;
                    child.UsableAmount = child.GoodsType = child.ProjectType = child.ServiceType = 0;
                    child.UsableGoodsType = child.UsableProjectType = child.UsableServiceType = 0;
                }
                // Both the category amount and its usable amount grow by the split, e.g. a child
                // with goods 50 and usable goods 30 receiving 20 ends at 70 and 50.
                child.GoodsType = (child.GoodsType ?? 0) + goods;
                child.ProjectType = (child.ProjectType ?? 0) + project;
                child.ServiceType = (child.ServiceType ?? 0) + service;
                child.UsableGoodsType = (child.UsableGoodsType ?? 0) + goods;
                child.UsableProjectType = (child.UsableProjectType ?? 0) + project;
                child.UsableServiceType = (child.UsableServiceType ?? 0) + service;
                child.BudgetTotalAmount += goods + project + service;
                child.GovPurTotalAmount += goods + project + service;
                child.UsableAmount = (child.UsableAmount ?? 0) + goods + project + service;
                if (isNew) _budgetInfoBll.Insert(child);
                else _budgetInfoBll.Update(child);

                // The parent only loses usable amounts; its category amounts and totals stay as
                // they were. Usable goods 100 minus a split of 30 leaves 70.
                _budgetInfoModel.UsableGoodsType = (_budgetInfoModel.UsableGoodsType ?? 0) - goods;
                _budgetInfoModel.UsableProjectType = (_budgetInfoModel.UsableProjectType ?? 0) - project;
                _budgetInfoModel.UsableServiceType = (_budgetInfoModel.UsableServiceType ?? 0) - service;
                _budgetInfoModel.UsableAmount = (_budgetInfoModel.UsableAmount ?? 0) - (goods + project + service);
                // The child, the parent and the flow record are written as separate calls in that
                // order. Any exception jumps to the catch, which logs and reports failure without
                // undoing writes this method already made.
                _budgetInfoBll.Update(_budgetInfoModel);

                InsertAssignInfo(child.BudgetCode, goods, project, service, "1");
                SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
            }
            catch (Exception ex)
            {
                LogHelper.Createinstance("Budget.log").Error("预算划分失败！原因：" + ex);
                SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
            }
            // The display and the list are refreshed whether the save succeeded or failed.
            SetBudgetInfo();
            LoadAssignList();
        }

        /// <summary>
        /// 回收：从下级单位拆分预算的可用金额中收回，退回本预算的可用金额
        /// </summary>
        private void btnRecycle_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            double goods = double.Parse(txtGoods.MoneyText);
            double project = double.Parse(txtProject.MoneyText);
            double service = double.Parse(txtService.MoneyText);
            _budgetInfoModel = _budgetInfoBll.SelectOneByPrimary(_budgetInfoModel.BudgetCode);
            // Recycling needs an existing split budget for the chosen unit, looked up the same way
            // as in a split.
            BudgetInfoModel child = _budgetInfoBll.SelectByParentAndUnit(_budgetInfoModel.BudgetCode, _assignUnitModel.OrgCode);
            if (child == null)
            {
                SysMessageBox.ShowInformation(this, "该单位没有划分的预算。");
                return;
            }
            // Limits are checked against the child's usable amounts, not its totals, so money the
            // child has already used cannot be taken back.
            if (goods > (child.UsableGoodsType ?? 0) || project > (child.UsableProjectType ?? 0) || service > (child.UsableServiceType ?? 0))
            {
                SysMessageBox.ShowInformation(this, Resources.OVER_BUDGET);
                return;
            }
            try
            {
                // This reverses a split: a child with usable goods 50 recycling 20 drops to 30,
                // and the parent's usable goods rise by 20.
                child.GoodsType = (child.GoodsType ?? 0) - goods;
                child.ProjectType = (child.ProjectType ?? 0) - project;
                child.ServiceType = (child.ServiceType ?? 0) - service;
                child.UsableGoodsType = (child.UsableGoodsType ?? 0) - goods;
                child.UsableProjectType = (child.UsableProjectType ?? 0) - project;
                child.UsableServiceType = (child.UsableServiceType ?? 0) - service;
                child.BudgetTotalAmount -= goods + project + service;
                child.GovPurTotalAmount -= goods + project + service;
                child.UsableAmount = (child.UsableAmount ?? 0) - (goods + project + service);
                _budgetInfoBll.Update(child);

                // Only the parent's usable amounts are restored; its category amounts and totals
                // are untouched, mirroring the split.
                _budgetInfoModel.UsableGoodsType = (_budgetInfoModel.UsableGoodsType ?? 0) + goods;
                _budgetInfoModel.UsableProjectType = (_budgetInfoModel.UsableProjectType ?? 0) + project;
                _budgetInfoModel.UsableServiceType = (_budgetInfoModel.UsableServiceType ?? 0) + service;
                _budgetInfoModel.UsableAmount = (_budgetInfoModel.UsableAmount ?? 0) + goods + project + service;
                _budgetInfoBll.Update(_budgetInfoModel);

                // The flow record takes the child's code and Sign "0", with the amounts stored as
                // positive values.
                InsertAssignInfo(child.BudgetCode, goods, project, service, "0");
                SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
            }
            catch (Exception ex)
            {
                LogHelper.Createinstance("Budget.log").Error("预算回收失败！原因：" + ex);
                SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
            }
            SetBudgetInfo();
            LoadAssignList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the hosting form with OK; the control relies on being placed on a form, since
            // ParentForm is used directly.
            this.ParentForm.DialogResult = DialogResult.OK;
            this.ParentForm.Close();
        }

        #endregion
    }
}
