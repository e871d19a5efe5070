/*
 * Loads rows from PurchasePlanBll.SelectBatchToTreatySupply for the current purchase unit when the
 * control loads, and shows them in a read-only grid, with the query's boolean flag chosen by the
 * current role.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Financial.Bll;
using System.Data;
using ZENROVIA.Financial.Common;


namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 批量采购转协议供货
    /// </summary>
    public partial class CtrlBatchToTreatySupply : DevExpress.XtraEditors.XtraUserControl
    {
        public CtrlBatchToTreatySupply()
        {
            InitializeComponent();
        }
        private void CtrlBatchToTreatySupply_Load(object sender, EventArgs e)
        {
            PurchasePlanBll ppBll = new PurchasePlanBll(); 
            DataTable dtGridData =new DataTable();
            // Role "jccgr" passes false, and every other role passes true; both branches use the
            // same unit code.
            if (SysParam.CurrentRole.Equals("jccgr"))
            {
                dtGridData = ppBll.SelectBatchToTreatySupply(SysParam.CurrentPurchaseUnit.BugRalTreeCode, false);
            }
            else
            {
                dtGridData = ppBll.SelectBatchToTreatySupply(SysParam.CurrentPurchaseUnit.BugRalTreeCode, true);
            }
            GridViewHelper.SetColFildName(gridView1, dtGridData);
            gridControl1.DataSource = dtGridData;
            // This runs after DataSource is set, so the column widths are measured from the loaded
            // rows.
            gridView1.BestFitColumns();
        }
    }
}
