/*
 * A form for replacing a project's budget amounts. It checks the budget entries in gridView1,
 * where each row has goods, project and service money columns. The IsSelectGoods, IsSelectProject
 * and IsSelectService flags decide which of those columns may be edited. For one plan type, the
 * earlier plan's matching budget decides whether negative amounts are allowed. On confirm, it
 * totals the three columns across all rows of gcBugetPuer and rejects the total if it exceeds the
 * usable amount in txtZJXZ005. Otherwise it saves BudgetPurplanList through
 * PurchasePlanBll.SaveProjectBudget and returns DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using ZENROVIA.Financial.UserControls;
using ZENROVIA.Plover;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Financial.Properties;
using GridLevelNode = DevExpress.XtraGrid.GridLevelNode;
using ZENROVIA.Plover.Forms;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmProjectBudgetSurplusReplaceQuery : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 验证预算信息是否填写
        /// </summary>
        /// <param name="_isSubAdd"></param>
        /// <returns></returns>
        public bool ValidBudget(bool _isSubAdd)
        {
            bool retValue = true;
            bool retFund = true;
            bool retType = true;

            //是否新增采购计划
            if (!_isSubAdd)
            {
                // The empty-string test short-circuits before Double.Parse, so empty text never
                // reaches the parser. Non-empty text that parses to zero, such as "0.00", also
                // fails and marks txtTotalSumAmount with an error.
                if (txtTotalSumAmount.MoneyText == string.Empty || Double.Parse(txtTotalSumAmount.MoneyText) == 0)
                {
                    txtTotalSumAmount.SetError("请填写预算信息。", dxErrorCheck);
                    return false;
                }
            }
            else
            {
                // Every row is checked without stopping at the first failure, so FocusedRowHandle
                // ends on the last failing row and retValue stays false once any row fails.
                for (int i = 0; i < this.gridView1.RowCount; i++)
                {
                    // When a single purchase item code is set and the plan is not multi-item,
                    // every selected category column must be filled on each row. Otherwise the
                    // else branch only needs one of the three columns to hold a value.
                    if (!ObjectExtra.IsNullOrDBNull(_purItemCode) && _purItemCode != string.Empty && (!_isMultiPurItem))
                    {
                        //物资预算信息是否为空
                        if (this.IsSelectGoods)
                        {
                            if (!InputIsValid(this.gridView1.GetRowCellValue(i, colGoodsMakeMoney)))
                            {
                                this.gridView1.FocusedRowHandle = i;
                                this.gridView1.SetColumnError(this.colGoodsMakeMoney, Resources.NOTNULL);
                                retValue = false;
                            }
                        }

                        //工程预算信息是否为空
                        if (this.IsSelectProject)
                        {
                            if (!InputIsValid(this.gridView1.GetRowCellValue(i, colProjectMakeMoney)))
                            {
                                this.gridView1.FocusedRowHandle = i;
                                this.gridView1.SetColumnError(this.colProjectMakeMoney, Resources.NOTNULL);
                                retValue = false;
                            }
                        }

                        //服务预算信息是否为空
                        if (this.IsSelectService)
                        {
                            if (!InputIsValid(this.gridView1.GetRowCellValue(i, colServicesMakeMoney)))
                            {
                                this.gridView1.FocusedRowHandle = i;
                                this.gridView1.SetColumnError(this.colServicesMakeMoney, Resources.NOTNULL);
                                retValue = false;
                            }
                        }

                    }
                    else
                    {
                        // A row fails only when all three columns are missing. For example, goods
                        // empty, project "0" and services "100" passes, because services is valid.
                        if (!InputIsValid(this.gridView1.GetRowCellValue(i, colGoodsMakeMoney)) && !InputIsValid(this.gridView1.GetRowCellValue(i, colProjectMakeMoney)) && !InputIsValid(this.gridView1.GetRowCellValue(i, colServicesMakeMoney)))
                        {
                            this.gridView1.FocusedRowHandle = i;
                            this.gridView1.SetColumnError(this.colGoodsMakeMoney, Resources.NOTNULL);
                            retValue = false;
                        }
                    }
                }
            }
            if (retType == false && retFund == false)
            {
                DialogResult messageResult = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion(this, "该申请使用的预算包含不同的资金性质和支出类型，确定这样吗？");
                if (messageResult != DialogResult.Yes)
                {
                    retValue = false;
                }
            }
            else if (retFund == false)
            {
                DialogResult messageResult = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion(this, "该申请使用的预算包含不同的资金性质，确定这样吗？");
                if (messageResult != DialogResult.Yes)
                {
                    retValue = false;
                }
            }
            else if (retType == false)
            {
                DialogResult messageResult = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion(this, "该申请使用的预算包含不同的支出类型，确定这样吗？");
                if (messageResult != DialogResult.Yes)
                {
                    retValue = false;
                }
            }
            // False if any row or the total-amount check failed. The column errors set on
            // gridView1 remain for the user to see.
            return retValue;
        }
        /// <summary>
        /// Treats a cell as missing when it is null, DBNull, empty, the exact text "0", or a lone
        /// "-" or "+". A numeric cell holding 0 gives "0" and fails, while text such as "12.5"
        /// passes.
        /// </summary>
        private bool InputIsValid(object pInput)
        {
            bool retValue = true;
            if (ObjectExtra.IsNullOrDBNull(pInput) || pInput.ToString() == string.Empty || pInput.ToString() == "0" || pInput.ToString() == "-" || pInput.ToString() == "+")
            {
                retValue = false;
            }
            return retValue;
        }

        /// <summary>
        /// 手工增加项目预算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Builds a budget model whose BudgetCode is the Add operation name and whose amounts
            // are NaN. It is passed to AddBudgetPurplan with OperEnum.Add, and the grid is then
            // rebound through BindData.
            BudgetInfoModel budgetInfoModel = new BudgetInfoModel
            {
                BudgetCode = OperEnum.Add.ToString(),
                UsableAmount = double.NaN
            };
            budgetInfoModel.BudgetType = "";
            budgetInfoModel.BudgetTotalAmount = double.NaN;
            AddBudgetPurplan(budgetInfoModel, OperEnum.Add);
            BindData();
        }

        /// <summary>
        /// 物资，工程，服务 不同视图的金额判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataRow currentRow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            // With no focused data row, the method returns before touching e.Cancel, so the editor
            // opens.
            if (currentRow == null)
            {
                return;
            }
            GridColumn _currentColumn = this.gridView1.FocusedColumn;
            bool _flag = false;
            // No category selected means no column is editable.
            if (this.IsSelectGoods == false && this.IsSelectProject == false && this.IsSelectService == false)
            {
                _flag = false;
            }
            else
            {
                // Only the three money columns can open an editor, and each only when its own
                // category flag is set; every other column stays cancelled.
                if (_currentColumn.Name == this.colGoodsMakeMoney.Name)
                {
                    if (this.IsSelectGoods == true)
                    {
                        _flag = true;
                    }
                }
                else if (_currentColumn.Name == this.colProjectMakeMoney.Name)
                {
                    if (this.IsSelectProject == true)
                    {
                        _flag = true;
                    }
                }
                else if (_currentColumn.Name == this.colServicesMakeMoney.Name)
                {
                    if (this.IsSelectService == true)
                    {
                        _flag = true;
                    }
                }
            }
            e.Cancel = !_flag;
            string _fundType = currentRow["FUND_TYPE"].ToString();
            // A null or DBNull BUDGET_CODE becomes "", so the Find below compares budget codes
            // against an empty string.
            var tBudgetCode = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(currentRow["BUDGET_CODE"]) ? "" : currentRow["BUDGET_CODE"].ToString();

            // For this plan type, negative input is allowed on a category column only when the
            // earlier plan's matching budget already had a value in that category. The two early
            // returns below leave the previous negative settings in place.
            if (_purPlanTypeEnum == PurPlanTypeEnum.指标下达)
            {
                if (_prePurPlanUsedBudgetList == null) return;
                BudgetPurplanModel tModel = _prePurPlanUsedBudgetList.Find(n => n.BudgetCode == tBudgetCode
                    && !BaseDataBll.IsZJXZ004(n.FundType) && !BaseDataBll.IsZJXZ004(n.FundType));
                if (tModel == null) return;
                // Each category editor allows negatives only when the matched earlier budget has a
                // value in that category. For example, a non-null MakeGoodsType with a null
                // MakeServiceType allows negative goods amounts but not negative service amounts.
                if (ObjectExtra.IsNullOrDBNull(tModel.MakeGoodsType))
                {
                    (txtMakeGoodsMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = false;
                }
                else
                {
                    (txtMakeGoodsMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = true;
                }
                if (ObjectExtra.IsNullOrDBNull(tModel.MakeProjectType))
                {
                    (txtMakeProjectMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = false;
                }
                else
                {
                    (txtMakeProjectMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = true;
                }
                if (ObjectExtra.IsNullOrDBNull(tModel.MakeServiceType))
                {
                    (txtMakeServicesMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = false;
                }
                else
                {
                    (txtMakeServicesMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = true;
                }
            }
            else
            {
                // For every other plan type, all four money editors get their mask reset with
                // false on each editor opening.
                SysFormat.SetRepositoryItemTextEditMoneyMask(this.txtMakeAmount, false);
                SysFormat.SetRepositoryItemTextEditMoneyMask(this.txtMakeGoodsMoney, false);
                SysFormat.SetRepositoryItemTextEditMoneyMask(this.txtMakeProjectMoney, false);
                SysFormat.SetRepositoryItemTextEditMoneyMask(this.txtMakeServicesMoney, false);
            }
        }


        /// <summary>
        /// 清空预算信息
        /// </summary>
        public void Clear()
        {
            // With no budget table there is nothing to delete, and the grid is not rebound.
            if (_tableBudgetInfo == null) return;
            int count = _tableBudgetInfo.Rows.Count;
            // Rows are deleted from last to first so each removal does not shift the indexes still
            // to be visited. With 3 rows, the order is 2, 1, 0.
            for (int i = count - 1; i >= 0; i--)
            {
                DeleteBudget(i);
            }
            BindData();
        }


        #region 替换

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
            // Passes the current money text to TotalNumChange only when a handler is attached.
            if (null != TotalNumChange)
            {
                TotalNumChange(txtTotalSumAmount.MoneyText);
            }
        }
        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // _moneySum is a form field reset at Start, so each summary pass starts from zero. For
            // example, rows of 100 and 250 accumulate to 350, and the final step reports
            // SysFormat.ConvertUnit(350).
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                _moneySum = 0;
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                // ObjectExtra.ConvertToDouble turns each cell value into a number before it is
                // added.
                _moneySum += ObjectExtra.ConvertToDouble(e.FieldValue);
            }
            else
            {
                // The remaining process stage reports the accumulated sum after unit conversion.
                e.TotalValue = SysFormat.ConvertUnit(_moneySum);
            }
        }
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void FrmProjectBudgetSurplusReplaceQuery_Load_1(object sender, EventArgs e)
        {
            // Forwards the designer-wired Load event to FrmProjectBudgetSurplusReplaceQuery_Load.
            FrmProjectBudgetSurplusReplaceQuery_Load(sender, e);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // When dx is true, the user is asked to check the entered data and nothing is saved.
            if (dx)
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, "请检查界面录入数据。");
                return;
            }
            double newSum = 0;
            // checkBudget fills newSum with the grid total. The save runs only if that total does
            // not exceed the usable amount.
            if (!checkBudget(ref newSum)) return;

            //构建参数
            List<BudgetPurplanModel> parm = this.BudgetPurplanList;
            PurchasePlanBll ppb = new PurchasePlanBll();
            //执行替换
            ppb.SaveProjectBudget(_purPlanId, parm, SysParam.CurrentUser, newSum);
            ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("替换成功");
            // Setting DialogResult ends a modal ShowDialog call and returns Yes to the caller.
            this.DialogResult = DialogResult.Yes;
        }

        private bool checkBudget(ref double newSum)
        {
            // Assumes the grid is bound to a DataTable; the cast throws if it is bound to anything
            // else.
            var table = (DataTable)this.gcBugetPuer.DataSource;
            // Double.Parse throws if txtZJXZ005.MoneyText is empty or not numeric.
            double usableAmountTotal = Double.Parse(txtZJXZ005.MoneyText);
            double g = 0;
            double p = 0;
            double s = 0;
            foreach (DataRow row in table.Rows)
            {
                // Empty cells count as 0. For example, two rows with goods 100 and 30, project
                // empty, and services 50 give g=130, p=0, s=50, so newSum is 180.
                g += Double.Parse(row["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : row["MAKE_GOODS_TYPE"].ToString());
                p += Double.Parse(row["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : row["MAKE_PROJECT_TYPE"].ToString());
                s += Double.Parse(row["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : row["MAKE_SERVICE_TYPE"].ToString());
            }
            newSum = g + p + s;
            // The small tolerance absorbs floating-point error, so a total equal to the usable
            // amount passes. For example, newSum 180 against a usable 170 exceeds it by 10 and is
            // rejected.
            if (newSum - usableAmountTotal > 0.0000001)
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("替换后金额超过项目概算剩余金额，请检查");
                return false;
            }
            return true;
        }
        private void simpleButton3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the same column gating as gridView1_ShowingEditor but leaves the money editors'
        /// negative-input and mask settings untouched.
        /// </summary>
        private void gridView1_ShowingEditor_1(object sender, CancelEventArgs e)
        {
            DataRow currentRow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (currentRow == null)
            {
                return;
            }
            GridColumn _currentColumn = this.gridView1.FocusedColumn;
            bool _flag = false;
            if (this.IsSelectGoods == false && this.IsSelectProject == false && this.IsSelectService == false)
            {
                _flag = false;
            }
            else
            {
                if (_currentColumn.Name == this.colGoodsMakeMoney.Name)
                {
                    if (this.IsSelectGoods == true)
                    {
                        _flag = true;
                    }
                }
                else if (_currentColumn.Name == this.colProjectMakeMoney.Name)
                {
                    if (this.IsSelectProject == true)
                    {
                        _flag = true;
                    }
                }
                else if (_currentColumn.Name == this.colServicesMakeMoney.Name)
                {
                    if (this.IsSelectService == true)
                    {
                        _flag = true;
                    }
                }
            }
            e.Cancel = !_flag;

        }
        #endregion
    }
}
