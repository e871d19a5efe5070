namespace ZENROVIA.Financial.UserControls.ProcurePlan.Report
{
    partial class CtrlReport01
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gpcReport = new DevExpress.XtraEditors.GroupControl();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.gdcReport = new DevExpress.XtraGrid.GridControl();
            this.bgvReport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPurItem = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMeasureUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPurAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSubTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFinancial = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGeneralBudget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGovFund = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOtherFund = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOtherAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNonFinancial = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProjectEstimate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCentralized = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDeptCentralized = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDecentralized = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPublicBidding = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInviteBidding = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNegotiation = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colConsultation = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSingleSource = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInquiry = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTreatySupply = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFixedPoint = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOnlineBidding = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportYes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSmeYes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSmeNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrisonYes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrisonNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gpcReport)).BeginInit();
            this.gpcReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcReport
            // 
            this.gpcReport.Controls.Add(this.gdcReport);
            this.gpcReport.Controls.Add(this.lblJEDW);
            this.gpcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcReport.Location = new System.Drawing.Point(0, 0);
            this.gpcReport.Name = "gpcReport";
            this.gpcReport.Size = new System.Drawing.Size(900, 500);
            this.gpcReport.TabIndex = 0;
            this.gpcReport.Text = "中央单位政府采购计划生成表";
            // 
            // lblJEDW
            // 
            this.lblJEDW.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblJEDW.Location = new System.Drawing.Point(2, 23);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Padding = new System.Windows.Forms.Padding(5);
            this.lblJEDW.Size = new System.Drawing.Size(70, 24);
            this.lblJEDW.TabIndex = 1;
            this.lblJEDW.Text = "金额单位：";
            // 
            // gdcReport
            // 
            this.gdcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcReport.Location = new System.Drawing.Point(2, 47);
            this.gdcReport.MainView = this.bgvReport;
            this.gdcReport.Name = "gdcReport";
            this.gdcReport.Size = new System.Drawing.Size(896, 451);
            this.gdcReport.TabIndex = 0;
            this.gdcReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bgvReport});
            // 
            // bgvReport
            // 
            this.bgvReport.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand15,
            this.gridBand16,
            this.gridBand17,
            this.gridBand18,
            this.gridBand19});
            this.bgvReport.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colPurItem,
            this.colMeasureUnit,
            this.colPurAmount,
            this.colSubTotal,
            this.colFinancial,
            this.colGeneralBudget,
            this.colGovFund,
            this.colOtherFund,
            this.colOtherAmount,
            this.colNonFinancial,
            this.colProjectEstimate,
            this.colCentralized,
            this.colDeptCentralized,
            this.colDecentralized,
            this.colPublicBidding,
            this.colInviteBidding,
            this.colNegotiation,
            this.colConsultation,
            this.colSingleSource,
            this.colInquiry,
            this.colTreatySupply,
            this.colFixedPoint,
            this.colOnlineBidding,
            this.colImportYes,
            this.colImportNo,
            this.colSmeYes,
            this.colSmeNo,
            this.colPrisonYes,
            this.colPrisonNo});
            this.bgvReport.GridControl = this.gdcReport;
            this.bgvReport.Name = "bgvReport";
            this.bgvReport.OptionsBehavior.Editable = false;
            this.bgvReport.OptionsCustomization.AllowColumnMoving = false;
            this.bgvReport.OptionsCustomization.AllowGroup = false;
            this.bgvReport.OptionsView.ColumnAutoWidth = false;
            this.bgvReport.OptionsView.ShowColumnHeaders = false;
            this.bgvReport.OptionsView.ShowGroupPanel = false;
            this.bgvReport.OptionsView.ShowIndicator = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "品目";
            this.gridBand1.Columns.Add(this.colPurItem);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 160;
            // 
            // colPurItem
            // 
            this.colPurItem.Caption = "品目";
            this.colPurItem.FieldName = "品目";
            this.colPurItem.Name = "colPurItem";
            this.colPurItem.Visible = true;
            this.colPurItem.Width = 160;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "计量单位";
            this.gridBand2.Columns.Add(this.colMeasureUnit);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 60;
            // 
            // colMeasureUnit
            // 
            this.colMeasureUnit.Caption = "计量单位";
            this.colMeasureUnit.FieldName = "计量单位";
            this.colMeasureUnit.Name = "colMeasureUnit";
            this.colMeasureUnit.Visible = true;
            this.colMeasureUnit.Width = 60;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "计划采购数量";
            this.gridBand3.Columns.Add(this.colPurAmount);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 80;
            // 
            // colPurAmount
            // 
            this.colPurAmount.Caption = "计划采购数量";
            this.colPurAmount.FieldName = "计划采购数量";
            this.colPurAmount.Name = "colPurAmount";
            this.colPurAmount.Visible = true;
            this.colPurAmount.Width = 80;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "计划采购金额";
            this.gridBand4.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand5,
            this.gridBand6,
            this.gridBand11});
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 750;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "小计";
            this.gridBand5.Columns.Add(this.colSubTotal);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 90;
            // 
            // colSubTotal
            // 
            this.colSubTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colSubTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSubTotal.Caption = "小计";
            this.colSubTotal.FieldName = "计划采购金额_小计";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.Visible = true;
            this.colSubTotal.Width = 90;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "财政性资金";
            this.gridBand6.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10});
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 390;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "合计";
            this.gridBand7.Columns.Add(this.colFinancial);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 90;
            // 
            // colFinancial
            // 
            this.colFinancial.AppearanceCell.Options.UseTextOptions = true;
            this.colFinancial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFinancial.Caption = "财政性资金";
            this.colFinancial.FieldName = "计划采购金额_财政性资金";
            this.colFinancial.Name = "colFinancial";
            this.colFinancial.Visible = true;
            this.colFinancial.Width = 90;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "一般公共预算资金";
            this.gridBand8.Columns.Add(this.colGeneralBudget);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 100;
            // 
            // colGeneralBudget
            // 
            this.colGeneralBudget.AppearanceCell.Options.UseTextOptions = true;
            this.colGeneralBudget.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGeneralBudget.Caption = "一般公共预算资金";
            this.colGeneralBudget.FieldName = "计划采购金额_一般公共预算资金";
            this.colGeneralBudget.Name = "colGeneralBudget";
            this.colGeneralBudget.Visible = true;
            this.colGeneralBudget.Width = 100;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "政府性基金预算资金";
            this.gridBand9.Columns.Add(this.colGovFund);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 110;
            // 
            // colGovFund
            // 
            this.colGovFund.AppearanceCell.Options.UseTextOptions = true;
            this.colGovFund.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGovFund.Caption = "政府性基金预算资金";
            this.colGovFund.FieldName = "计划采购金额_政府性基金预算资金";
            this.colGovFund.Name = "colGovFund";
            this.colGovFund.Visible = true;
            this.colGovFund.Width = 110;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "其他资金";
            this.gridBand10.Columns.Add(this.colOtherFund);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 90;
            // 
            // colOtherFund
            // 
            this.colOtherFund.AppearanceCell.Options.UseTextOptions = true;
            this.colOtherFund.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOtherFund.Caption = "其他资金";
            this.colOtherFund.FieldName = "计划采购金额_其他资金";
            this.colOtherFund.Name = "colOtherFund";
            this.colOtherFund.Visible = true;
            this.colOtherFund.Width = 90;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "其他资金";
            this.gridBand11.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand12,
            this.gridBand13,
            this.gridBand14});
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 270;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "合计";
            this.gridBand12.Columns.Add(this.colOtherAmount);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Width = 90;
            // 
            // colOtherAmount
            // 
            this.colOtherAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colOtherAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOtherAmount.Caption = "其他金额";
            this.colOtherAmount.FieldName = "计划采购金额_其他金额";
            this.colOtherAmount.Name = "colOtherAmount";
            this.colOtherAmount.Visible = true;
            this.colOtherAmount.Width = 90;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "非财政性资金";
            this.gridBand13.Columns.Add(this.colNonFinancial);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.Width = 90;
            // 
            // colNonFinancial
            // 
            this.colNonFinancial.AppearanceCell.Options.UseTextOptions = true;
            this.colNonFinancial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNonFinancial.Caption = "非财政性资金";
            this.colNonFinancial.FieldName = "计划采购金额_非财政性资金";
            this.colNonFinancial.Name = "colNonFinancial";
            this.colNonFinancial.Visible = true;
            this.colNonFinancial.Width = 90;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Caption = "项目概算资金";
            this.gridBand14.Columns.Add(this.colProjectEstimate);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Width = 90;
            // 
            // colProjectEstimate
            // 
            this.colProjectEstimate.AppearanceCell.Options.UseTextOptions = true;
            this.colProjectEstimate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProjectEstimate.Caption = "项目概算资金";
            this.colProjectEstimate.FieldName = "计划采购金额_项目概算资金";
            this.colProjectEstimate.Name = "colProjectEstimate";
            this.colProjectEstimate.Visible = true;
            this.colProjectEstimate.Width = 90;
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Caption = "组织形式";
            this.gridBand15.Columns.Add(this.colCentralized);
            this.gridBand15.Columns.Add(this.colDeptCentralized);
            this.gridBand15.Columns.Add(this.colDecentralized);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Width = 250;
            // 
            // colCentralized
            // 
            this.colCentralized.AppearanceCell.Options.UseTextOptions = true;
            this.colCentralized.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCentralized.Caption = "集中采购";
            this.colCentralized.FieldName = "集中采购";
            this.colCentralized.Name = "colCentralized";
            this.colCentralized.Visible = true;
            this.colCentralized.Width = 80;
            // 
            // colDeptCentralized
            // 
            this.colDeptCentralized.AppearanceCell.Options.UseTextOptions = true;
            this.colDeptCentralized.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDeptCentralized.Caption = "部门集中采购";
            this.colDeptCentralized.FieldName = "部门集中采购";
            this.colDeptCentralized.Name = "colDeptCentralized";
            this.colDeptCentralized.Visible = true;
            this.colDeptCentralized.Width = 90;
            // 
            // colDecentralized
            // 
            this.colDecentralized.AppearanceCell.Options.UseTextOptions = true;
            this.colDecentralized.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDecentralized.Caption = "分散采购";
            this.colDecentralized.FieldName = "分散采购";
            this.colDecentralized.Name = "colDecentralized";
            this.colDecentralized.Visible = true;
            this.colDecentralized.Width = 80;
            // 
            // gridBand16
            // 
            this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand16.Caption = "采购方式";
            this.gridBand16.Columns.Add(this.colPublicBidding);
            this.gridBand16.Columns.Add(this.colInviteBidding);
            this.gridBand16.Columns.Add(this.colNegotiation);
            this.gridBand16.Columns.Add(this.colConsultation);
            this.gridBand16.Columns.Add(this.colSingleSource);
            this.gridBand16.Columns.Add(this.colInquiry);
            this.gridBand16.Columns.Add(this.colTreatySupply);
            this.gridBand16.Columns.Add(this.colFixedPoint);
            this.gridBand16.Columns.Add(this.colOnlineBidding);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.Width = 720;
            // 
            // colPublicBidding
            // 
            this.colPublicBidding.AppearanceCell.Options.UseTextOptions = true;
            this.colPublicBidding.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPublicBidding.Caption = "公开招标";
            this.colPublicBidding.FieldName = "公开招标";
            this.colPublicBidding.Name = "colPublicBidding";
            this.colPublicBidding.Visible = true;
            this.colPublicBidding.Width = 80;
            // 
            // colInviteBidding
            // 
            this.colInviteBidding.AppearanceCell.Options.UseTextOptions = true;
            this.colInviteBidding.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colInviteBidding.Caption = "邀请招标";
            this.colInviteBidding.FieldName = "邀请招标";
            this.colInviteBidding.Name = "colInviteBidding";
            this.colInviteBidding.Visible = true;
            this.colInviteBidding.Width = 80;
            // 
            // colNegotiation
            // 
            this.colNegotiation.AppearanceCell.Options.UseTextOptions = true;
            this.colNegotiation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNegotiation.Caption = "竞争性谈判";
            this.colNegotiation.FieldName = "竞争性谈判";
            this.colNegotiation.Name = "colNegotiation";
            this.colNegotiation.Visible = true;
            this.colNegotiation.Width = 80;
            // 
            // colConsultation
            // 
            this.colConsultation.AppearanceCell.Options.UseTextOptions = true;
            this.colConsultation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colConsultation.Caption = "竞争性磋商";
            this.colConsultation.FieldName = "竞争性磋商";
            this.colConsultation.Name = "colConsultation";
            this.colConsultation.Visible = true;
            this.colConsultation.Width = 80;
            // 
            // colSingleSource
            // 
            this.colSingleSource.AppearanceCell.Options.UseTextOptions = true;
            this.colSingleSource.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSingleSource.Caption = "单一来源";
            this.colSingleSource.FieldName = "单一来源";
            this.colSingleSource.Name = "colSingleSource";
            this.colSingleSource.Visible = true;
            this.colSingleSource.Width = 80;
            // 
            // colInquiry
            // 
            this.colInquiry.AppearanceCell.Options.UseTextOptions = true;
            this.colInquiry.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colInquiry.Caption = "询价";
            this.colInquiry.FieldName = "询价";
            this.colInquiry.Name = "colInquiry";
            this.colInquiry.Visible = true;
            this.colInquiry.Width = 80;
            // 
            // colTreatySupply
            // 
            this.colTreatySupply.AppearanceCell.Options.UseTextOptions = true;
            this.colTreatySupply.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTreatySupply.Caption = "协议供货";
            this.colTreatySupply.FieldName = "协议供货";
            this.colTreatySupply.Name = "colTreatySupply";
            this.colTreatySupply.Visible = true;
            this.colTreatySupply.Width = 80;
            // 
            // colFixedPoint
            // 
            this.colFixedPoint.AppearanceCell.Options.UseTextOptions = true;
            this.colFixedPoint.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFixedPoint.Caption = "定点采购";
            this.colFixedPoint.FieldName = "定点采购";
            this.colFixedPoint.Name = "colFixedPoint";
            this.colFixedPoint.Visible = true;
            this.colFixedPoint.Width = 80;
            // 
            // colOnlineBidding
            // 
            this.colOnlineBidding.AppearanceCell.Options.UseTextOptions = true;
            this.colOnlineBidding.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOnlineBidding.Caption = "网上竞价";
            this.colOnlineBidding.FieldName = "网上竞价";
            this.colOnlineBidding.Name = "colOnlineBidding";
            this.colOnlineBidding.Visible = true;
            this.colOnlineBidding.Width = 80;
            // 
            // gridBand17
            // 
            this.gridBand17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand17.Caption = "是否进口";
            this.gridBand17.Columns.Add(this.colImportYes);
            this.gridBand17.Columns.Add(this.colImportNo);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.Width = 160;
            // 
            // colImportYes
            // 
            this.colImportYes.AppearanceCell.Options.UseTextOptions = true;
            this.colImportYes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colImportYes.Caption = "是";
            this.colImportYes.FieldName = "进口_是";
            this.colImportYes.Name = "colImportYes";
            this.colImportYes.Visible = true;
            this.colImportYes.Width = 80;
            // 
            // colImportNo
            // 
            this.colImportNo.AppearanceCell.Options.UseTextOptions = true;
            this.colImportNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colImportNo.Caption = "否";
            this.colImportNo.FieldName = "进口_否";
            this.colImportNo.Name = "colImportNo";
            this.colImportNo.Visible = true;
            this.colImportNo.Width = 80;
            // 
            // gridBand18
            // 
            this.gridBand18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand18.Caption = "面向中小企业";
            this.gridBand18.Columns.Add(this.colSmeYes);
            this.gridBand18.Columns.Add(this.colSmeNo);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.Width = 160;
            // 
            // colSmeYes
            // 
            this.colSmeYes.AppearanceCell.Options.UseTextOptions = true;
            this.colSmeYes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSmeYes.Caption = "是";
            this.colSmeYes.FieldName = "面向中小企业_是";
            this.colSmeYes.Name = "colSmeYes";
            this.colSmeYes.Visible = true;
            this.colSmeYes.Width = 80;
            // 
            // colSmeNo
            // 
            this.colSmeNo.AppearanceCell.Options.UseTextOptions = true;
            this.colSmeNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSmeNo.Caption = "否";
            this.colSmeNo.FieldName = "面向中小企业_否";
            this.colSmeNo.Name = "colSmeNo";
            this.colSmeNo.Visible = true;
            this.colSmeNo.Width = 80;
            // 
            // gridBand19
            // 
            this.gridBand19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand19.Caption = "面向监狱企业";
            this.gridBand19.Columns.Add(this.colPrisonYes);
            this.gridBand19.Columns.Add(this.colPrisonNo);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.Width = 160;
            // 
            // colPrisonYes
            // 
            this.colPrisonYes.AppearanceCell.Options.UseTextOptions = true;
            this.colPrisonYes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrisonYes.Caption = "是";
            this.colPrisonYes.FieldName = "面向监狱企业_是";
            this.colPrisonYes.Name = "colPrisonYes";
            this.colPrisonYes.Visible = true;
            this.colPrisonYes.Width = 80;
            // 
            // colPrisonNo
            // 
            this.colPrisonNo.AppearanceCell.Options.UseTextOptions = true;
            this.colPrisonNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrisonNo.Caption = "否";
            this.colPrisonNo.FieldName = "面向监狱企业_否";
            this.colPrisonNo.Name = "colPrisonNo";
            this.colPrisonNo.Visible = true;
            this.colPrisonNo.Width = 80;
            // 
            // CtrlReport01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcReport);
            this.Name = "CtrlReport01";
            this.Size = new System.Drawing.Size(900, 500);
            this.Load += new System.EventHandler(this.CtrlReport01_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcReport)).EndInit();
            this.gpcReport.ResumeLayout(false);
            this.gpcReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgvReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcReport;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private DevExpress.XtraGrid.GridControl gdcReport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bgvReport;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPurItem;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMeasureUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPurAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSubTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFinancial;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGeneralBudget;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGovFund;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOtherFund;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOtherAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNonFinancial;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectEstimate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCentralized;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDeptCentralized;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDecentralized;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPublicBidding;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInviteBidding;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNegotiation;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colConsultation;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSingleSource;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInquiry;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTreatySupply;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFixedPoint;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOnlineBidding;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportYes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSmeYes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSmeNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrisonYes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrisonNo;
    }
}
