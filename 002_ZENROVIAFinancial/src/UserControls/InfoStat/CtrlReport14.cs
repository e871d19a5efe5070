/*
 * Loads the centralised-agency project execution table. The constructor gives type, year and
 * period to the base, and InitializeComponent builds the unit, item, amount and purchase-method
 * columns. SelectReport passes the same three values to CenProExecBll.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 集中采购机构项目执行情况表
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport14 : CtrlStatReportBase
    {
        private readonly CenProExecBll _cenProExecBll = new CenProExecBll();

        public CtrlReport14(int type, int year, int period)
            : base(type, year, period)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            return _cenProExecBll.getCenProExecModel(type, year, period);
        }
    }
}
