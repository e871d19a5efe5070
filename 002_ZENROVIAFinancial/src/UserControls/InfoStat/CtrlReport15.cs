/*
 * Loads the centralised-agency batch procurement execution table. The constructor gives type, year
 * and period to the base, and InitializeComponent builds the configuration, quantity, price and
 * method columns. SelectReport hands those values to CenPurExecBll.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 集中采购机构批量集中采购执行情况表
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport15 : CtrlStatReportBase
    {
        private readonly CenPurExecBll _cenPurExecBll = new CenPurExecBll();

        public CtrlReport15(int type, int year, int period)
            : base(type, year, period)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            return _cenPurExecBll.getCenProExecModel(type, year, period);
        }
    }
}
