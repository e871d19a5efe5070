namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    partial class CtrlReportExec10
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtrlReportExec10
            // 
            this.Name = "CtrlReportExec10";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
