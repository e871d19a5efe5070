namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport02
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
            Field("分类", "fl"),
            Field("项目", "采购方式"),
            Field("合计", "合计", true),
            Field("货物", "货物", true),
            Field("工程", "工程", true),
            Field("服务", "服务", true)});
            // 
            // CtrlReport02
            // 
            this.gpcReport.Text = "政府采购组织形式和采购方式统计表";
            this.Name = "CtrlReport02";
            this.ResumeLayout(false);
        }
    }
}
