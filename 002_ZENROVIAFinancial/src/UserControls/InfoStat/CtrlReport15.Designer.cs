namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport15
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
            Field("采购品目", "PUR_ITEM_NAME"),
            Field("配置参考", "CONFIG_REFER"),
            Field("特别配置", "SPECIAL_CONFIG"),
            Field("操作系统", "OPERATE_SYSTEM"),
            Field("计量单位", "PUR_ITEM_MEASURE"),
            Field("采购数量", "BUY_COUNT"),
            Field("采购金额", "BUY_AMOUNT"),
            Field("平均单价", "AVERAGE_PRICE"),
            Band("采购方式",
                Field("公开招标", "OPEN_TENDER"),
                Field("询价", "ENQUIRY"),
                Field("其他", "OTHER"),
                Field("协议供货", "AGREE_SUPPLY")),
            Field("备注", "REMARK")});
            // 
            // CtrlReport15
            // 
            this.gpcReport.Text = "集中采购机构批量集中采购执行情况表";
            this.Name = "CtrlReport15";
            this.ResumeLayout(false);
        }
    }
}
