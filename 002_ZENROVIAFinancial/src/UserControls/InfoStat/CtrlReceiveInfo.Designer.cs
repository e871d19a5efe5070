namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReceiveInfo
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
            this.rbMonth = new System.Windows.Forms.RadioButton();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imgcboState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.view = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gpctrlTop = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gdcReport = new DevExpress.XtraGrid.GridControl();
            this.gvwReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNITNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.PERIOD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPurPlanManage = new DevExpress.XtraEditors.PanelControl();
            this.dtYear = new System.Windows.Forms.DateTimePicker();
            this.rbYear = new System.Windows.Forms.RadioButton();
            this.rbQuarter = new System.Windows.Forms.RadioButton();
            this.lblPurchasePlanCode = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpctrlTop)).BeginInit();
            this.gpctrlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurPlanManage)).BeginInit();
            this.pnlPurPlanManage.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbMonth
            // 
            this.rbMonth.AutoSize = true;
            this.rbMonth.Location = new System.Drawing.Point(167, 19);
            this.rbMonth.Name = "rbMonth";
            this.rbMonth.Size = new System.Drawing.Size(47, 16);
            this.rbMonth.TabIndex = 20;
            this.rbMonth.Tag = "0";
            this.rbMonth.Text = "月报";
            this.rbMonth.UseVisualStyleBackColor = true;
            this.rbMonth.CheckedChanged += new System.EventHandler(this.rbQuarter_CheckedChanged);
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // imgcboState
            // 
            this.imgcboState.AutoHeight = false;
            this.imgcboState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboState.Name = "imgcboState";
            this.imgcboState.PopupFormMinSize = new System.Drawing.Size(150, 20);
            // 
            // view
            // 
            this.view.AutoHeight = false;
            this.view.Caption = "查看";
            this.view.Name = "view";
            this.view.NullText = "查看";
            // 
            // gpctrlTop
            // 
            this.gpctrlTop.Controls.Add(this.groupControl2);
            this.gpctrlTop.Controls.Add(this.pnlPurPlanManage);
            this.gpctrlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpctrlTop.Location = new System.Drawing.Point(0, 0);
            this.gpctrlTop.Name = "gpctrlTop";
            this.gpctrlTop.Size = new System.Drawing.Size(670, 411);
            this.gpctrlTop.TabIndex = 0;
            this.gpctrlTop.Text = "接收情况查询";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gdcReport);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(2, 67);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(666, 342);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "信息统计列表";
            // 
            // gdcReport
            // 
            this.gdcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcReport.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcReport.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcReport.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcReport.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcReport.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcReport.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcReport.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcReport.EmbeddedNavigator.Name = "";
            this.gdcReport.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcReport.Location = new System.Drawing.Point(2, 21);
            this.gdcReport.MainView = this.gvwReport;
            this.gdcReport.Margin = new System.Windows.Forms.Padding(0);
            this.gdcReport.Name = "gdcReport";
            this.gdcReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.linkView});
            this.gdcReport.Size = new System.Drawing.Size(662, 319);
            this.gdcReport.TabIndex = 1;
            this.gdcReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwReport});
            // 
            // gvwReport
            // 
            this.gvwReport.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwReport.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwReport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndex,
            this.UNITCODE,
            this.UNITNAME,
            this.PERIOD1,
            this.PERIOD2,
            this.PERIOD3,
            this.PERIOD4,
            this.PERIOD5,
            this.PERIOD6,
            this.PERIOD7,
            this.PERIOD8,
            this.PERIOD9,
            this.PERIOD10,
            this.PERIOD11,
            this.PERIOD12});
            this.gvwReport.GridControl = this.gdcReport;
            this.gvwReport.Name = "gvwReport";
            this.gvwReport.OptionsCustomization.AllowColumnMoving = false;
            this.gvwReport.OptionsCustomization.AllowFilter = false;
            this.gvwReport.OptionsCustomization.AllowGroup = false;
            this.gvwReport.OptionsCustomization.AllowRowSizing = true;
            this.gvwReport.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwReport.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwReport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwReport.OptionsView.ColumnAutoWidth = false;
            this.gvwReport.OptionsView.ShowFooter = true;
            this.gvwReport.OptionsView.ShowGroupPanel = false;
            this.gvwReport.OptionsView.ShowIndicator = false;
            this.gvwReport.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvwReport_CustomDrawCell);
            // 
            // colIndex
            // 
            this.colIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIndex.Caption = "序号";
            this.colIndex.MinWidth = 84;
            this.colIndex.Name = "colIndex";
            this.colIndex.OptionsColumn.AllowEdit = false;
            this.colIndex.OptionsColumn.AllowFocus = false;
            this.colIndex.OptionsColumn.ReadOnly = true;
            this.colIndex.Visible = true;
            this.colIndex.VisibleIndex = 0;
            this.colIndex.Width = 97;
            // 
            // UNITCODE
            // 
            this.UNITCODE.AppearanceHeader.Options.UseTextOptions = true;
            this.UNITCODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNITCODE.Caption = "单位编码";
            this.UNITCODE.FieldName = "ORG_CODE";
            this.UNITCODE.MinWidth = 100;
            this.UNITCODE.Name = "UNITCODE";
            this.UNITCODE.OptionsColumn.AllowEdit = false;
            this.UNITCODE.OptionsColumn.AllowFocus = false;
            this.UNITCODE.OptionsColumn.ReadOnly = true;
            this.UNITCODE.Visible = true;
            this.UNITCODE.VisibleIndex = 1;
            this.UNITCODE.Width = 109;
            // 
            // UNITNAME
            // 
            this.UNITNAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNITNAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNITNAME.Caption = "单位名称";
            this.UNITNAME.FieldName = "UNIT_NAME";
            this.UNITNAME.MinWidth = 60;
            this.UNITNAME.Name = "UNITNAME";
            this.UNITNAME.OptionsColumn.AllowEdit = false;
            this.UNITNAME.OptionsColumn.AllowFocus = false;
            this.UNITNAME.OptionsColumn.ReadOnly = true;
            this.UNITNAME.Visible = true;
            this.UNITNAME.VisibleIndex = 2;
            this.UNITNAME.Width = 60;
            // 
            // PERIOD1
            // 
            this.PERIOD1.AppearanceCell.Options.UseTextOptions = true;
            this.PERIOD1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PERIOD1.Caption = "一月";
            this.PERIOD1.ColumnEdit = this.linkView;
            this.PERIOD1.FieldName = "1";
            this.PERIOD1.Name = "PERIOD1";
            this.PERIOD1.Visible = true;
            this.PERIOD1.VisibleIndex = 3;
            // 
            // linkView
            // 
            this.linkView.Appearance.Options.UseTextOptions = true;
            this.linkView.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkView.Name = "linkView";
            this.linkView.Click += new System.EventHandler(this.linkView_Click);
            // 
            // PERIOD2
            // 
            this.PERIOD2.AppearanceCell.Options.UseTextOptions = true;
            this.PERIOD2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PERIOD2.Caption = "二月";
            this.PERIOD2.ColumnEdit = this.linkView;
            this.PERIOD2.FieldName = "2";
            this.PERIOD2.Name = "PERIOD2";
            this.PERIOD2.Visible = true;
            this.PERIOD2.VisibleIndex = 4;
            // 
            // PERIOD3
            // 
            this.PERIOD3.AppearanceCell.Options.UseTextOptions = true;
            this.PERIOD3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PERIOD3.Caption = "三月";
            this.PERIOD3.ColumnEdit = this.linkView;
            this.PERIOD3.FieldName = "3";
            this.PERIOD3.Name = "PERIOD3";
            this.PERIOD3.Visible = true;
            this.PERIOD3.VisibleIndex = 5;
            // 
            // PERIOD4
            // 
            this.PERIOD4.AppearanceCell.Options.UseTextOptions = true;
            this.PERIOD4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PERIOD4.Caption = "四月";
            this.PERIOD4.ColumnEdit = this.linkView;
            this.PERIOD4.FieldName = "4";
            this.PERIOD4.Name = "PERIOD4";
            this.PERIOD4.Visible = true;
            this.PERIOD4.VisibleIndex = 6;
            // 
            // PERIOD5
            // 
            this.PERIOD5.AppearanceCell.Options.UseTextOptions = true;
            this.PERIOD5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PERIOD5.Caption = "五月";
            this.PERIOD5.ColumnEdit = this.linkView;
            this.PERIOD5.FieldName = "5";
            this.PERIOD5.Name = "PERIOD5";
            this.PERIOD5.Visible = true;
            this.PERIOD5.VisibleIndex = 7;
            // 
            // PERIOD6
            // 
            this.PERIOD6.AppearanceCell.Options.UseTextOptions = true;
            this.PERIOD6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PERIOD6.AppearanceHeader.Options.UseTextOptions = true;
            this.PERIOD6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PERIOD6.Caption = "六月";
            this.PERIOD6.ColumnEdit = this.linkView;
            this.PERIOD6.FieldName = "6";
            this.PERIOD6.MinWidth = 36;
            this.PERIOD6.Name = "PERIOD6";
            this.PERIOD6.Visible = true;
            this.PERIOD6.VisibleIndex = 8;
            this.PERIOD6.Width = 96;
            // 
            // PERIOD7
            // 
            this.PERIOD7.Caption = "七月";
            this.PERIOD7.ColumnEdit = this.linkView;
            this.PERIOD7.FieldName = "7";
            this.PERIOD7.Name = "PERIOD7";
            this.PERIOD7.Visible = true;
            this.PERIOD7.VisibleIndex = 9;
            // 
            // PERIOD8
            // 
            this.PERIOD8.Caption = "八月";
            this.PERIOD8.ColumnEdit = this.linkView;
            this.PERIOD8.FieldName = "8";
            this.PERIOD8.Name = "PERIOD8";
            this.PERIOD8.Visible = true;
            this.PERIOD8.VisibleIndex = 10;
            // 
            // PERIOD9
            // 
            this.PERIOD9.Caption = "九月";
            this.PERIOD9.ColumnEdit = this.linkView;
            this.PERIOD9.FieldName = "9";
            this.PERIOD9.Name = "PERIOD9";
            this.PERIOD9.Visible = true;
            this.PERIOD9.VisibleIndex = 11;
            // 
            // PERIOD10
            // 
            this.PERIOD10.Caption = "十月";
            this.PERIOD10.ColumnEdit = this.linkView;
            this.PERIOD10.FieldName = "10";
            this.PERIOD10.Name = "PERIOD10";
            this.PERIOD10.Visible = true;
            this.PERIOD10.VisibleIndex = 12;
            // 
            // PERIOD11
            // 
            this.PERIOD11.Caption = "十一月";
            this.PERIOD11.ColumnEdit = this.linkView;
            this.PERIOD11.FieldName = "11";
            this.PERIOD11.Name = "PERIOD11";
            this.PERIOD11.Visible = true;
            this.PERIOD11.VisibleIndex = 13;
            // 
            // PERIOD12
            // 
            this.PERIOD12.Caption = "十二月";
            this.PERIOD12.ColumnEdit = this.linkView;
            this.PERIOD12.FieldName = "12";
            this.PERIOD12.Name = "PERIOD12";
            this.PERIOD12.Visible = true;
            this.PERIOD12.VisibleIndex = 14;
            // 
            // pnlPurPlanManage
            // 
            this.pnlPurPlanManage.Controls.Add(this.dtYear);
            this.pnlPurPlanManage.Controls.Add(this.rbYear);
            this.pnlPurPlanManage.Controls.Add(this.rbMonth);
            this.pnlPurPlanManage.Controls.Add(this.rbQuarter);
            this.pnlPurPlanManage.Controls.Add(this.lblPurchasePlanCode);
            this.pnlPurPlanManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPurPlanManage.Location = new System.Drawing.Point(2, 21);
            this.pnlPurPlanManage.Name = "pnlPurPlanManage";
            this.pnlPurPlanManage.Size = new System.Drawing.Size(666, 46);
            this.pnlPurPlanManage.TabIndex = 1;
            // 
            // dtYear
            // 
            this.dtYear.CustomFormat = "yyyy";
            this.dtYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtYear.Location = new System.Drawing.Point(421, 14);
            this.dtYear.MaxDate = new System.DateTime(2888, 12, 31, 0, 0, 0, 0);
            this.dtYear.Name = "dtYear";
            this.dtYear.ShowUpDown = true;
            this.dtYear.Size = new System.Drawing.Size(56, 21);
            this.dtYear.TabIndex = 22;
            this.dtYear.Value = new System.DateTime(2015, 12, 31, 0, 0, 0, 0);
            this.dtYear.ValueChanged += new System.EventHandler(this.rbQuarter_CheckedChanged);
            // 
            // rbYear
            // 
            this.rbYear.AutoSize = true;
            this.rbYear.Location = new System.Drawing.Point(359, 18);
            this.rbYear.Name = "rbYear";
            this.rbYear.Size = new System.Drawing.Size(47, 16);
            this.rbYear.TabIndex = 21;
            this.rbYear.Tag = "3";
            this.rbYear.Text = "年报";
            this.rbYear.UseVisualStyleBackColor = true;
            this.rbYear.CheckedChanged += new System.EventHandler(this.rbQuarter_CheckedChanged);
            // 
            // rbQuarter
            // 
            this.rbQuarter.AutoSize = true;
            this.rbQuarter.Checked = true;
            this.rbQuarter.Location = new System.Drawing.Point(261, 19);
            this.rbQuarter.Name = "rbQuarter";
            this.rbQuarter.Size = new System.Drawing.Size(47, 16);
            this.rbQuarter.TabIndex = 19;
            this.rbQuarter.TabStop = true;
            this.rbQuarter.Tag = "1";
            this.rbQuarter.Text = "季报";
            this.rbQuarter.UseVisualStyleBackColor = true;
            this.rbQuarter.CheckedChanged += new System.EventHandler(this.rbQuarter_CheckedChanged);
            // 
            // lblPurchasePlanCode
            // 
            this.lblPurchasePlanCode.Location = new System.Drawing.Point(66, 18);
            this.lblPurchasePlanCode.Name = "lblPurchasePlanCode";
            this.lblPurchasePlanCode.Size = new System.Drawing.Size(60, 14);
            this.lblPurchasePlanCode.TabIndex = 0;
            this.lblPurchasePlanCode.Text = "填报期间：";
            // 
            // CtrlReceiveInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.gpctrlTop);
            this.Name = "CtrlReceiveInfo";
            this.Size = new System.Drawing.Size(670, 411);
            this.Load += new System.EventHandler(this.CtrlReceiveInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpctrlTop)).EndInit();
            this.gpctrlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurPlanManage)).EndInit();
            this.pnlPurPlanManage.ResumeLayout(false);
            this.pnlPurPlanManage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpctrlTop;
        private DevExpress.XtraEditors.PanelControl pnlPurPlanManage;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboState;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit view;
        private DevExpress.XtraEditors.LabelControl lblPurchasePlanCode;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gdcReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwReport;
        private DevExpress.XtraGrid.Columns.GridColumn colIndex;
        private DevExpress.XtraGrid.Columns.GridColumn UNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn UNITNAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkView;
        private System.Windows.Forms.DateTimePicker dtYear;
        private System.Windows.Forms.RadioButton rbYear;
        private System.Windows.Forms.RadioButton rbQuarter;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD1;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD2;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD3;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD4;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD5;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD6;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD7;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD8;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD9;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD10;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD11;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD12;
        private System.Windows.Forms.RadioButton rbMonth;
        private ZENROVIA.Financial.Common.DevGridHeaderCheck _devGridHeaderCheck;
    }
}
