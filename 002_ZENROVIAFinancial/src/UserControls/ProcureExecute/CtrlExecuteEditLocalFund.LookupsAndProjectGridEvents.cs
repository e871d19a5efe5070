/*
 * Provides the editing logic for a procurement execution record. It works on a project grid, whose
 * rows each carry a generated execute code, and a product/service grid, whose rows point back to a
 * project through that code. Edits on a project row flow to its linked product rows (item,
 * quantity, deal money, service type), refresh the row's money sum and recompute the contract
 * total in txtMoneyContractTotalMoney. Delete handlers record the keys of previously stored rows
 * in the shared lists deletedPaystatusID, deletedExecuteCode and deletedProConInfoID before
 * marking the rows deleted. Plan, add/sub plan and item-type lookups are cached in fields reused
 * across calls, and item codes are shown as names through the grids' display-text events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Comm.Enums;
using DevExpress.XtraEditors.DXErrorProvider;
using ZENROVIA.Comm;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Properties;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Financial.Common;
using System.Data;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using FarPoint.Win.Spread;
using MessageBox = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 采购执行info
    /// </summary>
    public partial class CtrlExecuteEditLocalFund : UserControl, ZENROVIA.Financial.Common.IExit
    {
        /// <summary>
        /// 计算实际采购资金合计
        /// </summary>
        /// <param name="rowHandle"></param>
        private void CalculateActualPurchaseMoneySum(int rowHandle)
        {
            // Adds the row's five funding columns and writes the total into
            // ACTUAL_PURCHASE_MONEY_SUM. An empty or non-numeric cell counts as 0, so 100, empty,
            // 20, 0 and 5 give 125. Within this code it is called only when the no-budget or
            // other-funds column changes, so edits to the other three sources do not refresh the
            // sum through the cell-changed handler.
            DataRow dataRow = gvwProject.GetDataRow(rowHandle);

            //财政直接拨款
            double generalBudgetMoney = dataRow["GENERAL_BUDGET_MONEY"].ConvertToNullableDouble() ?? 0;
            //财政专项资金拨款
            double fundMoney = dataRow["FUND_MONEY"].ConvertToNullableDouble() ?? 0;
            //单位自有资金拨款
            double accountMoney = dataRow["ACCOUNT_MONEY"].ConvertToNullableDouble() ?? 0;
            //无预算资金
            double noBudgetMoney = dataRow["NO_BUDGET_MONEY"].ConvertToNullableDouble() ?? 0;
            //其他资金
            double otherMoney = dataRow["OTHER_MONEY"].ConvertToNullableDouble() ?? 0;


            dataRow["ACTUAL_PURCHASE_MONEY_SUM"] =
                generalBudgetMoney + fundMoney + accountMoney + noBudgetMoney + otherMoney;
        }

        /// <summary>
        /// 根据物品代码获取物品计量单位
        /// </summary>
        /// <param name="purItemCode"></param>
        /// <returns></returns>
        private string GetItemMeasureUnitByItemCode(string purItemCode)
        {
            // Matches on the item code alone, with no version filter. A code with no matching item
            // yields an empty string rather than null, which is then written into the measure unit
            // cell.
            PurchaseItemsModel purchase =
                purchaseItems.SingleOrDefault(pi => pi.PurItemCode == purItemCode);

            if (purchase == null)
                return string.Empty;

            return purchase.MeasureUnit;
        }

        /// <summary>
        /// 根据物品代码获取物品预算类型
        /// </summary>
        /// <param name="itemCode"></param>
        /// <returns></returns>
        private List<ItemTypeModel> GetItemTypesByItemCode(string itemCode, string version)
        {
            // Item types are loaded from the database on the first call and reused by every later
            // call on this control.
            if (itemTypes == null)
            {
                ItemTypeBll itemTypeBll = new ItemTypeBll();
                itemTypes = itemTypeBll.SelectAll();
            }

            // Only a null version falls back to currentItemVersion; an empty string is kept and
            // matches only types whose ItemVersion is empty.
            if (version == null)
            {
                version = currentItemVersion;
            }

            // A sign date text of four characters or fewer (including empty), or one whose first
            // four characters parse to 2015 or later, narrows any item code starting with A0203 to
            // that five-character prefix, so types are matched at that level. A year part of 2014
            // keeps the full code. Text longer than four characters that does not start with a
            // number makes int.Parse throw.
            if (detSignDate.Text.Length <= 4 || int.Parse(detSignDate.Text.Substring(0, 4)) >= 2015)
            {
                if (itemCode.Length >= 5 && itemCode.Substring(0, 5).Equals("A0203"))
                {
                    itemCode = "A0203";

                }
            }
            // Both code and version must match exactly; when nothing matches, an empty list is
            // returned rather than null.
            var selectedItemTypes = from t in itemTypes
                                    where t.PurItemCode == itemCode && t.ItemVersion == version
                                    select t;
            
            return ( selectedItemTypes.ToList());
        }        

        /// <summary>
        /// 根据采购计划ID查找采购计划
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        private ReplyPurchasePlanModel GetPurPlanWithId(string planId)
        {
            // Rebuilds an id-keyed view of the code-keyed cache on every call, skipping entries
            // cached as null. ToDictionary throws if two cached plans share a PurchasePlanId.
            var codeToPurPlanByPlanID = codeToPurPlan.Values.Where(m => m != null).ToDictionary(m => m.PurchasePlanId);
            ReplyPurchasePlanModel purPlan;
            // On a miss the plan is fetched by id and, when found, stored under its plan code, so
            // a later GetPurPlanWithCode call for that code is served from the cache.
            if (!codeToPurPlanByPlanID.TryGetValue(planId, out purPlan))
            {
                ReplyPurchasePlanBll purPlanBll = new ReplyPurchasePlanBll();
                purPlan = purPlanBll.SelectByPurPlanID(planId);
                if (purPlan != null)
                    codeToPurPlan.Add(purPlan.PurchasePlanCode, purPlan);
            }
            return purPlan;
        }

        /// <summary>
        /// 根据采购计划代码查找采购计划
        /// </summary>
        /// <param name="planCode"></param>
        /// <returns></returns>
        private ReplyPurchasePlanModel GetPurPlanWithCode(string planCode)
        {
            ReplyPurchasePlanModel purPlan;
            // Results are cached by code even when the query returns null, so a code with no plan
            // reaches the database only once while this cache lives.
            if (!codeToPurPlan.TryGetValue(planCode, out purPlan))
            {
                ReplyPurchasePlanBll purPlanBll = new ReplyPurchasePlanBll();
                purPlan = purPlanBll.SelectByPurPlanCode(planCode);
                codeToPurPlan.Add(planCode, purPlan);
            }
            return purPlan;
        }

        /// <summary>
        /// Uses the same scheme as GetPurPlanWithCode for add/sub plans: codeToAddPurPlan also
        /// keeps null results, so each code is queried at most once.
        /// </summary>
        private RepAddSubPurPlanModel GetAddPurPlanWithCode(string addPlanCode)
        {
            RepAddSubPurPlanModel addPurPlan;
            if (!codeToAddPurPlan.TryGetValue(addPlanCode, out addPurPlan))
            {
                RepAddSubPurPlanBll addPurPlanBll = new RepAddSubPurPlanBll();
                addPurPlan = addPurPlanBll.SelectByAddSubPurPlanCode(addPlanCode);
                codeToAddPurPlan.Add(addPlanCode, addPurPlan);
            }
            return addPurPlan;
        }

        /// <summary>
        /// 获取采购计划年份
        /// </summary>
        /// <param name="planCode"></param>
        /// <returns></returns>
        private string GetPlanYearWithPlanCode(string planCode)
        {
            // The code is first tried as a purchase plan code. If no plan is found, it is tried as
            // an add/sub plan code, whose PurchasePlanId leads to the parent plan through
            // GetPurPlanWithId. The method returns that plan's GpmsYear, or null when neither path
            // finds a plan.
            ReplyPurchasePlanModel purchasePlan = GetPurPlanWithCode(planCode);
            if (purchasePlan == null)
            {
                RepAddSubPurPlanModel addPurPlan = GetAddPurPlanWithCode(planCode);
                if (addPurPlan != null)
                {
                    purchasePlan = GetPurPlanWithId(addPurPlan.PurchasePlanId);
                }
            }
            if (purchasePlan != null)
            {
                return purchasePlan.GpmsYear;
            }
            return null;
        }

        /// <summary>
        /// 关闭前确认
        /// </summary>
        /// <returns></returns>
        public DialogResult EnsureExit()
        {
            // The result depends on the mode. For a new record it is the user's answer to the
            // cancel question. For a modified record, choosing Yes saves and returns None, while
            // any other answer returns Yes. An unmodified record, or any other mode, returns None.
            DialogResult result = DialogResult.None;
            if (_OperEnum == OperEnum.AddNew)
            {
                result = MessageBox.ShowQuestion(this, "确认要取消新增执行情况吗？");
            }
            else if (_OperEnum == OperEnum.Modify)
            {
                if (IsModified())
                {
                    result = MessageBox.ShowQuestion(this, "相应的数据已经修改，是否保存？");
                    if (result == DialogResult.Yes)
                    {
                        // The save uses ProcureExecuteState.CantEdit. Afterwards the result is
                        // reset to None, so the caller receives None rather than the Yes that was
                        // clicked.
                        SaveData(ProcureExecuteState.CantEdit);
                        result = DialogResult.None;
                    }
                    else
                    {
                        result = DialogResult.Yes;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 显示物品名称，计算器/IT产品;投影仪
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rowHandle"></param>
        /// <param name="versionColumn"></param>
        /// <returns></returns>
        private string GetItemName(object value, int rowHandle, GridColumn versionColumn)
        {
            // Splits the cell value on commas and semicolons with empty pieces dropped, so
            // ";A01,,A02" yields two codes. A null or empty value returns null without touching
            // the row.
            string keys = value.ConvertToString();

            if (string.IsNullOrEmpty(keys) || keys.Length == 0)
                return null;

            char[] splitChars = new char[] { ',', ';' };
            string[] itemCodes = keys.Split(splitChars, StringSplitOptions.RemoveEmptyEntries);
            if (itemCodes.Length == 0)
                return null;

            // The version is read from the same row's version column, so a row keeps showing names
            // from the version it was recorded with. An empty version falls back to
            // currentItemVersion.
            var dataRow = versionColumn.View.GetDataRow(rowHandle);
            if (dataRow.IsNullOrDBNull())
                return null;

            var itemVerision = dataRow[versionColumn.FieldName];
            string itemVersion = itemVerision.ConvertToString();
            if (string.IsNullOrEmpty(itemVersion) || itemVersion.Length == 0)
                itemVersion = currentItemVersion;

            List<PurchaseItemsModel> items =
                purchaseItems.FindAll(pi =>
                    {
                        return pi.Version == itemVersion;
                    });
            if (items.Count == 0)
                return null;

            // Items are keyed by code within the chosen version; ToDictionary throws if that
            // version lists a code twice.
            Dictionary<string, PurchaseItemsModel> dict = items.ToDictionary(pi => pi.PurItemCode);

            List<string> itemNames = new List<string>();
            // Codes are resolved in their original order and unknown codes are skipped. If A01 is
            // named Calculator and A02 Projector, "A01;X;A02" displays "Calculator,Projector".
            // When no code resolves, null is returned.
            for (int i = 0; i < itemCodes.Length; i++)
            {
                if (dict.ContainsKey(itemCodes[i]))
                {
                    itemNames.Add(dict[itemCodes[i]].PurItemName);
                }
            }

            if (itemNames.Count > 0)
                return string.Join(",", itemNames.ToArray());

            return null;
        }

        #region 金额格式

        /// <summary>
        ///  文本框格式化金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMoneyContractTotalMoney_Load(object sender, EventArgs e)
        {
            // Two decimals in the base unit correspond to six places in ten-thousands (0.01 is
            // 0.000001) and ten places in hundred-millions (0.01 is 0.0000000001). The mask allows
            // that many places for the control's unit and two for any other unit.
            txtMoneyContractTotalMoney.TextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            if (txtMoneyContractTotalMoney.EnumMoneyUnit == MoneyUnitEnum.TenThousand)
            {
                txtMoneyContractTotalMoney.TextEdit.Properties.Mask.EditMask = "##,###,##0.######";
            }
            else if (txtMoneyContractTotalMoney.EnumMoneyUnit == MoneyUnitEnum.HundredMillion)
            {
                txtMoneyContractTotalMoney.TextEdit.Properties.Mask.EditMask = "#,##0.##########";
            }
            else
            {
                txtMoneyContractTotalMoney.TextEdit.Properties.Mask.EditMask = "###,###,###,##0.##";
            }
        } 
        #endregion



        /// <summary>
        /// 采购代理机构切换时，所对应的请求也进行调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgcboPurAgentType_EditValueChanged(object sender, EventArgs e)
        {
            // The agent list is cleared first, so it never mixes agencies from two types, and a
            // null type leaves it empty.
            imgcboPurAgent.Properties.Items.Clear();
            string agentType = null;
            if (!imgcboPurAgentType.EditValue.IsNullOrDBNull())
                agentType = imgcboPurAgentType.EditValue.ToString();
            // No agent type, or the type code dljglx004, leaves the agent combo disabled with its
            // required marker hidden. Any other type enables the combo and shows the marker. In
            // Preview mode the Enabled state is left as it was, but the marker still changes.
            if (agentType == null || agentType == "dljglx004")
            {
                if (_OperEnum != OperEnum.Preview) imgcboPurAgent.Enabled = false;
                lblPurAgentNotNull.Visible = false;
            }
            else
            {
                if (_OperEnum != OperEnum.Preview) imgcboPurAgent.Enabled = true;
                lblPurAgentNotNull.Visible = true;
                try
                {
                    // Agencies of the chosen type are each added with OrgName as the shown text
                    // and AgencyCode as the value. The selection is then cleared, so no agency
                    // from the previous type stays chosen. An exception while loading is caught,
                    // and the items added before it remain.
                    SocialAgencyBll socialAgencyBll = new SocialAgencyBll();
                    List<SocialAgencyModel> socialAgencyModels =
                        socialAgencyBll.SelectByAgencyType(agentType);
                    if (socialAgencyModels != null && socialAgencyModels.Count > 0)
                    {
                        foreach (SocialAgencyModel model in socialAgencyModels)
                        {
                            ImageComboBoxItem cbitem = new ImageComboBoxItem();
                            cbitem.Description = model.OrgName;
                            cbitem.Value = model.AgencyCode;
                            imgcboPurAgent.Properties.Items.Add(cbitem);
                        }
                    }
                    imgcboPurAgent.SelectedIndex = -1;
                }
                catch { }
            }
        }

        #region 货批和物品录入
        /// <summary>
        /// 增加支付状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddPayStatus_Click(object sender, EventArgs e)
        {
            // The new payment-period row is added, and focus moves to the grid so the user can
            // type into that row.
            gvwPaymentPeriod.AddNewRow();

            gvwPaymentPeriod.Focus();
        }
        /// <summary>
        /// 删除支付状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeletePayStatus_Click(object sender, EventArgs e)
        {


            // An empty grid makes the click do nothing. Otherwise the user must have selected rows
            // and must confirm the deletion.
            if (this.gvwPaymentPeriod.RowCount == 0)
            {
            }
            else
            {
                List<DataRow> dataRows = GridFillDataHelper.GetGridViewSelectedData(gvwPaymentPeriod);
                if (!(dataRows.Count > 0))
                {
                    MessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.LIST_NO_SELECT);
                    return;
                }
                if (MessageBox.ShowQuestion(this, ZENROVIA.Financial.Properties.Resources.SYS_DELETE_CONFIRM) != DialogResult.Yes)
                {
                    return;
                }

                foreach (DataRow dataRow in dataRows)
                {
                    // Rows in the Added or Detached state did not exist when the data was loaded.
                    // Only earlier rows with a non-empty payment code are recorded in
                    // deletedPaystatusID before being marked deleted.
                    if (!dataRow.RowState.Equals(DataRowState.Added) &&
                        !dataRow.RowState.Equals(DataRowState.Detached))
                    {
                        if (!dataRow[gcPaymentCode.FieldName].IsNullOrDBNull())
                        {
                            string delCode = dataRow[gcPaymentCode.FieldName].ToString();
                            deletedPaystatusID.Add(delCode);
                        }
                    }
                    dataRow.Delete();
                }
                gvwPaymentPeriod.RefreshData();
            }
        }

        /// <summary>
        /// 新增采购项目信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddProcInfo_Click(object sender, EventArgs e)
        {

            // AddNewRow leaves the new row focused, so the SetFocusedRowCellValue calls below
            // write into it; UpdateCurrentRow commits it to the data source first.
            gvwProject.AddNewRow();
            gvwProject.UpdateCurrentRow();
            //执行情况
            ExecutesituationBll exeBll = new ExecutesituationBll();
            //新增时必须产生新的主键
            string recID = Guid.NewGuid().ToString("N");
            // The project key is a fresh GUID in "N" format (32 hex digits, no hyphens). The same
            // value is written into the new product row below, which links that product row to
            // this project.
            gvwProject.SetFocusedRowCellValue(gcProjectExecuteCode, recID);


            //商品服务
            gvwProduct.AddNewRow();
            // Each project row added here gets one product row with its own GUID id and the
            // project's execute code. Later item, quantity and money edits on the project find
            // that product row through the code.
            gvwProduct.UpdateCurrentRow();
            //商品服务bll
            ProConInfoBll proInfoBll = new ProConInfoBll();
            string proInfoID = Guid.NewGuid().ToString("N");
            gvwProduct.SetFocusedRowCellValue(gcProductID, proInfoID);
            gvwProduct.SetFocusedRowCellValue(gcProductExecuteCode, recID);
        }
        /// <summary>
        /// 删除采购项目信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteProcInfo_Click(object sender, EventArgs e)
        {
            if (this.gvwProject.RowCount == 0)
            {
            }
            else
            {
                List<DataRow> dataRows = GridFillDataHelper.GetGridViewSelectedData(gvwProject);
                if (!(dataRows.Count > 0))
                {
                    MessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.LIST_NO_SELECT);
                    return;
                }
                if (MessageBox.ShowQuestion(this, ZENROVIA.Financial.Properties.Resources.SYS_DELETE_CONFIRM) != DialogResult.Yes)
                {
                    return;
                }
                // Execute codes are kept for every selected row, including rows added in this
                // session, because their product rows are removed as well. Only previously stored
                // rows go into deletedExecuteCode.
                string[] deleteCodes = new string[dataRows.Count];
                for (int i = 0; i < dataRows.Count; i++)
                {
                    DataRow dataRow = dataRows[i];
                    deleteCodes[i] = dataRow[gcProjectExecuteCode.FieldName].ToString();
                    if (!dataRow.RowState.Equals(DataRowState.Added) &&
                        !dataRow.RowState.Equals(DataRowState.Detached))
                    {
                        deletedExecuteCode.Add(deleteCodes[i]);
                    }
                    dataRow.Delete();
                }
                gvwProject.RefreshData();

                // Product rows are scanned from the last handle down, so deleting one does not
                // shift the handles still to be visited. A matching row is removed, and its id
                // goes into deletedProConInfoID only when the row was previously stored.
                for (int i = gvwProduct.RowCount - 1; i >= 0; i--)
                {
                    var executeCode = gvwProduct.GetRowCellDisplayText(i,
                            gcProductExecuteCode).ToString();
                    if (deleteCodes.Contains(executeCode))
                    {
                        DataRow dataRow = gvwProduct.GetDataRow(i);
                        if (dataRow != null &&
                            !dataRow.RowState.Equals(DataRowState.Added) &&
                            !dataRow.RowState.Equals(DataRowState.Detached))
                        {
                            object valProID = gvwProduct.GetRowCellValue(i, gcProductID);
                            if (valProID != null && valProID != DBNull.Value)
                            {
                                deletedProConInfoID.Add(valProID.ToString());
                            }
                        }
                        gvwProduct.DeleteRow(i);
                    }
                }
            }
        }

        #endregion

       

        private void linkPurchasePlanCode_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 采购项目物品列显示物品名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvwProject_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Replaces the stored item codes with item names, resolved against the row's own item
            // version.
            if (e.Column == gcProjectItem)
            {
                e.DisplayText = GetItemName(e.Value, e.RowHandle, gcProjectItemVersion);
            }
        }

        private void gvwProject_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// 采购项目单元格值改变时，同步商品服务信息并重新计算合同总金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvwProject_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Negative handles, such as the new-item row or group rows, are ignored before any
            // data row is read.
            if (e.RowHandle < 0)
                return;

            DataRow dataRow = gvwProject.GetDataRow(e.RowHandle);

            // A new item resets the row's version to currentItemVersion and looks up its measure
            // unit. The item code is then copied into every product row that shares this row's
            // execute code.
            if (e.Column == gcProjectItem)
            {
                string executeCode = dataRow[gcProjectExecuteCode.FieldName].ToString();
                string itemCode = dataRow[gcProjectItem.FieldName].ToString();
                string measureUnit = GetItemMeasureUnitByItemCode(e.Value.ToString());
                gvwProject.SetRowCellValue(e.RowHandle, gcProjectItemVersion, currentItemVersion);
                gvwProject.SetRowCellValue(e.RowHandle, gcProjectMeasureUnit, measureUnit);

                for (int i = 0; i < gvwProduct.RowCount; i++)
                {
                    string productExecuteCode = gvwProduct.GetRowCellValue(i, gcProductExecuteCode.FieldName).ToString();
                    if (productExecuteCode != executeCode)
                        continue;

                    gvwProduct.SetRowCellValue(i, gcProductItem, itemCode);
                    // A product's service type is set only when the item's ServiceType contains
                    // exactly one of the digits 1, 2 or 3. "2" selects the second name and code
                    // pair, while "13" matches no branch and leaves the previous type in place. An
                    // item with no service record clears both columns.
                    PurchaseItemsServiceBll itemsServiceBll = new PurchaseItemsServiceBll();
                    PurchaseItemsServiceModel itemsService = itemsServiceBll.SelectOneByItemCode(itemCode);
                    if (itemsService != null)
                    {
                        bool hasType1 = itemsService.ServiceType.LastIndexOf("1") >= 0;
                        bool hasType2 = itemsService.ServiceType.LastIndexOf("2") >= 0;
                        bool hasType3 = itemsService.ServiceType.LastIndexOf("3") >= 0;

                        if (hasType1 && !hasType2 && !hasType3)
                        {
                            gvwProduct.SetRowCellValue(i, SERV_PROJ_TYPE_NAME, "保障政府自身运转");
                            gvwProduct.SetRowCellValue(i, SERV_PROJ_TYPE_CODE, "fwlxmlb001");
                        }
                        if (hasType2 && !hasType1 && !hasType3)
                        {
                            gvwProduct.SetRowCellValue(i, SERV_PROJ_TYPE_NAME, "政府履行职能服务");
                            gvwProduct.SetRowCellValue(i, SERV_PROJ_TYPE_CODE, "fwlxmlb002");
                        }
                        if (hasType3 && !hasType2 && !hasType1)
                        {
                            gvwProduct.SetRowCellValue(i, SERV_PROJ_TYPE_NAME, "向社会提供公共服务");
                            gvwProduct.SetRowCellValue(i, SERV_PROJ_TYPE_CODE, "fwlxmlb003");
                        }
                    }
                    else
                    {
                        gvwProduct.SetRowCellValue(i, SERV_PROJ_TYPE_NAME, null);
                        gvwProduct.SetRowCellValue(i, SERV_PROJ_TYPE_CODE, null);
                    }
                }
            }

            // The actual purchase quantity is copied as text into the goods number of every linked
            // product row.
            if (e.Column == gcProjectActualPurchaseNum)
            {
                string executeCode = dataRow[gcProjectExecuteCode.FieldName].ToString();
                for (int i = 0; i < gvwProduct.RowCount; i++)
                {
                    string productExecuteCode = gvwProduct.GetRowCellValue(i, gcProductExecuteCode.FieldName).ToString();
                    if (productExecuteCode == executeCode)
                    {
                        gvwProduct.SetRowCellValue(i, gcProductGoodsNum, dataRow["ACTUAL_PURCHASE_NUM"].ToString());
                    }
                }
            }

            // A no-budget or other-funds edit recomputes the row's money sum and copies it into
            // the deal money of linked product rows. The plan-side columns instead recompute the
            // budget sum.
            if (e.Column == gcProjectNoBudget || e.Column == gcProjectOtherFunds)
            {
                CalculateActualPurchaseMoneySum(e.RowHandle);
                string executeCode = dataRow[gcProjectExecuteCode.FieldName].ToString();
                for (int i = 0; i < gvwProduct.RowCount; i++)
                {
                    string productExecuteCode = gvwProduct.GetRowCellValue(i, gcProductExecuteCode.FieldName).ToString();
                    if (productExecuteCode == executeCode)
                    {
                        gvwProduct.SetRowCellValue(i, gcProductDealMoney, dataRow["ACTUAL_PURCHASE_MONEY_SUM"].ToString());
                    }
                }
            }
            else if (e.Column == gcProjectPlanNoBudget || e.Column == gcProjectPlanOtherFunds)
            {
                CalculateBudgetMoneySum(e.RowHandle);
            }

            //合同总金额
            double totalMoney = 0;
            // The contract total is rebuilt from all project rows after every cell change,
            // whichever column changed. An empty sum counts as 0, so sums of 100, empty and 50
            // show 150.
            for (int i = 0; i < gvwProject.RowCount; i++)
            {
                string moneySum = gvwProject.GetRowCellValue(i, "ACTUAL_PURCHASE_MONEY_SUM").ToString();
                totalMoney += double.Parse(moneySum.Equals("") ? "0" : moneySum);
            }
            txtMoneyContractTotalMoney.MoneyText = totalMoney.ToString();
        }

        /// <summary>
        /// 校验实际采购资金合计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvwProject_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // The row's money sum is compared with a fixed cap of 10^12 in stored terms; only the
            // figure in the error message is converted to SysParam.MoneyUnit. An empty sum passes.
            object value = gvwProject.GetRowCellValue(e.RowHandle, gcProjectActualPurchaseSum);
            double? actualPurchaseSum = value.ConvertToNullableDouble();
            if (actualPurchaseSum.HasValue)
            {
                double maxMoney = Math.Pow(10, 12);
                if (actualPurchaseSum.Value > maxMoney)
                {
                    string unitName;
                    switch (SysParam.MoneyUnit)
                    {
                        // With the ten-thousand unit the message shows 100,000,000, with the
                        // hundred-million unit 10,000, and otherwise 1,000,000,000,000 with the
                        // base unit label.
                        case MoneyUnitEnum.TenThousand:
                            maxMoney /= 10000;
                            unitName = "万元";
                            break;
                        case MoneyUnitEnum.HundredMillion:
                            maxMoney /= 100000000;
                            unitName = "亿元";
                            break;
                        default:
                            unitName = "元";
                            break;
                    }
                    e.ErrorText = string.Format("实际采购资金合计必须小于 {0:#,##0.#} {1}！", maxMoney, unitName);
                    e.Valid = false;
                }
            }
        }

        private void gvwBaseInfo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
        }

        /// <summary>
        /// 选择采购物品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void popPurItems_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Only leaf items can be chosen. A null node, a Tag that is not a PurchaseItemsModel,
            // or an item whose IsLeaf is "0" returns early and leaves the popup open.
            if (e.Node.IsNullOrDBNull()) return;
            PurchaseItemsModel item = e.Node.Tag as PurchaseItemsModel;
            if (item.IsNullOrDBNull()) return;
            if (item.IsLeaf.Equals("0")) return;

            // SetFocusedValue writes the code into the focused cell of the focused project row.
            // The version comes from the chosen item rather than from currentItemVersion.
            gvwProject.SetFocusedValue(item.PurItemCode);
            gvwProject.SetFocusedRowCellValue(gcProjectItemVersion, item.Version);
            gvwProject.SetFocusedRowCellValue(gcProjectMeasureUnit, item.MeasureUnit);

            string executeCode = gvwProject.GetFocusedRowCellValue(gcProjectExecuteCode).ToString();
            // When several product rows share the execute code, the loop keeps the last one, and
            // only that row receives the new item code.
            int? productRowHandle = null;
            for (int i = 0; i < gvwProduct.RowCount; i++)
            {
                if (executeCode == gvwProduct.GetRowCellValue(i, gcProductExecuteCode).ToString())
                {
                    productRowHandle = i;
                }
            }
            if (productRowHandle.HasValue)
            {
                gvwProduct.SetRowCellValue(productRowHandle.Value, gcProductItem, item.PurItemCode);
            }
            popPurItems.Hide();
        }

        /// <summary>
        /// 删除商品服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            if (this.gvwProduct.RowCount == 0)
            {
            }
            else
            {
                // Rows not in the Added state that have a non-empty id are recorded in
                // deletedProConInfoID. The project row that owned each product is left in place.
                List<DataRow> dataRows = GridFillDataHelper.GetGridViewSelectedData(gvwProduct);
                if (!(dataRows.Count > 0))
                {
                    MessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.LIST_NO_SELECT);
                    return;
                }
                if (MessageBox.ShowQuestion(this, ZENROVIA.Financial.Properties.Resources.SYS_DELETE_CONFIRM) != DialogResult.Yes)
                {
                    return;
                }
                for (int i = 0; i < dataRows.Count; i++)
                {
                    DataRow dataRow = dataRows[i];
                    object valProID = dataRow[gcProductID.FieldName];
                    if (dataRow.RowState != DataRowState.Added && valProID != null && valProID != DBNull.Value)
                    {
                        deletedProConInfoID.Add(valProID.ToString());
                    }
                    dataRow.Delete();
                }
                gvwProduct.RefreshData();
            }
        }

        private void gvwProduct_InitNewRow(object sender, InitNewRowEventArgs e)
        {
        }

        /// <summary>
        /// 商品服务物品列显示物品名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvwProduct_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Shows names the same way as the project grid, using the product row's own version
            // column.
            if (e.Column == gcProductItem)
            {
                e.DisplayText = GetItemName(e.Value, e.RowHandle, gcProductItemVersion);
            }
        }
    }
}
