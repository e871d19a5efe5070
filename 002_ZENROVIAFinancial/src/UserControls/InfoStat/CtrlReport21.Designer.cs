namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport21
    {
        /// <summary>
        /// 表头和各列同上级报表
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtrlReport21
            // 
            this.Name = "CtrlReport21";
            this.ResumeLayout(false);
        }
    }
}
