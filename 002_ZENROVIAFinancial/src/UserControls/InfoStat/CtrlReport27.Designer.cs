namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport27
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
            Band("越野车",
                Band("小计",
                    Field("数量", "越野车数量"),
                    Field("金额", "越野车金额", true)),
                Band("新能源汽车",
                    Field("数量", "越野车0数量"),
                    Field("金额", "越野车0金额", true)),
                Band("其他",
                    Field("数量", "越野车1数量"),
                    Field("金额", "越野车1金额", true))),
            Band("专用车",
                Band("小计",
                    Field("数量", "专用车数量"),
                    Field("金额", "专用车金额", true)),
                Band("新能源汽车",
                    Field("数量", "专用车0数量"),
                    Field("金额", "专用车0金额", true)),
                Band("其他",
                    Field("数量", "专用车1数量"),
                    Field("金额", "专用车1金额", true))),
            Band("其他汽车",
                Band("小计",
                    Field("数量", "其他汽车数量"),
                    Field("金额", "其他汽车金额", true)),
                Band("新能源汽车",
                    Field("数量", "其他汽车0数量"),
                    Field("金额", "其他汽车0金额", true)),
                Band("其他",
                    Field("数量", "其他汽车1数量"),
                    Field("金额", "其他汽车1金额", true))),
            Band("轿车",
                Band("小计",
                    Field("数量", "轿车数量"),
                    Field("金额", "轿车金额", true)),
                Band("新能源汽车",
                    Field("数量", "轿车0数量"),
                    Field("金额", "轿车0金额", true)),
                Band("其他",
                    Field("数量", "轿车1数量"),
                    Field("金额", "轿车1金额", true))),
            Band("商务车",
                Band("小计",
                    Field("数量", "商务车数量"),
                    Field("金额", "商务车金额", true)),
                Band("新能源汽车",
                    Field("数量", "商务车0数量"),
                    Field("金额", "商务车0金额", true)),
                Band("其他",
                    Field("数量", "商务车1数量"),
                    Field("金额", "商务车1金额", true))),
            Band("合计",
                Band("小计",
                    Field("数量", "合计数量"),
                    Field("金额", "合计金额", true)),
                Band("新能源汽车",
                    Field("数量", "合计0数量"),
                    Field("金额", "合计0金额", true)),
                Band("其他",
                    Field("数量", "合计1数量"),
                    Field("金额", "合计1金额", true)))});
            // 
            // CtrlReport27
            // 
            this.gpcReport.Text = "政府采购专项统计表(汽车)";
            this.Name = "CtrlReport27";
            this.ResumeLayout(false);
        }
    }
}
