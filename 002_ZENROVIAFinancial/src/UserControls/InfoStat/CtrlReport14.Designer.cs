namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport14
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
            Field("数量", "BUY_COUNT"),
            Band("金额",
                Field("合计", "SUM_AMOUNT"),
                Field("财政性资金", "FINANCIAL_AMOUNT"),
                Field("其他资金", "OTHER_AMOUNT")),
            Band("采购方式",
                Field("公开招标", "OPEN_TENDER"),
                Field("邀请招标", "INVITE_TENDER"),
                Field("竞争性谈判", "COMPETE_TALK"),
                Field("单一来源", "SINGLE_SRC"),
                Field("询价", "ENQUIRY")),
            Field("备注", "REMARK")});
            // 
            // CtrlReport14
            // 
            this.gpcReport.Text = "集中采购机构项目执行情况表";
            this.Name = "CtrlReport14";
            this.ResumeLayout(false);
        }
    }
}
