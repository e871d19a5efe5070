/*
 * Shows the table of basic facts about procurement parties, with columns for central, provincial,
 * prefecture and county levels. Unlike the older tables it uses the base constructor that takes
 * only type, year and period. It reads the current purchase unit's region before querying.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 政府采购当事人基本情况统计表
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport13 : CtrlStatReportBase
    {
        public CtrlReport13(int type, int year, int period)
            : base(type, year, period)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            // 按当前单位的行政区划汇总，无行政区划时不查询
            string region = SysParam.CurrentPurchaseUnit.Region;
            if (string.IsNullOrEmpty(region))
            {
                // A unit without a region therefore gets null here rather than a table.
                return null;
            }
            // Region is passed after type, year and period.
            return new StaPurBuyerinfoBll().SelectStaPurBuyerInfo(type, year, period, region);
        }
    }
}
