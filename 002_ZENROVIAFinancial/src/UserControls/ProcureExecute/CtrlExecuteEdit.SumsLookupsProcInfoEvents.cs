/*
 * Keeps the procurement-execution editor's money fields, lookups and related grids in step as the
 * user edits. Per-row sums add five money columns into a total, and the project-grid sum then
 * rebuilds the contract total from every non-deleted row of dtItemProcinfo. Plan lookups go
 * through the codeToPurPlan and codeToAddPurPlan dictionaries, so each plan code reaches the
 * business layer at most once while it stays cached. Adding plans hides this control behind a
 * picker and resumes in the picker's Disposed handler. Deleting records the keys of stored rows in
 * the deleted-ID lists and removes linked rows from the base-info and product grids, the plan-code
 * combo and the contract total.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;


using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Plover.Forms;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Comm.Enums;
using ZENROVIA.Financial.ImpExp;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 用户控件：采购执行情况编辑
    /// 请在外部使Show函数以模式对话框的方式打开, 使用DialogResult属性获取返回结果.
    /// </summary>
    public partial class CtrlExecuteEdit : UserControl, IExit
    {
        /// <summary>
        /// 项目到期采购 字段值的设定
        /// </summary>
        /// <param name="rowHandle"></param>
        private void PurchaseNum(int rowHandle)
        {
            // Takes the row through the product view, so rowHandle must be a product-grid handle.
            DataRow dmrow = this.gvwProduct.GetDataRow(rowHandle);
            // The number is written as a string through the view, not into the DataRow, and it
            // replaces whatever goods number the row held.
            this.gvwProduct.SetRowCellValue(rowHandle, this.gcProductGoodsNum, dmrow["ACTUAL_PURCHASE_NUM"].ToString());
        }

        /// <summary>
        /// 计算预算金额（安排预算金额）
        /// </summary>
        /// <param name="rowHandle"></param>
        private void CalculateBudgetMoneySum1(int rowHandle)
        {
            DataRow dmrow = this.gvwProduct.GetDataRow(rowHandle);
            // Each empty or unconvertible plan amount counts as zero, so the sum is never null;
            // for example, 100 and 50 with the other three empty give 150.
            double PLAN_GENERAL_BUDGET_MONEY = dmrow["PLAN_GENERAL_BUDGET_MONEY"].ConvertToNullableDouble() ?? 0;
            double PLAN_FUND_MONEY = dmrow["PLAN_FUND_MONEY"].ConvertToNullableDouble() ?? 0;
            double PLAN_ACCOUNT_MONEY = dmrow["PLAN_ACCOUNT_MONEY"].ConvertToNullableDouble() ?? 0;
            double PLAN_NO_BUDGET_MONEY = dmrow["PLAN_NO_BUDGET_MONEY"].ConvertToNullableDouble() ?? 0;
            double PLAN_OTHER_MONEY = dmrow["PLAN_OTHER_MONEY"].ConvertToNullableDouble() ?? 0;
            // Written straight into the DataRow rather than through the view.
            dmrow["BUDGET_MONEY_SUM"] = PLAN_GENERAL_BUDGET_MONEY + PLAN_FUND_MONEY
                + PLAN_ACCOUNT_MONEY + PLAN_NO_BUDGET_MONEY + PLAN_OTHER_MONEY;
        }

        /// <summary>
        /// 计算实际采购金额（计划下达额）
        /// </summary>
        /// <param name="rowHandle"></param>
        private void CalculateActualPurchaseMoneySum(int rowHandle)
        {
            // Uses the project view, unlike the product-row methods, so rowHandle must be a
            // project-grid handle.
            DataRow dmrow = this.gvwProject.GetDataRow(rowHandle);
            double GENERAL_BUDGET_MONEY = dmrow["GENERAL_BUDGET_MONEY"].ConvertToNullableDouble() ?? 0;
            double FUND_MONEY = dmrow["FUND_MONEY"].ConvertToNullableDouble() ?? 0;
            double ACCOUNT_MONEY = dmrow["ACCOUNT_MONEY"].ConvertToNullableDouble() ?? 0;
            double NO_BUDGET_MONEY = dmrow["NO_BUDGET_MONEY"].ConvertToNullableDouble() ?? 0;
            double OTHER_MONEY = dmrow["OTHER_MONEY"].ConvertToNullableDouble() ?? 0;
            // Same five-way sum as the product version, with missing amounts as zero; for example,
            // 200 + 0 + 30 + 0 + 0 = 230.
            dmrow["ACTUAL_PURCHASE_MONEY_SUM"] = GENERAL_BUDGET_MONEY + FUND_MONEY
                + ACCOUNT_MONEY + NO_BUDGET_MONEY + OTHER_MONEY;
            // Runs after the row sum is stored so the contract total includes the new value.
            sumTxtMoneyContractTotalMoney();
        }

        /// <summary>
        /// 计算合同总金额
        /// </summary>
        private void sumTxtMoneyContractTotalMoney() {
            // Rebuilt from scratch on each call, so repeated calls never count a row twice.
            double currentMoney=0;
            foreach (DataRow dmrow in dtItemProcinfo.Rows)
            {
                // Deleted rows are skipped; reading a deleted row's current value would throw
                // DeletedRowInaccessibleException, and a removed row must not count toward the
                // total.
                if (dmrow.RowState != DataRowState.Deleted)
                {
                    // DBNull turns into an empty string, so this test also skips rows with no sum;
                    // any other text must parse as a double or double.Parse throws.
                    if (dmrow["ACTUAL_PURCHASE_MONEY_SUM"] != null && !dmrow["ACTUAL_PURCHASE_MONEY_SUM"].ToString().Equals(""))
                    {
                        currentMoney += double.Parse(dmrow["ACTUAL_PURCHASE_MONEY_SUM"].ToString());
                    }
                }
            }
            // The total is handed over as plain text, and the money control's mask decides how it
            // is shown.
            this.txtMoneyContractTotalMoney.MoneyText = currentMoney.ToString();
        }

        /// <summary>
        /// 计算实际采购金额 （合并计算）
        /// </summary>
        /// <param name="rowHandle"></param>
        private void CalculateActualPurchaseMoneySum1(int rowHandle)
        {
            // Reads the row from the product view, so rowHandle must be a product-grid handle.
            DataRow dmrow = this.gvwProduct.GetDataRow(rowHandle);
            double GENERAL_BUDGET_MONEY = dmrow["GENERAL_BUDGET_MONEY"].ConvertToNullableDouble() ?? 0;
            double FUND_MONEY = dmrow["FUND_MONEY"].ConvertToNullableDouble() ?? 0;
            double ACCOUNT_MONEY = dmrow["ACCOUNT_MONEY"].ConvertToNullableDouble() ?? 0;
            double NO_BUDGET_MONEY = dmrow["NO_BUDGET_MONEY"].ConvertToNullableDouble() ?? 0;
            double OTHER_MONEY = dmrow["OTHER_MONEY"].ConvertToNullableDouble() ?? 0;
            dmrow["ACTUAL_PURCHASE_MONEY_SUM"] = GENERAL_BUDGET_MONEY + FUND_MONEY
                + ACCOUNT_MONEY + NO_BUDGET_MONEY + OTHER_MONEY;

            // Copies the field named by the gcProjectActualPurchaseSum1 column into the deal-money
            // field. This must happen before the unit price below, which is derived from deal
            // money.
            dmrow[this.gcProductDealMoney.FieldName] = dmrow[this.gcProjectActualPurchaseSum1.FieldName];

            // An empty or zero goods number gives a price of 0 instead of a division by zero; any
            // other text must parse as a double.
            if (dmrow[this.gcProductGoodsNum.FieldName].ToString().Equals("") || double.Parse(dmrow[this.gcProductGoodsNum.FieldName].ToString()) == 0)
            {
                dmrow[this.gcProductGoodsPrice.FieldName] = 0;
            }
            else
            {
                // Unit price is deal money divided by goods number; for example, 300 and 4 give
                // 75.
                dmrow[this.gcProductGoodsPrice.FieldName] =
                    double.Parse(dmrow[this.gcProductDealMoney.FieldName].ToString()) /
                    double.Parse(dmrow[this.gcProductGoodsNum.FieldName].ToString());
            }
        }

        #region 通过采购种类和版本查找相关信息
        /// <summary>
        /// 根据采购目录编号查询计量单位.
        /// </summary>
        /// <param name="purItemCode"></param>
        /// <returns></returns>
        private string GetItemMeasureUnitByItemCode(string purItemCode)
        {
            // SingleOrDefault returns null when no item has the code, which becomes an empty
            // string below, and throws if more than one item has the same code.
            var result = this.purchaseItems.SingleOrDefault(pi => pi.PurItemCode == purItemCode);
            if (result == null)
            {
                return string.Empty;
            }

            return result.MeasureUnit;
        }

        /// <summary>
        /// 通过采购类型查询采购方式
        /// </summary>
        /// <param name="itemCode">采购种类</param>
        /// <param name="version">版本</param>
        /// <returns></returns>
        private List<ItemTypeModel> GetItemTypesByItemCode(string itemCode, string version)
        {
            // The full item-type list is loaded once, on first use, and is reused by later calls.
            if (itemTypes == null)
            {
                ItemTypeBll ibll = new ItemTypeBll();
                itemTypes = ibll.SelectAll();
            }

            // A null version falls back to the control's current item version; an empty string is
            // not replaced and is matched as it is.
            if (version == null)
            {
                version = this.currentItemVersion;
            }

            // The first four characters of the sign-date text are read as a year. Text of four
            // characters or fewer, or a year of 2015 or later, folds every code starting with
            // "A0203" into "A0203", so a code like "A020301" matches types stored under "A0203".
            // Earlier years keep the full code. Longer text whose first four characters are not a
            // number makes int.Parse throw.
            if (this.detSignDate.Text.Length <= 4 || int.Parse(this.detSignDate.Text.ToString().Substring(0, 4)) >= 2015)//2015年新采购目录变更
            {
                if (itemCode.Length >= 5 && itemCode.Substring(0, 5).Equals("A0203"))
                {
                    itemCode = "A0203";
                }
            }

            // Both the code and the version must match exactly, and an empty list means no type is
            // found.
            var query =
                from it in itemTypes
                where
                    it.PurItemCode == itemCode &&
                    it.ItemVersion == version
                select it;
            return query.ToList();
        }

        /// <summary>
        /// 根据采购申请的内部主键查询采购申请
        /// </summary>
        /// <param name="planId">采购申请的内部主键</param>
        /// <returns></returns>
        private PurchasePlanModel GetPurPlanWithId(string planId)
        {
            // The code-keyed cache is rebuilt on every call as a lookup keyed by plan ID, with
            // null entries dropped, so plans cached by any of the code-based lookups are found
            // here too.
            Dictionary<string, PurchasePlanModel> sourceIdCodeCache =
                codeToPurPlan.Values
                .Where(m => m != null)
                .ToDictionary(m => m.PurchasePlanId);

            PurchasePlanModel result;
            // A miss goes to the business layer by primary key.
            if (!sourceIdCodeCache.TryGetValue(planId, out result))
            {
                PurchasePlanBll pbll = new PurchasePlanBll();
                result = pbll.SelectOneByPrimary(planId);

                // 由于查询的计划号是内部主键, 因此需要重新用Code查询, 保证这个codeToPurPlan是用Code进行的查询
                if (result != null)
                {
                    // Stored under its plan code, so a later GetPurPlanWithCode for the same plan
                    // is answered from the cache. A null result is not cached, so the next call
                    // queries again.
                    codeToPurPlan.Add(result.PurchasePlanCode, result);
                }
            }
            return result;
        }

        /// <summary>
        /// 根据采购申请编号查询采购申请
        /// </summary>
        /// <param name="planCode">采购申请编号</param>
        /// <returns></returns>
        private PurchasePlanModel GetPurPlanWithCode(string planCode)
        {
            PurchasePlanModel result;
            // Cache hit or miss, the same model instance is returned for a code once it is stored.
            if (!codeToPurPlan.TryGetValue(planCode, out result))
            {
                PurchasePlanBll pbll = new PurchasePlanBll();
                result = pbll.SelectByPurPlanCode(planCode);
                // A null result is cached as well, so an unknown code is queried only once and
                // later calls return null without asking again.
                codeToPurPlan.Add(planCode, result);
            }
            return result;
        }

        /// <summary>
        /// 根据采购申请编号查询采购申请
        /// </summary>
        /// <param name="planCode">采购申请编号</param>
        /// <returns></returns>
        private PurchasePlanModel GetPurPlanWithPreCode(string planCode)
        {
            PurchasePlanModel result;
            // Shares codeToPurPlan with GetPurPlanWithCode. If that method cached the code first,
            // this returns the stored model without summing amounts, and a cached null is returned
            // rather than the exception below.
            if (!codeToPurPlan.TryGetValue(planCode, out result))
            {
                PurchasePlanBll pbll = new PurchasePlanBll();
                result = pbll.SelectByPurPlanCode(planCode);
                if (result == null)
                {
                    // An unknown code on a cache miss throws instead of returning null, which ends
                    // the caller's loop over selected plans.
                    throw new Exception("未找到相应的采购申请！");
                }

                List<PurchasePlanModel> pp = new List<PurchasePlanModel>();
                string preplanId = "";
                // The group's root ID is the predecessor ID when there is one, otherwise the
                // plan's own ID.
                if (result.PrePurchasePlanId == null)
                    preplanId = result.PurchasePlanId;
                else
                    preplanId = result.PrePurchasePlanId;

                // Fetches the plans that share that root.
                pp = pbll.SelectByPrePurPlanCode(preplanId);

                // When the business layer returns null, the group is the plan alone, so its own
                // amounts become the totals.
                if (pp == null) {
                    pp = new List<PurchasePlanModel>();
                    pp.Add(result);
                }
                double purchaseAmount = 0;
                double purchaseTotalAmount = 0;
                // Missing amounts count as zero. For example, group totals of 100 and 50 give 150.
                foreach (PurchasePlanModel tmp in pp)
                {
                    purchaseTotalAmount +=
                        (!tmp.PurchaseTotalAmount.HasValue ? 0 : tmp.PurchaseTotalAmount).Value;
                    purchaseAmount +=
                        (!tmp.PurchaseAmount.HasValue ? 0 : tmp.PurchaseAmount).Value;
                }
                // The summed amounts overwrite the fetched model's own amounts before it is
                // cached, so later cache hits see the group totals.
                result.PurchaseAmount = purchaseAmount;
                result.PurchaseTotalAmount = purchaseTotalAmount;

                codeToPurPlan.Add(planCode, result);
            }
            return result;
        }

        /// <summary>
        /// 根据补充、修改采购申请编号查询补充、修改采购申请
        /// </summary>
        /// <param name="addPlanCode">补充、修改采购申请编号</param>
        /// <returns></returns>
        private RepAddSubPurPlanModel GetAddPurPlanWithCode(string addPlanCode)
        {
            RepAddSubPurPlanModel result;
            // Kept in its own cache, separate from regular plans.
            if (!codeToAddPurPlan.TryGetValue(addPlanCode, out result))
            {
                RepAddSubPurPlanBll pracbll = new RepAddSubPurPlanBll();
                result = pracbll.SelectByAddSubPurPlanCode(addPlanCode);
                // A null result is cached too, so later calls for that code return null without
                // querying.
                codeToAddPurPlan.Add(addPlanCode, result);
            }
            return result;
        }

        /// <summary>
        /// 根据采购申请的单号查询采购申请的年度
        /// </summary>
        /// <param name="planCode"></param>
        /// <returns></returns>
        private string GetPlanYearWithPlanCode(string planCode)
        {
            // Tries the code as a regular plan first.
            var result = this.GetPurPlanWithCode(planCode);
            if (result == null)
            {
                // Otherwise treats it as a supplementary/modified plan code and follows its
                // PurchasePlanId to the parent plan, whose year is used.
                var additionResult = GetAddPurPlanWithCode(planCode);
                if (additionResult != null)
                {
                    result = this.GetPurPlanWithId(additionResult.PurchasePlanId);
                }
            }

            if (result != null)
            {
                return result.GpmsYear;
            }
            // Null when the code matches neither kind of plan.
            return null;
        }
        #endregion

        /// <summary>
        /// 完成退出前的检查工作.
        /// </summary>
        /// <returns>是否退出</returns>
        public DialogResult EnsureExit()
        {
            // Stays None when viewing details or when an edit has no changes.
            DialogResult dr = DialogResult.None;
            if (this._OperEnum == OperEnum.Add)
            {
                // In add mode the user's answer is returned unchanged.
                dr = SysMessageBox.ShowQuestion(this, "确认要取消新增执行情况吗？");
            }
            else if (this._OperEnum == OperEnum.Modify && IsModified())
            {
                // Answers are remapped: Yes saves and returns None, and No or any other answer
                // returns Yes.
                dr = SysMessageBox.ShowQuestion(this, "相应的数据已经修改，是否保存？");
                if (dr == DialogResult.Yes)
                {
                    //执行保存操作
                    SaveData(ProcureExecuteState.NewSave);
                    // None comes back after saving, not Yes.
                    dr = DialogResult.None;
                }
                else
                {
                    dr = DialogResult.Yes;
                    //退出
                }
            }
            return dr;
        }

        //
        //辅助扩写函数
        //

        /// <summary>
        /// 根据采购种类编号查询对应的采购种类名.
        /// </summary>
        /// <param name="value">采购种类编号</param>
        /// <returns></returns>
        private string GetItemName(object value, int rowHandle, GridColumn versionColumn)
        {
            // Null, DBNull or empty input gives null.
            string temp = value.ConvertToString();
            if (string.IsNullOrEmpty(temp) || temp.Length == 0)
            {
                return null;
            }

            // Codes may be split by commas or semicolons, and empty pieces are dropped; for
            // example, "A01,,A02;A03" gives three codes.
            string[] itemCodes = temp.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (itemCodes.Length == 0)
            {
                return null;
            }

            // The version is read from the same row as the value, through the view that owns
            // versionColumn.
            DataRow dmrow = versionColumn.View.GetDataRow(rowHandle);
            if (dmrow.IsNullOrDBNull())
            {
                return null;
            }

            // 先获取采购种类的版本号
            object oversion = dmrow[versionColumn.FieldName];
            string version = oversion.ConvertToString();
            // An empty version falls back to the control's current item version.
            if (string.IsNullOrEmpty(version) || version.Length == 0)
            {
                version = this.currentItemVersion;
            }

            // 然后去采购种类集合里面进行搜索, 获取采购种类名.
            List<PurchaseItemsModel> pims = purchaseItems.FindAll(pi => itemCodes.Contains(pi.PurItemCode));
            if (pims.Count == 0)
            {
                return null;
            }

            var dict =
                pims.ToDictionary(pi => pi.PurItemCode);
            List<string> itemNames = new List<string>();
            // Walks the input codes in order, so names come out in the order the codes were given;
            // codes with no item are skipped, and repeated codes repeat their name.
            for (int i = 0; i < itemCodes.Length; ++i)
            {
                if(dict.ContainsKey(itemCodes[i]))
                    itemNames.Add(dict[itemCodes[i]].PurItemName);
            }

            if (itemNames.Count > 0)
            {
                // For example, codes "A01;A02" with names X and Y give "X,Y".
                return String.Join(",", itemNames.ToArray());
            }

            return null;
        }

        #region
        /// <summary>
        /// 控制合同总金额字段的格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMoneyContractTotalMoney_Load(object sender, EventArgs e)
        {
            // Numeric masking is set first; the edit mask below then depends on the control's
            // money unit.
            txtMoneyContractTotalMoney.TextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            if (txtMoneyContractTotalMoney.EnumMoneyUnit == MoneyUnitEnum.Kiliong)
            {
                // Kiliong allows up to six decimal places, Baiwang up to ten, and every other unit
                // two, each with grouping separators.
                txtMoneyContractTotalMoney.TextEdit.Properties.Mask.EditMask = "##,###,##0.######";
            }
            else if (txtMoneyContractTotalMoney.EnumMoneyUnit == MoneyUnitEnum.Baiwang)
            {
                txtMoneyContractTotalMoney.TextEdit.Properties.Mask.EditMask = "#,##0.##########";
            }
            else
            {
                txtMoneyContractTotalMoney.TextEdit.Properties.Mask.EditMask = "###,###,###,##0.##";
            }
        }
        #endregion
        #region 代理机构
        //采购代理类型改变
        private void imgcboPurAgentType_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared first so agencies from the previous type never stay in the list.
            imgcboPurAgent.Properties.Items.Clear();
            string agencyType = null;
            // A null or DBNull selection is treated like having no agency type.
            if (!imgcboPurAgentType.EditValue.IsNullOrDBNull())
            {
                agencyType = imgcboPurAgentType.EditValue.ToString();
            }

            //如果是使用内部机构，则选择时使用的采购单位。
            if (agencyType == null || agencyType == "dljglx004")
            {
                // In Detail mode the Enabled state is left as it is.
                if(this._OperEnum != OperEnum.Detail)
                    this.imgcboPurAgent.Enabled = false;
                // The required-field marker is hidden because no agency has to be chosen.
                this.lblPurAgentNotNull.Visible = false;
            }
            else
            {
                if (this._OperEnum != OperEnum.Detail)
                    this.imgcboPurAgent.Enabled = true;
                this.lblPurAgentNotNull.Visible = true;

                try
                {
                    SocialAgencyBll localSaBll = new SocialAgencyBll();
                    // Agencies are fetched for the chosen type each time the type changes; each
                    // agency's OrgName is shown and its AgencyCode is stored as the value.
                    List<SocialAgencyModel> sa = localSaBll.SelectByAgencyType(agencyType);
                    if (sa != null && sa.Count > 0)
                    {
                        foreach (SocialAgencyModel item in sa)
                        {
                            DevExpress.XtraEditors.Controls.ImageComboBoxItem imageComboBoxItem =
                                new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                            imageComboBoxItem.Description = item.OrgName;
                            imageComboBoxItem.Value = item.AgencyCode;
                            imgcboPurAgent.Properties.Items.Add(imageComboBoxItem);
                        }
                    }

                    // Clears the selection so no agency is picked until the user chooses one.
                    imgcboPurAgent.SelectedIndex = -1;
                }
                catch
                {
                }
            }
        }
        #endregion

        #region 付款情况
        /// <summary>
        /// 执行/付款情况中增行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddPayStatus_Click(object sender, EventArgs e)
        {
            // The new row is added through the view, so its defaults come from the bound data
            // source and view events.
            this.gvwPaymentPeriod.AddNewRow();
            this.gvwPaymentPeriod.Focus();
        }

        /// <summary>
        /// 执行/付款情况中删除行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeletePayStatus_Click(object sender, EventArgs e)
        {
            // With no rows, returns without any message.
            if (this.gvwPaymentPeriod.RowCount == 0) return;
            List<DataRow> drs = GridFillDataHelper.GetGridViewSelectedData(this.gvwPaymentPeriod);
            if (drs.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }

            DialogResult d = SysMessageBox.ShowQuestion(this, Properties.Resources.SYS_DELETE_CONFIRM);
            if (d != DialogResult.Yes)
                return;
            foreach (DataRow dr in drs)
            {
                // Rows that are new or detached have no stored record and only need removing.
                // Stored rows have their payment code kept in deletedPaystatusID, so it can be
                // deleted later.
                if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Detached)
                {
                    if (!dr[this.gcPaymentCode.FieldName].IsNullOrDBNull())
                    {
                        this.deletedPaystatusID.Add(dr[this.gcPaymentCode.FieldName].ToString());
                    }
                }
                // Delete removes an added row at once and marks a stored row as Deleted.
                dr.Delete();
            }
            this.gvwPaymentPeriod.RefreshData();
        }
        #endregion

        #region 合同
        /// <summary>
        /// 执行采购申请情况中增行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddProcInfo_Click(object sender, EventArgs e)
        {
            // Plan IDs of every row already in the project grid are given to whichever picker
            // opens.
            List<string> usedPurchasePlanIds = new List<string>();
            if (this.gvwProject.RowCount > 0)
            { 
                for (int i = 0; i < this.gvwProject.RowCount; i++)
	            {
                    string PurchasePlanId = this.gvwProject.GetRowCellValue(i, this.gcProjectPurchasePlanID).ToString();
                    usedPurchasePlanIds.Add(PurchasePlanId);
	            }
            }
            // 登记方式：根据采购申请或根据追加采购申请
            ZENROVIA.Financial.Forms.ProcureExecute.FrmSelectItemProcType frmType = new ZENROVIA.Financial.Forms.ProcureExecute.FrmSelectItemProcType();
            // Cancelling the type dialog leaves the control unchanged.
            if (frmType.ShowDialog(this) != DialogResult.OK) return;
            // Scrolled back to the top before this control is hidden for the picker (Mono shortens a hidden control's scroll area by its scroll position)
            AutoScrollPosition = System.Drawing.Point.Empty;
            // Type 1 opens the supplementary/modified-plan picker, and any other type opens the
            // regular plan picker.
            if (frmType.SelectedType == 1)
            {
                CtrlExecuteSelectAdditionalPlan ctrlAdditionalPlan = new CtrlExecuteSelectAdditionalPlan();
                ctrlAdditionalPlan.UsingPlanIDs = usedPurchasePlanIds;
                ctrlAdditionalPlan.Dock = DockStyle.Fill;
                // Results come back when the picker is disposed, in
                // ctrlAdditionalPlan_Disposed_Add.
                ctrlAdditionalPlan.Disposed += new EventHandler(ctrlAdditionalPlan_Disposed_Add);
                this.Parent.Controls.Add(ctrlAdditionalPlan);
                // This control stays hidden until the picker's Disposed handler shows it again.
                this.Hide();
                return;
            }
            //弹出一个具有采购申请选择框(按年份、审批类型字段过滤). 按年份进行过滤时, 要用预算文号字段进行过滤
            CtrlExecuteSelectPlan ctrlSelectPlan = new CtrlExecuteSelectPlan();
            // If the signing unit is set and found, the picker is built for that unit; otherwise
            // the default picker is kept.
            if (txtSignUnit.Tag != null)
            {
                PurchaseUnitBll publl = new PurchaseUnitBll();
                PurchaseUnitModel ptmodel = publl.SelectOneByPrimary(txtSignUnit.Tag.ToString());
                if (ptmodel != null)
                {
                    ctrlSelectPlan = new CtrlExecuteSelectPlan(ptmodel);
                }
            }
            ctrlSelectPlan.UsingPlanIDs = usedPurchasePlanIds;
            if (this.gvwProject.RowCount > 0)
            {
                // Once rows exist, the picker is limited to the signing unit's ID, which reads
                // txtSignUnit.Tag.
                ctrlSelectPlan.PurUnitId = txtSignUnit.Tag.ToString();
            }
            ctrlSelectPlan.Dock = DockStyle.Fill;
            // Results come back when the picker is disposed, in ctrlPlanMarked_Disposed_Add.
            ctrlSelectPlan.Disposed += new EventHandler(ctrlPlanMarked_Disposed_Add);
            this.Parent.Controls.Add(ctrlSelectPlan);
            this.Hide();
        }

        /// <summary>
        /// 采购申请选择中反向函数
        /// 处理按钮按下事件.(需要根据采购申请的编号来获取新的、完整的采购申请信息.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrlPlanMarked_Disposed_Add(object sender, EventArgs e)
        {
            // Shown again before anything else, so the control returns even when the picker was
            // cancelled.
            this.Show();
            CtrlExecuteSelectPlan ctrlPlan = sender as CtrlExecuteSelectPlan;
            // A result other than OK, or no selected codes, adds nothing.
            if (ctrlPlan.DialogResult != DialogResult.OK || ctrlPlan.PurchasePlanCodes.Count == 0)
            {
                return;
            }

            List<string> newAddedPlanId = ctrlPlan.PurchasePlanCodes; 

            // 采购合同主表集合
            ContractinfoBll bll = new ContractinfoBll();

            // 基于已选择的采购申请集合, 批量地构建采购执行行. 如果有补充修改的采购申请, 则构建补充修改的采购执行
            foreach (var planCode in newAddedPlanId)
            {
                // 通过采购申请号直接查询, 不使用采购申请的主键ID
                //统计
                PurchasePlanModel ppm = GetPurPlanWithPreCode(planCode);
                // A null can come from the shared cache when GetPurPlanWithCode stored one for
                // this code.
                if (ppm != null)
                {
                    //添加采购项目及采购说明信息        
                     LoadPurchasing(ppm);
                    // 根据采购申请构建采购执行•采购项目行, 并添加至集合中
                    AddNewItemProcInfo(ppm);
                }
            }

            // 行数变化事情
            gvwProject_RowCountChanged();
        }

        /// <summary>
        /// 采购申请选择中反向函数
        /// 处理按钮按下事件.(需要根据采购申请的编号来获取新的、完整的采购申请信息.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrlAdditionalPlan_Disposed_Add(object sender, EventArgs e)
        {
            // Shown again first, so the control returns even on cancel.
            this.Show();
            CtrlExecuteSelectAdditionalPlan ctrlPlan = sender as CtrlExecuteSelectAdditionalPlan;
            // A result other than OK, or an empty selection, adds nothing.
            if (ctrlPlan.DialogResult != DialogResult.OK || ctrlPlan.PurchasePlanCodes.Count == 0)
            {
                return;
            }

            List<string> newAddedPlanId = ctrlPlan.PurchasePlanCodes;

            // 采购合同主表集合
            ContractinfoBll bll = new ContractinfoBll();

            // 基于已选择的补充、修改采购申请集合, 批量地构建采购执行行. 如果有补充修改的采购申请, 则构建补充修改的采购执行
            foreach (var planCode in newAddedPlanId)
            {
                // 通过采购申请号直接查询, 不使用采购申请的主键ID
                //统计
                RepAddSubPurPlanModel ppm = GetAddPurPlanWithCode(planCode);
                // A null result from an unknown code is skipped.
                if (ppm != null)
                {
                    // 根据补充、修改采购申请构建采购执行•采购项目行, 并添加至集合中
                    AddNewItemProcInfo(ppm);
                    // 在原采购信息中存储当前补充、修改采购信息用于保存是进行查询
                    codeToAddPurPlan.Add(ppm.AsPurchasePlanCode, ppm);
                }
            }

            // 行数变化事情
            gvwProject_RowCountChanged();
        }

        /// <summary>
        /// 删除采购项目信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteProcInfo_Click(object sender, EventArgs e)
        {
            // An empty grid returns without any message.
            if (this.gvwProject.RowCount == 0) return;
            List<DataRow> drs = GridFillDataHelper.GetGridViewSelectedData(this.gvwProject);
            if (drs.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }

            DialogResult d = SysMessageBox.ShowQuestion(this, Properties.Resources.SYS_DELETE_CONFIRM);
            if (d != DialogResult.Yes)
                return;

            // The execute codes of every selected row are gathered before deleting, since linked
            // rows in the other grids and the combo are matched on these codes.
            string[] deleteExecuteCode = new string[drs.Count];
            for (int i = 0; i < drs.Count; i++)
            {
                DataRow dr = drs[i];
                deleteExecuteCode[i] = dr[this.gcProjectExecuteCode.FieldName].ToString();

                // Only rows already stored have their execute code queued for deletion; new rows
                // are simply dropped.
                if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Detached)
                {
                    this.deletedExecuteCode.Add(deleteExecuteCode[i]);
                }
                dr.Delete();
            }

            // 记录删除状态
            this.gvwProject.RefreshData();

            // 在采购执行项目、采购项目信息对应的列表中同时删除相关的项目信息
            int rowindex = gvwBaseInfo.RowCount - 1;
            // Walks from the last row to the first so deleting a row does not shift rows still to
            // be checked.
            while (rowindex >= 0)
            {
                // Matches on the cell's display text, not its raw value.
                string dcode = gvwBaseInfo.GetRowCellDisplayText(rowindex, this.gcBaseExecuteCode).ToString();
                if (deleteExecuteCode.Contains(dcode))
                {
                    DataRow dr = gvwBaseInfo.GetDataRow(rowindex);
                    // Only stored base-info rows with a non-null ID go into deletedBaseInfoID.
                    if (dr != null && dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Detached)
                    {
                        object oid = gvwBaseInfo.GetRowCellValue(rowindex, this.gcBaseID);
                        if (oid != null && oid != DBNull.Value)
                        {
                            deletedBaseInfoID.Add(oid.ToString());
                        }
                    }
                    gvwBaseInfo.DeleteRow(rowindex);
                }
                rowindex--;
            }

            //  在采购执行项目、采购项目信息对应的列表中同时删除相关的项目信息
            rowindex = this.gvwProduct.RowCount - 1;
            // Same backwards walk for the product grid, with stored rows' IDs going into
            // deletedProConInfoID.
            while (rowindex >= 0)
            {
                string dcode = this.gvwProduct.GetRowCellDisplayText(rowindex, this.gcProductExecuteCode).ToString();
                if (deleteExecuteCode.Contains(dcode))
                {
                    DataRow dr = this.gvwProduct.GetDataRow(rowindex);
                    if (dr != null && dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Detached)
                    {
                        object oid = gvwProduct.GetRowCellValue(rowindex, this.gcProductID);
                        if (oid != null && oid != DBNull.Value)
                        {
                            deletedProConInfoID.Add(oid.ToString());
                        }
                    }
                    this.gvwProduct.DeleteRow(rowindex);
                }
                rowindex--;
            }

            // 从采购申请采购申请组合下拉框中删除相关项目
            rowindex = this.imgcboProductPurPlanCode.Items.Count - 1;
            // Also walked backwards, so RemoveAt does not skip the item after a removed one.
            while (rowindex >= 0)
            {
                // An item is removed when its value equals a deleted execute code.
                string dcode = this.imgcboProductPurPlanCode.Items[rowindex].Value.ToString();
                if (deleteExecuteCode.Contains(dcode))
                {
                    this.imgcboProductPurPlanCode.Items.RemoveAt(rowindex);
                }
                rowindex--;
            }

            // 行数变化事情
            gvwProject_RowCountChanged();

            // Recomputed after deletion; rows marked Deleted no longer count toward the contract
            // total.
            sumTxtMoneyContractTotalMoney();
        }
        #endregion

        private void linkPurchasePlanCode_DoubleClick(object sender, System.EventArgs e)
        {
        }
    }
}
