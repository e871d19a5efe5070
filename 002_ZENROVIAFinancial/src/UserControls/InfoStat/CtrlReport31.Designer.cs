namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport31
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
            Field("类别", "lb"),
            Field("品目", "品目"),
            Field("服务类型", "类别"),
            Band("组织形式",
                Field("集中采购", "集中采购", true),
                Field("部门集中采购", "部门集中采购", true),
                Field("分散采购", "分散采购", true)),
            Band("采购方式",
                Field("公开招标", "公开招标", true),
                Field("邀请招标", "邀请招标", true),
                Field("竞争性谈判", "竞争性谈判", true),
                Field("竞争性磋商", "竞争性磋商", true),
                Field("单一来源", "单一来源", true),
                Field("其他", "其他", true)),
            Field("合同金额", "合同金额", true),
            Field("预算金额", "预算金额", true)});
            // 
            // CtrlReport31
            // 
            this.gpcReport.Text = "政府采购服务项目统计表";
            this.Name = "CtrlReport31";
            this.ResumeLayout(false);
        }
    }
}
