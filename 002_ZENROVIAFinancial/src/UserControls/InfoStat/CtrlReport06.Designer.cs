namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport06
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
            Field("品牌", "品牌"),
            Band("台式计算机",
                Field("数量", "台式数量"),
                Field("金额", "台式金额", true)),
            Band("便携式计算机",
                Field("数量", "便携式数量"),
                Field("金额", "便携式金额", true)),
            Band("服务器",
                Field("数量", "服务器数量"),
                Field("金额", "服务器金额", true)),
            Band("小型机",
                Field("数量", "小型机数量"),
                Field("金额", "小型机金额", true)),
            Band("合计",
                Field("数量", "合计数量"),
                Field("金额", "合计金额", true))});
            // 
            // CtrlReport06
            // 
            this.gpcReport.Text = "政府采购专项统计表(计算机)";
            this.Name = "CtrlReport06";
            this.ResumeLayout(false);
        }
    }
}
