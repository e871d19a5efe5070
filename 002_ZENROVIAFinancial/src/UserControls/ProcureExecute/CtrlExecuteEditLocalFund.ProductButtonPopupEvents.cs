/*
 * Handles the editing events of a procurement-execution form whose product grid is linked to a
 * project grid by a shared execute code, and also handles its save, reset and cancel buttons.
 * Product rows are partly filled through popup list boxes. A click handler rebuilds a list from
 * business-layer lookups on the focused row, and the matching SelectedIndexChanged handler writes
 * the chosen text into the focused cell and sometimes sets a companion code column. Cell changes
 * cascade: choosing a purchase item clears the dependent columns, choosing a supplier name pulls
 * in that supplier's scale and area, and changing quantity or deal money recomputes the unit
 * price. Saving goes through SaveData, with a state that depends on which button was pressed.
 */
using ZENROVIA.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FarPoint.Excel;
using FarPoint.Win.Spread;
using ZENROVIA.Comm.Enums;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Forms.Common;
using static ZENROVIA.Comm.SysEnum;
using System.Data;
namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    public partial class CtrlExecuteEditLocalFund : UserControl, IExit
    {
        /// <summary>
        /// Blocks editing of the supplier scale and area cells when the row's supplier name matches
        /// a known supplier record. In that case gvwProduct_CellValueChanged fills those two cells
        /// from the record; for names without a record the user types them by hand.
        /// </summary>
        private void gvwProduct_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridColumn focusedColumn = gvwProduct.FocusedColumn;
            int focusedRowHandle = gvwProduct.FocusedRowHandle;
            DataRow dr = gvwProduct.GetDataRow(focusedRowHandle);
            if (focusedColumn == gcProductSupplyScale || focusedColumn == gcProductSupplyArea)
            {
                // Uses the trimmed display text, so an empty name skips the lookup and leaves the
                // editor open.
                string goodName = gvwProduct.GetRowCellDisplayText(focusedRowHandle, gcProductSupplyName).Trim();
                if (goodName.Length == 0)
                {
                    return;
                }
                SupplyinfoModel supplyinfoModel = null;
                if (goodName != null && goodName.Length > 0)
                {
                    SupplyinfoBll supplyinfoBll = new SupplyinfoBll();
                    supplyinfoModel = supplyinfoBll.SelectByName(goodName);
                }
                // 如果是现有商家，则无法进行修改
                if (supplyinfoModel != null)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvwProduct_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the supplier-name column gets a custom editor. The shared combo
            // cmbProductSupplierName is cleared and refilled with the names of suppliers found for
            // this row's PRO_MODEL, so the list reflects the row being edited. When PRO_MODEL is
            // null or blank, or the lookup finds nothing, the combo is still assigned but empty.
            GridColumn col = e.Column;
            int handle = e.RowHandle;
            DataRow dr = gvwProduct.GetDataRow(handle);
            if (col == gcProductSupplyName)
            {
                cmbProductSupplierName.Items.Clear();
                if (dr["PRO_MODEL"] != null && dr["PRO_MODEL"] != DBNull.Value)
                {
                    string proModel = dr["PRO_MODEL"].ToString().Trim();
                    if (proModel.Length > 0)
                    {
                        SupplyinfoBll bll = new SupplyinfoBll();
                        List<SupplyinfoModel> listsupply = bll.SelectByGoodsName(proModel);
                        if (listsupply != null)
                        {
                            foreach (SupplyinfoModel item in listsupply)
                            {
                                cmbProductSupplierName.Items.Add(item.SupplierName);
                            }
                        }
                    }
                }

                e.RepositoryItem = cmbProductSupplierName;
            }
        }

        //改变值的时候
        private void gvwProduct_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Picking a new purchase item makes the earlier choices stale, so type, brand, model,
            // supplier name, scale and area are all reset to null.
            if (e.Column == gcProductItem)
            {
                gvwProduct.SetRowCellValue(e.RowHandle, gcProductItemType, null);
                gvwProduct.SetRowCellValue(e.RowHandle, gcProductItemBrand, null);
                gvwProduct.SetRowCellValue(e.RowHandle, gcProductModel, null);
                gvwProduct.SetRowCellValue(e.RowHandle, gcProductSupplyName, null);
                gvwProduct.SetRowCellValue(e.RowHandle, gcProductSupplyScale, null);
                gvwProduct.SetRowCellValue(e.RowHandle, gcProductSupplyArea, null);
            }
            else if (e.Column == gcProductSupplyName)
            {
                // A supplier name that matches a known record copies that record's scale and area
                // into the row. Any other value, including null or blank, clears both cells so
                // data from a previous supplier does not stay behind.
                string goodName = null;
                if (e.Value != null && e.Value != DBNull.Value)
                {
                    goodName = e.Value.ToString().Trim();
                }
                SupplyinfoModel supplyinfoModel = null;
                if (goodName != null && goodName.Length > 0)
                {
                    SupplyinfoBll supplyinfoBll = new SupplyinfoBll();
                    supplyinfoModel = supplyinfoBll.SelectByName(goodName);
                }
                if (supplyinfoModel != null)
                {
                    gvwProduct.SetRowCellValue(e.RowHandle, gcProductSupplyScale, supplyinfoModel.SupplierScale);
                    gvwProduct.SetRowCellValue(e.RowHandle, gcProductSupplyArea, supplyinfoModel.SupplierArea);
                }
                else
                {
                    gvwProduct.SetRowCellValue(e.RowHandle, gcProductSupplyScale, null);
                    gvwProduct.SetRowCellValue(e.RowHandle, gcProductSupplyArea, null);
                }
            }
            else if (e.Column == gcProductGoodsNum || e.Column == gcProductDealMoney)
            {
                // The unit price is recomputed whenever either input changes; for example, 3 goods
                // with deal money 1200 give a price of 400. If either cell is empty the price is
                // left as it was, and a quantity of zero sets the price to 0 instead of dividing.
                double? goodsNum = ObjectExtra.ConvertToNullableDouble(gvwProduct.GetRowCellValue(e.RowHandle, gcProductGoodsNum));
                double? dealMoney = ObjectExtra.ConvertToNullableDouble(gvwProduct.GetRowCellValue(e.RowHandle, gcProductDealMoney));
                if (goodsNum != null && dealMoney != null) {
                    if (goodsNum != 0.0)
                        gvwProduct.SetRowCellValue(e.RowHandle, gcProductGoodsPrice, dealMoney.Value / goodsNum.Value);
                    else
                        gvwProduct.SetRowCellValue(e.RowHandle, gcProductGoodsPrice, 0);
                }
            } else if (e.Column == gcProductProducerScale)
            {
                // The special property code and name depend on the producer scale (see
                // listBox4_SelectedIndexChanged), so changing the scale clears them and the user
                // must pick again.
                gvwProduct.SetRowCellValue(e.RowHandle, SPEC_PROP_CODE, null);
                gvwProduct.SetRowCellValue(e.RowHandle, SPEC_PROP_NAME, null);
            }
        }
        private void gvwProduct_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
        }
        /// <summary>
        /// Writes the chosen area's code into the focused cell after closing popPurItems.
        /// </summary>
        private void ctrlSupplierArea_FocusedNodeChanged(MbAreaModel obj)
        {
            popPurItems.Hide();
            gvwProduct.SetFocusedValue(obj.Code);
        }
        private void gvwProduct_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // 验证成交金额不能超过12个0
            object dealMoney = gvwProduct.GetRowCellValue(e.RowHandle, gcProductDealMoney);
            // The stored deal money is compared against 10^12 as a raw number; only the error
            // message converts the limit into the configured money unit.
            double? localMeory = ObjectExtra.ConvertToNullableDouble(dealMoney);
            if (localMeory != null)
            {
                double limitValue = Math.Pow(10, 12);
                if (localMeory.Value > limitValue)
                {
                    string unit;
                    // Example: with MoneyUnitEnum.Thousand the message shows 10^12 / 10^4 =
                    // 100,000,000 万元, and with Hundred it shows 10^12 / 10^8 = 10,000 亿元. Any
                    // other unit shows 1,000,000,000,000 元.
                    switch (SysParam.MoneyUnit)
                    {
                        case MoneyUnitEnum.Thousand:
                            limitValue = limitValue / 10000;
                            unit = "万元";
                            break;
                        case MoneyUnitEnum.Hundred:
                            limitValue = limitValue / 100000000;
                            unit = "亿元";
                            break;
                        default:
                            unit = "元";
                            break;
                    }
                    e.ErrorText = string.Format("成交金额必须小于 {0:#,##0.#} {1}！", limitValue, unit);
                    // Setting Valid to false makes the grid reject the row and show ErrorText.
                    e.Valid = false;
                }
            }
        }

        private void txtNum_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // A null, DBNull or whitespace-only entry is parsed as 0, so the number editor never
            // keeps an empty value.
            if (e.Value.IsNullOrDBNull() || e.Value.ToString().Trim().Length == 0)
            {
                e.Value = 0;
            }
        }
        private void btnWaitingReport_Click(object sender, EventArgs e)
        {

            // _iszgbz decides which of the two waiting-report states SaveData receives.
            if(_iszgbz)
            {
                SaveData(ProcureExecuteState.WaitingReport);
            }
            else
            {
                SaveData(ProcureExecuteState.WaitingReport_BASIC);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Plain save uses ProcureExecuteState.Save, the same state btnCancel_Click passes when
            // the user chooses to save pending changes.
            SaveData(ProcureExecuteState.Save);
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            // After ResetData, validation markers are cleared and the sign-date change handler
            // runs again with null arguments, so anything it derives from the reset date is
            // rebuilt. That handler must therefore accept a null sender and null args.
            ResetData();
            if (dxErrorCheck.HasErrors) dxErrorCheck.ClearErrors();
            detSignDate_EditValueChanged(null, null);
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult result;
            // In Add mode, any answer but Yes keeps the control open. In Update mode with changes,
            // Yes saves and returns without closing here, while No falls through and closes
            // without saving. An unmodified update closes at once.
            if (this._OperEnum == OperEnum.Add)
            {
                result = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion(this, "确认要取消新增执行情况吗？");
                if (result != DialogResult.Yes)
                {
                    return;
                }
            }
            else if (this._OperEnum == OperEnum.Update && this.IsModified())
            {
                result = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion(this, "相应的数据已经修改，是否保存？");
                if (result == DialogResult.Yes)
                {
                    SaveData(ProcureExecuteState.Save);
                    return;
                }
            }
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }
        private void imgcboOrganForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is rebound while the organisation form is empty. The implement combo is
            // cleared first, so in the else branch it stays empty.
            if (imgcboOrganForm.EditValue.IsNullOrDBNull()) return;
            imgcboImplement.Properties.Items.Clear();
            // For the organisation forms accepted by IsZZXS001 or IsZZXS002, the implement combo
            // is bound from list "008" minus two values, its first entry is preselected and the
            // validation label is shown. Otherwise three values are removed from the organisation
            // mode combo and the label is hidden.
            if (BaseDataBll.IsZZXS001(imgcboOrganForm.EditValue.ToString()) || BaseDataBll.IsZZXS002(imgcboOrganForm.EditValue.ToString()))
            {
                // Both branches rebind the organisation mode combo the same way; only the
                // filtering that follows differs.
                ImageComboBoxEditHelper.BindData(this.imgcboOrganMode, "009", 2);
                ImageComboBoxEditHelper.BindData(this.imgcboOrganMode, "011", 2, "");
                //集采
                ImageComboBoxEditHelper.BindData(imgcboImplement, "008", -1);
                if (imgcboImplement.Properties.Items.Count > 0)
                {
                    ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboImplement, "cgfs006001");
                    ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboImplement, "cgfs007");
                    imgcboImplement.SelectedIndex = 0;
                    this.lblImplementValidate.Visible = true;
                }
            }
            else
            {
                ImageComboBoxEditHelper.BindData(this.imgcboOrganMode, "009", 2);
                ImageComboBoxEditHelper.BindData(this.imgcboOrganMode, "011", 2, "");
                if (imgcboOrganMode.Properties.Items.Count > 0)
                {
                    ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboOrganMode, "cgfs006");
                    ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboOrganMode, "cgfs006001");
                    ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboOrganMode, "cgfs007");
                }
                this.lblImplementValidate.Visible = false;
            }
        }
        private void txtSignUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only an OK result changes the sign unit: the unit name is shown as text and the unit
            // id is stored in Tag.
            FrmPurUnitTree frm = new FrmPurUnitTree();
            DialogResult drt = frm.ShowDialog(this);
            if (drt == DialogResult.OK)
            {
                this.txtSignUnit.Text = frm.PurUnitModel.UnitName;
                this.txtSignUnit.Tag = frm.PurUnitModel.PurUnitId;
            }
        }
        private void gvwProduct_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Keeps the project grid in step with the product grid by focusing the first project
            // row whose execute code equals the focused product's code. A product row with no
            // execute code changes nothing.
            if (gvwProduct.GetFocusedRowCellValue(gcProductExecuteCode) == null) return;
            string itemexecutecode = gvwProduct.GetFocusedRowCellValue(gcProductExecuteCode).ToString();
            for (int i = 0; i < gvwProject.RowCount; i++)
            {
                if (gvwProject.GetRowCellValue(i, gcProjectExecuteCode).ToString() == itemexecutecode)
                {
                    gvwProject.FocusedRowHandle = i;
                    break;
                }
            }
        }

        private void gvwProject_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Mirror of gvwProduct_FocusedRowChanged: focusing a project row moves product focus
            // to the first product row with the same execute code.
            if (gvwProject.GetFocusedRowCellValue(gcProjectExecuteCode) == null) return;
            string procexecutecode = gvwProject.GetFocusedRowCellValue(gcProjectExecuteCode).ToString();
            for (int i = 0; i < gvwProduct.RowCount; i++)
            {
                if (gvwProduct.GetRowCellValue(i, gcProductExecuteCode).ToString() == procexecutecode)
                {
                    gvwProduct.FocusedRowHandle = i;
                    break;
                }
            }
        }

        private void imgcboContractState_EditValueChanged(object sender, EventArgs e)
        {
            // Which date fields are shown depends on the contract state's display text. "执行中"
            // shows only the expected finish date, "执行完成" shows only the real finish date, and any
            // other text shows both. labelControl5 follows the expected date and
            // lblPurUnitVerification follows the real date.
            if (imgcboContractState.Text.ToString().Equals("执行中"))
            {
                detRealFinishDate.Visible = false;
                lblRealFinishDate.Visible = false;
                detPreFinishDate.Visible = true;
                lblPreFinishDate.Visible = true;
                labelControl5.Visible = true;
                lblPurUnitVerification.Visible = false;//需求确认单与采购结果确认单
            }
            else if (imgcboContractState.Text.ToString().Equals("执行完成"))
            {
                detRealFinishDate.Visible = true;
                lblRealFinishDate.Visible = true;
                detPreFinishDate.Visible = false;
                lblPreFinishDate.Visible = false;
                labelControl5.Visible = false;
                lblPurUnitVerification.Visible = true;//需求确认单与采购结果确认单
            }
            else
            {
                detRealFinishDate.Visible = true;
                lblRealFinishDate.Visible = true;
                detPreFinishDate.Visible = true;
                lblPreFinishDate.Visible = true;
                labelControl5.Visible = true;
                lblPurUnitVerification.Visible = true;//需求确认单与采购结果确认单
            }
        }

        //品牌
        private void repositoryItemTextEdit2_Click(object sender, EventArgs e)
        {
            // Finds the purchase item of the project row linked to the focused product row through
            // the execute code. Rows in the Deleted state are skipped, and because the loop does
            // not stop early the last match wins. If nothing matches, itemcode stays empty.
            DataRow temp = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            string itemcode = "";
            foreach (DataRow item in dtItemProcinfo.Rows)
            {
                if (!item.RowState.ToString().Equals("Deleted"))
                {
                    if (item[gcProjectExecuteCode.FieldName].ToString() == temp[gcProductExecuteCode.FieldName].ToString())
                    { 
                        itemcode = item[gcProjectItem.FieldName].ToString();
                    }
                }
            }
            ImageComboBoxEdit imgcbobrand = new ImageComboBoxEdit();
            BcGoodsBrandBll bcGoodsBrandbll = new BcGoodsBrandBll();
            // Brands are looked up by that item code and the product row's ITEM_VERSION. Each
            // brand becomes an ImageComboBoxItem with the Chinese brand name as its text and the
            // brand id as its value.
            List<BcGoodsBrandModel> list = bcGoodsBrandbll.SelectByItemCodeAndVersion(itemcode, temp["ITEM_VERSION"].ToString(), null);
            if (list.Count > 0)
            {
                foreach (BcGoodsBrandModel item in list)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem myitem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    myitem.Description = item.BrandZhName;
                    myitem.Value = item.BrandId;
                    imgcbobrand.Properties.Items.Add(myitem);
                }
            }
        }

        private void repositoryItemPopupContainerEdit1_Click(object sender, EventArgs e)
        {
            // Fills the brand popup listBox1 with brand names for the row's PUR_ITEM_CODE at
            // version "1". The extra "其他品牌" entry is added only when at least one brand was found,
            // so an item without brands gives an empty list.
            DataRow dr = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            PurchaseItemsBll bll = new PurchaseItemsBll();
            string itemcode = dr["PUR_ITEM_CODE"].ToString();
            listBox1.Items.Clear();
            listBox1.ClearSelected();
            BcGoodsBrandBll brandbll = new BcGoodsBrandBll();
            List<BcGoodsBrandModel> list = brandbll.SelectByItemCodeAndVersion(itemcode, "1", null);
            if (list.Count > 0)
            {
                foreach (BcGoodsBrandModel item in list)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem myitem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    myitem.Description = item.BrandZhName;
                    myitem.Value = item.BrandId;
                    listBox1.Items.Add(item.BrandZhName);
                }
                DevExpress.XtraEditors.Controls.ImageComboBoxItem additem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                additem.Description = "其他品牌";
                additem.Value = "988c561264245e01aebeb150d3425d0d";
                listBox1.Items.Add("其他品牌");
            }
        }

        private void imageComboBoxEdit1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Writes the chosen brand text into the focused cell and hides listBox1.
            gvwProduct.SetFocusedValue( listBox1.SelectedItem.ToString());
            listBox1.Hide();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check skips events raised while the list has no selection, such as after it
            // is cleared.
            if (listBox1.SelectedItem != null)
            {
                gvwProduct.SetFocusedValue(listBox1.SelectedItem.ToString());
            }
        }

        //型号
        private void repositoryItemPopupContainerEdit2_Click(object sender, EventArgs e)
        {
            // Fills the model popup listBox2 with goods names for the row's brand. The brand name
            // in ITEM_BRAND is turned into a brand id, and goods are then fetched by that id. With
            // no brand the list stays empty; when any goods list comes back, even an empty one,
            // "其他型号" is added last.
            listBox2.Items.Clear();
            listBox2.ClearSelected();
            DataRow dr = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            if (dr["ITEM_BRAND"] != null && dr["ITEM_BRAND"] != DBNull.Value)
            {
                BcGoodsBrandBll brandBLL = new BcGoodsBrandBll();
                string brandId = brandBLL.SelectCodeByGoodsName(dr["ITEM_BRAND"].ToString().Trim());
                BcGoodsBll goodBLL = new BcGoodsBll();
                List<BcGoodsModel> goodList = goodBLL.SelectByItemBrand(brandId);

                if (goodList != null)
                {
                    foreach (BcGoodsModel goodModel in goodList)
                    {
                        listBox2.Items.Add(goodModel.GoodsName);
                    }
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem additem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    additem.Description = "其他型号";
                    additem.Value = "c5e5b6e3675ccc901485f3a98cc58db5";
                    listBox2.Items.Add("其他型号");
                }

            }
        }

        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox2.SelectedItem != null)
            {
                // The selected model text goes straight into the focused cell.
                gvwProduct.SetFocusedValue(listBox2.SelectedItem.ToString());
            }
        }

        private void repositoryItemPopupContainerEdit3_Click(object sender, EventArgs e)
        {
            listBox3.Items.Clear();
            listBox3.ClearSelected();
            // Fills listBox3 with the item type names that GetItemTypesByItemCode returns for the
            // row's PUR_ITEM_CODE at version "1".
            DataRow dr = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            string itemVersion = null;
            if (dr["ITEM_VERSION"] != null && dr["ITEM_VERSION"] != DBNull.Value)
            {
                itemVersion = dr["ITEM_VERSION"].ToString();
            }
            PurchaseItemsBll bll = new PurchaseItemsBll();
            string itemcode = dr["PUR_ITEM_CODE"].ToString();
            List<ItemTypeModel> list = GetItemTypesByItemCode(itemcode, "1");
            foreach (ItemTypeModel item in list)
            {
                listBox3.Items.Add(item.ItemTypeName);
            }
        }
        private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox3.SelectedItem != null)
            {
                // Besides writing the chosen type into the focused cell, items whose code begins
                // with "A0203" also get a vehicle type. "新能源汽车" maps to vehTypeNewEnergy, and any
                // other type maps to vehTypeOthers with the name "其他". Codes shorter than five
                // characters skip this step.
                gvwProduct.SetFocusedValue(listBox3.SelectedItem.ToString());

                string itemcode = gvwProduct.GetFocusedRowCellValue("PUR_ITEM_CODE").ToString();
                if (itemcode.Length >= 5 && itemcode.Substring(0, 5).Equals("A0203") )
                {
                    if (listBox3.SelectedItem.ToString().Equals("新能源汽车"))
                    {
                        gvwProduct.SetFocusedRowCellValue(VEHICLE_TYPE_CODE, "vehTypeNewEnergy");
                        gvwProduct.SetFocusedRowCellValue(VEHICLE_TYPE_NAME, "新能源汽车");
                    }
                    else
                    {
                        gvwProduct.SetFocusedRowCellValue(VEHICLE_TYPE_CODE, "vehTypeOthers");
                        gvwProduct.SetFocusedRowCellValue(VEHICLE_TYPE_NAME, "其他");
                    }
                }
            }
        }

        private void repositoryItemPopupContainerEdit4_Click(object sender, EventArgs e)
        {
            // Builds the special-property popup listBox4. Its two options are offered only when
            // PRODUCER_SCALE is neither gysgm003 nor gysgm004; for those two codes the list stays
            // empty.
            listBox4.Items.Clear();
            listBox4.ClearSelected();
            DataRow dr = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            string supplyScale = null;
            bool suShowOther = true;
            if (dr["PRODUCER_SCALE"] != null && dr["PRODUCER_SCALE"] != DBNull.Value)
            {
                if (dr["PRODUCER_SCALE"].ToString().Equals("gysgm003") || dr["PRODUCER_SCALE"].ToString().Equals("gysgm004"))
                    suShowOther = false;//供应商规模小型和微型
            }

            if (dr["SUPPLY_SCALE"] != null && dr["SUPPLY_SCALE"] != DBNull.Value)
            {
                supplyScale = dr["SUPPLY_SCALE"].ToString();
            }
            if (suShowOther)
            {
                listBox4.Items.Add("监狱企业");
                listBox4.Items.Add("其他");
            }
        }

        private void repositoryItemPopupContainerEdit5_Click(object sender, EventArgs e)
        {
            // Builds the service-type popup listBox5 from the purchase item's service record.
            // ServiceType is searched for the characters "1", "2" and "3", and each one found adds
            // its label; for example, "1,3" gives the first and third labels. If none is found all
            // three labels are offered, and if no record exists the list stays empty. When
            // PUR_ITEM_CODE is empty the lookup runs with a null code.
            listBox5.Items.Clear();
            listBox5.ClearSelected();
            DataRow dr = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            string itemCode = null;
            if (dr["PUR_ITEM_CODE"] != null && dr["PUR_ITEM_CODE"] != DBNull.Value)
            {
                PurchaseItemsBll bll = new PurchaseItemsBll();
                itemCode = dr["PUR_ITEM_CODE"].ToString();
            }

            PurchaseItemsServiceBll bll2 = new PurchaseItemsServiceBll();
            PurchaseItemsServiceModel model = bll2.SelectOneByItemCode(itemCode);
            if (model != null)
            {
                if (model.ServiceType.LastIndexOf("1") >= 0)
                {
                    listBox5.Items.Add("保障政府自身运转");
                }
                if (model.ServiceType.LastIndexOf("2") >= 0)
                {
                    listBox5.Items.Add("政府履行职能服务");
                }
                if (model.ServiceType.LastIndexOf("3") >= 0)
                {
                    listBox5.Items.Add("向社会提供公共服务");
                }
                if (listBox5.Items.Count == 0)
                {
                    listBox5.Items.Add("保障政府自身运转");
                    listBox5.Items.Add("政府履行职能服务");
                    listBox5.Items.Add("向社会提供公共服务");
                }
            }
        }

        private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen text fills the focused cell, and SPEC_PROP_CODE is set to match: tsxz001
            // for "监狱企业", tsxz009 for "其他", and null otherwise. Changing the producer scale clears
            // this code again in gvwProduct_CellValueChanged.
            if (listBox4.SelectedItem != null)
            {
                gvwProduct.SetFocusedValue(listBox4.SelectedItem.ToString());
                if (listBox4.SelectedItem.ToString().Equals("监狱企业"))
                {
                    gvwProduct.SetFocusedRowCellValue(SPEC_PROP_CODE, "tsxz001");
                }
                else if (listBox4.SelectedItem.ToString().Equals("其他"))
                {
                    gvwProduct.SetFocusedRowCellValue(SPEC_PROP_CODE, "tsxz009");
                }
                else
                {
                    gvwProduct.SetFocusedRowCellValue(SPEC_PROP_CODE, null);
                }
            }
        }

        private void listBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each of the three service labels maps to a SERV_PROJ_TYPE_CODE, fwlxmlb001,
            // fwlxmlb002 or fwlxmlb003 in the same order as the popup; any other text clears the
            // code.
            if (listBox5.SelectedItem != null)
            {
                gvwProduct.SetFocusedValue(listBox5.SelectedItem.ToString());
                if (listBox5.SelectedItem.ToString().Equals("保障政府自身运转"))
                {
                    gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_CODE, "fwlxmlb001");   
                }
                else if (listBox5.SelectedItem.ToString().Equals("政府履行职能服务"))
                {
                    gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_CODE, "fwlxmlb002");   
                }
                else if (listBox5.SelectedItem.ToString().Equals("向社会提供公共服务"))
                {
                    gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_CODE, "fwlxmlb003");   
                }
                else
                {
                    gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_CODE, null);
                }
            }
        }
    }
}
