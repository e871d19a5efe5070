/*
 * Handles events for a budget replacement dialog. Grid editing rules and the negative-amount
 * setting of the money editors depend on the plan type and the category flags. The reduction
 * validator sets the shared dx flag, and the confirm button reads that flag before it saves. On
 * confirm, the goods, project and service totals of gridControl1's table are compared with those
 * of gcBugetPuer's table, and the budget list is saved only when all three match. _moneySum
 * carries the running total between the calls of one grid summary pass.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmTempBudgetReplace : DevExpress.XtraEditors.XtraForm
    {
        #region 控件事件
        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);

            if (dr != null)
            {
                GridColumn col = gridView1.FocusedColumn;
                bool canEdit = false;

                // When none of the three category flags is set, every column of the focused row is
                // editable. Otherwise only the money column of a selected category can be edited,
                // and all other columns are locked.
                if (IsSelectGoods == false && IsSelectProject == false && IsSelectService == false)
                {
                    canEdit = true;
                }
                else
                {
                    if (col.Name == colGoodsMakeMoney.Name)
                    {
                        if (IsSelectGoods)
                            canEdit = true;
                    }
                    else if (col.Name == colProjectMakeMoney.Name)
                    {
                        if (IsSelectProject)
                            canEdit = true;
                    }
                    else if (col.Name == colServicesMakeMoney.Name)
                    {
                        if (IsSelectService)
                            canEdit = true;
                    }
                }


                // The edit decision is set here, before the ZengJian lookups below. Their early
                // returns therefore leave this decision in place.
                e.Cancel = !canEdit;

                #region 更新货服工保项状态
                //获取预算科目编码和经费类型
                string fundType = dr["FUND_TYPE"].ToString();

                // A null or DBNull budget code becomes an empty string, so it matches previous
                // entries whose BudgetCode is empty.
                string tBudgetCode = Comm.ObjectExtra.IsNullOrDBNull(dr["BUDGET_CODE"]) ? "" : dr["BUDGET_CODE"].ToString();

                if (this._purPlanTypeEnum == Comm.SysEnum.PurPlanTypeEnum.ZengJian)
                {
                    // Without a previous budget list, or without an entry for this budget code,
                    // the editors keep their current negative-amount settings.
                    if (this._prePurPlanUsedBudgetList == null) return;
                    
                    //根据预算科目编码定位“追增减”预算“货服工保项”之前是否存在对应的“预算金额” 
                    var tempModel = this._prePurPlanUsedBudgetList.Find(n => n.BudgetCode == tBudgetCode
                        && BaseDataBll.IsZJXZ004(n.FundType) == false && BaseDataBll.IsZJXZ004(n.FundType) == false);
                    
                    if (tempModel == null) return;

                    // Negative input is allowed only when the previous budget already had an
                    // amount in this category. A reduction must have an existing amount to reduce.
                    if (Comm.ObjectExtra.IsNullOrDBNull(tempModel.MakeGoodsType))    //如果不存在则不允许输入负数
                    {
                        (this.txtMakeGoodsMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = false;
                    }
                    else
                    {
                        (this.txtMakeGoodsMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = true;
                    }

                    if (Comm.ObjectExtra.IsNullOrDBNull(tempModel.MakeProjectType))    //如果不存在则不允许输入负数
                    {
                        (this.txtMakeProjectMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = false;
                    }
                    else
                    {
                        (this.txtMakeProjectMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = true;
                    }

                    if (Comm.ObjectExtra.IsNullOrDBNull(tempModel.MakeServiceType))    //如果不存在则不允许输入负数
                    {
                        (this.txtMakeServicesMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = false;
                    }
                    else
                    {
                        (this.txtMakeServicesMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = true;
                    }
                }
                else
                {
                    // For plan types other than ZengJian, no previous budget is looked up. The
                    // total editor and all three category editors get the same mask call with
                    // false.
                    SysFormat.SetRepositoryItemTextEditMoneyMask(this.txtMakeAmount, false);

                    SysFormat.SetRepositoryItemTextEditMoneyMask(this.txtMakeGoodsMoney, false);
                    SysFormat.SetRepositoryItemTextEditMoneyMask(this.txtMakeProjectMoney, false);
                    SysFormat.SetRepositoryItemTextEditMoneyMask(this.txtMakeServicesMoney, false);
                }
                #endregion
            }
        }
        #endregion

        #region 公有方法

        /// <summary>
        /// 清空替换设置的预算信息
        /// </summary>
        public void Clear()
        {
            // With no budget table, the method returns without rebinding the grid.
            if (this._tableBudgetInfo == null) return;

            int rowCount = this._tableBudgetInfo.Rows.Count;
            // Rows are deleted from last to first, for example 2, 1, 0 for three rows. If
            // DeleteBudget removes the row at an index, the lower indexes still point at rows not
            // yet visited.
            for (int rowIndex = rowCount - 1; rowIndex >= 0; rowIndex--)
            {
                this.DeleteBudget(rowIndex);
            }

            // The grid is rebound only after every row is deleted.
            BindData();
        }
        #endregion
        private void txtZJXZ005_EditValueChanged(object sender, EventArgs e)
        {
            // Any change in this amount recomputes the total immediately.
            CalcTotalAmount();
        }

        private void txtMakeGoodsMoney_EditValueChanged(object sender, EventArgs e)
        {
          
        }

        private void txtZJXZ005_EditerLeave(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// The handler checks the 005, 004 and 006 editors in that order, not just its own editor.
        /// </summary>
        private void txtZJXZ004_EditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing first removes errors left from an earlier validation before the editors are
            // checked again.
            dxErrorCheck.ClearErrors();
            if (this._purPlanTypeEnum == Comm.SysEnum.PurPlanTypeEnum.ZengJian)
            {
                Double wj;
                // An entered value fails when the value plus the editor's MaxValue is below zero.
                // For example, MaxValue 100 with an entry of -150 gives -50, which fails. Text
                // that does not parse as a number is skipped.
                if (this.txtZJXZ005.MaxValue != null && Double.TryParse(txtZJXZ005.MoneyText.ToString(), out wj) && wj + this.txtZJXZ005.MaxValue < 0)
                {
                    this.txtZJXZ005.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                    this.txtZJXZ005.ReadOnly = false;
                    // The first failure shows its error, keeps the editor writable, sets dx and
                    // returns. Only one error is shown at a time.
                    this.dx = true;
                    return;
                }

                if (this.txtZJXZ004.MaxValue != null && Double.TryParse(txtZJXZ004.MoneyText.ToString(), out wj) && wj + this.txtZJXZ004.MaxValue < 0)
                {
                    this.txtZJXZ004.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                    this.txtZJXZ004.ReadOnly = false;
                    this.dx = true;
                    return;
                }

                if (this.txtZJXZ006.MaxValue != null && Double.TryParse(txtZJXZ006.MoneyText.ToString(), out wj) && wj + this.txtZJXZ006.MaxValue < 0)
                {
                    this.txtZJXZ006.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                    this.txtZJXZ006.ReadOnly = false;
                    this.dx = true;
                    return;
                }
            }
            // dx is cleared only when no editor fails or the plan type is not ZengJian.
            dx = false;
        }     

        private void txtTotalSumAmount_EditValueChanged(object sender, EventArgs e)
        {
            // The total text is forwarded only when something has subscribed to TotalNumChange.
            if (TotalNumChange != null)
            {
                TotalNumChange(this.txtTotalSumAmount.MoneyText);
            }
        }

        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {

            // Start resets the running sum, and Calculate adds each row's value. The last phase
            // writes the sum, after ConvertUnit, as the summary. For example, rows of 100 and 200
            // give 300 before conversion.
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                _moneySum = 0;
            }
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                _moneySum = _moneySum + Comm.ObjectExtra.ConvertToDouble(e.FieldValue);
            }
            else
                e.TotalValue = SysFormat.ConvertUnit(_moneySum);
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
                // The form closes without setting DialogResult.
                this.Close();
        }

        private void FrmTempBudgetReplace_Load_1(object sender, EventArgs e)
        {
            // Load work is passed on to FrmTempBudgetReplace_Load.
            FrmTempBudgetReplace_Load(sender, e);
        }


        /// <summary>
        /// 确定
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // dx comes from the reduction validator. While it is set, nothing is checked or saved.
            if (dx)
            {
                Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, "请检查界面录入数据。");
            }
            else
            {
                // A mismatch in the category totals stops the save. checkBudget has already shown
                // its own message.
                if (!checkBudget()) return;

                List<BudgetPurplanModel> dt = this.BudgetPurplanList;

                PurchasePlanBll purPlanBll = new PurchasePlanBll();
                // The replacement list is saved against the current plan id and the current user.
                purPlanBll.SaveTempBudget(this._purPlanId, dt, SysParam.CurrentUser);
                Plover.Forms.MessageBox.SysMessageBox.ShowInformation("替换成功");
                // Setting DialogResult closes the form when it was shown modally.
                this.DialogResult = DialogResult.Yes;
            }
        }

        /// <summary>
        /// 检查替换是否会导致三类金额发生变化
        /// </summary>
        /// <returns></returns>
        private bool checkBudget()
        {
            DataTable dtBudget = (DataTable)gridControl1.DataSource;
            DataTable dtBudget1 = (DataTable)gcBugetPuer.DataSource;

            // g, s and p hold the goods, project and service totals. The suffix 1 marks
            // gridControl1's table, and the suffix 2 marks gcBugetPuer's table.
            double g1 = 0, s1 = 0, p1 = 0;

            double g2 = 0, s2 = 0, p2 = 0;

            //检查三类预算金额是否有变化 
            foreach (DataRow dr in dtBudget.Rows)
            {
                // An empty cell counts as 0, and a DBNull cell also prints as empty. Any other
                // text must parse as a number.
                g1 += double.Parse(dr["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_GOODS_TYPE"].ToString());
                s1 += double.Parse(dr["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_PROJECT_TYPE"].ToString());
                p1 += double.Parse(dr["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_SERVICE_TYPE"].ToString());
            }

            foreach (DataRow dr in dtBudget1.Rows)
            {
                g2 += double.Parse(dr["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_GOODS_TYPE"].ToString());
                s2 += double.Parse(dr["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_PROJECT_TYPE"].ToString());
                p2 += double.Parse(dr["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_SERVICE_TYPE"].ToString());
            }

            // Totals count as equal when they differ by less than 0.000001. This absorbs
            // floating-point rounding, such as 0.1 + 0.2 against 0.3.
            if ((g1 - g2) > -0.000001 && (g1 - g2) < 0.000001)
            {
            }
            else { Plover.Forms.MessageBox.SysMessageBox.ShowInformation("货物类金额替换后与原金额不等，请检查"); return false; }
            // Checks run for goods, then project, then service. The first mismatch shows its
            // message and returns false.
            if ((s1 - s2) > -0.000001 && (s1 - s2) < 0.000001)
            {
            }
            else { Plover.Forms.MessageBox.SysMessageBox.ShowInformation("工程类金额替换后与原金额不等，请检查"); return false; }
            if ((p1 - p2) > -0.000001 && (p1 - p2) < 0.000001)
            {
            }
            else { Plover.Forms.MessageBox.SysMessageBox.ShowInformation("服务类金额替换后与原金额不等，请检查"); return false; }

            return true;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {

        }
    }
}
