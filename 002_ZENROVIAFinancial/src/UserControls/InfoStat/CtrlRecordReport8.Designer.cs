namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlRecordReport8
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtrlRecordReport8
            // 
            this.Name = "CtrlRecordReport8";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
