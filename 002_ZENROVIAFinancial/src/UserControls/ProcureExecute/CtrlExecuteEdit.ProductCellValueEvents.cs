/*
 * Handles cell edits in the product grid of the procurement execution editor. Every edit first
 * recomputes each live project row's actual purchase quantity from the product rows that share its
 * execute code. The handler then branches on the edited column. Depending on the column, it
 * recalculates budget and plan totals, fills the item and version from the linked purchase plan,
 * clears fields that depend on the changed one, reloads model choices for a brand, or looks up
 * supplier details. It also keeps deal money and unit price consistent with the quantity. A
 * validator requires a purchase plan code to be chosen.
 */
namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    using ZENROVIA.Comm;
    using ZENROVIA.Financial.Model;
    using ZENROVIA.Financial.Common;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ZENROVIA.Financial.Bll;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 项目采购执行编辑界面
    /// </summary>
    public partial class CtrlExecuteEdit : UserControl,IExit
    {
        private void gvwProduct_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // This rollup runs on every cell change, whatever column was edited, so project totals
            // always reflect the current product rows.
            foreach (DataRow drProject in dtItemProcinfo.Rows)
            {
                // Deleted rows are skipped because reading their current column values would
                // throw.
                if (!drProject.RowState.ToString().Equals("Deleted"))
                {
                    double realPurchaseSum = 0;
                    foreach (DataRow drProductW in dtProConInfo.Rows)
                    {
                        if (!drProductW.RowState.ToString().Equals("Deleted"))
                        {
                            // Product rows are matched to a project by comparing EXECUTE_CODE as
                            // strings, so a product counts toward every project row carrying the
                            // same code.
                            if (drProductW["EXECUTE_CODE"].ToString().Equals(drProject["EXECUTE_CODE"].ToString()))
                            {
                                // An empty quantity counts as zero. For example, product
                                // quantities "3", "" and "2" under one execute code sum to 5.
                                realPurchaseSum += (drProductW["ACTUAL_PURCHASE_NUM"].ToString().Equals("")) ? 0 : double.Parse(drProductW["ACTUAL_PURCHASE_NUM"].ToString());
                            }
                        }
                    }
                    // The sum overwrites the project's value, so a project with no matching
                    // products is set to 0.
                    drProject["ACTUAL_PURCHASE_NUM"] = realPurchaseSum;
                }
            }

            if (e.Column == this.gcProjectActualPurchaseSum1)//实采金额
            {
                // Editing the actual purchase amount column triggers gvwProduct_sjbh for the same
                // row handle.
                this.gvwProduct_sjbh(e.RowHandle);
            }

            // A change to any of the five actual funding-source columns recomputes that row's
            // actual purchase money total.
            if (e.Column == this.gcProjectGeneralBudget1 || e.Column == this.gcProjectFund1 || e.Column == this.gcProjectAccount1 || e.Column == this.gcProjectNoBudget1 || e.Column == this.gcProjectOtherFunds1)
            {
                //预算合计
                this.CalculateActualPurchaseMoneySum1(e.RowHandle);
            }

            // A change to any of the five planned funding-source columns recomputes the row's
            // planned budget total.
            if (e.Column == this.gcProjectPlanGeneralBudget1 || e.Column == this.gcProjectPlanFund1 || e.Column == this.gcProjectPlanAccount1 || e.Column == this.gcProjectPlanNoBudget1 || e.Column == this.gcProjectPlanOtherFunds1)
            {
              
                //计划合计
                this.CalculateBudgetMoneySum1(e.RowHandle);
            }
            if (e.Column == this.gcProjectActualPurchaseNum1) //实采数量
            {
                //采购数量
                this.PurchaseNum(e.RowHandle);
            }
            //根据项目采购编码取出型号
            if (e.Column == this.gcProductPurchasePlanCode)
            {
                //采购申请编码发生变化
                string purchasePlanCode = this.gvwProduct.GetRowCellDisplayText(e.RowHandle, e.Column);
                // Single quotes are doubled so the code is read literally in the DataTable.Select
                // filter; for example, A'B becomes A''B.
                string strSelect = string.Format("{0} = '{1}'", this.gcProjectPurchasePlanCode.FieldName, purchasePlanCode.Replace("'", "''"));

                DataRow[] drs = this.dtItemProcinfo.Select(strSelect);
                // If no project row has this purchase plan code, nothing is filled in and the item
                // fields keep their old values.
                if (drs.Count() > 0)
                {
                    string sType = drs[0]["PUR_PLAN_TYPE"].ConvertToString();
                    // The plan type is stored as the enum's integer text, so the enum value is
                    // formatted with "D" to compare the same decimal digits.
                    if (sType == ((int)SysEnum.PurPlanTypeEnum.采购上报计划).ToString("D"))
                    {
                        //采购上报计划
                        PurchasePlanModel model = this.GetPurPlanWithCode(purchasePlanCode);
                        // If the reported plan is not found, the item and version are left
                        // unchanged.
                        if (model != null)
                        {
                            // Setting the item cell raises this handler again for gcProductItem,
                            // which clears the dependent fields below.
                            gvwProduct.SetRowCellValue(e.RowHandle, this.gcProductItem, model.PurItemCode);
                            gvwProduct.SetRowCellValue(e.RowHandle, this.gcProductItemVersion, model.Version);
                        }
                    }
                    else if (sType == ((int)SysEnum.PurPlanTypeEnum.采购增补计划).ToString("D"))
                    {
                        //采购增补计划
                        RepAddSubPurPlanModel repModel = this.GetAddPurPlanWithCode(purchasePlanCode);
                        if (repModel != null)
                        {
                            // A supplementary plan holds no item code itself, so the item and
                            // version come from the original plan it refers to by id.
                            PurchasePlanModel planModel = this.GetPurPlanWithId(repModel.PurchasePlanId);
                            if (planModel != null)
                            {
                                gvwProduct.SetRowCellValue(e.RowHandle, this.gcProductItem, planModel.PurItemCode);
                                gvwProduct.SetRowCellValue(e.RowHandle, this.gcProductItemVersion, planModel.Version);
                            }
                        }
                    }
                    else
                    {
                        // Any other plan type leaves the handler at this point; the remaining
                        // checks are for other columns.
                        return;
                    }
                }
            }
            //联络设备型号
            if (e.Column == this.gcProductItem)
            {
                // A new item invalidates its type, brand, model, unified item, service type and
                // vehicle type, so all of them are cleared to force them to be chosen again.
                this.gvwProduct.SetRowCellValue(e.RowHandle, this.gcProductItemType, null);
                this.gvwProduct.SetRowCellValue(e.RowHandle, this.gcProductItemBrand, null);
                this.gvwProduct.SetRowCellValue(e.RowHandle, this.gcProductModel, null);
                this.gvwProduct.SetRowCellValue(e.RowHandle, this.UNCODE_ITEM_UUID, null);
                this.gvwProduct.SetRowCellValue(e.RowHandle, this.SERV_PROJ_TYPE_CODE, null);
                this.gvwProduct.SetRowCellValue(e.RowHandle, this.SERV_PROJ_TYPE_NAME, null);
                this.gvwProduct.SetRowCellValue(e.RowHandle, this.VEHICLE_TYPE_CODE, null);
                this.gvwProduct.SetRowCellValue(e.RowHandle, this.VEHICLE_TYPE_NAME, null);
            }

            if (e.Column == this.gcProductItemBrand)   //选择型号品牌
            {

                // Changing the brand clears the selected model and empties the shared model
                // drop-down before it is refilled.
                this.gvwProduct.SetRowCellValue(e.RowHandle, this.gcProductModel, null);
                this.cmbProductModel.Items.Clear();
                // With an empty or null brand, the model list stays empty.
                if (e.Value != null && e.Value != DBNull.Value && !e.Value.ToString().Equals(""))
                {
                    //型号品牌不为空
                    string iName = e.Value.ToString().Trim();
                    BcGoodsBll bcBll = new BcGoodsBll();
                    List<BcGoodsModel> list = bcBll.SelectByItemBrand(iName);
                    if (list != null)
                    {
                        foreach (BcGoodsModel item in list)
                        {
                            // Each goods record of the brand becomes one drop-down entry, shown by
                            // its goods name.
                            ComboBoxItem combItem = new ComboBoxItem(item.GoodsName);
                            this.cmbProductModel.Items.Add(combItem);

                        }
                    }
                }

            }
            if (e.Column == this.gcProductSupplyName)  //选择供货单位
            {

                string sName = null;
                // A null or DBNull value leaves sName null, which takes the clearing branch below.
                if (e.Value != null && e.Value != DBNull.Value)
                {
                    //供货单位不为空
                    sName = e.Value.ToString().Trim();
                }
                SupplyinfoModel model = null;
                if (sName != null && sName.Length > 0)
                {
                    SupplyinfoBll supplyInfoBll = new SupplyinfoBll();

                    model = supplyInfoBll.SelectByName(sName);
                }
                // An unknown or blank supplier name clears scale and area, so stale supplier
                // details do not remain.
                if (model != null)
                {
                    //存在这个供应商

                    this.gvwProduct.SetRowCellValue(e.RowHandle, this.gcProductSupplyScale, model.SupplierScale);
                    this.gvwProduct.SetRowCellValue(e.RowHandle, this.gcProductSupplyArea, model.SupplierArea);
                }
                else
                {
                    this.gvwProduct.SetRowCellValue(e.RowHandle, this.gcProductSupplyScale, null);
                    this.gvwProduct.SetRowCellValue(e.RowHandle, this.gcProductSupplyArea, null);
                }
            }

            if (e.Column == this.gcProductSupplyScale)
            {
                // A change in supplier scale clears the special property code and name, which
                // depend on it.
                this.gvwProduct.SetRowCellValue(e.RowHandle, this.SPEC_PROP_CODE, null);
                this.gvwProduct.SetRowCellValue(e.RowHandle, this.SPEC_PROP_NAME, null);
            }
            if (e.Column == this.gcProductGoodsPrice)    //选择单价时算出金额
            {
                // Both values are read back from the grid after the edit. If either is missing,
                // the deal money is left as it is.
                double? nums = this.gvwProduct.GetRowCellValue(e.RowHandle, this.gcProductGoodsNum).ConvertToNullableDouble();
                double? prices = this.gvwProduct.GetRowCellValue(e.RowHandle, this.gcProductGoodsPrice).ConvertToNullableDouble();
                if (nums != null && prices!=null)
                {
                    foreach (DataRow drProductW in this.dtProConInfo.Rows)
                    {
                        if (drProductW.RowState != DataRowState.Deleted)
                        {
                            // The amount is written directly to the bound DataRow whose product ID
                            // matches the edited grid row, not through the grid.
                            if (drProductW[this.gcProductID.FieldName].ToString().Equals(this.gvwProduct.GetRowCellValue(e.RowHandle, this.gcProductID).ToString()))
                            {
                                // Deal money is quantity times price; for example, 4 × 2.5 gives
                                // 10.
                                drProductW[this.gcProductDealMoney.FieldName] =(nums*prices);
                            }
                        }
                    }
                }
            }
            else if (e.Column == this.gcProductGoodsNum || e.Column == this.gcProductDealMoney)   //选择数量算出
            {
                double? nums = this.gvwProduct.GetRowCellValue(e.RowHandle, this.gcProductGoodsNum).ConvertToNullableDouble();
                double? deals = this.gvwProduct.GetRowCellValue(e.RowHandle, this.gcProductDealMoney).ConvertToNullableDouble();
                // A zero quantity is excluded so the division below cannot divide by zero.
                if (nums != null && nums != 0 && deals!=null)
                {
                    foreach (DataRow drProductW in this.dtProConInfo.Rows)
                    {
                        if (drProductW.RowState != DataRowState.Deleted)
                        {
                            if (drProductW[this.gcProductID.FieldName].ToString().Equals(this.gvwProduct.GetRowCellValue(e.RowHandle, this.gcProductID).ToString()))
                            {
                                // Unit price is deal money divided by quantity; for example, 90 /
                                // 3 gives 30.
                                drProductW[this.gcProductGoodsPrice.FieldName] =(deals / nums);
                                
                            }
                        }
                    }
                }

            }
     
        }

        /// <summary>
        /// 输入验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvwProduct_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // The column under edit is taken from the view's focused column, since the event
            // arguments carry only the value.
            GridColumn column = this.gvwProduct.FocusedColumn;
            if (column == this.gcProductPurchasePlanCode)
            {
                // Only an empty purchase plan code is rejected. Other columns and non-empty codes
                // pass, and setting Valid to false keeps the editor open with the message.
                if (e.Value == DBNull.Value || e.Value == null)
                {
                    e.Valid = false;
                    e.ErrorText = "必须选择一个采购申请编码。";
                    return;
                }
            }
        }
    }

    
}
