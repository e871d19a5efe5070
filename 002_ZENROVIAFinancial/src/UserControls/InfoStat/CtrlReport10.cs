/*
 * Shows the miscellaneous special-statistics table. For each item it gives amounts by organisation
 * form, amounts by purchase method and a total. Constructor filters go to CtrlStatReportBase,
 * InitializeComponent builds the bands, and SelectReport supplies the rows. Like tables 06–09, the
 * constructors take year before type and pass them on as type, year.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll.Report;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 政府采购专项统计表(其他)（2015年以前）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport10 : CtrlStatReportBase
    {
        /// <summary>
        /// Special-count business object created with the control and used by SelectReport.
        /// </summary>
        private readonly GovernmentPurchaseSpecialCountBll _specialCountBll = new GovernmentPurchaseSpecialCountBll();

        /// <summary>
        /// Receives period, year, type and forwards period, type, year to the base; unit code,
        /// level and statistic code stay null here.
        /// </summary>
        public CtrlReport10(int role, string pReportIndex, int period, int year, int type, string execType)
            : base(null, null, role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 新增级次筛选
        /// </summary>
        public CtrlReport10(string level, int role, string pReportIndex, int period, int year, int type, string execType)
            : base(null, level, role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查看下级单位的报表
        /// </summary>
        public CtrlReport10(string unitCode, string level, int role, string pReportIndex, int period, int year, int type, string execType)
            : base(unitCode, level, role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查看下级单位某一统计编码的报表
        /// </summary>
        public CtrlReport10(string unitCode, string level, int role, string pReportIndex, int period, int year, int type, string code, string execType)
            : base(unitCode, level, role, pReportIndex, period, type, year, code, execType)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            // The other-data query fills all three Select delegates, so the data source is the
            // same on every branch.
            return Select(_specialCountBll.SelectAllGovernmentPurchaseSpecialCountOtherData, _specialCountBll.SelectAllGovernmentPurchaseSpecialCountOtherData, _specialCountBll.SelectAllGovernmentPurchaseSpecialCountOtherData);
        }
    }
}
