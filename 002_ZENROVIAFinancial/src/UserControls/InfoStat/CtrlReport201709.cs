/*
 * Binds the energy- and water-saving procurement summary to a seven-column grid. Its FieldName
 * values, such as 采购总数量 and 节能、节水产品采购数量比重, must match the column names in the DataTable that
 * SelectReport returns. The constructors pass the filters to CtrlReport2016Base, which calls
 * SelectReport.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll.Report;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 政府采购专项统计表(节能)（2017年起：节能环保采购汇总表（一））
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport201709 : CtrlReport2016Base
    {
        /// <summary>
        /// These constructors take year before type but pass them to the base as type then year.
        /// For example, (role, index, 3, 2017, 1, exec) reaches the base as type 1 and year 2017,
        /// so callers must keep this order.
        /// </summary>
        public CtrlReport201709(int Role, string pReportIndex, int period, int year, int type, string execType)
            : base(null, null, Role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        public CtrlReport201709(string level, int Role, string pReportIndex, int period, int year, int type, string execType)
            : base(null, level, Role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        public CtrlReport201709(string unitCode, string level, int Role, string pReportIndex, int period, int year, int type, string execType)
            : base(unitCode, level, Role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        public CtrlReport201709(string unitCode, string level, int Role, string pReportIndex, int period, int year, int type, string code, string execType)
            : base(unitCode, level, Role, pReportIndex, period, type, year, code, execType)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            GovernmentPurchaseSpecialCountBll bll = new GovernmentPurchaseSpecialCountBll();
            // The same saving-energy query fills all three delegate slots, so the base's choice
            // among them does not change the data.
            return Select(bll.SelectAllGovernmentPurchaseSpecialCountSaveEnergyData, bll.SelectAllGovernmentPurchaseSpecialCountSaveEnergyData, bll.SelectAllGovernmentPurchaseSpecialCountSaveEnergyData);
        }
    }
}
