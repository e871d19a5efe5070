using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.BLL;
using ZENROVIA.Financial.ImpExp;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using ZENROVIA.Common.Zj;
using FarPoint.Win.Spread.Model;
using Plover.Comm.MsgService;
using ZENROVIA.Financial.Comm;
using ZENROVIA.Financial.Common;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using ZENROVIA.Financial.Common.ExportExcel;
using ZENROVIA.Plover.Client.Process;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CtrlExecuteEditLocalFund : UserControl, IExit
    {
    }
}
