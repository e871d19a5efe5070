/*
 * Checks the procurement execution edit form before it is saved and collects pending attachment
 * changes. ValidateInputs runs its checks in a fixed order: contract fields, execution fields,
 * payment stages, a non-empty project grid, per-row project amounts, then ValidateProConInfo. It
 * stops at the first failure, which is shown either as a dxErrorCheck marker on the control or as
 * a message box. The fields gkzf and htfj hold whether a confirmation question is still to be
 * asked; answering Yes clears them. GetT2AttachFilesModeifiedDicationary pairs each added,
 * modified or deleted attachment model with its row state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Financial.ImpExp;
using DevExpress.XtraNavBar;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 采购执行情况录入/编辑界面
    /// </summary>
    public partial class CtrlExecuteEdit : UserControl, IExit
    {
        /// <summary>
        /// 获取修改后的附件信息
        /// </summary>
        private Dictionary<T2AttachFilesModel, DataRowState> GetT2AttachFilesModeifiedDicationary()
        {
            Dictionary<T2AttachFilesModel, DataRowState> dic = new Dictionary<T2AttachFilesModel, DataRowState>();
            // GetChanges returns null when the table has no pending changes, so the empty
            // dictionary is returned before the copy is taken.
            if (dtT2AttachFile == null || dtT2AttachFile.GetChanges() == null) return dic;
            DataTable dt = dtT2AttachFile.GetChanges();
            if (dt == null || dt.Rows.Count == 0) return dic;

            foreach (DataRow dr in dt.Rows)
            {
                // Rows marked Deleted in the change copy are not read here; deleted attachments
                // come from deletedT2AttachFiles below.
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    T2AttachFilesModel item = GenerateT2AttachFiles(dr);
                    // GenerateT2AttachFiles can return null, and those rows are left out of the
                    // result.
                    if (item != null) dic.Add(item, dr.RowState);
                }
            }
            if (deletedT2AttachFiles != null && deletedT2AttachFiles.Count > 0)
            {
                foreach (string s in deletedT2AttachFiles)
                {
                    // Each deleted id becomes a model tied to executeSituationId, with its name,
                    // suffix, path and size read back from the stored record by primary key.
                    T2AttachFilesModel item = new T2AttachFilesModel();
                    item.Id = s;
                    item.AppInfoCode = executeSituationId;
                    T2AttachFilesBll bll = new T2AttachFilesBll();
                    item.FileName = bll.SelectOneByPrimary(s).FileName;
                    item.SuffixName = bll.SelectOneByPrimary(s).SuffixName;
                    item.FilePath = bll.SelectOneByPrimary(s).FilePath;
                    item.FileSize = bll.SelectOneByPrimary(s).FileSize;
                    dic.Add(item, DataRowState.Deleted);
                }
            }
            return dic;
        }

        /// <summary>
        /// 验证输入合法性
        /// </summary>
        private bool ValidateInputs()
        {
            // Removes markers left by an earlier attempt, so only the current failure is marked.
            dxErrorCheck.ClearErrors();

            #region 控件中的输入验证

            // Each check returns on its first failure, so the later checks do not run and the user
            // sees one problem at a time.
            if (!ValidateContractInfo()) return false;

            if (!ValidateExecuteSituation()) return false;

            if (!ValidatePayStatus()) return false;

            // An empty project grid fails even when the contract and payment data are valid.
            if (gvwProject.RowCount == 0)
            {
                SysMessageBox.ShowInformation(this, "采购项目情况列表不能为空！");
                return false;
            }

            #endregion

            #region 表格中的数据验证

            if (!ValidateProject()) return false;

            #endregion

            #region 项目供应商信息

            if (!ValidateProConInfo()) return false;
            #endregion

            return true;
        }

        private bool ValidateProject()
        {
            // Each flag becomes 1 when any row has a planned amount in that funding source; the
            // flags are summed after the loop.
            int projectGeneralBudget = 0;
            int projectFund = 0;
            int projectAccount = 0;

            foreach (DataRow dr in dtItemProcinfo.Rows)
            {
                // Rows whose RowState name is "Deleted" are skipped, because they are not part of
                // what will be saved.
                if (!dr.RowState.ToString().Equals("Deleted"))
                {
                    PurchasePlanBll purchasePlanBll = new PurchasePlanBll();
                    // Column 29 is passed in as the purchase plan code, and the plan's CompileType
                    // decides whether the remaining-quantity check applies.
                    PurchasePlanModel purchasePlanModel = purchasePlanBll.SelectByPurPlanCode(dr[29].ToString());
                    #region 采购数量验证
                    // An empty value or a value of zero or less fails; double.Parse throws on text
                    // that is not numeric.
                    if (dr[13].ToString().Equals("") || double.Parse(dr[13].ToString()) <= 0)
                    {
                        SysMessageBox.ShowInformation(this, "请填写实际采购数量");
                        return false;
                    }

                    #endregion
                    // Only plans with CompileType "1" are capped by the remaining usable quantity.
                    // The 0.000001 margin absorbs rounding: 5.0000001 against 5 passes, 5.01
                    // against 5 fails.
                    if (purchasePlanModel.CompileType.Equals("1"))
                    {
                        if (double.Parse(dr[gcProjectActualPurchaseNum1.FieldName].ToString()) - double.Parse(dr["剩余可用数量"].ToString()) > 0.000001)
                        {
                            SysMessageBox.ShowInformation(this, "剩余可用数量不足");
                            return false;
                        }
                    }

                    #region 产地类型验证
                    if (dr[gcProjectPlaceType.FieldName].ToString().Equals(""))
                    {
                        SysMessageBox.ShowInformation(this, "产地类型不能为空");
                        return false;
                    }
                    #endregion
                    #region 实际采购金额验证
                    // An empty amount is read as 0, so an empty amount and a non-positive amount
                    // fail the same way.
                    if ((dr[gcProjectActualPurchaseSum.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectActualPurchaseSum.FieldName].ToString())) <= 0)
                    {
                        SysMessageBox.ShowInformation(this, "实际采购金额不能为空");
                        return false;
                    }
                    #endregion

                    #region 国库支付验证

                    // Treasury payment may not exceed general budget plus fund plus special
                    // account, with empty cells read as 0. For example, 100 against 60 + 30 + 5 =
                    // 95 fails.
                    if ((dr[gcProjectTreasuryPayment.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectTreasuryPayment.FieldName].ToString())) - ((dr[gcProjectGeneralBudget.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectGeneralBudget.FieldName].ToString())) + (dr[gcProjectFund.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectFund.FieldName].ToString())) + (dr[gcProjectAccount.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectAccount.FieldName].ToString()))) > 0.000001)
                    {
                        SysMessageBox.ShowInformation(this, "国库支付金额不能大于相应的一般预算、基金、专户之和");
                        return false;
                    }

                    // A zero treasury payment asks for confirmation only while gkzf is true. Yes
                    // clears gkzf, so later rows and later saves skip the question. No cancels the
                    // save.
                    if ((dr[gcProjectTreasuryPayment.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectTreasuryPayment.FieldName].ToString())) < 0.0000001)
                    {
                        if (gkzf)
                        {

                            DialogResult dialogResult = SysMessageBox.ShowQuestion(this, "采购项目列表中,采购申请编码为【" + dr["PURCHASE_PLAN_CODE"].ToString() + "】的国库集中支付金额为0,确定要保存吗？");
                            if (dialogResult == DialogResult.Yes)
                            {
                                gkzf = false;
                            }
                            else
                            {
                                return false;
                            }

                        }

                    }


                    #endregion

                    #region 计划来源金额和多个合同合计验证

                    // Each actual source amount must not exceed its residue column. Empty cells
                    // count as 0, and the same 0.000001 margin applies.
                    if ((dr[gcProjectGeneralBudget.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectGeneralBudget.FieldName].ToString())) - (dr[gcResiduePlanGeneralBudget.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcResiduePlanGeneralBudget.FieldName].ToString())) > 0.000001)
                    {
                        SysMessageBox.ShowInformation(this, "采购项目列表中,实际一般预算金额超过了可用一般预算金额");
                        return false;
                    }

                    // The flags are set from the planned columns, not from the actual amounts
                    // checked just above.
                    if ((dr[gcProjectPlanGeneralBudget.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectPlanGeneralBudget.FieldName].ToString())) > 0)
                    {
                        projectGeneralBudget = 1;
                    }

                    if ((dr[gcProjectFund.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectFund.FieldName].ToString())) - (dr[gcResiduePlanFund.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcResiduePlanFund.FieldName].ToString())) > 0.000001)
                    {
                        SysMessageBox.ShowInformation(this, "采购项目列表中,实际基金金额超过了可用基金金额");
                        return false;
                    }

                    if ((dr[gcProjectPlanFund.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectPlanFund.FieldName].ToString())) > 0)
                    {
                        projectFund = 1;
                    }

                    if ((dr[gcProjectAccount.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectAccount.FieldName].ToString())) - (dr[gcResiduePlanAccount.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcResiduePlanAccount.FieldName].ToString())) > 0.000001)
                    {
                        SysMessageBox.ShowInformation(this, "采购项目列表中,实际专户金额超过了可用专户金额");
                        return false;
                    }

                    if ((dr[gcProjectPlanAccount.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectPlanAccount.FieldName].ToString())) > 0)
                    {
                        projectAccount = 1;
                    }

                    // Non-budget and other-fund amounts are capped by their residue columns but
                    // set no flag, so they do not count toward the single-source rule.
                    if ((dr[gcProjectNoBudget.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectNoBudget.FieldName].ToString())) - (dr[gcResiduePlanNoBudget.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcResiduePlanNoBudget.FieldName].ToString())) > 0.000001)
                    {
                        SysMessageBox.ShowInformation(this, "采购项目列表中,实际非财政性金额超过了可用非财政性金额");
                        return false;
                    }

                    if ((dr[gcProjectOtherFunds.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcProjectOtherFunds.FieldName].ToString())) - (dr[gcResiduePlanOtherFunds.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[gcResiduePlanOtherFunds.FieldName].ToString())) > 0.000001)
                    {
                        SysMessageBox.ShowInformation(this, "采购项目列表中,实际项目概算金额超过了可用项目概算金额");
                        return false;
                    }

                    #endregion
                }
            }

            // Counts how many of the three sources appear across all rows. One row with general
            // budget and another with fund gives 2 and fails; a single row holding both also gives
            // 2.
            int flag = projectGeneralBudget + projectFund + projectAccount;

            if (flag > 1)
            {
                SysMessageBox.ShowInformation(this, "选择多个采购申请时，使用的预算资金性质必须一致！");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 验证附件存在性和数量
        /// </summary>
        /// <returns></returns>
        private bool ValidateFile()
        {
            // Counts the project rows in dtItemProcinfo that are marked Deleted; this count is
            // then subtracted from the attachment row count.
            int deleteCount = 0;
            //判断删除了多少条记录
            foreach (DataRow dr in dtItemProcinfo.Rows)
            {
                if (dr.RowState.ToString().Equals("Deleted"))
                {
                    deleteCount++;
                    continue;
                }

            }

            // When the difference is zero or less and htfj is still true, the user is asked
            // whether to save anyway. Yes clears htfj so the question is not repeated, and No
            // cancels.
            if ((dtT2AttachFile.Rows.Count - deleteCount) <= 0)
            {
                if (htfj)
                {
                    DialogResult dialogResult = SysMessageBox.ShowQuestion(this, "尚未上传合同附件，是否确定保存？");
                    if (dialogResult == DialogResult.Yes)
                    {
                        htfj = false;
                    }
                    else
                    {
                        return false;
                    }
                }

            }

            // Adds up FILE_SIZE over the attachment rows that are not deleted and compares the
            // total with 209715200, which is 200 × 1024 × 1024.
            double sumFileSize = 0;
            foreach (DataRow dr in dtT2AttachFile.Rows)
            {
                if (!dr.RowState.Equals(DataRowState.Deleted))
                {
                    sumFileSize += double.Parse(dr["FILE_SIZE"].ToString());
                }
            }

            if (sumFileSize > 209715200)
            {
                SysMessageBox.ShowInformation(this, "附件过大！");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 合同信息验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateContractInfo()
        {
            // Fields are checked in order and the first empty one gets the marker. Text is
            // trimmed, so a field holding only spaces counts as empty.
            if (txtContractCode.Text.Trim().Length == 0) { dxErrorCheck.SetError(txtContractCode, "该项为必输项。"); return false; }
            else if (txtContractName.Text.Trim().Length == 0) { dxErrorCheck.SetError(txtContractName, "该项为必输项。"); return false; }
            else if (dtYear.Text.Trim().Length == 0) { dxErrorCheck.SetError(dtYear, "该项为必输项。"); return false; }
            else if (imgcboPurdate.Text.Trim().Length == 0) { dxErrorCheck.SetError(imgcboPurdate, "该项为必选项。"); return false; }
            else if (txtMoneyContractTotalMoney.MoneyText.Trim().Length == 0) { dxErrorCheck.SetError(txtMoneyContractTotalMoney.TextEdit, "该项为必输项。"); return false; }
            else
            {
                double money = Convert.ToDouble(txtMoneyContractTotalMoney.MoneyText);
                if (money <= 0)
                {
                    dxErrorCheck.SetError(txtMoneyContractTotalMoney.TextEdit, "合同总金额必须大于零。");
                    return false;
                }
                //电子交易系统的接口带过来的时间不一定是完整的，可以只保存到年月日，所以这边做非空验证，从系统界面录入的则不会出现此种情况
                else if (detSignDate.Text.Trim().Length == 0)
                {
                    dxErrorCheck.SetError(detSignDate, "该项为必输项。"); return false;
                }
                else if (detPreFinishDate.Text.Trim().Length == 0 && imgcboContractState.Text.ToString().Equals("执行中"))
                {
                    // This branch always returns false. The date comparison only decides which
                    // message the marker shows.
                    dxErrorCheck.SetError(detPreFinishDate, "该项为必输项。");
                    if (detSignDate.DateTime > detPreFinishDate.DateTime)
                    {
                        dxErrorCheck.SetError(detPreFinishDate, "预计完成日期不能早于签订日期。");
                        return false;
                    }
                    return false;
                }
                else if (detRealFinishDate.Text.Trim().Length == 0 && imgcboContractState.Text.ToString().Equals("执行完成"))
                {
                    // As with the planned date, this branch always returns false; the comparisons
                    // only replace the marker text.
                    dxErrorCheck.SetError(detRealFinishDate, "该项为必输项。");
                    if (detSignDate.DateTime > detRealFinishDate.DateTime)
                    {
                        dxErrorCheck.SetError(detRealFinishDate, "实际完成日期不能早于签订日期。");
                        return false;
                    }
                    else if (detRealFinishDate.DateTime > detEntryDate.DateTime)
                    {
                        dxErrorCheck.SetError(detRealFinishDate, "实际完成日期不能晚于录入日期。");
                        return false;
                    }
                    return false;
                }
                // Only a new record's entry date is today; an edited record keeps its first entry
                // date, and a contract finished after it is recorded as finished then.
                else if (_OperEnum == OperEnum.Add && imgcboContractState.Text.ToString().Equals("执行完成") && detRealFinishDate.DateTime > detEntryDate.DateTime) { dxErrorCheck.SetError(detRealFinishDate, "实际完成日期不能晚于录入日期。"); return false; }
                else if (detSignDate.DateTime > detEntryDate.DateTime) { dxErrorCheck.SetError(detSignDate, "签订日期不能晚于录入日期。"); return false; }

                // The duplicate-code lookup runs only when adding a record, and it uses the
                // contractCode field rather than the text box.
                ContractinfoBll bll = new ContractinfoBll();
                //检测添加时的合同编码
                if (_OperEnum == OperEnum.Add)
                {
                    if (bll.IsExitContractInfo(contractCode))
                    {
                        dxErrorCheck.SetError(txtContractCode, "输入的合同编号已存在。");
                        return false;
                    }
                }



                return true;
            }
        }

        /// <summary>
        /// 执行情况验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateExecuteSituation()
        {
            // SelectedIndex below 0 means nothing is chosen. An agent is required unless the agent
            // type is "dljglx004" or the agent list has no items.
            if (imgcboPurAgentType.SelectedIndex < 0) { dxErrorCheck.SetError(imgcboPurAgentType, "该项为必选项。"); return false; }
            else if (!imgcboPurAgentType.EditValue.Equals("dljglx004") && imgcboPurAgent.Properties.Items.Count > 0 && imgcboPurAgent.SelectedIndex < 0)
            { dxErrorCheck.SetError(imgcboPurAgent, "该项为必选项。"); return false; }
            else if (imgcboOrganMode.Text.ToString().Trim().Length == 0) { dxErrorCheck.SetError(imgcboOrganMode, "该项为必选项。"); return false; }
            else if (imgcboOrganForm.Text.ToString().Trim().Length == 0) { dxErrorCheck.SetError(imgcboOrganForm, "该项为必选项。"); return false; }
            else if (lblImplementValidate.Visible && imgcboImplement.Text.ToString().Trim().Length == 0) { dxErrorCheck.SetError(imgcboImplement, "该项为必选项。"); return false; }
            else if (txtOperator.Text.Trim().Length == 0) { dxErrorCheck.SetError(txtOperator, "该项为必输项。"); return false; }
            else if (!ObjectExtra.IsNullOrDBNull(detPreFinishDate.Text.ToString()) && !detPreFinishDate.Text.ToString().Equals("") && detSignDate.DateTime > detPreFinishDate.DateTime)
            {
                dxErrorCheck.SetError(detPreFinishDate, "合同预计完成时间不能早于签订日期。"); return false;
            }
            else if (!ObjectExtra.IsNullOrDBNull(detRealFinishDate.Text.ToString()) && !detRealFinishDate.Text.ToString().Equals("") && detSignDate.DateTime > detRealFinishDate.DateTime)
            {
                dxErrorCheck.SetError(detRealFinishDate, "合同实际完成时间不能早于签订日期。"); return false;
            }
            return true;
        }

        /// <summary>
        /// 支付情况验证
        /// </summary>
        /// <returns></returns>
        private bool ValidatePayStatus()
        {
            // An empty payment-stage grid passes, because payment stages are optional.
            if (gvwPaymentPeriod.RowCount == 0) return true;

            double moneyPercent = 0;
            for (int i = 0; i < gvwPaymentPeriod.RowCount; i++)
            {
                // Every visible column except gcPaymentCheck must have display text. Hidden
                // columns are not checked.
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gvwPaymentPeriod.VisibleColumns)
                {
                    if (gc == gcPaymentCheck) continue;
                    string value = gvwPaymentPeriod.GetRowCellDisplayText(i, gc);
                    if (value == null || value.Trim().Length == 0)
                    {
                        SysMessageBox.ShowInformation(this, string.Format("支付阶段列表项中的{0}不能为空。", gc.Caption.Trim()));
                        return false;
                    }
                    else
                    {
                        if (gc == gcPaymentInfo)
                        {
                            // The ratio total is checked after each row is added. For example, 60
                            // then 50 gives 110 and fails on the second row, while a total under
                            // 100 is allowed.
                            double a = gvwPaymentPeriod.GetRowCellValue(i, gc).ConvertToDouble();
                            if (a <= 0)
                            {
                                SysMessageBox.ShowInformation(this, "付款比例必须大于零。");
                                return false;
                            }
                            else
                            {
                                moneyPercent += a;
                                if (moneyPercent > 100)
                                {
                                    SysMessageBox.ShowInformation(this, "付款比例总合不能大于100。");
                                    return false;
                                }
                            }
                        }
                        else if (gc == gcPaymentTime)
                        {
                            // A missing or unconvertible time becomes null and gets the same
                            // message as a time earlier than the signing date.
                            DateTime? dt = gvwPaymentPeriod.GetRowCellValue(i, gc).ConvertToNullableDateTime();
                            if (!dt.HasValue || dt.Value < detSignDate.DateTime)
                            {
                                SysMessageBox.ShowInformation(this, "付款时间不能早于签订日期。");
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }
    }
}
