/*
 * Handles the events of the procurement execution edit control: grid row edits, combo box changes,
 * dialogs and the save, reset and cancel buttons. The largest handler runs when a purchase plan
 * code is picked for a product row. It loads the plan's total budget and the amount already used
 * by other executions, finds the matching project row in dtItemProcinfo, and writes used,
 * remaining, plan and execution amounts into the focused DataRow. The save buttons pass a
 * ProcureExecuteState to SaveData, and the contract-state and organisation-form handlers switch
 * which date fields, labels and combo items are shown. The purchase item tree is loaded on demand,
 * and choosing a leaf fills the focused product row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENROVIA.Financial.Common;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Comm;
using ZENROVIA.Comm.Enums;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using System.Data;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    partial class CtrlExecuteEdit
    {

        /// <summary>
        /// Runs when a purchase plan code is chosen in a product row. The item's Value is written
        /// to the execute-code cell, and its Description is used as the plan code for all budget
        /// lookups below.
        /// </summary>
        private void imgcboProductPurPlanCode_SelectedValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ImageComboBoxEdit imgcbo = sender as DevExpress.XtraEditors.ImageComboBoxEdit;

            if (imgcbo == null) return;

            ImageComboBoxItem item = imgcbo.SelectedItem as ImageComboBoxItem;

            if (item == null) return;

            // The focused row handle is read once and reused at the end, so the final cell write
            // goes to the row the selection started on.
            int rowNum = gvwProduct.FocusedRowHandle;
            gvwProduct.SetRowCellValue(rowNum, gcProductExecuteCode, item.Value);

            //添加自动填充相关数据

            //得到当前数据行
            DataRow curRow = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);

            //计划总预算
            ProConInfoBll bll = new ProConInfoBll();

            //检验执行情况Id是否为空
            if (executeSituationId == null)
                executeSituationId = Guid.NewGuid().ToString("N");

            DataTable dtBudgetTotal = bll.SelectBudget(item.Description, null);

            //获取采购计划ID
            PurchasePlanBll planBll = new PurchasePlanBll();
            // If no plan matches the code, the code itself is passed on as the plan id.
            PurchasePlanModel planModel = planBll.SelectByPurPlanCode(item.Description);
            string planId = item.Description;
            if (planModel != null)
            {
                planId = planModel.PurchasePlanId;
            }

            DataTable dtBudget = bll.SelectUsedBudget(planId, executeSituationId, null);
            // Six used-budget figures are read by column position 0 to 5 from the first result
            // row. DBNull turns into an empty string through ToString and so becomes 0; with no
            // table or no rows all six stay 0.
            double yzbg = 0, yzbj = 0, yzbk = 0, yzwz = 0, yzqt = 0, yzzje = 0;
            if (dtBudget != null)
            {
                if (dtBudget.Rows.Count > 0)
                {
                    yzbg = Double.Parse(dtBudget.Rows[0][0].ToString().Equals("") ? "0" : dtBudget.Rows[0][0].ToString());
                    yzbj = Double.Parse(dtBudget.Rows[0][1].ToString().Equals("") ? "0" : dtBudget.Rows[0][1].ToString());
                    yzbk = Double.Parse(dtBudget.Rows[0][2].ToString().Equals("") ? "0" : dtBudget.Rows[0][2].ToString());
                    yzwz = Double.Parse(dtBudget.Rows[0][3].ToString().Equals("") ? "0" : dtBudget.Rows[0][3].ToString());
                    yzqt = Double.Parse(dtBudget.Rows[0][4].ToString().Equals("") ? "0" : dtBudget.Rows[0][4].ToString());
                    yzzje = Double.Parse(dtBudget.Rows[0][5].ToString().Equals("") ? "0" : dtBudget.Rows[0][5].ToString());
                }
            }

            //赋值到相应字段
            curRow[gcUsedPlanGeneralBudget1.FieldName] = yzbg;
            curRow[gcUsedPlanFund1.FieldName] = yzbj;
            curRow[gcUsedPlanAccount1.FieldName] = yzbk;
            curRow[gcUsedPlanNoBudget1.FieldName] = yzwz;
            curRow[gcUsedPlanOtherFunds1.FieldName] = yzqt;
            curRow[gcUsedPlanBudgetSum1.FieldName] = yzzje;

            //设置相应单元格为只读
            gcUsedPlanGeneralBudget1.OptionsColumn.ReadOnly = true;
            gcUsedPlanFund1.OptionsColumn.ReadOnly = true;
            gcUsedPlanAccount1.OptionsColumn.ReadOnly = true;
            gcUsedPlanNoBudget1.OptionsColumn.ReadOnly = true;
            gcUsedPlanOtherFunds1.OptionsColumn.ReadOnly = true;
            gcUsedPlanBudgetSum1.OptionsColumn.ReadOnly = true;

            string prodictId = "";
            string version = "";
            double generalBudget = 0, fund = 0, account = 0, noBudget = 0, otherFunds=0;

            double actualPurchaseNum=0;

            //预算总额
            double budgetSum=0;
            double actualPurchaseSum=0;
            double treasuryPayment = 0;

            //计量单位
            string measureUnit = "";

            // Looks for the project row whose execute code equals the code just set on the current
            // product row. If several rows match, the last one wins; if none match, the amounts
            // stay 0 and the strings stay empty.
            foreach (DataRow row in dtItemProcinfo.Rows)
            {
                // Rows marked Deleted are skipped, because reading field values from a deleted
                // DataRow throws.
                if (row.RowState.ToString().Equals("Deleted"))
                    continue;

                if (row[gcProjectExecuteCode.FieldName].ToString() == curRow[gcProductExecuteCode.FieldName].ToString())
                {
                    prodictId = row[gcProjectItem.FieldName].ToString();
                    version = row[gcProjectItemVersion.FieldName].ToString();
                    // Blank cells give 0. Any other value is unboxed straight to Double, so these
                    // columns must hold double values.
                    generalBudget = row[gcProjectGeneralBudget.FieldName].ToString().Equals("") ? 0 : (Double)row[gcProjectGeneralBudget.FieldName];
                    fund = row[gcProjectFund.FieldName].ToString().Equals("") ? 0 : (Double)row[gcProjectFund.FieldName];
                    account = row[gcProjectAccount.FieldName].ToString().Equals("") ? 0 : (Double)row[gcProjectAccount.FieldName];
                    noBudget = row[gcProjectNoBudget.FieldName].ToString().Equals("") ? 0 : (Double)row[gcProjectNoBudget.FieldName];
                    otherFunds = row[gcProjectOtherFunds.FieldName].ToString().Equals("") ? 0 : (Double)row[gcProjectOtherFunds.FieldName];

                    actualPurchaseNum = row[gcProjectActualPurchaseNum.FieldName].ToString().Equals("") ? 0 : (Double)row[gcProjectActualPurchaseNum.FieldName];
                    budgetSum = row[gcProjectBudgetSum.FieldName].ToString().Equals("") ? 0 : (Double)row[gcProjectBudgetSum.FieldName];
                    actualPurchaseSum = row[gcProjectActualPurchaseSum.FieldName].ToString().Equals("") ? 0 : (Double)row[gcProjectActualPurchaseSum.FieldName];
                    measureUnit = row[gcProjectMeasureUnit.FieldName].ToString();
                    treasuryPayment = row[gcProjectTreasuryPayment.FieldName].ToString().Equals("") ? 0 : (Double)row[gcProjectTreasuryPayment.FieldName];
                }
            }

            // The first five columns of the plan total are read the same way as the used budget.
            // When a row exists, budgetSum is replaced by their sum, so the total taken from the
            // project row is kept only when the plan has no budget row.
            double jhzbg = 0, jhzbj = 0, jhzbk = 0, jhzwz = 0, jhzqt = 0;
            if (dtBudgetTotal != null)
            {
                if (dtBudgetTotal.Rows.Count > 0)
                {
                    jhzbg = Double.Parse(dtBudgetTotal.Rows[0][0].ToString().Equals("") ? "0" : dtBudgetTotal.Rows[0][0].ToString());
                    jhzbj = Double.Parse(dtBudgetTotal.Rows[0][1].ToString().Equals("") ? "0" : dtBudgetTotal.Rows[0][1].ToString());
                    jhzbk = Double.Parse(dtBudgetTotal.Rows[0][2].ToString().Equals("") ? "0" : dtBudgetTotal.Rows[0][2].ToString());
                    jhzwz = Double.Parse(dtBudgetTotal.Rows[0][3].ToString().Equals("") ? "0" : dtBudgetTotal.Rows[0][3].ToString());
                    jhzqt = Double.Parse(dtBudgetTotal.Rows[0][4].ToString().Equals("") ? "0" : dtBudgetTotal.Rows[0][4].ToString());
                    //自动其他资金来源合计
                    budgetSum = jhzbg + jhzbj + jhzbk + jhzwz + jhzqt;
                }
            }

            //计算剩余采购预算
            curRow[gcResiduePlanGeneralBudget1.FieldName] = jhzbg - yzbg;
            curRow[gcResiduePlanFund1.FieldName] = jhzbj - yzbj;
            curRow[gcResiduePlanAccount1.FieldName] = jhzbk - yzbk;
            curRow[gcResiduePlanNoBudget1.FieldName] = jhzwz - yzwz;
            curRow[gcResiduePlanOtherFunds1.FieldName] = jhzqt - yzqt;
            // The remaining total uses budgetSum, which is either the five-part plan sum or the
            // project row's total.
            curRow[gcResiduePlanBudgetSum1.FieldName] = budgetSum - yzzje;

            //重新赋值
            curRow[gcProjectBudgetSum.FieldName] = budgetSum;
            curRow[gcProjectTreasuryPayment1.FieldName] = treasuryPayment;

            //赋值到采购计划
            curRow[gcProjectPlanGeneralBudget1.FieldName] = jhzbg;
            curRow[gcProjectPlanFund1.FieldName] = jhzbj;
            curRow[gcProjectPlanAccount1.FieldName] = jhzbk;
            curRow[gcProjectPlanNoBudget1.FieldName] = jhzwz;
            curRow[gcProjectPlanOtherFunds1.FieldName] = jhzqt;

            //采购执行里的内容赋值到采购计划对应的列
            curRow[gcProjectGeneralBudget1.FieldName] = generalBudget;
            curRow[gcProjectFund1.FieldName] = fund;
            curRow[gcProjectAccount1.FieldName] = account;
            curRow[gcProjectNoBudget1.FieldName] = noBudget;
            curRow[gcProjectOtherFunds1.FieldName] = otherFunds;


            //将采购执行情况对应的列设为只读
            gcProjectPlanGeneralBudget1.OptionsColumn.ReadOnly = gcProjectPlanGeneralBudget.OptionsColumn.ReadOnly;
            gcProjectGeneralBudget1.OptionsColumn.ReadOnly = gcProjectGeneralBudget.OptionsColumn.ReadOnly;
            gcProjectPlanFund1.OptionsColumn.ReadOnly = gcProjectPlanFund.OptionsColumn.ReadOnly;
            gcProjectFund1.OptionsColumn.ReadOnly = gcProjectFund.OptionsColumn.ReadOnly;
            gcProjectPlanAccount1.OptionsColumn.ReadOnly = gcProjectPlanAccount.OptionsColumn.ReadOnly;
            gcProjectAccount1.OptionsColumn.ReadOnly = gcProjectAccount.OptionsColumn.ReadOnly;
            gcProjectBudgetSum1.OptionsColumn.ReadOnly = true;
            gcProjectPlanNoBudget1.OptionsColumn.ReadOnly = gcProjectPlanNoBudget.OptionsColumn.ReadOnly;
            gcProjectNoBudget1.OptionsColumn.ReadOnly = gcProjectNoBudget.OptionsColumn.ReadOnly;
            gcProjectPlanOtherFunds1.OptionsColumn.ReadOnly = gcProjectPlanOtherFunds.OptionsColumn.ReadOnly;
            gcProjectOtherFunds1.OptionsColumn.ReadOnly = gcProjectOtherFunds.OptionsColumn.ReadOnly;
            gcProjectMeasureUnit1.OptionsColumn.ReadOnly = gcProjectMeasureUnit.OptionsColumn.ReadOnly;
            gcProjectNoBudget1.OptionsColumn.ReadOnly = gcProjectNoBudget.OptionsColumn.ReadOnly;
            gcProjectOtherFunds1.OptionsColumn.ReadOnly = gcProjectOtherFunds.OptionsColumn.ReadOnly;

            //设置采购合同的实际采购量金额
            gvwProduct.SetRowCellValue(rowNum, gcProjectActualPurchaseSum1, actualPurchaseSum);
        }

        /// <summary>
        /// Picking an area in the supplier area tree closes the popup and writes the area code into
        /// the focused grid cell.
        /// </summary>
        private void ctrlSupplierArea_FocusedNodeChanged(MbAreaModel obj)
        {
            popLocalArea.Hide();
            gvwProduct.SetFocusedValue(obj.Code);
        }
        
        /// <summary>
        /// Rejects a row whose deal money is above 10^12. A blank or non-numeric value gives no
        /// HasValue and passes.
        /// </summary>
        private void gvwProduct_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            object value = gvwProduct.GetRowCellValue(e.RowHandle, gcProductDealMoney);
            Nullable<double> value2 = value.ConvertToNullableDouble();
            if (value2.HasValue)
            {
                // The comparison always uses 10^12 on the stored value. Only the message is scaled
                // to the display unit: 10^12 / 10000 gives "100,000,000 万元", and 10^12 / 100000000
                // gives "10,000 亿元".
                double maxValue = Math.Pow(10, 12);
                if (value2.Value > maxValue)
                {
                    string maxUnit;
                    switch (SysParam.MoneyUnit)
                    {
                        case MoneyUnitEnum.WYD:
                            maxValue = maxValue / 10000;
                            maxUnit = "万元";
                            break;
                        case MoneyUnitEnum.YD:
                            maxValue = maxValue / 100000000;
                            maxUnit = "亿元";
                            break;
                        default:
                            maxUnit = "元";
                            break;
                    }
                    e.ErrorText = string.Format("成交金额必须小于 {0:#,##0.#} {1}！", maxValue, maxUnit);
                    e.Valid = false;
                }
            }
        }

        /// <summary>
        /// Blank, whitespace-only, null or DBNull input is parsed as 0, so the numeric editor never
        /// holds an empty value.
        /// </summary>
        private void txtNum_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value.IsNullOrDBNull() || e.Value.ToString().Trim().Length == 0)
            {
                e.Value = 0;
            }
        }
        
        /// <summary>
        /// The _iszgbz flag decides which waiting-report state is passed to SaveData.
        /// </summary>
        private void btnWaitingReport_Click(object sender, EventArgs e)
        {
            if (_iszgbz) SaveData(ProcureExecuteState.WaitingReport);
            else SaveData(ProcureExecuteState.WaitingReport_BASIC);
        }

        /// <summary>
        /// A plain save keeps the record in the Uncommited state.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData(ProcureExecuteState.Uncommited);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // After the data is restored, any validation marks left by dxErrorCheck are cleared so
            // stale errors do not stay on the reset fields.
            ResetData();

            //清除检验报错数据
            if (dxErrorCheck.HasErrors)
            {
                dxErrorCheck.ClearErrors();
            }
        }

        /// <summary>
        /// In Add mode, the user must confirm before leaving. In Edit mode with changes, Yes saves
        /// as Uncommited and returns without closing, while No closes without saving. In all other
        /// cases the control closes at once.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult dr;
            if (_OperEnum == OperEnum.Add)
            {
                dr = SysMessageBox.ShowQuestion(this, "确认要取消新增执行情况吗？");
                if (dr != DialogResult.Yes) return;
            }
            else if (_OperEnum == OperEnum.Edit && IsModified())
            {
                dr = SysMessageBox.ShowQuestion(this, "相应的数据已经修改，是否保存？");
                if (dr == DialogResult.Yes) { SaveData(ProcureExecuteState.Uncommited); return; }
            }
            // Closing sets DialogResult to Cancel and then disposes the control.
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }

        /// <summary>
        /// Both branches rebind the organisation mode and implement combos from the same codes. The
        /// first branch, used when the form matches either of the two checks, keeps the full
        /// implement list and shows its validation label when items exist. The other branch drops
        /// the first implement item, selects the new first one, removes three purchase-mode values
        /// and hides the label.
        /// </summary>
        private void imgcboOrganForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns when no organisation form is selected, so the implement list is only cleared
            // when a form is present.
            if (imgcboOrganForm.EditValue.IsNullOrDBNull()) return;
            imgcboImplement.Properties.Items.Clear();
            if (BaseDataBll.IsZZXS001(imgcboOrganForm.EditValue.ToString()) || BaseDataBll.IsZZXS002(imgcboOrganForm.EditValue.ToString()))
            {
                ImageComboBoxEditHelper.BindData(imgcboOrganMode, "009", 2);
                ImageComboBoxEditHelper.BindData(imgcboOrganMode, "011", 2, "");
                ImageComboBoxEditHelper.BindData(imgcboImplement, "008", -1);
                if (imgcboImplement.Properties.Items.Count > 0)
                {
                    lblImplementValidate.Visible = true;
                }
            }
            else
            {
                ImageComboBoxEditHelper.BindData(imgcboOrganMode, "009", 2);
                ImageComboBoxEditHelper.BindData(imgcboOrganMode, "011", 2, "");
                ImageComboBoxEditHelper.BindData(imgcboImplement, "008", -1);
                // RemoveAt(0) needs at least one item to have been bound from code "008".
                imgcboImplement.Properties.Items.RemoveAt(0);
                imgcboImplement.SelectedIndex = 0;
                if (imgcboOrganMode.Properties.Items.Count > 0)
                {
                    ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboOrganMode, "cgfs006");
                    ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboOrganMode, "cgfs006001");
                    ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboOrganMode, "cgfs007");
                }
                lblImplementValidate.Visible = false;
            }
        }

        /// <summary>
        /// The unit is set only when the tree dialog returns OK. The name is shown as text, and the
        /// PurUnitId is kept in Tag for later use.
        /// </summary>
        private void txtSignUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmPurUnitTree frm = new FrmPurUnitTree();
            DialogResult dr = frm.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                txtSignUnit.Text = frm.PurUnitModel.UnitName;
                txtSignUnit.Tag = frm.PurUnitModel.PurUnitId;
            }

        }

        private void checkChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works on the displayed state text. "执行中" shows the planned finish date and clears the
        /// real one, "执行完成" does the reverse, and any other state shows both dates without clearing
        /// either.
        /// </summary>
        private void imgcboContractState_EditValueChanged(object sender, EventArgs e)
        {

            if (imgcboContractState.Text.ToString().Equals("执行中"))
            {
                detRealFinishDate.Visible = false;
                lblRealFinishDate.Visible = false;
                detPreFinishDate.Visible = true;
                lblPreFinishDate.Visible = true;

                //是否需要收货确认
                this.labelControl5.Visible = true;//收货确认部分
                this.lblPurUnitVerification.Visible = false;//实际验收确认部分

                //清空实际完成日期
                detRealFinishDate.EditValue = null;

            }
            else if (imgcboContractState.Text.ToString().Equals("执行完成"))
            {
                detRealFinishDate.Visible = true;
                lblRealFinishDate.Visible = true;
                detPreFinishDate.Visible = false;
                lblPreFinishDate.Visible = false;

                //是否需要收货确认
                this.labelControl5.Visible = false;//收货确认部分
                this.lblPurUnitVerification.Visible = true;//实际验收确认部分

                //清空计划完成时间
                detPreFinishDate.EditValue = null;
            }
            else
            {
                detRealFinishDate.Visible = true;
                lblRealFinishDate.Visible = true;
                detPreFinishDate.Visible = true;
                lblPreFinishDate.Visible = true;

                //是否需要收货确认
                this.labelControl5.Visible = false;//收货确认部分
                this.lblPurUnitVerification.Visible = false;//实际验收确认部分
            }
        }
        
        //采购品目树
        private void InitSelectPurItemsTree(string code)
        {
            // Only the current valid item version is loaded. If there is none, the tree stays
            // empty and no focus handler is attached.
            PurchaseItemsVersionBll versionBll = new PurchaseItemsVersionBll();
            PurchaseItemsVersionModel versionModel = versionBll.SelectValidPurItemVersion();
            if (versionModel == null) return;

            PurchaseItemsBll ItemsBll = new PurchaseItemsBll();
            List<PurchaseItemsModel> ItemsList = new List<PurchaseItemsModel>();
            // The code passed in is given both to the query and to LoadData.
            ItemsList = ItemsBll.SelectAllValidByVersion(versionModel.Code, code);

            ctrlPurItemsTree1.LoadData(ItemsList, code);

            // The handler is attached on each call to this method.
            ctrlPurItemsTree1.FocusNodeChanged += popPurItems_FocusedNodeChanged;
        }

        /// <summary>
        /// Only leaf items can be picked; choosing a node with children shows a message and leaves
        /// the row unchanged.
        /// </summary>
        private void popPurItems_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (e.Node.IsNullOrDBNull()) return;
            if (e.Node.HasChildren)
            {
                SysMessageBox.ShowInformation(this, "请选择叶子品目。");
            }
            else
            {
                PurchaseItemsModel ItemModel = e.Node.Tag as PurchaseItemsModel;
                if (ItemModel.IsNullOrDBNull()) return;
                // Item code, version, measure unit and name are written to the focused product row
                // before the popup is closed.
                gvwProduct.SetFocusedRowCellValue(gcProductItemCode, ItemModel.PurItemCode);
                gvwProduct.SetFocusedRowCellValue(gcProductItemVersion, ItemModel.Version);
                gvwProduct.SetFocusedRowCellValue(gcProjectMeasureUnit1, ItemModel.MeasureUnit);
                gvwProduct.SetFocusedRowCellValue(gcProductItem, ItemModel.PurItemName);

                popPurItems.Hide();
            }

        }
    }
}
