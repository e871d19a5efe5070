/*
 * Lets the user pick a report period (a year plus a month or quarter) and then replaces itself
 * with a report view. The second constructor reads Role and Type from a parameter dictionary and
 * may lock the period mode to yearly. rdgTime_SelectedIndexChanged keeps the visible month or
 * quarter editor in step with the chosen mode. On confirm, GetDateTime turns the editors into a
 * start/end range, and btnOperateDateOk_Click picks the next control by operation type, adds it to
 * the parent and hides this one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    [ToolboxItem(false)]
    public partial class CtrlStatCondation : UserControl
    {
        /// <summary>
        /// Both stay -1 when the matching key is absent; a present but unparsable value makes
        /// int.TryParse set them to 0. Either way btnOperateDateOk_Click takes its default branch.
        /// </summary>
        private int role = -1;//登录角色
        private int operation = -1;//操作类型
        /// <summary>
        /// Half-open period set by GetDateTime: startDate is the first day included, endDate the
        /// first day after. Yearly mode or an unselected quarter leaves both at their earlier
        /// values, null if never set.
        /// </summary>
        private DateTime? startDate = null;
        private DateTime? endDate = null;
        public CtrlStatCondation()
        {
            this.InitializeComponent();
            this.Text = "信息统计";
            imgcboQuarter.Visible = false;
            // Both editors start on today's date, so the year and month default to the current
            // ones.
            timeYears.EditValue = DateTime.Today;
            timeMonths.EditValue = DateTime.Today;         
            
        }

        public CtrlStatCondation(Dictionary<string, string> pPrams)
        {
            this.InitializeComponent();
            // Units of grade "1" are locked to index 2 (yearly). Setting SelectedIndex raises
            // rdgTime_SelectedIndexChanged, which hides the month label and the month and quarter
            // editors.
            if (ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.OrgGrade.Equals("1"))
            {
                rdgTime.SelectedIndex = 2;
                this.rdgTime.Properties.ReadOnly = true;
            }
            else
            {
                this.rdgTime.Properties.ReadOnly = false;
            }

            if (pPrams.ContainsKey("Role"))
            {
                if (!int.TryParse(pPrams["Role"], out role))
                {
                    
                }
            }

            if (pPrams.ContainsKey("Type"))
            {
                if (!int.TryParse(pPrams["Type"], out operation))
                {

                }
            }

            imgcboQuarter.Visible = false;
            timeYears.EditValue = DateTime.Today;
            timeMonths.EditValue = DateTime.Today;      
        }

        /// <summary>
        /// 获取日期操作词
        /// </summary>
        private void GetDateTime()
        {
            if (this.rdgTime.SelectedIndex == 0)
            {
               // Only the year of timeYears and the month of timeMonths are used. For example,
               // year 2024 and month 2 give 2024-02-01 to 2024-03-01, and AddMonths rolls December
               // over to January of the next year.
               this.startDate = new DateTime(this.timeYears.Time.Date.Year, this.timeMonths.Time.Date.Month, 1);
               this.endDate =this.startDate.Value.Date.AddMonths(1);
            }
            else if (this.rdgTime.SelectedIndex == 1)
            {
                // Quarter indexes 0 to 3 map to the ranges below. SelectedIndex -1 (nothing
                // chosen) matches no case.
                switch (this.imgcboQuarter.SelectedIndex)
                {
                    case 0:
                        this.startDate = new DateTime(this.timeYears.Time.Date.Year, 1, 1);
                        this.endDate = new DateTime(this.timeYears.Time.Date.Year, 4, 1);
                        break;
                    case 1:
                        this.startDate = new DateTime(this.timeYears.Time.Date.Year, 4, 1);
                        this.endDate = new DateTime(this.timeYears.Time.Date.Year, 7, 1);
                        break;
                    case 2:
                        this.startDate = new DateTime(this.timeYears.Time.Date.Year, 7, 1);
                        this.endDate = new DateTime(this.timeYears.Time.Date.Year, 10, 1);
                        break;
                    case 3:
                        this.startDate = new DateTime(this.timeYears.Time.Date.Year, 10, 1);
                        // The fourth quarter ends on 1 January of the following year.
                        this.endDate = new DateTime(this.timeYears.Time.Date.Year+1, 1, 1);
                        break;            
                }          
            }
            
        }

        /// <summary>
        /// 选择日期之后，点击确定按钮，执行的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOperateDateOk_Click(object sender, EventArgs e)
        {
            GetDateTime();
            int type = SysEnum.ReportSumType.Summary.GetHashCode();
            int year = this.timeYears.Time.Date.Year;
            int orgId = 0;

            // Operation 1 opens the five-argument CtrlReportList with operation and false, and 2
            // opens the import/export view. Any other value, including the -1 default, opens a
            // report list for the login role. All three receive year and orgId 0.
            if (operation == 1)
            {
                CtrlReportList ctrltreport = new CtrlReportList(type, year, orgId, operation,false);
                ctrltreport.Dock = DockStyle.Fill;
                // This needs the control to be hosted in a parent. The new view fills the parent
                // while this control is hidden at the end.
                this.Parent.Controls.Add(ctrltreport);
            }
            else if (operation == 2)
            {
                ReportsImportAndExport importandexport = new ReportsImportAndExport(type, year, orgId);
                importandexport.Dock = DockStyle.Fill;
                this.Parent.Controls.Add(importandexport);
            }
            else 
            {
                CtrlReportList ctrltreport = new CtrlReportList(role, type, year, orgId);
                ctrltreport.Dock = DockStyle.Fill;
                this.Parent.Controls.Add(ctrltreport);
            }

            this.Hide();
        }

        private void rdgTime_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 选择日期的方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdgTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The month and quarter editors share one location, so only one is shown per mode, and
            // the label text follows the mode. Index 2 (yearly) hides both editors and the month
            // label.
            if (rdgTime.SelectedIndex == 1)
            {
                lblMonth.Text = "季度：";
                timeMonths.Visible = false;
                imgcboQuarter.Visible = true;
            }
            else if (rdgTime.SelectedIndex == 0)
            {
                lblMonth.Text = "月度：";
                timeMonths.Visible = true;
                imgcboQuarter.Visible = false;
            }
            else if(rdgTime.SelectedIndex == 2)
            {
                lblMonth.Visible = false;
                timeMonths.Visible = false;
                imgcboQuarter.Visible = false;
            }
            
        }

    }
}
