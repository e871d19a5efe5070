/*
 * Lists budget adjustment bundles in a grid, filtered by name and creation-date range, and lets
 * the user add, edit, view, delete and export the rows they tick. Rows for edit, view and export
 * come from the header check helper, while delete reads the selection through GridFillDataHelper.
 * Add, edit and view open CtrlAdjustBudgetBundleInfo modally in a FrmContainer and then rerun
 * Search so the grid shows any saved changes. The BUNDLE_STATE code of each selected row decides
 * whether an action may proceed, and a successful export moves every exported bundle to state "5".
 * The Load handler has to run before any search, because it creates the header check helper that
 * Search resets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Forms.Common;
using System.Data;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using MessageBox = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox;

namespace ZENROVIA.Financial.UserControls.IndicatorManage.Adjust
{
    public partial class CtrlAdjustBudgetBatchView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Adds the tick-box selection to gcBuget and returns the ticked rows; it is created in the
        /// Load handler, so it is null until the control has loaded.
        /// </summary>
        private ZENROVIA.Financial.Common.DevGridHeaderCheck _devGridHeaderCheck;

        /// <summary>
        /// 初始化
        /// </summary>
        public CtrlAdjustBudgetBatchView()
        {
            InitializeComponent();
        }

        #region 查询

        /// <summary>
        /// 查询
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The order check runs only when both dates are filled in; with either one blank, the
            // search runs with just the other bound or with none.
            if (!string.IsNullOrEmpty(detBegin.Text) && !string.IsNullOrEmpty(detEnd.Text))
            {
                // Only the date parts are compared, so a start and end on the same day pass.
                if (detBegin.DateTime.Date > detEnd.DateTime.Date)
                {
                    MessageBox.ShowInformation(this, Properties.Resources.SYS_DATEINFO);
                    return;
                }
            }
            this.Search();
        }

        /// <summary>
        /// Reloads the grid from the business layer with the current filter values and clears the
        /// header tick, so no earlier selection carries over to the new rows.
        /// </summary>
        private void Search()
        {
            //批次名称
            string name = this.textEdit1.Text.Trim().ToString();
            //批次开始时间
            DateTime? bt = null;
            // An empty date box means no lower bound, and bt stays null.
            if (this.detBegin.Text != "")
                bt = this.detBegin.DateTime;

            DateTime? et = null;
            // The end bound is one day later than the picked date, so bundles created during the
            // picked end day can still fall inside the range; a blank box leaves et null, which
            // means no upper bound.
            if (this.detEnd.Text != "")
                et = this.detEnd.DateTime.AddDays(1);
            BudgetAdjustBundleBll bbb = new BudgetAdjustBundleBll();
            DataTable dt = bbb.SelectAllByConditon(name, bt, et);
            GridViewHelper.SetColFildName(this.gridView1, dt);

            // The new DataTable replaces the grid's previous data source entirely.
            this.gcBuget.DataSource = dt;
            this._devGridHeaderCheck.Checked = false;

            this.gridView1.BestFitColumns();
        }

        #endregion

        /// <summary>
        /// 预算调剂汇总批次
        /// </summary>
        private void CtrlAdjustBudgetBatchView_Load(object sender, EventArgs e)
        {
            // Money formatting, the state display format and the header check are set up only at
            // run time; the state column shows codes formatted through the "YSTJPCZT" SysFormat.
            if (!DesignMode)
            {
                ZENROVIA.Financial.Common.SysFormat.SetFormatMoney(this.ADJUST_MONEY);
                this.BUNDLE_STATE.DisplayFormat.Format = new ZENROVIA.Financial.Common.SysFormat("YSTJPCZT");
                _devGridHeaderCheck = new DevGridHeaderCheck(this.gcBuget);
            }
            this.Search();
        }

        #region 增加按钮

        /// <summary>
        /// 新增
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The info control is built without a bundle id here, unlike the edit and view
            // buttons, which pass the selected bundle's id.
            CtrlAdjustBudgetBundleInfo ctrlBg = new CtrlAdjustBudgetBundleInfo();
            FrmContainer frmDemand2 = new FrmContainer(ctrlBg, "新增预算调剂汇总批次");
            frmDemand2.ShowDialog();
            // The grid is requeried after the dialog closes whatever the user did in it, so a
            // newly saved bundle appears.
            this.Search();
        }

        #endregion

        #region 修改按钮

        private void simpleButton5_Click(object sender, System.EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                List<DataRow> drr = _devGridHeaderCheck.GetGridViewSelectedData();
                if (drr == null || drr.Count == 0)
                {
                    MessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                    return;
                }

                // Editing works on exactly one bundle, so more than one ticked row is refused
                // before any state check.
                if (drr.Count > 1)
                {
                    MessageBox.ShowInformation(this, Properties.Resources.LIST_JUST_SELECT_ONE);
                    return;
                }

                foreach (DataRow _dr in drr)
                {
                    string bstate = _dr["BUNDLE_STATE"].ToString();
                    // States "4", "5" and "6" block editing; any other code, including an empty
                    // one, falls through to the edit dialog.
                    switch (bstate)
                    {
                        case "4":
                            MessageBox.ShowInformation("名称为【" + _dr["BUNDLE_NAME"].ToString() + "】的批次已提交，不能修改");
                            return;

                        case "5":
                            MessageBox.ShowInformation("名称为【" + _dr["BUNDLE_NAME"].ToString() + "】的批次已上报导出，不能修改");
                            return;

                        case "6":
                            MessageBox.ShowInformation("名称为【" + _dr["BUNDLE_NAME"].ToString() + "】的批次已备案，不能修改");
                            return;
                    }
                }

                // The false flag opens the bundle for editing, where the view button passes true
                // for the same control.
                CtrlAdjustBudgetBundleInfo ctrlBg = new CtrlAdjustBudgetBundleInfo(drr[0]["BUDGET_ADJUST_BUNDLE_ID"].ToString(), false);
                FrmContainer frmDemand2 = new FrmContainer(ctrlBg, "修改预算调剂汇总批次");
                frmDemand2.ShowDialog();

                this.Search();
            });
        }

        #endregion

        #region 查看详情按钮

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                List<DataRow> drr = _devGridHeaderCheck.GetGridViewSelectedData();
                if (drr == null || drr.Count == 0)
                {
                    MessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                    return;
                }

                if (drr.Count > 1)
                {
                    MessageBox.ShowInformation(this, Properties.Resources.LIST_JUST_SELECT_ONE);
                    return;
                }

                // Viewing applies no state check, so a bundle in any state can be opened this way.
                CtrlAdjustBudgetBundleInfo ctrlBg = new CtrlAdjustBudgetBundleInfo(drr[0]["BUDGET_ADJUST_BUNDLE_ID"].ToString(), true);
                FrmContainer frmDemand2 = new FrmContainer(ctrlBg, "查看预算调剂汇总批次");
                frmDemand2.ShowDialog();

                this.Search();
            });
        }

        #endregion

        #region 删除按钮

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            // Selection here comes from GridFillDataHelper over gridView1 rather than from the
            // header check helper used by the other buttons.
            List<DataRow> drr = ZENROVIA.Financial.Common.GridFillDataHelper.GetGridViewSelectedData(gridView1);
            if (drr == null || drr.Count == 0)
            {
                MessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }

            // One blocked bundle stops the whole delete before the confirmation, so none of the
            // selected rows are removed.
            foreach (DataRow _dr in drr)
            {
                string bstate = _dr["BUNDLE_STATE"].ToString();
                switch (bstate)
                {
                    case "4":
                        MessageBox.ShowInformation("名称为【" + _dr["BUNDLE_NAME"].ToString() + "】的批次已提交，不能修改");
                        return;

                    case "5":
                        MessageBox.ShowInformation("名称为【" + _dr["BUNDLE_NAME"].ToString() + "】的批次已上报导出，不能修改");
                        return;

                    case "6":
                        MessageBox.ShowInformation("名称为【" + _dr["BUNDLE_NAME"].ToString() + "】的批次已备案，不能修改");
                        return;
                }
            }

            DialogResult dr = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion(this, "确认要删除数据吗？");
            if (dr != DialogResult.Yes)
            {
                return;
            }
            BudgetAdjustBundleBll nController = new BudgetAdjustBundleBll();

            // The rows are passed to the business layer as a list; the grid changes only after it
            // reports success.
            bool isS = nController.DeleteByList(drr);
            if (!isS)
            {
                MessageBox.ShowInformation(this, Properties.Resources.SYS_DELETE_FAILED);
            }
            else
            {
                foreach (DataRow dr2 in drr)
                {
                    // Delete marks each row as deleted in the bound DataTable, so RefreshData
                    // hides it without another query; on failure the rows stay as they were.
                    dr2.Delete();
                }
                this._devGridHeaderCheck.Checked = false;
                this.gridView1.RefreshData();
                MessageBox.ShowInformation(this, Properties.Resources.SYS_DELETE_SUCCESS);
            }
        }

        #endregion

        #region 导出文件
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            List<DataRow> drr = _devGridHeaderCheck.GetGridViewSelectedData();
            if (drr == null || drr.Count == 0)
            {
                MessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }
            // States "1", "2" and "6" block export; any other state, "5" included, passes, so a
            // bundle already exported can be exported again.
            foreach (DataRow _dr in drr)
            {
                string bstate = _dr["BUNDLE_STATE"].ToString();
                switch (bstate)
                {
                    case "1":
                        MessageBox.ShowInformation("名称为【" + _dr["BUNDLE_NAME"].ToString() + "】的批次未选择相关的预算调剂，不能上报导出");
                        return;

                    case "2":
                        MessageBox.ShowInformation("名称为【" + _dr["BUNDLE_NAME"].ToString() + "】的批次未上传相应的附件，不能上报导出");
                        return;

                    case "6":
                        MessageBox.ShowInformation("名称为【" + _dr["BUNDLE_NAME"].ToString() + "】的批次已经备案，不能再次上报导出");
                        return;
                }
            }
            DialogResult dr = MessageBox.ShowQuestion(this, Properties.Resources.SYS_ISEXPORTFIELD);
            if (dr == DialogResult.Yes)
            {
                string filePrefix = "czb";
                ZENROVIA.Comm.SysEnum.ImpExpType et = ZENROVIA.Comm.SysEnum.ImpExpType.Exp_YSTJAN_CZB;
                ExportFileDialog dlg = new ExportFileDialog(et, "财政部");
                // Cancelling the file dialog leaves every bundle's state unchanged.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                AdjustBudgetExp expss = null;
                try
                {
                    string xmlPath = dlg.FileName;
                    // The last argument reports whether the current unit counts as a grade-one
                    // manager, as decided by UnitGrade.IsGradeOneManagerOrSh.
                    expss = new AdjustBudgetExp(drr, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, filePrefix, "1",ZENROVIA.Financial.Common.UnitGrade.IsGradeOneManagerOrSh());

                    expss.ImpExpType = et;
                    expss.Export(xmlPath);
                }
                catch (Exception)
                {
                    string expFailedMsg = Properties.Resources.SYS_EXPORT_FAILED;
                    // When the exporter was created and recorded an error message, that message is
                    // appended on a new line; if the constructor itself threw, expss is null and
                    // only the generic text is shown.
                    if (expss != null
                        && !string.IsNullOrEmpty(expss.ErrorMsg))
                    {
                        expFailedMsg = string.Format("{0}\n{1}", expFailedMsg, expss.ErrorMsg);
                    }

                    MessageBox.ShowInformation(this, expFailedMsg);
                    return;
                }
                // States are written only after Export returns without throwing; each bundle is
                // reloaded by id, and any id that no longer finds a record is skipped.
                BudgetAdjustBundleBll busTran = new BudgetAdjustBundleBll();
                foreach (DataRow _dr in drr)
                {
                    BudgetAdjustBundleModel model = busTran.SelectOneByPrimary(_dr["BUDGET_ADJUST_BUNDLE_ID"].ToString());
                    if (model != null)
                    {
                        // State "5" is one of the codes that later blocks editing and deletion of
                        // this bundle.
                        model.BundleState = "5";
                        busTran.Update(model);
                    }
                }
                MessageBox.ShowInformation(this, Properties.Resources.SYS_EXPORT_SUCCESS);
            }
        }
        #endregion
    }
}
