namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport03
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
            Field("分类", "分类"),
            Field("项目", "单位性质"),
            Field("合计", "合计", true),
            Field("货物", "货物", true),
            Field("工程", "工程", true),
            Field("服务", "服务", true)});
            // 
            // CtrlReport03
            // 
            this.gpcReport.Text = "政府采购主体统计表";
            this.Name = "CtrlReport03";
            this.ResumeLayout(false);
        }
    }
}
