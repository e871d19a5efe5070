namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport01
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
            Band("采购预算",
                Field("合计", "总计1", true),
                Field("财政性资金", "财政性资金1", true),
                Field("其他资金", "其他1", true)),
            Band("实际采购",
                Field("合计", "总计2", true),
                Field("财政性资金", "财政性资金2", true),
                Field("其他资金", "其他2", true)),
            Band("节约资金",
                Field("合计", "节约总计", true),
                Field("财政性资金", "节约性财政资金", true),
                Field("其他资金", "节约性其他", true)),
            Field("节约率（%）", "节约率1"),
            Field("国库集中支付", "国库支付", true)});
            // 
            // CtrlReport01
            // 
            this.gpcReport.Text = "全国政府采购资金情况表";
            this.Name = "CtrlReport01";
            this.ResumeLayout(false);
        }
    }
}
