namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport28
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
            Band("节能、节水产品",
                Field("数量", "节能、节水产品采购数量"),
                Field("金额", "节能、节水产品采购金额", true),
                Field("金额比重（%）", "节能、节水产品采购金额比重"),
                Field("数量比重（%）", "节能、节水产品采购数量比重")),
            Field("产品属性", "产品属性")});
            // 
            // CtrlReport28
            // 
            this.gpcReport.Text = "政府采购专项统计表(节能)";
            this.Name = "CtrlReport28";
            this.ResumeLayout(false);
        }
    }
}
