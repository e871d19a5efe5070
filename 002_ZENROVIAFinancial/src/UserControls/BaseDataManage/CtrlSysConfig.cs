/*
 * Loads, shows and saves two system settings, and shows the reporting deadline for a chosen year
 * and quarter. On load, the two radio groups are filled from the records with config codes
 * "yskzjb" and "xxtjbbyz", or from defaults when those records are missing. Both groups are locked
 * unless the grade-one admin check passes. Saving reads all records again, updates or inserts each
 * of the two codes, and then refreshes the global over-budget flag. Changing the year or quarter,
 * or importing a period data package, recomputes the deadline label from the period record.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Properties;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    [ToolboxItem(false)]
    public partial class CtrlSysConfig : UserControl
    {
        /// <summary>
        /// Created on load and reused by save, which also creates it if it is still null.
        /// </summary>
        private SysConfigParmBll _sysConfigParmBll = null;
        /// <summary>
        /// Holds the last record matched during load; save only makes sure it is not null and never
        /// reads it.
        /// </summary>
        private SysConfigParmModel _sysConfigParmModel = null;

        public CtrlSysConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_sysConfigParmBll == null)
            { _sysConfigParmBll = new SysConfigParmBll(); }
            if (_sysConfigParmModel == null)
            { _sysConfigParmModel = new SysConfigParmModel(); }

            // Records are read again at save time instead of reusing those found on load, so each
            // code is matched against current data.
            List<SysConfigParmModel> sysConfigPars = _sysConfigParmBll.SelectAll();

            SysConfigParmModel m = null;
            if (sysConfigPars != null && sysConfigPars.Count > 0)
            {
                // The stored code is lowercased and trimmed before comparing, so " YSKZJB " also
                // matches; load compares codes exactly.
                m = sysConfigPars.Find(n => n.ConfigCode.ToLower().Trim() == "yskzjb");
            }
            try
            {
                if (m != null)
                {
                    m.ConfigDate = DateTime.Now.ToString();
                    // Saves the selected item's value, "qk" for 否 or "ts" for 是.
                    m.ConfigItemValue = rgpIsOverBudget.EditValue.ToString();
                    m.DataSign = "1";
                    m.ConfigPerson = SysParam.CurrentUser.OperatorCode;
                    _sysConfigParmBll.Update(m);
                }
                else
                {
                    m = new SysConfigParmModel();
                    m.ConfigCode = "yskzjb";
                    m.ConfigDate = DateTime.Now.ToString();
                    m.ConfigItemValue = rgpIsOverBudget.EditValue.ToString();
                    m.DataSign = "1";
                    m.ConfigName = "是否超预算编制采购申请";
                    m.ConfigPerson = SysParam.CurrentUser.OperatorCode;
                    // Only new rows get a generated key; the update path keeps the existing one.
                    m.ConfigItmeId = _sysConfigParmBll.GeneratePrimarykey();
                    _sysConfigParmBll.Insert(m);
                }

                // Needed when the list is null or empty: without the reset, m would still hold the
                // "yskzjb" record and the second block would overwrite it.
                m = null;
                if (sysConfigPars != null && sysConfigPars.Count > 0)
                {
                    m = sysConfigPars.Find(n => n.ConfigCode.ToLower().Trim() == "xxtjbbyz");
                }
                if (m != null)
                {
                    m.ConfigDate = DateTime.Now.ToString();
                    // Saves "0" for 否 or "1" for 是.
                    m.ConfigItemValue = radioGroup1.EditValue.ToString();
                    m.DataSign = "1";
                    m.ConfigPerson = SysParam.CurrentUser.OperatorCode;
                    _sysConfigParmBll.Update(m);
                }
                else
                {
                    m = new SysConfigParmModel();
                    m.ConfigCode = "xxtjbbyz";
                    m.ConfigDate = DateTime.Now.ToString();
                    m.ConfigItemValue = radioGroup1.EditValue.ToString();
                    m.DataSign = "1";
                    m.ConfigName = "是否校验信息统计上报的数据";
                    m.ConfigPerson = SysParam.CurrentUser.OperatorCode;
                    m.ConfigItmeId = _sysConfigParmBll.GeneratePrimarykey();
                    _sysConfigParmBll.Insert(m);
                }
                // After both writes, copies the service's over-budget value into the shared
                // static, so other code sees the new setting.
                ZENROVIA.Comm.SysConfig.IsAllowOverBudget = _sysConfigParmBll.IsAllowOverBudgetValue;
                SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
            }
            catch (Exception ex)
            {
                // A failure in either write ends up here, and the first write may already have
                // been stored.
                SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
            }
        }

        private void CtrlSysConfig_Load(object sender, EventArgs e)
        {
            // Defaults shown when no record exists: over-budget allowed and checking on.
            rgpIsOverBudget.EditValue = "ts";
            radioGroup1.EditValue = "1";
            _sysConfigParmBll = new SysConfigParmBll();
            var items = _sysConfigParmBll.SelectAll();
            if (items != null && items.Count > 0)
            {
                _sysConfigParmModel = items.Find(n => n.ConfigCode == "yskzjb");
                if (_sysConfigParmModel != null)
                {
                    rgpIsOverBudget.EditValue = _sysConfigParmModel.ConfigItemValue;
                }

                _sysConfigParmModel = items.Find(n => n.ConfigCode == "xxtjbbyz");
                if (_sysConfigParmModel != null)
                {
                    radioGroup1.EditValue = _sysConfigParmModel.ConfigItemValue;
                }
            }

            //权限控制
            if (!UnitGrade.IsGradeOneAdmin())
            {
                // Users who fail the admin check cannot change anything: the save button is hidden
                // and both groups are read-only.
                btnSave.Visible = false;
                rgpIsOverBudget.Properties.ReadOnly = true;
                radioGroup1.Properties.ReadOnly = true;
            }
            else
            {
                btnSave.Enabled = true;
                rgpIsOverBudget.Properties.ReadOnly = false;
                radioGroup1.Properties.ReadOnly = false;
            }

            // Setting the year raises ValueChanged and setting the quarter raises TextChanged, so
            // the deadline label is computed during load.
            dtYearS.Value = DateTime.Now; ;
            // Month to quarter index, for example May gives (5-1)/3 = 1, the second quarter.
            imgcboPurdateS.SelectedIndex = (DateTime.Now.Month - 1) / 3;
        }

        private void imgcboPurdateS_TextChanged(object sender, EventArgs e)
        {
            DateTime dt = dtYearS.Value;
            // Builds the period key as year*100 + quarter, for example 2016 with the second
            // quarter gives 201602.
            int purDateTimeS = dt.Year * 100 + imgcboPurdateS.SelectedIndex + 1;
            //1.先获取 当前期间 截止时间
            StaDataTimeConfigBll staDataTimeConfigBll = new StaDataTimeConfigBll();
            StaDataTimeConfigModel u = staDataTimeConfigBll.SelectEndTimeByQuarter(purDateTimeS.ToString());

            // A missing period, a null flag or a flag other than "1" shows "无" instead of a date.
            if (u == null || u.IsAvailable == null || !u.IsAvailable.Equals("1"))
            {
                labelControl4.Text = "无";
                return;
            }

            dt = u.ConfigEndTime.Value;

            //2.加上 延迟天数
            DateTime dNew = dt.AddDays(u.ConfigDelayDays.Value);

            //3.再 减一天
            dNew = dNew.AddDays(-1);

            // For example, end 2016-04-10 with 5 delay days gives 04-15, and minus one day shows
            // 2016年4月14日.
            labelControl4.Text = dNew.Year + "年" + dNew.Month + "月" + dNew.Day + "日";
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ImportFileDialog openFileDialog = new ImportFileDialog();
            // Cancelling the file dialog leaves everything unchanged.
            if (openFileDialog.ShowDialog(this) != DialogResult.OK) return;
            ZENROVIA.Financial.Bll.BaseImp<ZENROVIA.Financial.ImpExp.Model.StaDataTimeConfigData> imp = null;
            ZENROVIA.Financial.ImpExp.Model.StaDataTimeConfigData newModel;
            try
            {
                ImpExpType ieType = ImpExpType.ConfigTimeImp;
                // The importer is bound to the current purchase unit.
                imp = new ZENROVIA.Financial.Bll.ImpExp.StaDataTimeConfigImp(SysParam.CurrentPurchaseUnit);
                imp.ImpExpTypeEnum = ieType;
                if (imp.Import(openFileDialog.FileName, out newModel))
                {
                    ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_IMPORT_SUCCESS);
                }
                else
                {
                    // An import the user cancelled returns quietly; any other failure shows the
                    // error message.
                    if (imp.Canceled) return;
                    ShowImportError(imp);
                    return;
                }
            }
            catch
            {
                // imp is still null if the importer constructor threw, and ShowImportError allows
                // for that.
                ShowImportError(imp);
                return;
            }
            // Reached only after a successful import, so the label is recomputed from the newly
            // imported period data.
            imgcboPurdateS_TextChanged(sender,e);
        }

        private void ShowImportError(ZENROVIA.Financial.Bll.BaseImp<ZENROVIA.Financial.ImpExp.Model.StaDataTimeConfigData> imp)
        {
            // Adds the importer's own error text on a new line when there is any.
            string s = Resources.SYS_IMPORT_FAILED;
            if (imp != null && !String.IsNullOrEmpty(imp.ErrorMsg))
            {
                s += System.Environment.NewLine + imp.ErrorMsg;
            }
            ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, s);
        }
    }
}
