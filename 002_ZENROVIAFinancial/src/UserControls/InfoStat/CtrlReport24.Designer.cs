namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport24
    {
        /// <summary>
        /// 表头和各列同上级报表
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtrlReport24
            // 
            this.Name = "CtrlReport24";
            this.ResumeLayout(false);
        }
    }
}
