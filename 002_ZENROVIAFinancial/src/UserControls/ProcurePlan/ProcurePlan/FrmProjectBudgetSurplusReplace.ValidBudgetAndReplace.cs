/*
 * Validates and saves the budget amounts that replace a project's remaining budget, and controls
 * which grid cells may be edited while those amounts are entered. The grid gcBugetPuer is bound to
 * a DataTable with one row per budget, and each row holds separate goods, project and service
 * amounts. The flags IsSelectGoods, IsSelectProject and IsSelectService drive both the editable
 * cells and the per-row checks. On save, checkBudget totals the three amount columns over every
 * row and compares the total with the remaining amount in txtZJXZ005. Only if that check passes
 * does PurchasePlanBll persist BudgetPurplanList with the new total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Data;
using System.Data.SqlClient;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Plover.Forms.MessageBox;
using DevExpress.XtraGrid.Views.Base;
using ZENROVIA.Comm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmProjectBudgetSurplusReplace : DevExpress.XtraEditors.XtraForm
    {
        public bool ValidBudget(bool _isSubAdd)
        {
            bool valid = true;
            bool hasNotSameFund = true;
            bool hasNotSameFundEconomy = true;
            bool hasNotSameBreakType = true;
            int i;

            // When not adding a sub-item, only the overall total is checked. The ||
            // short-circuits, so double.Parse never runs on an empty MoneyText, and a value of 0
            // is rejected just as an empty one is.
            if (!_isSubAdd)
            {
                if (txtTotalSumAmount.MoneyText == string.Empty || (double.Parse(txtTotalSumAmount.MoneyText)) == 0)
                {
                    txtTotalSumAmount.SetError("请填写预算信息。", dxErrorCheck);
                    return false;
                }
            }
            else
            {
                // The loop does not stop at the first bad row, so every row gets its errors set.
                // The focused row ends on the last invalid row found.
                for (i = 0; i < gridView1.RowCount; i++)
                {
                    // For a batch purchase item (_purItemCode is non-empty and _isMultiPurItem is
                    // false), each selected category's amount is required on every row.
                    if (!_purItemCode.IsNullOrDBNull() && _purItemCode != string.Empty && !_isMultiPurItem) //批量采购项目
                    {
                        if (IsSelectGoods)
                        {
                            if (!InputIsValid(gridView1.GetRowCellValue(i, colGoodsMakeMoney)))
                            {
                                gridView1.FocusedRowHandle = i;
                                gridView1.SetColumnError(colGoodsMakeMoney, Properties.Resources.NOTNULL);
                                valid = false;
                            }
                        }
                        if (IsSelectProject)
                        {
                            if (!InputIsValid(gridView1.GetRowCellValue(i, colProjectMakeMoney)))
                            {
                                gridView1.FocusedRowHandle = i;
                                gridView1.SetColumnError(colProjectMakeMoney, Properties.Resources.NOTNULL);
                                valid = false;
                            }
                        }
                        if (IsSelectService)
                        {
                            if (!InputIsValid(gridView1.GetRowCellValue(i, colServicesMakeMoney)))
                            {
                                gridView1.FocusedRowHandle = i;
                                gridView1.SetColumnError(colServicesMakeMoney, Properties.Resources.NOTNULL);
                                valid = false;
                            }
                        }
                    }
                    else
                    { //非批量采购项目
                        // Outside that case a row passes if any one of the three amounts is valid.
                        // The error marker is always placed on the goods column, even when the
                        // project or service cell was the one expected.
                        if (!InputIsValid(gridView1.GetRowCellValue(i, colGoodsMakeMoney)) && !InputIsValid(gridView1.GetRowCellValue(i, colProjectMakeMoney)) && !InputIsValid(gridView1.GetRowCellValue(i, colServicesMakeMoney)))
                        {
                            gridView1.FocusedRowHandle = i;
                            gridView1.SetColumnError(colGoodsMakeMoney, Properties.Resources.NOTNULL);
                            valid = false;
                        } 
                    }
                }
            }
            if (!hasNotSameBreakType && !hasNotSameFund)
            {
                if (ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion(this, "该申请使用的预算包含不同的资金性质和支出类型，确定这样吗？") != DialogResult.Yes)
                {
                    valid = false;
                }
            }
            else if (!hasNotSameFund)
            {
                if (ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion(this, "该申请使用的预算包含不同的资金性质，确定这样吗？") != DialogResult.Yes)
                {
                    valid = false;
                }
            }
            else if (!hasNotSameBreakType)
            {
                if (ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion(this, "该申请使用的预算包含不同的支出类型，确定这样吗？") != DialogResult.Yes)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Returns false for null, DBNull, empty, "0", or a lone sign. The test compares text only,
        /// so "0.00" counts as valid: it is not equal to "0" and so passes.
        /// </summary>
        private bool InputIsValid(object pInput)
        {
            bool re = true;
            if (pInput.IsNullOrDBNull() || pInput.ToString() == string.Empty || pInput.ToString() == "0" || pInput.ToString() == "-" || pInput.ToString() == "+")
                re = false;
            return re;
        }
        /// <summary>
        /// 新建预算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Builds a placeholder budget whose code comes from OperEnum.残余计算, with NaN amounts
            // and an empty type. It is added with OperEnum.Null, and BindData then refreshes the
            // grid so the new row appears.
            BudgetInfoModel budgetInfo = new BudgetInfoModel();
            budgetInfo.BudgetCode = OperEnum.残余计算.ToString();
            budgetInfo.UsableAmount = double.NaN;
            budgetInfo.BudgetType = "";
            budgetInfo.BudgetTotalAmount = double.NaN;
            AddBudgetPurplan(budgetInfo, OperEnum.Null);
            BindData();
        }
        /// <summary>
        /// 设置本次核销采购金额可编辑性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dr != null)
            {
                GridColumn column = gridView1.FocusedColumn;
                bool enEdit = false;
                // When no category flag is set, every column of the row is editable. Otherwise
                // only the money column that matches a set flag can be edited, and every other
                // column is cancelled, including the non-money ones.
                if (!IsSelectGoods && !IsSelectProject && !IsSelectService)
                {
                    enEdit = true;
                }

                else
                {
                    if (column.Name == this.colGoodsMakeMoney.Name)
                    {
                        if (IsSelectGoods)
                        {  
                             enEdit = true;
                        }
                    }
                    else if (column.Name == this.colProjectMakeMoney.Name)
                    {
                       if(IsSelectProject)
                        {
                            enEdit = true;
                        }
                    }
                    else if (column.Name == this.colServicesMakeMoney.Name)
                    {
                        if(IsSelectService)
                        {
                            enEdit = true;
                        }
                    }
                }
                // Editability is decided before the early returns below, so those returns only
                // skip the negative-sign setup.
                e.Cancel = !enEdit;

                string assetType = dr["FUND_TYPE"].ToString();
                string budgetCode = dr["BUDGET_CODE"].IsNullOrDBNull() ? "" : dr["BUDGET_CODE"].ToString();
                //修改时
                if(this._purPlanTypeEnum == PurPlanTypeEnum.修改收藏的采购计划)
                {
                    if(_prePurPlanUsedBudgetList == null)
                    {
                        return;
                    }

                    BudgetPurplanModel purplanModel = this._prePurPlanUsedBudgetList.Find(puPan => puPan.BudgetCode == budgetCode);

                    if(purplanModel==null)
                    {
                        return;
                    }
                    //设置货物录入框
                    if(purplanModel.MakeGoodsType.IsNullOrDBNull())
                    {
                        ((this.txtMakeGoodsMoney.EditFormat.Format as MoneyFormatterEdit)).SupportNegative = false;
                    }
                    else
                    {
                        ((this.txtMakeGoodsMoney.EditFormat.Format as MoneyFormatterEdit)).SupportNegative=true;
                    }
                    //设置工程录入框
                    if (purplanModel.MakeProjectType.IsNullOrDBNull())
                    {
                        ((this.txtMakeProjectMoney.EditFormat.Format as MoneyFormatterEdit)).SupportNegative = false;
                    }
                    else
                    {
                        ((this.txtMakeProjectMoney.EditFormat.Format as MoneyFormatterEdit)).SupportNegative = true;
                    }
                    //设置服务录入框
                    if(purplanModel.MakeServiceType.IsNullOrDBNull())
                    {
                        ((this.txtMakeServicesMoney.EditFormat.Format as MoneyFormatterEdit)).SupportNegative = false;
                    }
                    else
                    {
                        ((this.txtMakeServicesMoney.EditFormat.Format as MoneyFormatterEdit)).SupportNegative = true;
                    }
                }
                else
                {
                    //新增时
                    SysFormat.SetRepositoryItemTextEditMoneyMask(this.txtMakeAmount, false);
                    // For a new plan, all four money editors get the mask with the flag set to
                    // false.
                    SysFormat.SetRepositoryItemTextEditMoneyMask(this.txtMakeGoodsMoney, false);
                     SysFormat.SetRepositoryItemTextEditMoneyMask(this.txtMakeProjectMoney, false);
                     SysFormat.SetRepositoryItemTextEditMoneyMask(this.txtMakeServicesMoney, false);
                }
            }
        }
        public void Clear()
        {
            if (_tableBudgetInfo == null)
                return;
            // Counts down from the last index. If DeleteBudget removes the row at index i, the
            // lower indexes still to be visited keep their positions.
            int count = _tableBudgetInfo.Rows.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                DeleteBudget(i);
            }
            BindData();
        }

        private void txtZJXZ005_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        private void txtMakeGoodsMoney_EditValueChanged(object sender, EventArgs e)
        {
                    }


        private void txtZJXZ005_EditerLeave(object sender, EventArgs e)
        {
            
            
        }

        private void txtZJXZ004_EditValidating(object sender, CancelEventArgs e)
        {
            
            
        }

        private void txtTotalSumAmount_EditValueChanged(object sender, EventArgs e)
        {
            // Raises TotalNumChange with the raw MoneyText, but only when a handler is attached.
            if (TotalNumChange != null)
            {
                TotalNumChange(txtTotalSumAmount.MoneyText);
            }
        }

        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // _moneySum is a field shared across the three phases. Start resets it, Calculate adds
            // each row's value, and the final phase hands the unit-converted total to the grid.
            // Because of the reset, every summary pass begins from zero.
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {

                _moneySum = 0;
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                _moneySum += e.FieldValue.ConvertToDouble();
            }
            else
            {
                e.TotalValue = SysFormat.ConvertUnit(_moneySum);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmProjectBudgetSurplusReplace_Load_1(object sender, EventArgs e)
        {
            // Forwards the Load event to FrmProjectBudgetSurplusReplace_Load, so the form's setup
            // runs from that method.
            FrmProjectBudgetSurplusReplace_Load(sender, e);
           
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

            // When dx is true, the handler shows a prompt and returns before checkBudget runs, so
            // nothing is saved.
            if(dx)
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, "请检查界面录入数据。");
                return;
            }

            double newSum = 0;
            // checkBudget fills newSum through ref. The same total is then passed to
            // SaveProjectBudget, so the saved sum matches the amount that was validated.
            if (!checkBudget(ref  newSum))
            {
                return;
            }
            //保存采购清单信息
            List<BudgetPurplanModel> preList = this.BudgetPurplanList;

            PurchasePlanBll purPlanBLL = new PurchasePlanBll();
            // Saves against _purPlanId the list from BudgetPurplanList, along with the current
            // user and the new total.
            purPlanBLL.SaveProjectBudget(_purPlanId, preList, SysParam.CurrentUser,newSum);

            ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("替换成功");
            // If the form is shown modally, setting DialogResult closes it and reports Yes to the
            // caller.
            this.DialogResult = DialogResult.Yes;
        }

        private bool checkBudget(ref double newSum)
        {

            // 检查替换后的金额是否大于剩余金额
            DataTable dt = gcBugetPuer.DataSource as DataTable;
            // The remaining budget amount is read from the txtZJXZ005 money field.
            double leftSumAmount = double.Parse(this.txtZJXZ005.MoneyText);
            double makeGoods = 0;
            double makePro = 0;
            double makeSer = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // DBNull.ToString() gives an empty string, so missing amounts count as 0. Example:
                // goods 100 and 20 in two rows, with project empty and service empty, gives
                // makeGoods = 120.
                makeGoods += double.Parse(dr["MAKE_GOODS_TYPE"].ToString().Equals("")?"0": dr["MAKE_GOODS_TYPE"].ToString());  
                makePro += double.Parse(dr["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_PROJECT_TYPE"].ToString());
                makeSer += double.Parse(dr["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_SERVICE_TYPE"].ToString());
            }
            // Example: goods 120, project 30 and service 0 give newSum = 150.
            newSum = makeGoods + makePro + makeSer;
            
            // A zero total is rejected even if every row individually passed validation.
            if (newSum == 0)
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("本次核销金额为0，请检查");
                return false;
               
            }
            // The 0.0000001 tolerance absorbs floating-point error, so a total equal to the
            // remaining amount passes. Example: newSum 150 against 120 remaining leaves 30, which
            // is more than the tolerance, so the save is refused.
            if (newSum-leftSumAmount > 0.0000001)
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("替换后金额超过项目概算剩余金额，请检查");
                return false;

            }
            return true;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {

        }

        private void gridView1_ShowingEditor_1(object sender, CancelEventArgs e)
        {
            // Applies the same column editability rule as gridView1_ShowingEditor, but leaves the
            // money editors' negative-sign and mask settings unchanged.
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dr != null)
            {
                GridColumn column = gridView1.FocusedColumn;
                bool enEdit = false;
                if (!IsSelectGoods && !IsSelectProject && !IsSelectService)
                {
                    enEdit = true;
                }

                else
                {
                    if (column.Name == this.colGoodsMakeMoney.Name)
                    {
                        if (IsSelectGoods)
                        {
                             enEdit = true;
                        }
                    }
                    else if (column.Name == this.colProjectMakeMoney.Name)
                    {
                       if(IsSelectProject)
                        {
                            enEdit = true;
                        }
                    }
                    else if (column.Name == this.colServicesMakeMoney.Name)
                    {
                        if(IsSelectService)
                        {
                            enEdit = true;
                        }
                    }
                }
                e.Cancel = !enEdit;
            }

        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
