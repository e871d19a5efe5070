namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport26
    {
        /// <summary>
        /// 表头和各列同上级报表
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtrlReport26
            // 
            this.Name = "CtrlReport26";
            this.ResumeLayout(false);
        }
    }
}
