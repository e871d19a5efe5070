/*
 * Runs the budget write-off dialog and the add, delete, pick-item and date-sync actions for the
 * project grid gvwIsStuOrReg in the decentralized purchasing control. Before the write-off,
 * PurchasePlanBll.SelectByPrePurPlanId loads the linked supplementary requests and blocks the
 * action while any is unfiled. FrmProjectBudgetSurplusReplace is then built with arguments chosen
 * by _purPlanTypeEnum and _operEnum. New grid rows get a GUID key and a date from detPlanPurDate.
 * Deleting saved rows queues their keys in deletedImportProjInfo, and changing detPlanPurDate
 * rewrites that date on every row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Plover.Forms.MessageBox;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using FarPoint.Win.Spread.CellType;
using ZENROVIA.Financial.ImpExp;
using FarPoint.Win.Spread;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.HSSF.Record;
using ZENROVIA.Financial.Properties;
using System.Linq;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{      
    /// <summary>
    /// 分散采购
    /// </summary>
    public partial class CtrlDecentralizedPurchasing : System.Windows.Forms.UserControl, ZENROVIA.Financial.Common.IExit
    {
        #region 按钮'概算结余金额使用'点击事件
        /// <summary>
        /// 按钮'概算结余金额使用'点击事件
        /// </summary>
        private void BtnProjectSub_Click(object sender, EventArgs e)
        {
            PurchasePlanBll pPlanBll = new PurchasePlanBll();
            // When _prePurchasePlanModel is set, its PrePurchasePlanId drives the check; otherwise
            // the PrePurchasePlanId of _purchasePlanModel is used.
            if (_prePurchasePlanModel != null)/*判断当前状态是否为调整申请*/
            {
                List<PurchasePlanModel> lstPurPlanModels = pPlanBll.SelectByPrePurPlanId(_prePurchasePlanModel.PrePurchasePlanId);
                // A related request in any state other than "6", "4" or "-1" stops the write-off
                // with a message; an empty list lets it continue.
                if (lstPurPlanModels.Exists(n => !n.PurPlanState.Equals("6") && !n.PurPlanState.Equals("4") && !n.PurPlanState.Equals("-1")))
                {
                    SysMessageBox.ShowInformation("当前采购申请进行过追加减采购申请填报且尚未备案,请先将对应追加减采购申请备案(或删除)后,再进行原采购申请的概算核销!");
                    return;
                }
            }
            else
            {
                List<PurchasePlanModel> lstPurPlanModels = pPlanBll.SelectByPrePurPlanId(_purchasePlanModel.PrePurchasePlanId);
                if (lstPurPlanModels.Exists(n => !n.PurPlanState.Equals("6") && !n.PurPlanState.Equals("4") && !n.PurPlanState.Equals("-1")))
                {
                    SysMessageBox.ShowInformation("当前采购申请进行过追加减采购申请填报且尚未备案,请先将对应追加减采购申请备案(或删除)后,再进行原采购申请的概算核销!");
                    return;
                }
            }
            Form frmBudgetSurplusReplace;

            // Technology plans pass the PurchasePlanId of _prePurchasePlanModel as the fourth
            // argument, while device plans pass null there. In Add mode the text "Add" is passed
            // in place of a plan id.
            if (_purPlanTypeEnum == PurPlanTypeEnum.TechnologyPurPlan)
            {
                if (_operEnum == OperEnum.Add)
                {
                    // In Add mode the item code comes from _prePurchasePlanModel, because there is
                    // no current plan to read it from.
                    frmBudgetSurplusReplace
                        = new FrmProjectBudgetSurplusReplace(_purPlanTypeEnum, _operEnum, OperEnum.Add.ToString()
                                                        , _prePurchasePlanModel.PurchasePlanId, _purUnit, _prePurchasePlanModel.PurItemCode, SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
                else
                {
                    frmBudgetSurplusReplace
                        = new FrmProjectBudgetSurplusReplace(_purPlanTypeEnum, _operEnum, _purchasePlanModel.PurchasePlanId
                                                        ,_prePurchasePlanModel.PurchasePlanId, _purUnit, _purchasePlanModel.PurItemCode, SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
            }
            else if (_purPlanTypeEnum == PurPlanTypeEnum.DevicePurPlan)
            {
                if (_operEnum == OperEnum.Add)
                {
                    frmBudgetSurplusReplace
                        = new FrmProjectBudgetSurplusReplace(_purPlanTypeEnum, _operEnum, OperEnum.Add.ToString()
                                                        , null, _purUnit, null, SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
                else
                {
                    frmBudgetSurplusReplace
                        = new FrmProjectBudgetSurplusReplace(_purPlanTypeEnum, _operEnum, _purchasePlanModel.PurchasePlanId
                                                        , null, _purUnit, _purchasePlanModel.PurItemCode, SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
            }
            else
            {
                // Any plan type other than technology or device throws here, before a dialog is
                // created.
                throw new Exception("采购申请类型不正确。");
            }            

            DialogResult dlgResult = frmBudgetSurplusReplace.ShowDialog();

            // Only DialogResult.Yes calls btnCancel_Click with the same sender and arguments; any
            // other result does nothing further.
            if (dlgResult == System.Windows.Forms.DialogResult.Yes)
                this.btnCancel_Click(sender, e);
        }
        #endregion
        #region 功能：添加表格中的行,有隐藏列的情况，最简单的处理办法是把无效信息显示为空字符串
        /// <summary>
        /// 功能：添加表格中的行,有隐藏列的情况，最简单的处理办法是把无效信息显示为空字符串
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The date must be set first, because the new row's gcGpmsYear cell is filled from
            // detPlanPurDate below.
            if (detPlanPurDate.Text.Trim().ToString().Equals(""))
            {
                SysMessageBox.ShowInformation("请先选择计划采购日期");
                return;
            }
            // AddNewRow makes the new row the focused row, and UpdateCurrentRow commits it, so the
            // SetFocusedRowCellValue calls below write into it.
            this.gvwIsStuOrReg.AddNewRow();
            this.gvwIsStuOrReg.UpdateCurrentRow();

            ImportProjInfoBll bll = new ImportProjInfoBll();
            // The "N" format gives 32 hex digits with no hyphens, which becomes the row's
            // gcProjUuid key.
            string uuid = System.Guid.NewGuid().ToString("N");
            gvwIsStuOrReg.SetFocusedRowCellValue(gcProjUuid, uuid);
            // The whole parsed DateTime is stored in the year column, not just the year number.
            gvwIsStuOrReg.SetFocusedRowCellValue(gcGpmsYear, DateTime.Parse(detPlanPurDate.EditValue.ToString()));
        }
        #endregion
        #region 删除工程/零星项目
        /// <summary>
        /// 删除工程/零星项目
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // An empty grid returns without any message, unlike the no-selection case below.
            if (gvwIsStuOrReg.RowCount == 0)
            {
                return;
            }

            List<DataRow> rows = GridFillDataHelper.GetGridViewSelectedData(gvwIsStuOrReg);
            if (rows.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            if (SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM) != DialogResult.Yes)
            {
                return;
            }

            // The list is created on first use and then kept, so keys from several delete clicks
            // accumulate in it.
            if (deletedImportProjInfo == null)
                deletedImportProjInfo = new List<string>();
            foreach (DataRow row in rows)
            {
                //是新增行时，直接删除
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
                {
                }
                else//不是新增行时，记录其ＵＵＩＤ
                {
                    if (!row[gcProjUuid.FieldName].IsNullOrDBNull())
                    {
                        deletedImportProjInfo.Add(row[gcProjUuid.FieldName].ToString());
                    }
                }
                // Delete removes an Added row from its table at once and marks any other row as
                // Deleted.
                row.Delete();
            }
            gvwIsStuOrReg.RefreshData();
        }
        #endregion
        #region 功能：择项目名称
        /// <summary>
        /// 功能：择项目名称
        /// </summary>
        private void repositoryItemTextEdit2_Click(object sender, EventArgs e)
        {
            // A null AccessibleName becomes an empty string before it is passed to the tree form
            // as the current item code.
            string itemCode = txtPurItemName.Properties.AccessibleName == null ? "" : txtPurItemName.Properties.AccessibleName;
            FrmPurItemsTree frm = new FrmPurItemsTree(true, itemCode);
            DialogResult ret = frm.ShowDialog(this);
            // Both Yes and OK are accepted; the chosen item's code and name are written into the
            // focused grid row.
            if (ret == DialogResult.Yes
                || ret == DialogResult.OK)
            {
                PurchaseItemsModel model = frm.PurchaseItemsModel;

                gvwIsStuOrReg.SetRowCellValue(gvwIsStuOrReg.FocusedRowHandle, gcItemCode, model.PurItemCode);
                gvwIsStuOrReg.SetRowCellValue(gvwIsStuOrReg.FocusedRowHandle, gcItemName, model.PurItemName);
            }
        }
        #endregion

        #region 预计划采购日期 修改时，更改当前行的年份
        /// <summary>
        /// 预计划采购日期 修改时，更改所有行的年份
        /// </summary>
        private void detPlanPurDate_SelectedValueChanged(object sender, EventArgs e)
        {
            // The date is applied only when the editor value's text has at least 4 characters.
            if (detPlanPurDate.EditValue != null && detPlanPurDate.EditValue.ToString().Length >= 4)
            {
                // Every row gets the same parsed date; for 3 rows the loop writes rows 2, 1 and
                // then 0.
                for (int i = gvwIsStuOrReg.RowCount - 1; i >= 0; i--)
                {
                    gvwIsStuOrReg.SetRowCellValue(i, gcGpmsYear, DateTime.Parse(detPlanPurDate.EditValue.ToString()));
                }
            }
        }
        #endregion

        /// <summary>
        /// When disposing is true, the designer-created components are released before base.Dispose
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
