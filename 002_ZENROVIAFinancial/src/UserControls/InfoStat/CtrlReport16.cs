/*
 * Fills the statistics report by passing the type, year and period that the constructor handed to
 * the base straight to one business-layer query.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 集中采购机构协议供货、定点采购执行情况表
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport16 : CtrlStatReportBase
    {
        /// <summary>
        /// Created once per control and reused on every SelectReport call.
        /// </summary>
        private readonly CenGoodExecBll _cenGoodExecBll = new CenGoodExecBll();

        public CtrlReport16(int type, int year, int period)
            : base(type, year, period)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            return _cenGoodExecBll.getCenGoodExecModel(type, year, period);
        }
    }
}
