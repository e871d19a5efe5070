using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Financial.Common;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using DevExpress.XtraGrid.Views.Base;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class CtrlCentralizedPurchasing : UserControl, IExit
    {
    }
}
