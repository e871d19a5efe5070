/*
 * Checks and saves the form that records one procurement: its contract, execution details, payment
 * stages, purchase project rows and product rows. SaveData drives the flow. It first rejects
 * product rows whose item is not a leaf, then runs ValidateInputs, which calls the section
 * validators in a fixed order and stops at the first failure. Only after that does it commit
 * pending grid edits and hand the models to ProcureExecuteBll, as full lists on insert or as
 * row-state dictionaries on update. Editor fields report errors through dxErrorCheck so
 * ScrollToFirstErrorEdit can jump to them, while grid checks show a message box instead. The
 * remaining helpers detect unsaved edits and keep the budget and unit columns of project rows
 * filled.
 */
namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    #region Using Directives

    using ZENROVIA.Comm;
    using ZENROVIA.Comm.Enums;
    using static ZENROVIA.Comm.SysEnum;
    using ZENROVIA.Financial.Bll;
    using ZENROVIA.Financial.Common;
    using ZENROVIA.Financial.Model;
    using ZENROVIA.Financial.Properties;
    using ZENROVIA.Plover.Forms.MessageBox;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// 采购执行信息编辑自定义控件
    /// </summary>
    public partial class CtrlExecuteEditLocalFund : UserControl, IExit
    {
        /// <summary>
        /// 验证录入错误
        /// </summary>
        /// <returns>布尔类型</returns>
        private bool ValidateInputs()
        {
            // Clearing first drops marks left by an earlier save attempt, so dxErrorCheck
            // afterwards holds only what this run marks, which is what ScrollToFirstErrorEdit
            // reads.
            this.dxErrorCheck.ClearErrors();
            // Sections run in a fixed order and the first failing one ends validation, so at most
            // one problem is reported per save attempt; contract and execution checks mark an
            // editor, while the later grid checks show a message box.
            if (!this.ValidateContractInfo())
            {
                return false;
            }

            if (!this.ValidateExecuteSituation())
            {
                return false;
            }

            if (!this.ValidatePayStatus())
            {
                return false;
            }

            // An empty project grid is rejected here because ValidateProject's loop would find
            // nothing to reject and pass when there are no rows.
            if (this.gvwProject.RowCount == 0)
            {
                SysMessageBox.ShowInformation(this, "采购项目情况列表不能为空！");
                return false;
            }

            if (!this.ValidateProject())
            {
                return false;
            }

            // Product rows are checked last, because ValidateProConInfo queries the item,
            // item-type and energy-saving data for each row.
            if (!this.ValidateProConInfo())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 验证信息采购项目列表
        /// </summary>
        /// <returns>true验证通过false验证不通过</returns>
        private bool ValidateProject()
        {
            foreach (DataRow dr in this.dtItemProcinfo.Rows)
            {
                // Deleted rows are skipped because reading the current values of a deleted DataRow
                // throws.
                if (!dr.RowState.ToString().Equals("Deleted"))
                {
                    // An empty quantity is read as "0" so it fails the greater-than-zero rule
                    // instead of throwing in double.Parse; e.g. "" gives 0 and is rejected, while
                    // "2" passes.
                    if (double.Parse(dr["ACTUAL_PURCHASE_NUM"].ToString().Equals(string.Empty) ? "0" : dr["ACTUAL_PURCHASE_NUM"].ToString()) <= 0)
                    {
                        SysMessageBox.ShowInformation(this, "实际采购数量必须大于零");
                        return false;
                    }

                    //// 产地类型验证
                    if (dr[this.gcProjectPlaceType.FieldName].ToString().Equals(string.Empty))
                    {
                        SysMessageBox.ShowInformation(this, "采购项目列表中,产地类型不能为空");
                        return false;
                    }

                    //// 非财政性资金验证
                    if ((dr[this.gcProjectNoBudget.FieldName].ToString().Equals(string.Empty) ? 0 : double.Parse(dr[this.gcProjectNoBudget.FieldName].ToString())) > (dr[this.gcProjectPlanNoBudget.FieldName].ToString().Equals(string.Empty) ? 0 : double.Parse(dr[this.gcProjectPlanNoBudget.FieldName].ToString())))
                    {
                        SysMessageBox.ShowInformation(this, "采购项目列表中,实际非财政性资金超过了计划非财政性资金");
                        return false;
                    }

                    ////财政性资金验证
                    if ((dr[this.gcProjectOtherFunds.FieldName].ToString().Equals(string.Empty) ? 0 : double.Parse(dr[this.gcProjectOtherFunds.FieldName].ToString())) > (dr[this.gcProjectPlanOtherFunds.FieldName].ToString().Equals(string.Empty) ? 0 : double.Parse(dr[this.gcProjectPlanOtherFunds.FieldName].ToString())))
                    {
                        SysMessageBox.ShowInformation(this, "采购项目列表中,实际项目概算超过了计划项目概算");
                        return false;
                    }

                    // Subtracts the gcProjectNoBudget value from the treasury payment and fails
                    // only when the excess is above 0.0000001, so double rounding noise passes;
                    // e.g. 100.00000005 against 100 passes, while 100.01 against 100 fails.
                    if ((dr[this.gcProjectTreasuryPayment.FieldName].ToString().Equals(string.Empty) ? 0 : double.Parse(dr[this.gcProjectTreasuryPayment.FieldName].ToString())) - (dr[this.gcProjectNoBudget.FieldName].ToString().Equals(string.Empty) ? 0 : double.Parse(dr[this.gcProjectNoBudget.FieldName].ToString())) > 0.0000001)
                    {
                        SysMessageBox.ShowInformation(this, "采购项目列表中,国库集中支付金额超过了实际财政性资金额度");
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 验证合同信息
        /// </summary>
        /// <returns>布尔类型的验证结果</returns>
        private bool ValidateContractInfo()
        {
            // Each check marks only its own editor and returns at once, so fields are examined top
            // to bottom and only the first missing or wrong one is flagged.
            if (this.txtContractCode.Text.Trim().Length == 0)
            {
                this.dxErrorCheck.SetError(this.txtContractCode, "该项为必输项。");
                return false;
            }

            if (this.imgcboContractState.SelectedIndex < 0)
            {
                this.dxErrorCheck.SetError(this.imgcboContractState, "该项为必选项。");
                return false;
            }

            if (this.txtContractName.Text.Trim().Length == 0)
            {
                this.dxErrorCheck.SetError(this.txtContractName, "该项为必输项。");
                return false;
            }

            if (this.txtMoneyContractTotalMoney.MoneyText.Trim().Length == 0)
            {
                this.dxErrorCheck.SetError(this.txtMoneyContractTotalMoney.TextEdit, "该项为必输项。");
                return false;
            }

            double dblTotalMoney = Convert.ToDouble(this.txtMoneyContractTotalMoney.MoneyText);
            if (dblTotalMoney <= 0)
            {
                this.dxErrorCheck.SetError(this.txtMoneyContractTotalMoney.TextEdit, "合同总金额必须大于零。");
                return false;
            }

            // While the state text is 执行中, an empty expected finish date always ends in false; the
            // inner sign-date comparison only replaces the message shown on the same editor.
            if (this.detPreFinishDate.Text.Trim().Length == 0 && this.imgcboContractState.Text.ToString().Equals("执行中"))
            {
                this.dxErrorCheck.SetError(this.detPreFinishDate, "该项为必输项。");
                if (this.detSignDate.DateTime > this.detPreFinishDate.DateTime)
                {
                    this.dxErrorCheck.SetError(this.detPreFinishDate, "预计完成日期不能早于签订日期。");
                    return false;
                }

                return false;
            }

            // The same pattern applies to 执行完成 with an empty actual finish date: every branch
            // returns false, and the inner comparisons only change which message detRealFinishDate
            // shows.
            if (this.detRealFinishDate.Text.Trim().Length == 0 && this.imgcboContractState.Text.ToString().Equals("执行完成"))
            {
                this.dxErrorCheck.SetError(this.detRealFinishDate, "该项为必输项。");
                if (this.detSignDate.DateTime > this.detRealFinishDate.DateTime)
                {
                    this.dxErrorCheck.SetError(this.detRealFinishDate, "实际完成日期不能早于签订日期。");
                    return false;
                }
                else if (this.detRealFinishDate.DateTime > this.detEntryDate.DateTime)
                {
                    this.dxErrorCheck.SetError(this.detRealFinishDate, "实际完成日期不能晚于录入日期。");
                    return false;
                }

                return false;
            }

            // Only a new record's entry date is today; an edited record keeps its first entry
            // date, and a contract finished after it is recorded as finished then.
            if (this._OperEnum == OperEnum.Insert && this.imgcboContractState.Text.ToString().Equals("执行完成") && this.detRealFinishDate.DateTime > this.detEntryDate.DateTime)
            {
                this.dxErrorCheck.SetError(this.detRealFinishDate, "实际完成日期不能晚于录入日期。");
                return false;
            }

            // The sign date is required here, after the comparisons above have already read
            // detSignDate.DateTime.
            if (this.detSignDate.Text.Trim().Length == 0)
            {
                this.dxErrorCheck.SetError(this.detSignDate, "该项为必输项。");
                return false;
            }

            // Together with the earlier checks, the sign date must not fall after the entry date,
            // so a contract cannot be recorded before it was signed.
            if (this.detSignDate.DateTime > this.detEntryDate.DateTime)
            {
                this.dxErrorCheck.SetError(this.detSignDate, "签订日期不能晚于录入日期。");
                return false;
            }

            // The duplicate-code lookup runs only for inserts and only after every local check has
            // passed, so the database is queried only when the form is otherwise valid.
            ContractinfoBll bll = new ContractinfoBll();
            if (this._OperEnum == OperEnum.Insert && bll.IsExitContractInfo(this.txtContractCode.Text.Trim()))
            {
                this.dxErrorCheck.SetError(this.txtContractCode, "输入的合同编号已存在。");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证执行情况信息
        /// </summary>
        /// <returns>布尔类型的验证结果</returns>
        private bool ValidateExecuteSituation()
        {
            if (this.imgcboPurAgentType.SelectedIndex < 0)
            {
                this.dxErrorCheck.SetError(this.imgcboPurAgentType, "该项为必选项。");
                return false;
            }

            // An agent must be chosen only when the agent type is not dljglx004 and the agent list
            // has entries; an empty list skips the check.
            if (!this.imgcboPurAgentType.EditValue.Equals("dljglx004") && this.imgcboPurAgent.Properties.Items.Count > 0)
            {
                if (this.imgcboPurAgent.SelectedIndex < 0)
                {
                    this.dxErrorCheck.SetError(this.imgcboPurAgent, "该项为必选项。");
                    return false;
                }
            }

            if (this.imgcboOrganMode.SelectedIndex < 0)
            {
                this.dxErrorCheck.SetError(this.imgcboOrganMode, "该项为必选项。");
                return false;
            }

            if (this.imgcboOrganForm.SelectedIndex < 0)
            {
                this.dxErrorCheck.SetError(this.imgcboOrganForm, "该项为必选项。");
                return false;
            }

            // The implementation choice is required only while its required-marker label is
            // visible, so the label's visibility decides whether this field is mandatory.
            if (this.lblImplementValidate.Visible && this.imgcboImplement.SelectedIndex < 0)
            {
                this.dxErrorCheck.SetError(this.imgcboImplement, "该项为必选项。");
                return false;
            }

            if (this.detPurDate.Text.Trim().Length == 0)
            {
                this.dxErrorCheck.SetError(this.detPurDate, "该项为必输项。");
                return false;
            }

            if (this.txtOperator.Text.Trim().Length == 0)
            {
                this.dxErrorCheck.SetError(this.txtOperator, "该项为必输项。");
                return false;
            }

            // Together with the next check, this keeps the purchase date between the sign date and
            // the actual finish date; e.g. signed on the 3rd, purchased on the 5th and finished on
            // the 10th passes, while a purchase on the 1st fails here.
            if (this.detSignDate.DateTime > this.detPurDate.DateTime)
            {
                this.dxErrorCheck.SetError(this.detPurDate, "采购日期不能早于签订日期。");
                return false;
            }

            if (this.detPurDate.DateTime > this.detRealFinishDate.DateTime)
            {
                this.dxErrorCheck.SetError(this.detPurDate, "采购日期不能晚于实际完成日期。");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 验证支付状态信息
        /// </summary>
        /// <returns>布尔类型的验证结果</returns>
        private bool ValidatePayStatus()
        {
            // Having no payment stages is allowed; the rules below apply only when rows exist.
            if (this.gvwPaymentPeriod.RowCount == 0)
            {
                return true;
            }

            // The running total is checked after each addition, so the first row that pushes it
            // past 100 is reported; e.g. 40, 30, 40 fails on the third row at 110, while 40, 30,
            // 30 reaches exactly 100 and passes.
            double dblTotalPercent = 0.0;
            for (int i = 0; i < this.gvwPaymentPeriod.RowCount; i++)
            {
                // Only visible columns are checked, and gcPaymentCheck is exempt from the
                // non-empty rule.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gvwPaymentPeriod.VisibleColumns)
                {
                    if (col == this.gcPaymentCheck)
                    {
                        continue;
                    }

                    // Emptiness is judged on the text the grid displays, while the percentage and
                    // the date are read from the underlying cell values below.
                    string value = this.gvwPaymentPeriod.GetRowCellDisplayText(i, col);
                    if (value == null || value.Trim().Length == 0)
                    {
                        SysMessageBox.ShowInformation(this, string.Format("支付阶段列表项中的{0}不能为空。", col.Caption.Trim()));
                        return false;
                    }

                    if (col == this.gcPaymentInfo)
                    {
                        double dblPayPercent = ZENROVIA.Comm.ObjectExtra.ConvertToDouble(this.gvwPaymentPeriod.GetRowCellValue(i, col));
                        if (dblPayPercent <= 0)
                        {
                            SysMessageBox.ShowInformation(this, "付款比例必须大于零。");
                            return false;
                        }

                        dblTotalPercent += dblPayPercent;
                        if (dblTotalPercent > 100)
                        {
                            SysMessageBox.ShowInformation(this, "付款比例总合不能大于100。");
                            return false;
                        }
                    }
                    else if (col == this.gcPaymentTime)
                    {
                        // A time that cannot be converted counts as missing and gets the same
                        // message as a date earlier than the sign date.
                        DateTime? time = ZENROVIA.Comm.ObjectExtra.ConvertToNullableDateTime(this.gvwPaymentPeriod.GetRowCellValue(i, col));
                        if (!time.HasValue || time.Value < this.detSignDate.DateTime)
                        {
                            SysMessageBox.ShowInformation(this, "付款时间不能早于签订日期。");
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 验证产品及其采购授予信息
        /// </summary>
        /// <returns>布尔类型的验证结果</returns>
        private bool ValidateProConInfo()
        {
            // An empty product grid passes, unlike the project grid, which ValidateInputs requires
            // to have rows.
            if (this.gvwProduct.RowCount == 0)
            {
                return true;
            }

            foreach (DataRow dr in this.dtProConInfo.Rows)
            {
                if (!dr.RowState.ToString().Equals("Deleted"))
                {
                    #region 产品新增时，必须填写的字段集合
                    // The version defaults to "1" when the row has no ITEM_VERSION; the item code
                    // and version together select the item types and the item model used below.
                    string itemProperty = "1";
                    if (dr["ITEM_VERSION"] != null && dr["ITEM_VERSION"] != DBNull.Value)
                    {
                        itemProperty = dr["ITEM_VERSION"].ToString();
                    }

                    PurchaseItemsBll bllItem = new PurchaseItemsBll();
                    string itemCode = dr["PUR_ITEM_CODE"].ToString();
                    List<ItemTypeModel> itemTypes = this.GetItemTypesByItemCode(itemCode, itemProperty);
                    PurchaseItemsModel itemModel = bllItem.SelectOneByPrimary(itemCode, itemProperty);
                    // The item-type column is required only when the item has item types defined;
                    // itemModel is used only for its name in the messages.
                    if (itemTypes.Count > 0 && dr[this.gcProductItemType.FieldName].ToString().Equals(string.Empty))
                    {
                        SysMessageBox.ShowInformation(this, "品目为【" + itemModel.PurItemName + "】的\"产品属性及其合同授予情况\"记录，其【品目类别】不能为空！");
                        return false;
                    }

                    // Items whose code starts with C also need the service project type.
                    if (itemCode.Substring(0, 1).ToString().Equals("C"))
                    {
                        if (dr[this.SERV_PROJ_TYPE_NAME.FieldName].ToString().Equals(string.Empty))
                        {
                            SysMessageBox.ShowInformation(this, "品目为【" + itemModel.PurItemName + "】的\"产品属性及其合同授予情况\"记录，其【(服务类)项目类别】不能为空！");
                            return false;
                        }
                    }

                    // Brand, model and property become required only when the item code has
                    // energy-saving item info entries; otherwise these three columns may stay
                    // empty.
                    EnergySavItemInfoBll energyItemInfoBll = new EnergySavItemInfoBll();
                    List<EnergySavItemInfoModel> energyItemInfos = energyItemInfoBll.SelectOneByItemCode(itemCode);
                    if (energyItemInfos != null && energyItemInfos.Count > 0)
                    {
                        if (dr["ITEM_BRAND"].ToString().Equals(string.Empty))
                        {
                            SysMessageBox.ShowInformation(this, "品目为【" + itemModel.PurItemName + "】的\"产品属性及其合同授予情况\"记录，其【品目品牌】不能为空！");
                            return false;
                        }

                        if (dr["PRO_MODEL"].ToString().Equals(string.Empty))
                        {
                            SysMessageBox.ShowInformation(this, "品目为【" + itemModel.PurItemName + "】的\"产品属性及其合同授予情况\"记录，其【产品型号】不能为空！");
                            return false;
                        }

                        if (dr["PRO_PROPERTY"].ToString().Equals(string.Empty))
                        {
                            SysMessageBox.ShowInformation(this, "品目为【" + itemModel.PurItemName + "】的\"产品属性及其合同授予情况\"记录，其【产品属性】不能为空！");
                            return false;
                        }
                    }

                    // Supplier name, scale and area are required for every product row, whatever
                    // its item code.
                    if (dr[this.gcProductSupplyName.FieldName].ToString().Equals(string.Empty))
                    {
                        SysMessageBox.ShowInformation(this, "品目为【" + itemModel.PurItemName + "】的\"产品属性及其合同授予情况\"记录，其【供应商名称】不能为空");
                        return false;
                    }

                    if (dr[this.gcProductSupplyScale.FieldName].ToString().Equals(string.Empty))
                    {
                        SysMessageBox.ShowInformation(this, "品目为【" + itemModel.PurItemName + "】的\"产品属性及其合同授予情况\"记录，其【供应商规模】不能为空");
                        return false;
                    }

                    if (dr[this.gcProductSupplyArea.FieldName].ToString().Equals(string.Empty))
                    {
                        SysMessageBox.ShowInformation(this, "品目为【" + itemModel.PurItemName + "】的\"产品属性及其合同授予情况\"记录，其【供应商区域】不能为空");
                        return false;
                    }

                    // Items whose code starts with A also need the producer name and scale.
                    if (itemCode.Substring(0, 1).ToString().Equals("A"))
                    {
                        if (dr[this.gcProductProducerName.FieldName].ToString().Equals(string.Empty))
                        {
                            SysMessageBox.ShowInformation(this, "品目为【" + itemModel.PurItemName + "】的\"产品属性及其合同授予情况\"记录，其【制造商名称】不能为空！");
                            return false;
                        }

                        if (dr[this.gcProductProducerScale.FieldName].ToString().Equals(string.Empty))
                        {
                            SysMessageBox.ShowInformation(this, "品目为【" + itemModel.PurItemName + "】的\"产品属性及其合同授予情况\"记录，其【制造商规模】不能为空！");
                            return false;
                        }
                    }

                    // A producer scale of gysgm001 or gysgm002 makes the special-property column
                    // required, whatever the item code's first letter.
                    if ((dr[this.gcProductProducerScale.FieldName].ToString().Equals("gysgm001") || dr[this.gcProductProducerScale.FieldName].ToString().Equals("gysgm002")) && dr[this.SPEC_PROP_NAME.FieldName].ToString().Equals(string.Empty))
                    {
                        SysMessageBox.ShowInformation(this, "品目为【" + itemModel.PurItemName + "】的\"产品属性及其合同授予情况\"记录，其【特殊性质】不能为空！");
                        return false;
                    }
                    #endregion
                }
            }

            return true;
        }

        /// <summary>
        /// 判断数据是否被修改
        /// </summary>
        /// <returns>布尔类型的数据修改状态</returns>
        private bool IsModified()
        {
            // Rebuilds the models from the current editor values and compares them field by field
            // with the ones loaded earlier; fields not listed here never count as modifications.
            ContractinfoModel newContractInfo = this.GenerateContractInfo();
            if (newContractInfo.ContractCompleteDate != this.contractInfo.ContractCompleteDate
                || newContractInfo.ContractMoney != this.contractInfo.ContractMoney
                || newContractInfo.ContractName != this.contractInfo.ContractName
                || newContractInfo.ContractState != this.contractInfo.ContractState
                || newContractInfo.EntryDate != this.contractInfo.EntryDate
                || newContractInfo.EntryMan != this.contractInfo.EntryMan
                || newContractInfo.PreCompleteDate != this.contractInfo.PreCompleteDate
                || newContractInfo.ProcurementMemo != this.contractInfo.ProcurementMemo
                || newContractInfo.SignDate != this.contractInfo.SignDate
                || newContractInfo.SignUnit != this.contractInfo.SignUnit
                || newContractInfo.SupplierCode != this.contractInfo.SupplierCode)
            {
                return true;
            }

            ExecutesituationModel newExecute = this.GenerateExecuteSituation();
            if (newExecute.HandMan != this.executeSituation.HandMan
                || newExecute.ImplementationForm != this.executeSituation.ImplementationForm
                || newExecute.IsLocal != this.executeSituation.IsLocal
                || newExecute.OrganForm != this.executeSituation.OrganForm
                || newExecute.OrganMode != this.executeSituation.OrganMode
                || newExecute.ProcurementAgency != this.executeSituation.ProcurementAgency
                || newExecute.ProcurementMemo != this.executeSituation.ProcurementMemo
                || newExecute.PurchaseDate != this.executeSituation.PurchaseDate)
            {
                return true;
            }

            // GetChanges returns null when a table has no added, modified or deleted rows, hence
            // the null check; any such row, including a deleted one, counts as a modification.
            DataTable dtTemp;
            if (this.dtPaystatus != null)
            {
                dtTemp = this.dtPaystatus.GetChanges();
                if (dtTemp != null && dtTemp.Rows.Count > 0)
                {
                    return true;
                }
            }

            if (this.dtItemProcinfo != null)
            {
                dtTemp = this.dtItemProcinfo.GetChanges();
                if (dtTemp != null && dtTemp.Rows.Count > 0)
                {
                    return true;
                }
            }

            if (this.dtProConInfo != null)
            {
                dtTemp = this.dtProConInfo.GetChanges();
                if (dtTemp != null && dtTemp.Rows.Count > 0)
                {
                    return true;
                }
            }


            return false;
        }

        /// <summary>
        /// 保存采购状态信息
        /// </summary>
        /// <param name="state">处理状态</param>
        private void SaveData(ProcureExecuteState state)
        {
            //检查，只有叶子节点才能保存
            foreach (DataRow dr in this.dtProConInfo.Rows)
            {
                // Deleted product rows are skipped, so removing a row with a non-leaf item does
                // not block the save.
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                string itemCode = ZENROVIA.Comm.ObjectExtra.ConvertToString(dr["PUR_ITEM_CODE"]);
                string itemProperty = ZENROVIA.Comm.ObjectExtra.ConvertToString(dr["ITEM_VERSION"]);
                PurchaseItemsBll bllItem = new PurchaseItemsBll();
                // The lookup passes "1" as the version, so the leaf flag and the name in the
                // message come from that version of the item.
                PurchaseItemsModel itemModel = bllItem.SelectOneByPrimary(itemCode, "1");
                // The first row whose IsLeaf is "0" stops the save with a message, before
                // ValidateInputs runs and without marking any editor.
                if (itemModel.IsLeaf.Equals("0"))
                {
                    SysMessageBox.ShowInformation("【" + itemModel.PurItemName + "】不是叶子节点品目，请重新选择");
                    return;
                }
            }



            // On failure nothing is saved; the view only moves to the editor that dxErrorCheck
            // marked.
            if (!this.ValidateInputs())
            {
                this.ScrollToFirstErrorEdit();
            }
            else
            {
                // Commits any cell still being edited in each grid to its data row, so the lists
                // and dictionaries built below include the last edit.
                this.gvwPaymentPeriod.UpdateCurrentRow();
                this.gvwProject.UpdateCurrentRow();
                this.gvwProduct.UpdateCurrentRow();

                bool result = false;
                try
                {
                    ContractinfoModel contract = this.GenerateContractInfo();
                    ExecutesituationModel execute = this.GenerateExecuteSituation();
                    // The state passed in is stored as its integer value in text form, so the same
                    // save path serves both a plain save and a save that waits for reporting.
                    execute.State = ((int)state).ToString();

                    // An insert sends full lists, while an update sends each changed model with
                    // its DataRowState so the business layer can add, change or delete it; both
                    // calls pass null as the fifth argument.
                    if (this._OperEnum == OperEnum.Insert)
                    {
                        List<PaystatusModel> paystatus = this.GetPaystatusList();
                        List<ItemProcinfoModel> itemProcInfo = this.GetItemProcinfoList();
                        List<ProConInfoModel> proConInfo = this.GetProConInfoList();

                        ProcureExecuteBll bll = new ProcureExecuteBll();
                        result = bll.Insert(contract, execute, paystatus, itemProcInfo, null, proConInfo);
                    }
                    else
                    {
                        Dictionary<PaystatusModel, DataRowState> dicPaystatus = this.GetPaystatusModifiedDictionary();
                        Dictionary<ItemProcinfoModel, DataRowState> dicItemProcInfo = this.GetItemProcinfoModifiedDictionary();
                        Dictionary<ProConInfoModel, DataRowState> dicProConInfo = this.GetProConInfoModifiedDictionary();

                        ProcureExecuteBll bll = new ProcureExecuteBll();
                        result = bll.Update(contract, execute, dicPaystatus, dicItemProcInfo, null, dicProConInfo);
                    }
                }
                finally
                {
                    // This block runs even when building the models or the business call throws:
                    // result stays false, the failure message is shown, and the exception then
                    // propagates.
                    if (result)
                    {
                        if (state == ProcureExecuteState.WaitForReport)
                        {
                            SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_SUCCESS);
                        }
                        else
                        {
                            SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                        }

                        // On success the dialog result is set to OK and the control is disposed,
                        // so it must not be used after this call.
                        this.DialogResult = DialogResult.OK;
                        this.Dispose();
                    }
                    else
                    {
                        if (state == ProcureExecuteState.WaitForReport)
                        {
                            SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_FAILED);
                        }
                        else
                        {
                            SysMessageBox.ShowInformation(this, "保存失败！");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 跳至第一个错误编辑框
        /// </summary>
        private void ScrollToFirstErrorEdit()
        {
            // After ValidateInputs this list holds at most the one editor it marked, and only the
            // first entry is used.
            IList<Control> list = this.dxErrorCheck.GetControlsWithError();
            if (list != null && list.Count > 0)
            {
                // A disabled control cannot take focus, so it is enabled just long enough to focus
                // it and call ScrollToControl, then disabled again to keep its state.
                if (!list[0].Enabled)
                {
                    list[0].Enabled = true;
                    list[0].Focus();
                    this.ScrollToControl(list[0]);
                    list[0].Enabled = false;
                }
                else
                {
                    list[0].Focus();
                    this.ScrollToControl(list[0]);
                }
            }
        }

        /// <summary>
        /// 刷新项目编号
        /// </summary>
        /// <param name="rowHandle">行句柄</param>
        private void RefreshItemProcInfoRow(int rowHandle)
        {
            // Clears the item code and version of the given row so a new item has to be chosen;
            // the redraw that follows targets the focused row, not rowHandle.
            DataRow dr = this.gvwProject.GetDataRow(rowHandle);
            dr[this.gcProjectItem.FieldName] = string.Empty;
            dr[this.gcProjectItemVersion.FieldName] = string.Empty;
            this.gvwProject.RefreshRow(this.gvwProject.FocusedRowHandle);
        }

        /// <summary>
        /// 刷新预算信息
        /// </summary>
        /// <param name="planId">采购预算编号</param>
        /// <param name="dr">当前采购项目</param>
        private void RefreshBudget(string planId, DataRow dr)
        {
            BudgetInfoBll bllBudgetInfo = new BudgetInfoBll();
            BudgetPurplanBll bllBudgetPlan = new BudgetPurplanBll();
            // Adds each budget line's MakeAmount into a total per fund-type code, so several lines
            // of the same type accumulate.
            List<BudgetPurplanModel> models = bllBudgetPlan.SelectByPurchasePlanId(planId);
            double dblGeneralBudget = 0;
            double dblFundBudget = 0;
            double dblAccountBudget = 0;
            double dblNoBudget = 0;
            double dblOther = 0;

            if (models != null)
            {
                foreach (BudgetPurplanModel model in models)
                {
                    BudgetInfoModel modelBudgetInfo = bllBudgetInfo.SelectOneByPrimary(model.BudgetCode);
                    // Lines whose budget info is missing or has DataSign "0" are skipped, as are
                    // lines with no amount.
                    if (modelBudgetInfo == null || modelBudgetInfo.DataSign == "0")
                    {
                        continue;
                    }

                    if (!model.MakeAmount.HasValue)
                    {
                        continue;
                    }

                    // Codes outside zjxz001 to zjxz005 match no case and add nothing to any total.
                    switch (model.FundType)
                    {
                        case "zjxz001":
                            dblGeneralBudget += model.MakeAmount.Value;
                            break;
                        case "zjxz002":
                            dblFundBudget += model.MakeAmount.Value;
                            break;
                        case "zjxz003":
                            dblAccountBudget += model.MakeAmount.Value;
                            break;
                        case "zjxz004":
                            dblNoBudget += model.MakeAmount.Value;
                            break;
                        case "zjxz005":
                            dblOther += model.MakeAmount.Value;
                            break;
                    }
                }
            }

            // Only the no-budget and other totals are written to the row; e.g. zjxz004 lines of
            // 100 and 50 plus a zjxz005 line of 30 give 150 and 30.
            dr[this.gcProjectPlanNoBudget.FieldName] = dblNoBudget;
            dr[this.gcProjectPlanOtherFunds.FieldName] = dblOther;
            // The sum is recalculated on the focused grid row, not on dr, so it reflects the new
            // values only when dr belongs to that row.
            this.CalculateBudgetMoneySum(this.gvwProject.FocusedRowHandle);
        }

        /// <summary>
        /// 刷新所属单位信息
        /// </summary>
        /// <param name="purUnitId">采购单位编号</param>
        /// <param name="dr">当前采购项目</param>
        private void RefreshUnitInfo(string purUnitId, DataRow dr)
        {
            // Copies five attributes of the selected unit onto the project row, using the model
            // returned by SelectOneByPrimary directly.
            PurchaseUnitBll bll = new PurchaseUnitBll();
            PurchaseUnitModel model = bll.SelectOneByPrimary(purUnitId);
            dr["PURCHASE_ORG_CODE"] = model.OrgCode;
            dr["PURCHASE_ORG_NAME"] = model.UnitName;
            dr["PURCHASE_ORG_PROP"] = model.OrgProp;
            dr["PURCHASE_ORG_GRADE"] = model.OrgGrade;
            dr["PURCHASE_ORG_SYSTEM"] = model.HostOrg;
        }

        /// <summary>
        /// 刷新预算金额合计
        /// </summary>
        /// <param name="rowHandle">行号</param>
        private void CalculateBudgetMoneySum(int rowHandle)
        {
            // Empty or unconvertible cells count as 0 through ?? 0; e.g. 100, empty, 20, 150 and
            // 30 give BUDGET_MONEY_SUM 300.
            DataRow dr = this.gvwProject.GetDataRow(rowHandle);
            double dblGeneral = ZENROVIA.Comm.ObjectExtra.ConvertToNullableDouble(dr["PLAN_GENERAL_BUDGET_MONEY"]) ?? 0;
            double dblFund = ZENROVIA.Comm.ObjectExtra.ConvertToNullableDouble(dr["PLAN_FUND_MONEY"]) ?? 0;
            double dblAccount = ZENROVIA.Comm.ObjectExtra.ConvertToNullableDouble(dr["PLAN_ACCOUNT_MONEY"]) ?? 0;
            double dblNoBudget = ZENROVIA.Comm.ObjectExtra.ConvertToNullableDouble(dr["PLAN_NO_BUDGET_MONEY"]) ?? 0;
            double dblOther = ZENROVIA.Comm.ObjectExtra.ConvertToNullableDouble(dr["PLAN_OTHER_MONEY"]) ?? 0;
            dr["BUDGET_MONEY_SUM"] = dblGeneral + dblFund + dblAccount + dblNoBudget + dblOther;
        }
    }
}
