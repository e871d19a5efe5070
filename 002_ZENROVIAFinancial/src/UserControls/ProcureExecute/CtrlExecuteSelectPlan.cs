/*
 * Lists a purchase unit's executable purchase plans in a grid with a checkbox column, filtered by
 * plan code and item name, and returns the codes of the checked plans. OnLoad formats the columns
 * and runs the first query, and the search button reruns it. On confirm, every checked row must
 * share one unit, must match PurUnitId when that is set, and must not be in UsingPlanIDs. The
 * codes are then stored in PurchasePlanCodes, DialogResult becomes OK and the control disposes
 * itself. The caller sets UsingPlanIDs and PurUnitId before showing the control and reads both
 * results after it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 选择采购申请列表（已批复、执行中的采购申请）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlExecuteSelectPlan : DevExpress.XtraEditors.XtraUserControl, IExit
    {
        #region 成员
        /// <summary>
        /// 对话框结果
        /// </summary>
        private DialogResult dialogResult = DialogResult.None;
        /// <summary>
        /// 已使用的采购申请ID集合
        /// </summary>
        private List<string> usingPlanIDs = null;
        /// <summary>
        /// 已选择的采购申请Code集合
        /// </summary>
        private List<string> purchasePlanCodes = null;
        /// <summary>
        /// 采购单位ID
        /// </summary>
        private string purUnitId = null;
        /// <summary>
        /// 列出其采购申请的单位（签约单位），未指定时为当前单位
        /// </summary>
        private PurchaseUnitModel purchaseUnit = null;
        #endregion

        #region 属性
        /// <summary>
        /// 对话框结果
        /// </summary>
        public DialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }
        /// <summary>
        /// 已使用的采购申请ID集合
        /// </summary>
        public List<string> UsingPlanIDs
        {
            get { return usingPlanIDs; }
            set { usingPlanIDs = value; }
        }
        /// <summary>
        /// 已选择的采购申请Code集合
        /// </summary>
        public List<string> PurchasePlanCodes
        {
            get { return purchasePlanCodes; }
        }
        /// <summary>
        /// 采购单位ID
        /// </summary>
        public string PurUnitId
        {
            get { return purUnitId; }
            set { purUnitId = value; }
        }
        #endregion

        #region 构造函数
        public CtrlExecuteSelectPlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列出指定单位的采购申请
        /// </summary>
        /// <param name="purchaseUnit">签约单位</param>
        public CtrlExecuteSelectPlan(PurchaseUnitModel purchaseUnit)
            : this()
        {
            this.purchaseUnit = purchaseUnit;
        }
        #endregion

        #region 加载
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lblJEDW.Text = string.Format("金额单位：{0}", ZENROVIA.Comm.SysEnum.JEDWMethod(SysParam.MoneyUnit));
            SysFormat.SetFormatMoney(gcPurTotalAmount);
            SysFormat.SetFormatYearMonthDay(gcCompileTime);
            SysFormat.SetFormatYearMonthDay(gcPlanPurTime);
            SearchAndBindData();
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询和绑定数据
        /// </summary>
        private void SearchAndBindData()
        {
            // A unit passed to the constructor takes precedence; otherwise the current purchase
            // unit from SysParam is used.
            string unitId = purchaseUnit != null ? purchaseUnit.PurUnitId : SysParam.CurrentPurchaseUnit.PurUnitId;
            try
            {
                ReplyPurchasePlanBll bll = new ReplyPurchasePlanBll();
                // Only the trimmed code and item-name filters are supplied, so an empty text box
                // adds no filter on that field beyond what the query does with an empty string.
                DataTable dt = bll.SelectExecutableTable(txtPurPlanCode.Text.Trim(), null, txtItemName.Text.Trim(), null, null, null,
                    null, null, unitId);
                if (dt != null)
                {
                    // The unbound boolean "_chk" column backs the gcCheck checkbox; its cells
                    // start as DBNull. With a null table nothing is added and the grid is cleared.
                    dt.Columns.Add("_chk", typeof(bool));
                }
                this.gdcPurPlanList.DataSource = dt;
                this.gvwPurPlanList.BestFitColumns();
            }
            catch (Exception)
            {
                // Any failure in the query or binding shows this message and leaves the grid's
                // previous data in place.
                SysMessageBox.ShowInformation(this, "查询失败！");
            }
        }
        #endregion

        #region 确认退出
        public DialogResult EnsureExit()
        {
            // Always returns None.
            return DialogResult.None;
        }
        #endregion

        #region 按钮事件
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchAndBindData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the filter boxes are cleared; the grid keeps its rows until the next search.
            this.txtPurPlanCode.Text = null;
            this.txtItemName.Text = null;
        }

        //确认
        private void btnOK_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = GridFillDataHelper.GetGridViewSelectedData(this.gvwPurPlanList);
            // An empty selection stops here, before any unit or usage check.
            if (rows.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }
            string firstUnitId = null;
            List<string> codes = new List<string>(rows.Count);
            foreach (DataRow row in rows)
            {
                // 所选采购申请须属于同一采购单位；指定了采购单位时须为该单位
                string unitId = Convert.ToString(row[this.gcPurUnitId.FieldName]);
                // When PurUnitId is null any unit passes this check, but the next check still
                // requires every row to match the first. For example, with units A, A, B the third
                // row stops the loop and no codes are stored.
                if (this.PurUnitId != null && unitId != this.PurUnitId)
                {
                    SysMessageBox.ShowInformation(this, "只能选择签约单位的采购申请。");
                    return;
                }
                if (firstUnitId == null)
                {
                    firstUnitId = unitId;
                }
                else if (unitId != firstUnitId)
                {
                    SysMessageBox.ShowInformation(this, "请选择同一采购单位的采购申请。");
                    return;
                }

                string code = Convert.ToString(row[this.gcPurchasePlanCode.FieldName]);
                // One plan lookup runs per selected row. A code with no plan (null) skips the
                // already-used check and is still accepted.
                PurchasePlanModel plan = new PurchasePlanBll().SelectByPurPlanCode(code);
                if (this.usingPlanIDs != null && plan != null && this.usingPlanIDs.Contains(plan.PurchasePlanId))
                {
                    SysMessageBox.ShowInformation(this, string.Format("编码为 {0} 的采购申请已被当前执行情况使用，请重新选择。", code));
                    return;
                }
                codes.Add(code);
            }
            // This assignment runs only after every row passes, so any early return leaves
            // PurchasePlanCodes unchanged (null if never confirmed).
            this.purchasePlanCodes = codes;
            this.DialogResult = DialogResult.OK;
            // Disposing closes the control; the caller then sees DialogResult set to OK.
            this.Dispose();
        }

        //取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves DialogResult at its current value, which starts as None.
            this.Dispose();
        }
        #endregion
    }
}
