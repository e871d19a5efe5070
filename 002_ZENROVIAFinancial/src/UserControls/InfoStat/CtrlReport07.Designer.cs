namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport07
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
                Field("数量", "越野车数量"),
                Field("金额", "越野车金额", true)),
            Band("专用车",
                Field("数量", "专用车数量"),
                Field("金额", "专用车金额", true)),
            Band("其他汽车",
                Field("数量", "其他汽车数量"),
                Field("金额", "其他汽车金额", true)),
            Band("轿车",
                Band("2.0升（含）以下",
                    Field("数量", "轿车2数量"),
                    Field("金额", "轿车2金额", true)),
                Band("2.0升至3.0升（含）",
                    Field("数量", "轿车2_3数量"),
                    Field("金额", "轿车2_3金额", true)),
                Band("3.0升以上",
                    Field("数量", "轿车3数量"),
                    Field("金额", "轿车3金额", true)),
                Band("小计",
                    Field("数量", "小计数量"),
                    Field("金额", "小计金额", true))),
            Band("商务车",
                Field("数量", "商务车数量"),
                Field("金额", "商务车金额", true)),
            Band("合计",
                Field("数量", "合计数量"),
                Field("金额", "合计金额", true))});
            // 
            // CtrlReport07
            // 
            this.gpcReport.Text = "政府采购专项统计表(汽车)";
            this.Name = "CtrlReport07";
            this.ResumeLayout(false);
        }
    }
}
