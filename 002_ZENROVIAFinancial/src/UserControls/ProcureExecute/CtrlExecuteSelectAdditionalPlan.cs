/*
 * Loads additional purchase requests from RepAddSubPurPlanBll.SelectExecutableTable using the
 * search fields, and binds them to the grid with an extra "_chk" boolean column for check boxes.
 * On confirm, it reads the checked rows and checks that they share one purchasing unit (PurUnitId,
 * if set) and are not already in UsingPlanIDs. It then stores their AS_PURCHASE_PLAN_CODE values
 * in PurchasePlanCodes, sets DialogResult to OK and disposes itself. The host sets PurUnitId and
 * UsingPlanIDs before confirming, and reads DialogResult and PurchasePlanCodes after the control
 * is gone. Cancel only disposes, so DialogResult stays None and the codes stay null.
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
    /// 选择追加采购申请列表
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlExecuteSelectAdditionalPlan : DevExpress.XtraEditors.XtraUserControl, IExit
    {
        #region 成员
        /// <summary>
        /// 对话框结果
        /// </summary>
        private DialogResult dialogResult = DialogResult.None;
        /// <summary>
        /// 已使用的追加采购申请ID集合
        /// </summary>
        private List<string> usingPlanIDs = null;
        /// <summary>
        /// 已选择的追加采购申请Code集合
        /// </summary>
        private List<string> purchasePlanCodes = null;
        /// <summary>
        /// 采购单位ID
        /// </summary>
        private string purUnitId = null;
        #endregion

        #region 属性
        /// <summary>
        /// 对话框结果
        /// </summary>
        public DialogResult DialogResult
        {
            // Stays None unless btnOK_Click accepts every checked row; the host reads it after the
            // control has disposed itself.
            get { return dialogResult; }
            set { dialogResult = value; }
        }
        /// <summary>
        /// 已使用的追加采购申请ID集合
        /// </summary>
        public List<string> UsingPlanIDs
        {
            // Compared with each checked row's REP_AS_PURCHASE_PLAN_ID on confirm; a null or empty
            // list turns that check off.
            get { return usingPlanIDs; }
            set { usingPlanIDs = value; }
        }
        /// <summary>
        /// 已选择的追加采购申请Code集合
        /// </summary>
        public List<string> PurchasePlanCodes
        {
            // Read-only and null until a confirm succeeds; btnOK_Click rebuilds it on each attempt
            // and sets it back to null on any rejection.
            get { return purchasePlanCodes; }
        }
        /// <summary>
        /// 采购单位ID
        /// </summary>
        public string PurUnitId
        {
            // When set, every checked row's PUR_UNIT_ID must equal this value; when null, the
            // checked rows only have to match each other.
            get { return purUnitId; }
            set { purUnitId = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlExecuteSelectAdditionalPlan()
        {
            InitializeComponent();

            dialogResult = DialogResult.None;
        }
        #endregion

        #region 加载
        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // The combos are bound before the first search, so a null EditValue later means the
            // user chose no method or form filter.
            ImageComboBoxEditHelper.BindData(imgcboPurMet, "009", 0);//采购方式
            ImageComboBoxEditHelper.BindData(imgcboOrgForm, "007", 0);//组织形式

            //需求日期
            detPurTime.SetFormatYearMonth();
            //申请区间
            detEntryDateBegin.SetFormatYearMonthDay();
            detEntryDateEnd.SetFormatYearMonthDay();
            //查询结果列表
            gcCompileTime.SetFormatYearMonthDay();
            gcPlanPurTime.SetFormatYearMonthDay();

            // The amount-unit caption is worked out once at load from SysParam.MoneyUnit and is
            // not refreshed by later searches.
            lblJEDW.Text = string.Format("金额单位：{0}", ZENROVIA.Comm.SysEnum.JEDWMethod(SysParam.MoneyUnit));

            gcPurTotalAmount.SetFormatMoney();

            // The first search runs with every filter empty, so the grid opens with all rows the
            // query returns for the current unit.
            SearchAndBindData();
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询和绑定数据
        /// </summary>
        private void SearchAndBindData()
        {
            // The range is checked only when both ends are filled, and only the date parts are
            // compared. A begin date one day after the end date stops the search and focuses the
            // end field.
            if (!string.IsNullOrEmpty(this.detEntryDateBegin.Text)
                && !string.IsNullOrEmpty(this.detEntryDateEnd.Text))
            {
                if (this.detEntryDateBegin.DateTime.Date > this.detEntryDateEnd.DateTime.Date)
                {
                    SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_DATEINFO);
                    this.detEntryDateEnd.Focus();
                    return;
                }
            }

            string purPlanCode = this.txtPurPlanCode.Text.Trim();
            string orgName = this.txtUnitName.Text.Trim();
            string itemName = this.btnItemName.Text.Trim();
            DateTime? purTime = null;
            string purMeth = null;
            string orgForm = null;
            DateTime? compileTimeBegin = null;
            DateTime? compileTimeEnd = null;

            // An empty editor becomes a null argument, which leaves that condition out of the
            // query.
            if (!string.IsNullOrEmpty(this.detPurTime.Text))
            {
                purTime = this.detPurTime.DateTime;
            }
            if (this.imgcboPurMet.EditValue != null)
            {
                purMeth = this.imgcboPurMet.EditValue.ToString();
            }
            if (this.imgcboOrgForm.EditValue != null)
            {
                orgForm = this.imgcboOrgForm.EditValue.ToString();
            }
            if (!string.IsNullOrEmpty(this.detEntryDateBegin.Text))
            {
                compileTimeBegin = this.detEntryDateBegin.DateTime;
            }
            if (!string.IsNullOrEmpty(this.detEntryDateEnd.Text))
            {
                compileTimeEnd = this.detEntryDateEnd.DateTime;
            }

            try
            {
                RepAddSubPurPlanBll bll = new RepAddSubPurPlanBll();

                // The unit passed here always comes from SysParam.CurrentPurchaseUnit, not from
                // the PurUnitId property; PurUnitId is applied only on confirm.
                DataTable dt = bll.SelectExecutableTable(purPlanCode, orgName, itemName, purTime, purMeth, orgForm,
                    compileTimeBegin, compileTimeEnd, SysParam.CurrentPurchaseUnit.PurUnitId);

                if (dt != null)
                {
                    // The column name matches gcCheck.FieldName, so the check box binds to this
                    // column. It must be added before DataSource is set, or the column shows no
                    // editable value.
                    dt.Columns.Add("_chk", typeof(bool));
                }
                //绑定数据
                this.gdcAddPurPlanList.DataSource = dt;
                this.gvwAddPurPlanList.BestFitColumns();
            }
            catch (Exception)
            {
                // Any failure, including one in BestFitColumns, shows the same generic message. If
                // the query itself throws, the grid keeps the data it had before.
                SysMessageBox.ShowInformation(this, "查询失败！");
                return;
            }
        }
        #endregion

        #region 确认退出
        /// <summary>
        /// 确认退出
        /// </summary>
        /// <returns></returns>
        public DialogResult EnsureExit()
        {
            // Always returns None, so this control never asks for confirmation when the host
            // closes it.
            return DialogResult.None;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender">来自事件的对象</param>
        /// <param name="e">事件参数</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.txtPurPlanCode.Text = null;
            this.txtUnitName.Text = null;
            this.btnItemName.Text = null;
            this.detPurTime.Text = null;
            // The combos go back to their first bound item instead of to null, and the grid does
            // not change until Search is clicked.
            this.imgcboOrgForm.SelectedIndex = 0;
            this.imgcboPurMet.SelectedIndex = 0;
            this.detEntryDateBegin.Text = null;
            this.detEntryDateEnd.Text = null;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender">来自事件的对象</param>
        /// <param name="e">事件参数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchAndBindData();
        }

        //确认
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Rows are read from the view's bound data, so they still carry every column of the
            // table, hidden ones included.
            List<DataRow> rows = Financial.Common.GridFillDataHelper.GetGridViewSelectedData(this.gvwAddPurPlanList);

            if (rows.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }
            else
            {
                // This local shadows the field and records the first checked row's unit when
                // PurUnitId is null. With checked units A, A, B, the third row is rejected.
                string purUnitId = null;
                this.purchasePlanCodes = new List<string>(rows.Count);

                foreach (DataRow row in rows)
                {
                    //判断采购单位
                    string orgCode = Convert.ToString(row[this.gcOrgCode.FieldName]);
                    if (this.PurUnitId != null)
                    {
                        if (orgCode != this.PurUnitId)
                        {
                            SysMessageBox.ShowInformation(this, string.Format("只能选择采购单位编码为 {0} 的追加采购申请项。", this.PurUnitId));
                            // Clearing and then nulling the list means a rejected confirm never
                            // leaves a partial selection in PurchasePlanCodes.
                            this.purchasePlanCodes.Clear();
                            this.purchasePlanCodes = null;
                            return;
                        }
                    }
                    else
                    {
                        if (purUnitId == null)
                        {
                            purUnitId = orgCode;
                        }
                        else
                        {
                            if (orgCode != purUnitId)
                            {
                                SysMessageBox.ShowInformation(this, "请选择同一采购单位的追加采购申请项。");
                                this.purchasePlanCodes.Clear();
                                this.purchasePlanCodes = null;
                                return;
                            }
                        }
                    }

                    string code = Convert.ToString(row[this.gcAsPurchasePlanCode.FieldName]);

                    if (this.usingPlanIDs != null && this.usingPlanIDs.Count > 0)
                    {
                        // The ID column is read only when there is a used-ID list, so the table
                        // must include REP_AS_PURCHASE_PLAN_ID for that check to work.
                        string asPlanId = row["REP_AS_PURCHASE_PLAN_ID"].ToString(); //追加采购申请ID
                        if (this.usingPlanIDs.Contains(asPlanId))
                        {
                            //提示已使用的追加采购申请
                            SysMessageBox.ShowInformation(this, string.Format("编码为 {0} 的追加采购申请已被当前执行情况使用，请重新选择。", code));

                            this.purchasePlanCodes.Clear();
                            this.purchasePlanCodes = null;
                            return;
                        }
                    }

                    // Codes are added in the order the helper returns the rows, one for each
                    // accepted row.
                    this.purchasePlanCodes.Add(code);
                }

                // The result is set before Dispose so the host sees OK once the control is
                // disposed.
                this.DialogResult = DialogResult.OK;
                this.Dispose();
            }
        }

        //取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancelling leaves DialogResult and PurchasePlanCodes unchanged, so a host that never
            // confirmed sees None and null.
            this.Dispose();
        }
        #endregion

        #region 文本框事件
        /// <summary>
        /// 去除首尾空格
        /// </summary>
        private void txtPurPlanCode_Leave(object sender, EventArgs e)
        {
            // The search trims this text again, so this trim only tidies what the user sees.
            this.txtPurPlanCode.Text = this.txtPurPlanCode.Text.Trim();
        }
        #endregion
    }
}
