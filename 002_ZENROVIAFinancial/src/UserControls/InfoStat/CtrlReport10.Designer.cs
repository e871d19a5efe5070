namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport10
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
            Band("组织形式",
                Field("集中采购", "集中采购", true),
                Field("部门集中采购", "部门集中采购", true),
                Field("分散采购", "分散采购", true)),
            Band("采购方式",
                Field("公开招标", "公开招标", true),
                Field("邀请招标", "邀请招标", true),
                Field("竞争性谈判", "竞争性谈判", true),
                Field("单一来源", "单一来源", true),
                Field("询价", "询价", true),
                Field("定点采购", "定点采购", true),
                Field("协议供货", "协议供货", true)),
            Field("采购金额合计", "采购金额合计", true)});
            // 
            // CtrlReport10
            // 
            this.gpcReport.Text = "政府采购专项统计表(其他)";
            this.Name = "CtrlReport10";
            this.ResumeLayout(false);
        }
    }
}
