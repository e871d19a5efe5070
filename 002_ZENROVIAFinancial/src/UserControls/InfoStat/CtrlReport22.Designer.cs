namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport22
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
            Band("合计",
                Field("次数", "合计次数"),
                Field("金额", "合计金额", true)),
            Band("货物",
                Field("次数", "货物次数"),
                Field("金额", "货物金额", true)),
            Band("工程",
                Field("次数", "工程次数"),
                Field("金额", "工程金额", true)),
            Band("服务",
                Field("次数", "服务次数"),
                Field("金额", "服务金额", true))});
            // 
            // CtrlReport22
            // 
            this.gpcReport.Text = "政府采购组织形式和采购方式统计表";
            this.Name = "CtrlReport22";
            this.ResumeLayout(false);
        }
    }
}
