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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlReportExec10";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
