namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    partial class CtrlReport02
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtrlReport02
            // 
            this.Name = "CtrlReport02";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
