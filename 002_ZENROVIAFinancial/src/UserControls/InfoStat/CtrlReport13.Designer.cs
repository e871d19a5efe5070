namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport13
    {
        /// <summary>
        /// 报表的表头和各列
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // bgvReport
            // 
            this.bgvReport.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            Band("项目",
                Field("", "项目1"),
                Field("", "项目2"),
                Field("", "项目3"),
                Field("", "项目4")),
            Field("中央级", "中央"),
            Field("省级", "省级"),
            Field("地（市）级", "市级"),
            Field("县（区）级", "县级")});
            // 
            // CtrlReport13
            // 
            this.gpcReport.Text = "政府采购当事人基本情况统计表";
            this.Name = "CtrlReport13";
            this.ResumeLayout(false);
        }
    }
}
