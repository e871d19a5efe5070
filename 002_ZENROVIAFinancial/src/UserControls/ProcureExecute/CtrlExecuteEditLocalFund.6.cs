using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.ImpExp;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using ZENROVIA.Financial.Common;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    public partial class CtrlExecuteEditLocalFund : UserControl, IExit
    {
    }
}
