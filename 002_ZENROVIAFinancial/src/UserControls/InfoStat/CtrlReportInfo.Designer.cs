namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReportInfo
    {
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
            this.YEAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkAdd = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkDel = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colRecieve = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkRecieve = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkSum = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkReport = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colExcel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkExcel = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pnlPurPlanManage = new DevExpress.XtraEditors.PanelControl();
            this.txtSignUnit = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPurUnit = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.linkAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkRecieve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurPlanManage)).BeginInit();
            this.pnlPurPlanManage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignUnit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbMonth
            // 
            this.rbMonth.AutoSize = true;
            this.rbMonth.Checked = true;
            this.rbMonth.Location = new System.Drawing.Point(146, 18);
            this.rbMonth.Name = "rbMonth";
            this.rbMonth.Size = new System.Drawing.Size(47, 16);
            this.rbMonth.TabIndex = 20;
            this.rbMonth.TabStop = true;
            this.rbMonth.Tag = "0";
            this.rbMonth.Text = "月报";
            this.rbMonth.UseVisualStyleBackColor = true;
            this.rbMonth.CheckedChanged += new System.EventHandler(this.rbQuarter_CheckedChanged);
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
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
            this.gpctrlTop.Size = new System.Drawing.Size(728, 411);
            this.gpctrlTop.TabIndex = 0;
            this.gpctrlTop.Text = "基层采购人上报信息统计";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gdcReport);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(2, 67);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(724, 342);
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
            this.linkView,
            this.linkAdd,
            this.linkDel,
            this.linkReport,
            this.linkRecieve,
            this.linkSum,
            this.linkExcel});
            this.gdcReport.Size = new System.Drawing.Size(720, 319);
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
            this.YEAR,
            this.PERIOD,
            this.STATE,
            this.colAdd,
            this.colDel,
            this.colRecieve,
            this.colSum,
            this.colReport,
            this.colView,
            this.colExcel});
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
            // 
            // YEAR
            // 
            this.YEAR.AppearanceHeader.Options.UseTextOptions = true;
            this.YEAR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.YEAR.Caption = "年度";
            this.YEAR.FieldName = "Year";
            this.YEAR.MinWidth = 84;
            this.YEAR.Name = "YEAR";
            this.YEAR.OptionsColumn.AllowEdit = false;
            this.YEAR.OptionsColumn.AllowFocus = false;
            this.YEAR.OptionsColumn.ReadOnly = true;
            this.YEAR.Visible = true;
            this.YEAR.VisibleIndex = 0;
            this.YEAR.Width = 97;
            // 
            // PERIOD
            // 
            this.PERIOD.AppearanceHeader.Options.UseTextOptions = true;
            this.PERIOD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PERIOD.Caption = "期间";
            this.PERIOD.FieldName = "PERIOD";
            this.PERIOD.MinWidth = 100;
            this.PERIOD.Name = "PERIOD";
            this.PERIOD.OptionsColumn.AllowEdit = false;
            this.PERIOD.OptionsColumn.AllowFocus = false;
            this.PERIOD.OptionsColumn.ReadOnly = true;
            this.PERIOD.Visible = true;
            this.PERIOD.VisibleIndex = 1;
            this.PERIOD.Width = 109;
            // 
            // STATE
            // 
            this.STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.STATE.Caption = "状态";
            this.STATE.FieldName = "STATE";
            this.STATE.MinWidth = 75;
            this.STATE.Name = "STATE";
            this.STATE.OptionsColumn.AllowEdit = false;
            this.STATE.OptionsColumn.AllowFocus = false;
            this.STATE.OptionsColumn.ReadOnly = true;
            this.STATE.Visible = true;
            this.STATE.VisibleIndex = 2;
            // 
            // colAdd
            // 
            this.colAdd.AppearanceCell.Options.UseTextOptions = true;
            this.colAdd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAdd.Caption = "操作";
            this.colAdd.ColumnEdit = this.linkAdd;
            this.colAdd.MinWidth = 75;
            this.colAdd.Name = "colAdd";
            this.colAdd.Visible = true;
            this.colAdd.VisibleIndex = 3;
            // 
            // linkAdd
            // 
            this.linkAdd.Appearance.Options.UseTextOptions = true;
            this.linkAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkAdd.AutoHeight = false;
            this.linkAdd.Caption = "新增";
            this.linkAdd.Name = "linkAdd";
            this.linkAdd.NullText = "新增";
            this.linkAdd.Click += new System.EventHandler(this.linkAdd_Click);
            // 
            // colDel
            // 
            this.colDel.AppearanceCell.Options.UseTextOptions = true;
            this.colDel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDel.Caption = "操作";
            this.colDel.ColumnEdit = this.linkDel;
            this.colDel.MinWidth = 75;
            this.colDel.Name = "colDel";
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 4;
            // 
            // linkDel
            // 
            this.linkDel.Appearance.Options.UseTextOptions = true;
            this.linkDel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkDel.AutoHeight = false;
            this.linkDel.Caption = "删除";
            this.linkDel.Name = "linkDel";
            this.linkDel.NullText = "删除";
            this.linkDel.Click += new System.EventHandler(this.linkDel_Click);
            // 
            // colRecieve
            // 
            this.colRecieve.AppearanceCell.Options.UseTextOptions = true;
            this.colRecieve.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRecieve.Caption = "操作";
            this.colRecieve.ColumnEdit = this.linkRecieve;
            this.colRecieve.MinWidth = 75;
            this.colRecieve.Name = "colRecieve";
            this.colRecieve.Visible = true;
            this.colRecieve.VisibleIndex = 5;
            // 
            // linkRecieve
            // 
            this.linkRecieve.Appearance.Options.UseTextOptions = true;
            this.linkRecieve.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkRecieve.AutoHeight = false;
            this.linkRecieve.Caption = "接收";
            this.linkRecieve.Name = "linkRecieve";
            this.linkRecieve.NullText = "接收";
            this.linkRecieve.Click += new System.EventHandler(this.linkRecieve_Click);
            // 
            // colSum
            // 
            this.colSum.AppearanceCell.Options.UseTextOptions = true;
            this.colSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSum.Caption = "操作";
            this.colSum.ColumnEdit = this.linkSum;
            this.colSum.MinWidth = 75;
            this.colSum.Name = "colSum";
            this.colSum.Visible = true;
            this.colSum.VisibleIndex = 6;
            // 
            // linkSum
            // 
            this.linkSum.Appearance.Options.UseTextOptions = true;
            this.linkSum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkSum.AutoHeight = false;
            this.linkSum.Caption = "汇总";
            this.linkSum.Name = "linkSum";
            this.linkSum.NullText = "汇总";
            this.linkSum.Click += new System.EventHandler(this.linkSum_Click);
            // 
            // colReport
            // 
            this.colReport.AppearanceCell.Options.UseTextOptions = true;
            this.colReport.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReport.Caption = "操作";
            this.colReport.ColumnEdit = this.linkReport;
            this.colReport.MinWidth = 75;
            this.colReport.Name = "colReport";
            this.colReport.Visible = true;
            this.colReport.VisibleIndex = 7;
            // 
            // linkReport
            // 
            this.linkReport.Appearance.Options.UseTextOptions = true;
            this.linkReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkReport.AutoHeight = false;
            this.linkReport.Caption = "上报";
            this.linkReport.Name = "linkReport";
            this.linkReport.NullText = "上报";
            this.linkReport.Click += new System.EventHandler(this.linkReport_Click);
            // 
            // colView
            // 
            this.colView.AppearanceCell.Options.UseTextOptions = true;
            this.colView.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colView.AppearanceHeader.Options.UseTextOptions = true;
            this.colView.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colView.Caption = "操作";
            this.colView.ColumnEdit = this.linkView;
            this.colView.MinWidth = 75;
            this.colView.Name = "colView";
            this.colView.Visible = true;
            this.colView.VisibleIndex = 8;
            this.colView.Width = 96;
            // 
            // linkView
            // 
            this.linkView.Appearance.Options.UseTextOptions = true;
            this.linkView.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkView.Caption = "查看";
            this.linkView.Name = "linkView";
            this.linkView.NullText = "查看";
            this.linkView.Click += new System.EventHandler(this.btnlinkView_Click);
            // 
            // colExcel
            // 
            this.colExcel.AppearanceCell.Options.UseTextOptions = true;
            this.colExcel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExcel.AppearanceHeader.Options.UseTextOptions = true;
            this.colExcel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExcel.Caption = "操作";
            this.colExcel.ColumnEdit = this.linkExcel;
            this.colExcel.MinWidth = 75;
            this.colExcel.Name = "colExcel";
            this.colExcel.Visible = true;
            this.colExcel.VisibleIndex = 9;
            // 
            // linkExcel
            // 
            this.linkExcel.AutoHeight = false;
            this.linkExcel.Caption = "导出打印";
            this.linkExcel.Name = "linkExcel";
            this.linkExcel.NullText = "导出打印";
            this.linkExcel.Click += new System.EventHandler(this.linkExcel_Click);
            // 
            // pnlPurPlanManage
            // 
            this.pnlPurPlanManage.Controls.Add(this.txtSignUnit);
            this.pnlPurPlanManage.Controls.Add(this.lblPurUnit);
            this.pnlPurPlanManage.Controls.Add(this.dtYear);
            this.pnlPurPlanManage.Controls.Add(this.rbYear);
            this.pnlPurPlanManage.Controls.Add(this.rbMonth);
            this.pnlPurPlanManage.Controls.Add(this.rbQuarter);
            this.pnlPurPlanManage.Controls.Add(this.lblPurchasePlanCode);
            this.pnlPurPlanManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPurPlanManage.Location = new System.Drawing.Point(2, 21);
            this.pnlPurPlanManage.Name = "pnlPurPlanManage";
            this.pnlPurPlanManage.Size = new System.Drawing.Size(724, 46);
            this.pnlPurPlanManage.TabIndex = 1;
            // 
            // txtSignUnit
            // 
            this.txtSignUnit.Location = new System.Drawing.Point(567, 16);
            this.txtSignUnit.Name = "txtSignUnit";
            this.txtSignUnit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtSignUnit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSignUnit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtSignUnit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSignUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.txtSignUnit.Properties.ReadOnly = true;
            this.txtSignUnit.Size = new System.Drawing.Size(145, 21);
            this.txtSignUnit.TabIndex = 37;
            this.txtSignUnit.Visible = false;
            this.txtSignUnit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSignUnit_ButtonClick);
            // 
            // lblPurUnit
            // 
            this.lblPurUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPurUnit.Location = new System.Drawing.Point(501, 18);
            this.lblPurUnit.Name = "lblPurUnit";
            this.lblPurUnit.Size = new System.Drawing.Size(60, 14);
            this.lblPurUnit.TabIndex = 31;
            this.lblPurUnit.Text = "采购单位：";
            this.lblPurUnit.Visible = false;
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
            this.dtYear.Value = new System.DateTime(2014, 12, 31, 0, 0, 0, 0);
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
            this.rbQuarter.Location = new System.Drawing.Point(252, 19);
            this.rbQuarter.Name = "rbQuarter";
            this.rbQuarter.Size = new System.Drawing.Size(47, 16);
            this.rbQuarter.TabIndex = 19;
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
            // CtrlReportInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.gpctrlTop);
            this.Name = "CtrlReportInfo";
            this.Size = new System.Drawing.Size(728, 411);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpctrlTop)).EndInit();
            this.gpctrlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkRecieve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurPlanManage)).EndInit();
            this.pnlPurPlanManage.ResumeLayout(false);
            this.pnlPurPlanManage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignUnit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
