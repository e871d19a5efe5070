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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlRecordReport8";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
