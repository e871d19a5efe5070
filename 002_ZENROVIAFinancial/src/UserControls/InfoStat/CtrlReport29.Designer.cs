namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport29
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
            Field("项目", "项目"),
            Band("采购总规模",
                Field("数量", "采购总数量"),
                Field("金额", "采购总金额", true)),
            Band("环保产品",
                Field("数量", "环保产品采购数量"),
                Field("金额", "环保产品采购金额", true),
                Field("金额比重（%）", "环保产品采购金额比重"),
                Field("数量比重（%）", "环保产品采购数量比重")),
            Field("产品属性", "产品属性")});
            // 
            // CtrlReport29
            // 
            this.gpcReport.Text = "政府采购专项统计表(环保)";
            this.Name = "CtrlReport29";
            this.ResumeLayout(false);
        }
    }
}
