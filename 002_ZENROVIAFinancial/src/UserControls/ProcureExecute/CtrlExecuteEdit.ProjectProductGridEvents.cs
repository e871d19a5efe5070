/*
 * Event handlers for the three grids of the procurement-execute editor: project rows (gvwProject),
 * base localization rows (gvwBaseInfo) and product rows (gvwProduct), which are tied together by
 * the execute code each row carries. When a project row gets a purchase plan or a new purchase
 * item, the plan code, item and measure unit are copied into the base and product rows with the
 * same execute code, and money edits trigger the sum recalculation helpers. Before a cell is
 * edited, ShowingEditor handlers cancel editing when a prerequisite is missing, and
 * CustomRowCellEditForEditing handlers refill the shared combo editors for that row. Deleting
 * products records the IDs of stored rows and recounts the actual purchase quantity per execute
 * code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Comm;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;

using System.Data;
using FarPoint.Win.Spread.CellType;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Properties;
using System.Data.SqlClient;


namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    public partial class CtrlExecuteEdit : UserControl, ZENROVIA.Financial.Common.IExit
    {
        /// <summary>
        /// Runs when the plan-selection control is disposed. It shows this control again, stops
        /// unless the dialog ended with OK and at least one plan code was chosen, and then uses
        /// only the first chosen code. The code is applied to the focused project row only when it
        /// differs from the plan code that row already holds. The sign-unit box is refreshed
        /// whether or not the plan changed, as long as a plan was chosen.
        /// </summary>
        void ctrlPlanMarked_Disposed_Update(object sender, EventArgs e)
        {
            this.Show();
            // The sender is expected to be the selection control that was closed.
            var ctrl = sender as CtrlExecuteSelectPlan;
            if (ctrl.DialogResult != DialogResult.OK || ctrl.PurchasePlanCodes.Count == 0) return;
            var purchaseplans = ctrl.PurchasePlanCodes;
            ReplyPurchasePlanBll replyPurPlan = new ReplyPurchasePlanBll();
            ContractinfoBll contractinfoBll = new ContractinfoBll();
            //先做一个假设，只能是在采购项目的情况下有新建采购执行的权限。
            int rowHandle = this.gvwProject.FocusedRowHandle;
            // A null or DBNull plan code counts as "no plan yet", so any chosen code is then
            // treated as a change.
            var oldPurchasePlanCode = this.gvwProject.GetRowCellValue(rowHandle, this.gcProjectPurchasePlanCode);
            if (oldPurchasePlanCode == null || oldPurchasePlanCode == DBNull.Value || oldPurchasePlanCode.ToString() != purchaseplans[0])
            {
                var purchasePlan = this.GetPurPlanWithCode(purchaseplans[0]);
                // SingleOrDefault gives null when no item matches and throws when more than one
                // purchase item has the same code.
                PurchaseItemsModel purItemModel = purchaseItems.SingleOrDefault(p => p.PurItemCode == purchasePlan.PurItemCode);
                // The execute code of the focused project row is the key used to find the linked
                // base and product rows below.
                string executeCode = this.gvwProject.GetRowCellValue(rowHandle, this.gcProjectExecuteCode).ToString();
                if (purchasePlan != null)
                {
                    //匹配相应的本地化信息。
                    //1、使用用主档采购资金更新采购项目的信息。2、更新行项目的实际挂网采购项目数量。
                    RefreshItemProcInfoRow(purchasePlan, rowHandle);
                    // Only the first base row with this execute code is updated, because the loop
                    // breaks after the first match.
                    for (int i = 0; i < this.gvwBaseInfo.DataRowCount; i++)
                    {
                        var key = this.gvwBaseInfo.GetRowCellValue(i, this.gcBaseExecuteCode.FieldName).ToString();
                        if (key == executeCode)
                        {
                            this.gvwBaseInfo.SetRowCellValue(i, this.gcBasePurchasePlanCode, purchasePlan.PurchasePlanCode);
                            this.gvwBaseInfo.SetRowCellValue(i, this.gcBaseItem, purchasePlan.PurItemCode);
                            this.gvwBaseInfo.SetRowCellValue(i, this.gcBaseMeasureUnit, purItemModel.MeasureUnit);

                            // Selecting the item cell and calling UpdateCurrentRow asks the view
                            // to post the values just set on that row.
                            this.gvwBaseInfo.SelectCell(i, gcBaseItem);
                            this.gvwBaseInfo.UpdateCurrentRow();
                            break;
                        }
                    }
                    // Unlike the base loop, this one does not break, so every product row with the
                    // same execute code gets the new plan code and item.
                    for (int i = 0; i < this.gvwProduct.DataRowCount; i++)
                    {
                        var key = this.gvwProduct.GetRowCellValue(i, this.gcProductExecuteCode.FieldName).ToString();
                        if (key == executeCode)
                        {
                            this.gvwProduct.SetRowCellValue(i, this.gcProductPurchasePlanCode, purchasePlan.PurchasePlanCode);
                            this.gvwProduct.SetRowCellValue(i, this.gcProductItem, purchasePlan.PurItemCode);

                            this.gvwProduct.SelectCell(i, this.gcProductItem);
                            this.gvwProduct.UpdateCurrentRow();
                        }
                    }
                }
            }
            //判断签约单位
            var drs1 = dtItemProcinfo.Select("PURCHASE_PLAN_CODE NOT IS NULL");
            // Only the first row that has a purchase plan code decides the sign unit. For example,
            // if its PURCHASE_ORG_CODE equals the current unit's OrgCode, the current unit is used
            // without a query. Any other org code is looked up with SelectOneByOrgCode.
            if (drs1.Count() > 0)
            {
                PurchaseUnitBll unitBll = new PurchaseUnitBll();
                var unitOrgCode = drs1[0]["PURCHASE_ORG_CODE"].ToString();
                if (unitOrgCode == SysParam.CurrentPurchaseUnit.OrgCode)
                {
                    this.txtSignUnit.Text = SysParam.CurrentPurchaseUnit.UnitName;
                    this.txtSignUnit.Tag = SysParam.CurrentPurchaseUnit.PurUnitId;
                }
                else
                {
                    PurchaseUnitModel unitModel = unitBll.SelectOneByOrgCode(unitOrgCode);
                    this.txtSignUnit.Text = unitModel.UnitName;
                    this.txtSignUnit.Tag = unitModel.PurUnitId;
                }
            }
            else
            {
                // With no planned row, the sign unit falls back to the current purchase unit.
                this.txtSignUnit.Text = SysParam.CurrentPurchaseUnit.UnitName;
                this.txtSignUnit.Tag = SysParam.CurrentPurchaseUnit.PurUnitId;
            }
        }
        /// <summary>
        /// 自定义列的显示数据源。
        /// </summary>
        private void gvwProject_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The item column stores a code. The shown text comes from GetItemName, which also
            // gets the row's item-version column, so the same code can show different names for
            // different versions.
            if (e.Column == this.gcProjectItem)
            {
                e.DisplayText = this.GetItemName(e.Value, e.RowHandle, this.gcProjectItemVersion);
            }
        }

        /// <summary>
        /// Locks the item column and the five planned-fund columns on any row bound to a purchase
        /// plan, so those values stay as the plan set them. Other columns are not touched here.
        /// </summary>
        private void gvwProject_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridColumn curColumn = this.gvwProject.FocusedColumn;
            int rowHandle = this.gvwProject.FocusedRowHandle;
            DataRow rowData = this.gvwProject.GetDataRow(rowHandle);

            if (curColumn == gcProjectItem || curColumn == gcProjectPlanGeneralBudget
                || curColumn == gcProjectPlanFund || curColumn == gcProjectPlanAccount
                || curColumn == gcProjectPlanNoBudget || curColumn == gcProjectPlanOtherFunds)
            {
                var purchasePlanCode = rowData[this.gcProjectPurchasePlanCode.FieldName];
                // The code is trimmed before the check, so a plan code of only spaces counts as
                // empty and leaves the row editable.
                if (purchasePlanCode != null && purchasePlanCode != DBNull.Value && purchasePlanCode.ToString().Trim().Length > 0)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// 关于列的可编辑性。
        /// 只能是在采购项目中添加商品时编辑。如果不是，采购项目行第一列必须是本地化。
        /// </summary>
        private void gvwProject_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            // Rows without a plan code get the purchase-items image combo as their editor. Rows
            // with a plan keep the column's default editor, although ShowingEditor already blocks
            // editing on them.
            if (e.Column == this.gcProjectItem)//第一列本地化
            {
                var rowData = this.gvwProject.GetDataRow(e.RowHandle);
                var purchasePlanCode = rowData[this.gcProjectPurchasePlanCode.FieldName];
                if (purchasePlanCode == null || purchasePlanCode == DBNull.Value || purchasePlanCode.ToString().Trim().Length == 0)
                {
                    e.RepositoryItem = this.imgcboProjectPurchaseItems;
                }
            }
        }
        /// <summary>
        /// 更新Base和商品清单的采购项目，并重新计算资金合计
        /// </summary>
        private void gvwProject_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Negative row handles are ignored, so only real data rows spread changes.
            if (e.RowHandle < 0) return;
            var curRowData = this.gvwProject.GetDataRow(e.RowHandle);
            if (e.Column == gcProjectItem)
            {
                // The execute code links this row to its base and product rows. The new item code
                // is read back from the data row, which already holds the changed value.
                var executeCode = curRowData[this.gcProjectExecuteCode.FieldName].ToString();
                string purchaseItem = curRowData[this.gcProjectItem.FieldName].ToString();
                var measureUnit = GetItemMeasureUnitByItemCode(e.Value.ToString());
                // A newly chosen item is stamped with currentItemVersion, and its measure unit is
                // looked up from the new code, so name display and unit both follow the new item.
                this.gvwProject.SetRowCellValue(e.RowHandle, this.gcProjectItemVersion, this.currentItemVersion);
                this.gvwProject.SetRowCellValue(e.RowHandle, this.gcProjectMeasureUnit, measureUnit);
                // The base loop stops at the first match, while the product loop below updates
                // every product row with the same execute code. Both loops use RowCount.
                for (int i = 0; i < this.gvwBaseInfo.RowCount; i++)
                {
                    var key = this.gvwBaseInfo.GetRowCellValue(i, (this.gcBaseExecuteCode.FieldName)).ToString();
                    if (key == executeCode)
                    {
                        this.gvwBaseInfo.SetRowCellValue(i, this.gcBaseItem, purchaseItem);
                        this.gvwBaseInfo.SetRowCellValue(i, this.gcBaseMeasureUnit, measureUnit);
                        break;
                    }
                }
                for (int i = 0; i < this.gvwProduct.RowCount; i++)
                {
                    var key = this.gvwProduct.GetRowCellValue(i, (this.gcProductExecuteCode.FieldName)).ToString();
                    if (key == executeCode)
                    {
                        this.gvwProduct.SetRowCellValue(i, this.gcProductItem, purchaseItem);
                    }
                }
            }
            // Actual-fund columns recompute the actual purchase sum, and planned-fund columns
            // recompute the budget sum, both for this row only. A change to the item column
            // matches neither list, so no sum is recalculated.
            if (e.Column == this.gcProjectGeneralBudget || e.Column == this.gcProjectFund
                || e.Column == this.gcProjectAccount || e.Column == this.gcProjectNoBudget
                || e.Column == this.gcProjectOtherFunds)
            {
                this.CalculateActualPurchaseMoneySum(e.RowHandle);
            }
            else if (e.Column == this.gcProjectPlanGeneralBudget || e.Column == this.gcProjectPlanFund
                || e.Column == this.gcProjectPlanAccount || e.Column == this.gcProjectPlanNoBudget
                || e.Column == this.gcProjectPlanOtherFunds)
            {
                this.CalculateBudgetMoneySum(e.RowHandle);
            }

        }
        /// <summary>
        /// Rejects a row whose actual purchase total is above 10^15. The value is checked against
        /// that raw limit, and only the limit shown in the message is scaled to the money unit. For
        /// example, with 万元 the message shows 1E15 / 1E4 = 100,000,000,000 万元. If the value
        /// converts to no number, the row passes.
        /// </summary>
        private void gvwProject_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            var obj = this.gvwProject.GetRowCellValue(e.RowHandle, this.gcProjectActualPurchaseSum);
            double? doubleValue = obj.ConvertToNullableDouble();
            if (doubleValue.HasValue)
            {
                var maxValue = Math.Pow(10, 15);
                if (doubleValue.Value > maxValue)
                {
                    string moneyIndex;
                    switch (SysParam.MoneyUnit)
                    {
                        case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.万元:
                            maxValue /= 10000;
                            moneyIndex = "万元";
                            break;
                        case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.亿元:
                            maxValue /= 1E8;
                            moneyIndex = "亿元";
                            break;
                        default:
                            moneyIndex = "元";
                            break;
                    }
                    // The format #,##0.# adds group separators and at most one decimal place to
                    // the limit.
                    e.ErrorText = string.Format("实际采购资金合计必须小于 {0:#,##0.#} {1}！", maxValue, moneyIndex);
                    e.Valid = false;
                }
                else
                {
                    return;
                }
            }
        }

        #region base采购执行本地化信息
        private void gvwBaseInfo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
        }
        /// <summary>
        /// Called when an area is picked in the area tree. The popup is hidden first, and then the
        /// area code is written into the focused cell of the base grid.
        /// </summary>
        private void ctrlAreaLocal_FocusedNodeChanged(MbAreaModel obj)
        {
            this.popLocalArea.Hide();
            this.gvwBaseInfo.SetFocusedValue(obj.Code);
        }
        /// <summary>
        /// 自定义列的显示数据源。
        /// </summary>
        private void gvwBaseInfo_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Same item-name display as the project grid, using the base grid's own item-version
            // column.
            if (e.Column == this.gcBaseItem)
            {
                e.DisplayText = this.GetItemName(e.Value, e.RowHandle, this.gcBaseItemVersion);
            }
        }
        #endregion
        #region product 采购执行商品清单
        /// <summary>
        /// 添加一条执行意向商品
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // Product rows need at least one entry in the product plan-code combo, which this
            // check takes as proof that project rows exist. Without an entry, the user gets a
            // message and no row is added.
            if (this.imgcboProductPurPlanCode.Items.Count == 0)
            {
                SysMessageBox.ShowInformation(this, "请先添加采购项目情况。");
                return;
            }
            // The new row is added and posted first, so that the focused row is the new one when
            // its ID is set.
            this.gvwProduct.AddNewRow();
            this.gvwProduct.UpdateCurrentRow();
            ProConInfoBll proConInfoBll = new ProConInfoBll();
            // Format "N" gives 32 hexadecimal digits with no hyphens, and this value becomes the
            // product row's ID.
            string id = System.Guid.NewGuid().ToString("N");
            this.gvwProduct.SetFocusedRowCellValue(this.gcProductID, id);
        }
        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            // Deletes the selected product rows after the user confirms, and then recounts actual
            // purchase quantities.
            if (this.gvwProduct.RowCount == 0) return;
            var selectedRows = GridFillDataHelper.GetGridViewSelectedData(this.gvwProduct);
            if (selectedRows.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.LIST_NO_SELECT);
                return;
            }
            if (SysMessageBox.ShowQuestion(this, ZENROVIA.Financial.Properties.Resources.SYS_DELETE_CONFIRM) == DialogResult.Yes)
            {
                for (int i = 0; i < selectedRows.Count; i++)
                {
                    var row = selectedRows[i];
                    var id = row[this.gcProductID.FieldName];
                    // A row still in the Added state was never saved, so its ID is not recorded
                    // for deletion. Deleting an Added DataRow removes it from its table outright.
                    // Every other row with an ID is added to deletedProConInfoID.
                    if (row.RowState != DataRowState.Added && id != null && id != DBNull.Value)
                    {
                        this.deletedProConInfoID.Add(id.ToString());
                    }
                    row.Delete();
                }
                //更新实际采购商品数量
                foreach (DataRow itemproc in dtItemProcinfo.Rows)
                {
                    if (itemproc.RowState == DataRowState.Deleted)
                        continue;
                    double totalnum = 0;
                    foreach (DataRow procon in dtProConInfo.Rows)
                    {
                        if (procon.RowState == DataRowState.Deleted)
                            continue;
                        if (procon["EXECUTE_CODE"].ToString().Equals(itemproc["EXECUTE_CODE"].ToString()))
                        {
                            // An empty string counts as 0. Any other value must parse as a double,
                            // or double.Parse throws.
                            totalnum += procon["ACTUAL_PURCHASE_NUM"].ToString().Equals("") ?
                                0 : double.Parse(procon["ACTUAL_PURCHASE_NUM"].ToString());
                        }
                    }
                    itemproc["ACTUAL_PURCHASE_NUM"] = totalnum;
                }

                // RefreshData makes the grid show the deletions and the new quantities.
                this.gvwProduct.RefreshData();
            }
        }
        private void gvwProduct_InitNewRow(object sender, InitNewRowEventArgs e)
        {
        }
        /// <summary>
        /// 自定义列的显示数据源。
        /// </summary>
        private void gvwProduct_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Item codes show as names. Item type and brand IDs are looked up through their Bll
            // objects every time the cell text is asked for, and an ID that is not found shows as
            // empty text.
            var curColumn = e.Column;
            int rowHandle = e.RowHandle;
            if (curColumn == this.gcProductItem)
            {
                e.DisplayText = this.GetItemName(e.Value, e.RowHandle, this.gcProductItemVersion);
            }
            else if (curColumn == this.gcProductItemType)
            {
                ItemTypeBll itemTypeBll = new ItemTypeBll();
                ItemTypeModel itemTypeModel = itemTypeBll.SelectOneByPrimary(e.Value.ToString());
                if (itemTypeModel != null)
                {
                    e.DisplayText = itemTypeModel.ItemTypeName;
                }
                else
                {
                    e.DisplayText = string.Empty;
                }
            }
            else if (curColumn == this.gcProductItemBrand)
            {
                BcGoodsBrandBll bcGoodsBrandBll = new BcGoodsBrandBll();
                BcGoodsBrandModel itemBrandModel = bcGoodsBrandBll.SelectOneByPrimary(e.Value.ToString());
                if (itemBrandModel != null)
                {
                    e.DisplayText = itemBrandModel.BrandZhName;
                }
                else
                {
                    e.DisplayText = string.Empty;
                }
            }

        }
        /// <summary>
        /// Decides per column whether the focused product cell may open an editor. The model column
        /// is always editable.
        /// </summary>
        private void gvwProduct_ShowingEditor(object sender, CancelEventArgs e)
        {
            var focusedColumn = this.gvwProduct.FocusedColumn;
            int rowHandle = this.gvwProduct.FocusedRowHandle;
            var dataRow = this.gvwProduct.GetDataRow(rowHandle);
            if (focusedColumn == this.gcProductItemType)
            {
                // The item type can be edited only when the row has an item code and
                // GetItemTypesByItemCode returns at least one type for that code. The version
                // passed is null when ITEM_VERSION is empty.
                var itemCode = dataRow["PUR_ITEM_CODE"];
                if (itemCode == null || itemCode == DBNull.Value)
                {
                    e.Cancel = true;
                }
                else
                {
                    string version = null;
                    if (dataRow["ITEM_VERSION"] != null &&
                        dataRow["ITEM_VERSION"] != DBNull.Value)
                    {
                        version = dataRow["ITEM_VERSION"].ToString();
                    }
                    ItemTypeBll itemTypeBll = new ItemTypeBll();
                    List<ItemTypeModel> itemBrands = this.GetItemTypesByItemCode(itemCode.ToString(), version);
                    if (itemBrands == null || itemBrands.Count == 0)
                    {
                        e.Cancel = true;
                    }
                }

            }
            else if (focusedColumn == this.gcProductItemBrand)
            {
                //如果采购商品类型为空，不允许添加采购商品品牌
                string itemCode = null;
                // The brand needs both an item code and an item version, because the brand list
                // built in CustomRowCellEditForEditing is queried with both.
                string itemVersion = null;
                if (dataRow["PUR_ITEM_CODE"] != null && dataRow["PUR_ITEM_CODE"] != DBNull.Value)
                {
                    itemCode = dataRow["PUR_ITEM_CODE"].ToString();
                }
                if (dataRow["ITEM_VERSION"] != null && dataRow["ITEM_VERSION"] != DBNull.Value)
                {
                    itemVersion = dataRow["ITEM_VERSION"].ToString();
                }
                if (itemCode == null || itemVersion == null)
                {
                    e.Cancel = true;
                }
            }
            else if (focusedColumn == this.gcProductModel)
            {
                return;
            }
            else if (focusedColumn == this.gcProductSupplyScale || focusedColumn == this.gcProductSupplyArea)
            {
                // Supply scale and supply area stay editable while the supplier name is blank or
                // unknown. Once SelectByName finds a supplier with that display name, both cells
                // are locked.
                string supplierName = this.gvwProduct.GetRowCellDisplayText(rowHandle, this.gcProductSupplyName).Trim();
                if (supplierName.Length == 0)
                {
                    return;
                }

                SupplyinfoModel supplyinfo = null;
                if (supplierName != null && supplierName.Length > 0)
                {
                    SupplyinfoBll bll = new SupplyinfoBll();
                    supplyinfo = bll.SelectByName(supplierName);
                }
                if (supplyinfo != null)
                {
                    e.Cancel = true;
                }

            }
        }
        /// <summary>
        /// Fills the shared editors with choices for the row being edited. Each combo is cleared
        /// first, because the same repository item serves every row, and old entries would
        /// otherwise remain from the last row.
        /// </summary>
        private void gvwProduct_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            var curColumn = e.Column;
            int rowHandle = e.RowHandle;
            var dataRow = this.gvwProduct.GetDataRow(rowHandle);
            if (curColumn == this.gcProductItemType)
            {
                // Item types are listed as name/ID pairs, so the cell stores the type ID and shows
                // the name.
                imgcboProductItemType.Items.Clear();
                string version = null;
                if (dataRow["ITEM_VERSION"] != null && dataRow["ITEM_VERSION"] != DBNull.Value)
                {
                    version = dataRow["ITEM_VERSION"].ToString();
                }
                List<ItemTypeModel> itemBrands = this.GetItemTypesByItemCode(dataRow["PUR_ITEM_CODE"].ToString(), version);
                foreach (var brand in itemBrands)
                {
                    ImageComboBoxItem cbItem = new ImageComboBoxItem(brand.ItemTypeName, brand.ItemTypeId);
                    this.imgcboProductItemType.Items.Add(cbItem);
                }
                e.RepositoryItem = this.imgcboProductItemType;
            }
            else if (curColumn == this.gcProductItemBrand)
            {
                imgcboProductItemBrand.Items.Clear();
                BcGoodsBrandBll itemBrandBll = new BcGoodsBrandBll();
                // The plan code's display text is used to find the plan year. Brands are then
                // filtered by item code, item version and that year.
                var contractCode = this.gvwProduct.GetRowCellDisplayText(rowHandle, this.gcProductPurchasePlanCode);
                var planYear = this.GetPlanYearWithPlanCode(contractCode);
                List<BcGoodsBrandModel> itemBrands = itemBrandBll.SelectByItemCodeAndVersion(
                    dataRow["PUR_ITEM_CODE"].ToString(), dataRow["ITEM_VERSION"].ToString(), planYear);
                if (itemBrands.Count > 0)
                {
                    foreach (BcGoodsBrandModel brand in itemBrands)
                    {
                        ImageComboBoxItem cbItem = new ImageComboBoxItem();
                        cbItem.Description = brand.BrandZhName;
                        cbItem.Value = brand.BrandId;
                        this.imgcboProductItemBrand.Items.Add(cbItem);
                    }
                }
            }
            else if (curColumn == this.gcProductModel)
            {
                //动态改变可选的采购商品型号。
                this.cmbProductModel.Items.Clear();
                // The model list holds the goods names of the row's chosen brand. Without a brand
                // the list stays empty, but the combo is still used as the editor.
                if (dataRow["ITEM_BRAND"] != null && dataRow["ITEM_BRAND"] != DBNull.Value)//如果采购商品品牌ID不为空，动态修改型号列表。
                {
                    var brandId = dataRow["ITEM_BRAND"].ToString().Trim();
                    BcGoodsBll goodsBll = new BcGoodsBll();
                    List<BcGoodsModel> goodsList = goodsBll.SelectByItemBrand(brandId);
                    if (goodsList != null)
                    {
                        foreach (BcGoodsModel goods in goodsList)
                        {
                            ComboBoxItem cbItem = new ComboBoxItem(goods.GoodsName);
                            cmbProductModel.Items.Add(cbItem);
                        }
                    }
                }
                e.RepositoryItem = this.cmbProductModel;
            }
            else if (curColumn == this.gcProductSupplyName)
            {
                this.cmbProductSupplierName.Items.Clear();
                // Suppliers are listed by the trimmed model text, which is matched as a goods
                // name. A blank model leaves the supplier list empty.
                if (dataRow["PRO_MODEL"] != null && dataRow["PRO_MODEL"] != DBNull.Value)//如果采购商品型号非空
                {
                    var model = dataRow["PRO_MODEL"].ToString().Trim();
                    if (model.Length > 0)
                    {
                        SupplyinfoBll supplyinfoBll = new SupplyinfoBll();
                        var list = supplyinfoBll.SelectByGoodsName(model);
                        if (list != null)
                        {
                            foreach (SupplyinfoModel supplyinfo in list)
                            {
                                cmbProductSupplierName.Items.Add(supplyinfo.SupplierName);
                            }
                        }
                    }
                }
                e.RepositoryItem = this.cmbProductSupplierName;
            }
        }
        //按实际采购资金的比例分摊对应执行标识的各项资金来源。
        private void gvwProduct_sjbh(int rowHandle)
        {
            // Finds the live dtItemProcinfo row with the same execute code. It reads both rows
            // through the product execute-code column's field name, and skips project rows whose
            // actual purchase sum is empty or zero. The ratio is this product's sum divided by the
            // project sum, and each of the six funding sources is that ratio times the project's
            // value, with empty values counted as 0. For example, a product sum of 250 against a
            // project sum of 1000 gives 0.25, and a general budget of 600 then gives 150. If
            // several rows match, the last one wins. If none match, every source is 0.
            DataRow dataRow = gvwProduct.GetDataRow(rowHandle);
            double gb = 0, fd = 0, jsd = 0, sjbz = 0, jbj = 0, zxkz = 0, cgsl = 0;
            foreach (DataRow dr in dtItemProcinfo.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                if (dataRow[this.gcProductExecuteCode.FieldName].ToString() == dr[this.gcProductExecuteCode.FieldName].ToString())
                {
                    if ((dr[this.gcProjectActualPurchaseSum.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[this.gcProjectActualPurchaseSum.FieldName].ToString())) == 0)
                    {
                        continue;
                    }
                    cgsl = double.Parse(dataRow[this.gcProjectActualPurchaseSum1.FieldName].ToString()) / double.Parse(dr[this.gcProjectActualPurchaseSum.FieldName].ToString());
                    zxkz = cgsl * double.Parse(dr[this.gcProjectTreasuryPayment.FieldName].ToString().Equals("") ? "0" : dr[this.gcProjectTreasuryPayment.FieldName].ToString());
                    gb = cgsl * double.Parse(dr[this.gcProjectGeneralBudget.FieldName].ToString().Equals("") ? "0" : dr[this.gcProjectGeneralBudget.FieldName].ToString());
                    fd = cgsl * double.Parse(dr[this.gcProjectFund.FieldName].ToString().Equals("") ? "0" : dr[this.gcProjectFund.FieldName].ToString());
                    jsd = cgsl * double.Parse(dr[this.gcProjectAccount.FieldName].ToString().Equals("") ? "0" : dr[this.gcProjectAccount.FieldName].ToString());
                    sjbz = cgsl * double.Parse(dr[this.gcProjectNoBudget.FieldName].ToString().Equals("") ? "0" : dr[this.gcProjectNoBudget.FieldName].ToString());
                    jbj = cgsl * double.Parse(dr[this.gcProjectOtherFunds.FieldName].ToString().Equals("") ? "0" : dr[this.gcProjectOtherFunds.FieldName].ToString());
                }

            }

            dataRow[this.gcProjectTreasuryPayment1.FieldName] = zxkz;
            dataRow[this.gcProjectGeneralBudget1.FieldName] = gb;
            dataRow[this.gcProjectFund1.FieldName] = fd;
            dataRow[this.gcProjectAccount1.FieldName] = jsd;
            dataRow[this.gcProjectNoBudget1.FieldName] = sjbz;
            dataRow[this.gcProjectOtherFunds1.FieldName] = jbj;
            // The deal money is set to the product's actual purchase sum.
            dataRow[this.gcProductDealMoney.FieldName] = dataRow[this.gcProjectActualPurchaseSum1.FieldName];
            // The unit price is the deal money divided by the goods number, or 0 when that number
            // is empty or zero, which avoids dividing by zero. For example, 250 over 5 goods gives
            // 50.
            if(double.Parse(dataRow[this.gcProductGoodsNum.FieldName].ToString().Equals("")?"0":dataRow[this.gcProductGoodsNum.FieldName].ToString()) ==0)
            {
                dataRow[this.gcProductGoodsPrice.FieldName] = 0;
            }
            else
            {
                dataRow[this.gcProductGoodsPrice.FieldName] = double.Parse(dataRow[this.gcProductDealMoney.FieldName].ToString()) / double.Parse(dataRow[this.gcProductGoodsNum.FieldName].ToString());
            }

        }
        #endregion
    }
}
