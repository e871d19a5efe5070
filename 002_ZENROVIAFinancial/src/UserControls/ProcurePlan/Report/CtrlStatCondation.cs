/*
 * A period picker for reports: a radio group chooses monthly, quarterly or yearly, and its handler
 * shows the matching month or quarter editor. On confirm, GetDateTime turns the year editor plus
 * the month or quarter choice into a half-open range where startDate is the first day of the
 * period and endDate is the first day of the next one. That range, with the role and type from the
 * constructor, is passed to a new CtrlReportList, which then takes this control's place in the
 * parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.ImpExp;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Report
{
    /// <summary>
    /// 报表统计期间选择
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlStatCondation : UserControl
    {
        #region Constructor

        public CtrlStatCondation()
        {
            this.InitializeComponent();
        }

        public CtrlStatCondation(Dictionary<string, string> pPrams)
        {
            this.InitializeComponent();

            // int.Parse throws if the "Role" or "Type" key is missing or its value is not an
            // integer.
            this.role = int.Parse(pPrams["Role"]);
            this.type = int.Parse(pPrams["Type"]);
            this.Text = "生成报表";

            // The radio group starts on monthly (value 0), so only the month editor is shown at
            // first.
            this.imgcboQuarter.Visible = false;
            this.timeYears.EditValue = DateTime.Today;
            this.timeMonths.EditValue = DateTime.Today;
        }

        #endregion

        #region Fields

        private int role;
        private int type;

        #endregion

        private DateTime? startDate = null;
        private DateTime? endDate = null;
        /// <summary>
        /// Each date is built by string slicing. "yyyy/MM/dd".Substring(0, 5) gives the year and
        /// slash, for example "2024/", and Substring(5, 2) gives the two-digit month. For example,
        /// year 2024 with month March gives "2024/03/1", so the range runs from 2024-03-01 to
        /// 2024-04-01.
        /// </summary>
        private void GetDateTime()
        {
            if (rdgTime.SelectedIndex == 0)//月报
            {
                startDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + timeMonths.Time.Date.ToString("yyyy/MM/dd").Substring(5, 2) + "/1");
                endDate = startDate.Value.Date.AddMonths(1);
            }
            else if (rdgTime.SelectedIndex == 1)//季报
            {
                // If no quarter is selected, the default case leaves startDate and endDate as they
                // were.
                switch (imgcboQuarter.SelectedIndex)
                {
                    case 0://第一季度
                        startDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "1/1");
                        endDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "4/1");
                        break;
                    case 1://第二季度
                        startDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "4/1");
                        endDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "7/1");
                        break;
                    case 2://第三季度
                        startDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "7/1");
                        endDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "10/1");
                        break;
                    case 3://第四季度
                        startDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "10/1");
                        // The fourth quarter ends on January 1 of the next year, so AddYears(1) is
                        // applied before slicing out the year.
                        endDate = DateTime.Parse(timeYears.Time.Date.AddYears(1).ToString("yyyy/MM/dd").Substring(0, 5) + "1/1");
                        break;
                    default:
                        break;
                }

            }
            else if (rdgTime.SelectedIndex == 2)//年报
            {
                startDate = DateTime.Parse(timeYears.Time.Date.ToString("yyyy/MM/dd").Substring(0, 5) + "1/1");
                endDate = DateTime.Parse(timeYears.Time.Date.AddYears(1).ToString("yyyy/MM/dd").Substring(0, 5) + "1/1");
            }
        }

        private void btnOperateDateOk_Click(object sender, EventArgs e)
        {
            // The dates must be computed before the list is built. The list is added to Parent, so
            // this control must already be placed in a container.
            GetDateTime();
            CtrlReportList ctrlReportList = new CtrlReportList(this.role,startDate, endDate, type);
            ctrlReportList.Dock = DockStyle.Fill;
            this.Parent.Controls.Add(ctrlReportList);
            this.Visible = false;
        }

        /// <summary>
        /// This handler is wired to SelectedIndexChanged. For quarterly, lblMonth is reused as the
        /// quarter label.
        /// </summary>
        private void radioGroup1_Click(object sender, EventArgs e)
        {
            if (rdgTime.SelectedIndex == 1)
            {
                this.lblMonth.Visible = true;
                this.lblMonth.Text = "季度：";
                this.timeMonths.Visible = false;
                this.imgcboQuarter.Visible = true;
            }
            else if (rdgTime.SelectedIndex == 0)
            {
                this.lblMonth.Visible = true;
                this.lblMonth.Text = "月度：";
                this.timeMonths.Visible = true;
                this.imgcboQuarter.Visible = false;
            }
            else if (rdgTime.SelectedIndex == 2)
            {
                this.lblMonth.Visible = false;
                this.timeMonths.Visible = false;
                this.imgcboQuarter.Visible = false;
            }
        }
    }
}
