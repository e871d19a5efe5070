namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlStatReportBase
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

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gpcReport = new DevExpress.XtraEditors.GroupControl();
            this.gdcReport = new DevExpress.XtraGrid.GridControl();
            this.bgvReport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gvwReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblMoneyUnit = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gpcReport)).BeginInit();
            this.gpcReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgvReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpcReport
            // 
            this.gpcReport.Controls.Add(this.gdcReport);
            this.gpcReport.Controls.Add(this.panelControl1);
            this.gpcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcReport.Location = new System.Drawing.Point(0, 0);
            this.gpcReport.Name = "gpcReport";
            this.gpcReport.Size = new System.Drawing.Size(877, 529);
            this.gpcReport.TabIndex = 0;
            // 
            // gdcReport
            // 
            this.gdcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcReport.Location = new System.Drawing.Point(2, 61);
            this.gdcReport.MainView = this.bgvReport;
            this.gdcReport.Name = "gdcReport";
            this.gdcReport.Size = new System.Drawing.Size(873, 466);
            this.gdcReport.TabIndex = 1;
            this.gdcReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bgvReport,
            this.gvwReport});
            // 
            // bgvReport
            // 
            this.bgvReport.Appearance.BandPanel.Options.UseTextOptions = true;
            this.bgvReport.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgvReport.GridControl = this.gdcReport;
            this.bgvReport.Name = "bgvReport";
            this.bgvReport.OptionsBehavior.Editable = false;
            this.bgvReport.OptionsView.ColumnAutoWidth = false;
            this.bgvReport.OptionsView.ShowColumnHeaders = false;
            this.bgvReport.OptionsView.ShowGroupPanel = false;
            // 
            // gvwReport
            // 
            this.gvwReport.GridControl = this.gdcReport;
            this.gvwReport.Name = "gvwReport";
            this.gvwReport.OptionsBehavior.Editable = false;
            this.gvwReport.OptionsCustomization.AllowFilter = false;
            this.gvwReport.OptionsCustomization.AllowSort = false;
            this.gvwReport.OptionsMenu.EnableColumnMenu = false;
            this.gvwReport.OptionsView.ColumnAutoWidth = false;
            this.gvwReport.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lblMoneyUnit);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(873, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // lblMoneyUnit
            // 
            this.lblMoneyUnit.Location = new System.Drawing.Point(120, 14);
            this.lblMoneyUnit.Name = "lblMoneyUnit";
            this.lblMoneyUnit.Size = new System.Drawing.Size(0, 14);
            this.lblMoneyUnit.TabIndex = 1;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(20, 9);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // CtrlStatReportBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcReport);
            this.Name = "CtrlStatReportBase";
            this.Size = new System.Drawing.Size(877, 529);
            ((System.ComponentModel.ISupportInitialize)(this.gpcReport)).EndInit();
            this.gpcReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgvReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.GroupControl gpcReport;
        protected DevExpress.XtraGrid.GridControl gdcReport;
        protected DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bgvReport;
        protected DevExpress.XtraGrid.Views.Grid.GridView gvwReport;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblMoneyUnit;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
