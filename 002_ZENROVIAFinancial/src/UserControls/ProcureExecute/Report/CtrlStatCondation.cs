/*
 * Lets the user choose a monthly or quarterly period, turns it into a start date and the first day
 * of the following period, and replaces itself with a CtrlReportList for that range. The
 * constructor reads role and type and defaults the year and month editors to today. The
 * radio-group handler swaps the month editor for the quarter combo. The OK button calls
 * GetDateTime before building the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using Excel = Microsoft.Office.Interop.Excel;
using ZENROVIA.Financial.ImpExp;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using DevExpress.XtraTreeList;
using FarPoint.Excel;
using DevExpress.XtraTreeList.Nodes;

namespace ZENROVIA.Financial.UserControls.ProcureExecute.Report
{
    /// <summary>
    /// 审核统计操作条件
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlStatCondation : UserControl
    {
        /// <summary>
        /// Parsed from the "Role" entry and passed unchanged to CtrlReportList.
        /// </summary>
        private int role;
        /// <summary>
        /// Null until GetDateTime fills them; if no branch matches, the previous values are kept.
        /// </summary>
        private DateTime? startDate = null;
        private DateTime? endDate = null;
        private int type;

        public CtrlStatCondation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 接收参数
        /// </summary>
        public CtrlStatCondation(Dictionary<string, string> pPrams)
        {
            InitializeComponent();

            // int.Parse throws if a key is missing or its value is not numeric.
            role = int.Parse(pPrams["Role"]);
            type = int.Parse(pPrams["Type"]);
            Text = "生成报表";
            // Monthly is the initial selection, so only the month editor starts visible.
            imgcboQuarter.Visible = false;
            #region 操作期间
            timeYears.EditValue = DateTime.Today;
            timeMonths.EditValue = DateTime.Today;
            #endregion
        }

        /// <summary>
        /// 获取日期
        /// </summary>
        private void GetDateTime()
        {
            if (rdgTime.SelectedIndex == 0)
            {
                // Takes "yyyy/" from the year editor and "MM" from the month editor. For example,
                // year 2024 and month March give "2024/03/1", so the range is 2024-03-01 to
                // 2024-04-01.
                startDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) +
                        timeMonths.Time.Date.ToString("yyyy/MM/dd").Substring(5, 2) + "/1");
                endDate = startDate.Value.Date.AddMonths(1);

            }
            else if (rdgTime.SelectedIndex == 1)
            {
                // Quarter indexes 0 to 3 start in months 1, 4, 7 and 10, and each ends on the
                // first day of the next quarter; any other index leaves the dates unchanged.
                switch (imgcboQuarter.SelectedIndex)
                {
                    case 0:
                        startDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "1/1");
                        endDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "4/1");
                        break;
                    case 1:
                        startDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "4/1");
                        endDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "7/1");
                        break;
                    case 2:
                        startDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "7/1");
                        endDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "10/1");
                        break;
                    case 3:
                        startDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "10/1");
                        // The fourth quarter ends in the next year, so 2024 gives "2025/1/1".
                        endDate = DateTime.Parse((timeYears.Time.Date.AddYears(1)).ToString("yyyy/MM/dd").Substring(0, 5) + "1/1");
                        break;
                    default:
                        break;
                }
            }
        }
        #region 功能按钮
        /// <summary>
        /// 确认选择操作日期
        /// </summary>
        private void btnOperateDateOk_Click(object sender, EventArgs e)
        {
            // Must run first so the list receives the current selection.
            GetDateTime();

            CtrlReportList ctrlReportList = new CtrlReportList(role, startDate, endDate, type);
            ctrlReportList.Dock = DockStyle.Fill;
            // The list is added beside this control, which is hidden rather than removed; Parent
            // must not be null.
            this.Parent.Controls.Add(ctrlReportList);
            this.Visible = false;
   

        }
        #endregion

        /// <summary>
        /// Wired to SelectedIndexChanged; the month editor and quarter combo share one position, so
        /// only one is shown.
        /// </summary>
        private void radioGroup1_Click(object sender, EventArgs e)
        {
            if (rdgTime.SelectedIndex == 1)
            {
                this.lblMonth.Text = "季度：";
                this.timeMonths.Visible = false;
                this.imgcboQuarter.Visible = true;
            }
            else if (rdgTime.SelectedIndex == 0)
            {
                this.lblMonth.Text = "月度：";
                this.timeMonths.Visible = true;
                this.imgcboQuarter.Visible = false;

            }
        }

    }
}
