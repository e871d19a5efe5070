/*
 * Sends double-clicks on the three tab grids to their row detail methods. Each handler hit-tests
 * the mouse position against its own view. Only a click that lands on a data cell passes that row
 * handle on. Clicks on headers or empty grid space do nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZENROVIA.Financial.BLL.ProcurePlan;
using ZENROVIA.Financial.Model.ProcurePlan;
using ZENROVIA.Financial.UserControls.Attach;
using ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlanStatistics;
using ZENROVIA.Financial.UserControls.ProcurePlan.TaskBook;
using ZENROVIA.Plover.Utility.CommonUtility;
using ZENROVIA.Plover.Utility.Log;
using ZENROVIA.Plover.Utility.UserPermis.Security;
using DevExpress.XtraTab;
using ZENROVIA.Plover.Utility.ExcelImport.BLL;
using ZENROVIA.Financial.ImpExp.Thirdparty.Views;
using ZENROVIA.Financial.ImpExp.ProcurePlan;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Financial.ImpExp.Helper;
using DevExpress.XtraSplashScreen;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.UserControls.ProcurePlan.BaseData;
using Microsoft.Office.Interop.Excel;
using HustSpreadUtil;
using ZENROVIA.Financial.UserControls.ProcurePlan.Query;
using ZENROVIA.Financial.UserControl.Common;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using HustSpreadUtil.DataModel;
using ZENROVIA.Financial.ImpExp.Print.Excel;
using DevExpress.XtraGrid.Views.Base;
using ZENROVIA.Financial.UserControls.Common;
using DevExpress.XtraPrinting.Export.Pdf.Compression;
using DevExpress.XtraPrinting;
using System.Drawing.Design;
using System.Drawing.Printing;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrintingLinks.Native;
using ZENROVIA.Financial.UserControls.ProcurePlan.AccurateQuery;
using ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan.SimpleQuery;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using GALLAREN.Financial.BLL.ProcurePlan;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    [ToolboxItem(false)]
    public partial class CtrlPlanWaitReported : System.Windows.Forms.UserControl
    {
        private void gdvPurPlanList_DoubleClick(object sender, EventArgs e)
        {
            // The DoubleClick event is declared with plain EventArgs, so the cast recovers the
            // mouse coordinates; when the arguments carry no position the handler returns without
            // acting.
            MouseEventArgs args = e as MouseEventArgs;
            if (args == null)
                return;

            // The hit test must use the same view that raised the event, otherwise the coordinates
            // would be resolved against the wrong grid.
            GridHitInfo hInfo = gdvPurPlanList.CalcHitInfo(args.X, args.Y);

            // The value handed on is a view row handle, not a data-source index, so the detail
            // method must read the row through the view for sorted or filtered data.
            if (hInfo.InRowCell)
            {
                ClickViewDetailInfo(hInfo.RowHandle);
            }
        }

        private void gdvPurPlanListO_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs args = e as MouseEventArgs;
            if (args == null)
                return;

            GridHitInfo hInfo = gdvPurPlanListO.CalcHitInfo(args.X, args.Y);

            if (hInfo.InRowCell)
            {
                // Same pattern for the first tab's grid, routed to its own detail method.
                ClickViewDetailInfoO(hInfo.RowHandle);
            }
        }

        private void gdvPurPlanListC_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs args = e as MouseEventArgs;
            if (args == null)
                return;

            GridHitInfo hInfo = gdvPurPlanListC.CalcHitInfo(args.X, args.Y);

            if (hInfo.InRowCell)
            {
                // Same pattern for the third tab's grid, routed to its own detail method.
                ClickViewDetailInfoC(hInfo.RowHandle);
            }
        }
    }
}
