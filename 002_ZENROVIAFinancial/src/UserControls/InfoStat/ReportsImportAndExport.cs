/*
 * Loads the current purchase unit's statistics and small-business share records for one report
 * type, year and period, then lets the user export the checked reports to a chosen file. OnLoad
 * runs the queries once, stores the results in fields and enables each check box according to
 * whether its data exists. ExportMethod and simpleButton1_Click later read those fields, so an
 * export relies on OnLoad having run first. Import passes a chosen file straight to
 * ReportImpExp.Import.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.Report;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ReportsImportAndExport : UserControl
    {
        #region 类成员变量
        /// <summary>
        /// Cached query results. OnLoad fills them and the export handlers read them, without
        /// querying again.
        /// </summary>
        List<StaPurBuyerinfoModel> staPurBuyerInfoList = null;
        List<StaPurExpandinfoModel> staPurExpandInfoList = null;
        List<StaPurSupplierComplaintsModel> staPurSupplierComplaintList = null;
        SpareDeptAmountModel spareDeptAmount = null;
        List<EntrSpareModel> entrSpareList = null;
        SpareDeptAmount2015Model spareDeptAmount2015 = null;
        List<EntrSpare2015Model> entrSpareList2015 = null;
        /// <summary>
        /// Set only by the public constructor. type is compared with
        /// ReportSumType.EntrSpareReportAmount, and year also forms part of the share lookup key.
        /// </summary>
        int type;
        int year;
        int period;
        #endregion
        /// <summary>
        /// Private, so every caller must supply type, year and period through the public
        /// constructor. This one only builds the designer controls.
        /// </summary>
        private ReportsImportAndExport()
        {
            InitializeComponent();

        }
        public ReportsImportAndExport(int type, int year, int period)
            : this()
        {
            this.type = type;
            this.year = year;
            this.period = period;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Processes queued window messages before the queries below start.
            Application.DoEvents();

            StaPurBuyerinfoBll staPurBuyerinfoBll = new StaPurBuyerinfoBll();
            StaPurExpandinfoBll staPurExpandinfoBll = new StaPurExpandinfoBll();
            StaPurSupplierComplaintsBll staPurSupplierComplaintsBll = new StaPurSupplierComplaintsBll();

            SpareDeptAmountBll spareDeptAmountBll = new SpareDeptAmountBll();
            EntrSpareBll entrSpareBll = new EntrSpareBll();

            SpareDeptAmount2015Bll spareDeptAmountBll2015 = new SpareDeptAmount2015Bll();
            EntrSpare2015Bll entrSpareBll2015 = new EntrSpare2015Bll();

            // The three statistics lists are all filtered by type, year, period and the unit's
            // BugRalTreeCode.
            staPurSupplierComplaintList = staPurSupplierComplaintsBll.SelectListByPeriod(type, year, period, SysParam.CurrentPurchaseUnit.BugRalTreeCode);
            staPurExpandInfoList = staPurExpandinfoBll.SelectListByPeriod(type, year, period, SysParam.CurrentPurchaseUnit.BugRalTreeCode);
            staPurBuyerInfoList = staPurBuyerinfoBll.SelectListByPeriod(type, year, period, SysParam.CurrentPurchaseUnit.BugRalTreeCode);
            // The primary key is OrgCode followed by the year. For example, OrgCode "A01" with
            // year 2015 gives "A012015".
            spareDeptAmount = spareDeptAmountBll.SelectOneByPrimary(SysParam.CurrentPurchaseUnit.OrgCode + year.ToString());
            entrSpareList = entrSpareBll.getEntrSpaceModel(type, year, period, 0);
            spareDeptAmount2015 = spareDeptAmountBll2015.SelectOneByPrimary(SysParam.CurrentPurchaseUnit.OrgCode + year.ToString());
            entrSpareList2015 = entrSpareBll2015.getEntrSpaceModel(type, year, period, 0);
            // Each box is enabled only when its list is non-null and has at least one item.
            chkGovAndSupplier.Enabled = staPurSupplierComplaintList != null && staPurSupplierComplaintList.Count > 0;
            chkExpertAndInfo.Enabled = staPurExpandInfoList != null && staPurExpandInfoList.Count > 0;
            chkPurPersonBaseInfo.Enabled = staPurBuyerInfoList != null && staPurBuyerInfoList.Count > 0;
            // Export is disabled only when all four boxes are disabled at this point. chkEntrSpare
            // is changed only by the block after this one.
            if (!chkGovAndSupplier.Enabled && !chkExpertAndInfo.Enabled && !chkPurPersonBaseInfo.Enabled && !chkEntrSpare.Enabled)
            {
                btnExport.Enabled = false;
            }
            // The share box is shown only for the EntrSpareReportAmount type and when the unit's
            // OrgGrade is "1". Otherwise it is hidden but keeps its enabled state.
            if (type != SysEnum.ReportSumType.EntrSpareReportAmount.GetHashCode() || !SysParam.CurrentPurchaseUnit.OrgGrade.Equals("1"))
            {
                chkEntrSpare.Visible = false;
            }
            else
            {
                SpareDeptAmountBll bll = new SpareDeptAmountBll();
                SpareDeptAmount2015Bll bll2 = new SpareDeptAmount2015Bll();
                // The lookups use the same keys as the cached records. The box is disabled only
                // when neither the older nor the 2015 record exists.
                if (bll.SelectOneByPrimary(SysParam.CurrentPurchaseUnit.OrgCode + year.ToString()) == null && bll2.SelectOneByPrimary(SysParam.CurrentPurchaseUnit.OrgCode + year.ToString()) == null)
                {
                    chkEntrSpare.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Checked reports get their cached lists, and unchecked ones stay null. A single export
        /// call then receives all of them.
        /// </summary>
        private void ExportMethod()
        {

            List<StaPurBuyerinfoModel> buyerList = null;
            List<StaPurExpandinfoModel> expandList = null;
            List<StaPurSupplierComplaintsModel> supplierList = null;
            List<SpareDeptAmountModel> dept = null;
            List<EntrSpareModel> entr = null;
            List<SpareDeptAmount2015Model> dept2015 = null;
            List<EntrSpare2015Model> entr2015 = null;

            if (chkGovAndSupplier.Checked)
            {
                supplierList = staPurSupplierComplaintList;
            }
            if (chkExpertAndInfo.Checked)
            {
                expandList = staPurExpandInfoList;
            }
            if (chkPurPersonBaseInfo.Checked)
            {
                buyerList = staPurBuyerInfoList;
            }
            // The one share record is wrapped in a one-item list, and the older and 2015 sets are
            // passed together. If OnLoad's lookup returned null, the list holds one null item.
            if (chkEntrSpare.Checked)
            {
                dept = new List<SpareDeptAmountModel>();
                dept.Add(spareDeptAmount);
                entr = entrSpareList;
                dept2015 = new List<SpareDeptAmount2015Model>();
                dept2015.Add(spareDeptAmount2015);
                entr2015 = entrSpareList2015;
            }

            ExportFileDialog exportFileDialog = new ExportFileDialog(ImpExpType.QXPan, null);
            // Cancelling the dialog ends the export without showing any message.
            if (exportFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            try
            {
                string fileName = exportFileDialog.FileName;
                ReportImpExp reportImpExp = new ReportImpExp();
                // Any exception thrown here shows the failure message instead of the success
                // message.
                reportImpExp.Export(fileName, buyerList, expandList, supplierList, dept, entr, dept2015, entr2015, SysParam.CurrentPurchaseUnit, SysParam.CurrentUser, "1");
            }
            catch (Exception)
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_FAILED);
                return;
            }

            SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Runs before any file dialog, so the user is warned first when nothing is checked.
            if (!chkGovAndSupplier.Checked && !chkExpertAndInfo.Checked && !chkPurPersonBaseInfo.Checked && !chkEntrSpare.Checked)
            {
                SysMessageBox.ShowInformation(this, "请选择需要导出的报表。");
                return;
            }
            ExportMethod();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Unlike export, this handler does not catch exceptions or show a message. Errors from
            // Import reach the caller.
            ImportFileDialog dialog = new ImportFileDialog();
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            string fileName = dialog.FileName;
            ReportImpExp reportImpExp = new ReportImpExp();
            reportImpExp.Import(fileName);
        }

        /// <summary>
        /// Exports only the older share data, not the 2015 data or the statistics lists, through a
        /// shorter Export overload. It runs whatever the check boxes show.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            List<SpareDeptAmountModel> dept;
            List<EntrSpareModel> entr;

            dept = new List<SpareDeptAmountModel>();
            dept.Add(spareDeptAmount);
            entr = entrSpareList;

            ExportFileDialog exportFileDialog = new ExportFileDialog(ImpExpType.QXPan, null);
            if (exportFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                string fileName = exportFileDialog.FileName;
                ReportImpExp reportImpExp = new ReportImpExp();
                reportImpExp.Export(fileName, dept, entr, SysParam.CurrentPurchaseUnit, SysParam.CurrentUser, "1");
            }
            catch (Exception)
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_FAILED);
                return;
            }
            SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
        }
    }
}
