namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport04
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
            Field("分类", "分类"),
            Field("项目", "产地类型"),
            Band("合同金额",
                Field("合计", "合计", true),
                Field("货物", "货物", true),
                Field("工程", "工程", true),
                Field("服务", "服务", true)),
            Band("合同数量",
                Field("合计", "合计cs"),
                Field("货物", "货物cs"),
                Field("工程", "工程cs"),
                Field("服务", "服务cs"))});
            // 
            // CtrlReport04
            // 
            this.gpcReport.Text = "政府采购合同授予情况表";
            this.Name = "CtrlReport04";
            this.ResumeLayout(false);
        }
    }
}
