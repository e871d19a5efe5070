namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport16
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
            Field("采购单位", "UNIT_NAME"),
            Field("项目名称", "PUR_ITEM_NAME"),
            Field("计量单位", "PUR_ITEM_MEASURE"),
            Field("购入数量", "BUY_COUNT"),
            Field("购入金额", "BUY_AMOUNT"),
            Band("协议供货",
                Field("电商平台并联用户", "AGREE_ONLINE_BIND"),
                Field("非协议供货商", "AGREE_OTHER")),
            Field("定点采购项目数量", "FIX_POINT_PUR"),
            Field("备注", "REMARK")});
            // 
            // CtrlReport16
            // 
            this.gpcReport.Text = "集中采购机构协议供货、定点采购执行情况表";
            this.Name = "CtrlReport16";
            this.ResumeLayout(false);
        }
    }
}
