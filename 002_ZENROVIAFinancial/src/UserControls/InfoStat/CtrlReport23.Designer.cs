namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport23
    {
        /// <summary>
        /// 表头和各列同上级报表
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtrlReport23
            // 
            this.Name = "CtrlReport23";
            this.ResumeLayout(false);
        }
    }
}
