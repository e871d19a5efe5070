namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    partial class CtrlBatchAgreeSupPurPlan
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
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gvwBatchProtPlanRec = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PURCHASE_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROJECT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLAN_PURCHASE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.view = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.gcSearch = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEnd = new DevExpress.XtraEditors.DateEdit();
            this.deStart = new DevExpress.XtraEditors.DateEdit();
            this.txtPlanYear = new DevExpress.XtraEditors.TextEdit();
            this.txtItemName = new DevExpress.XtraEditors.TextEdit();
            this.txtPlanName = new DevExpress.XtraEditors.TextEdit();
            this.txtPlanCode = new DevExpress.XtraEditors.TextEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lbAuditTime = new DevExpress.XtraEditors.LabelControl();
            this.lbPlanYear = new DevExpress.XtraEditors.LabelControl();
            this.lbPurItemName = new DevExpress.XtraEditors.LabelControl();
            this.lbPurPlanName = new DevExpress.XtraEditors.LabelControl();
            this.lbPurchasePlanCode = new DevExpress.XtraEditors.LabelControl();
            this.gcBatchProtPlanRec = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwBatchProtPlanRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBatchProtPlanRec)).BeginInit();
            this.gcBatchProtPlanRec.SuspendLayout();
            this.SuspendLayout();
            // 
            // gdcPurPlanList
            // 
            this.gdcPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Name = "";
            this.gdcPurPlanList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcPurPlanList.Location = new System.Drawing.Point(2, 21);
            this.gdcPurPlanList.MainView = this.gvwBatchProtPlanRec;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.view});
            this.gdcPurPlanList.Size = new System.Drawing.Size(840, 245);
            this.gdcPurPlanList.TabIndex = 2;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwBatchProtPlanRec});
            // 
            // gvwBatchProtPlanRec
            // 
            this.gvwBatchProtPlanRec.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwBatchProtPlanRec.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PURCHASE_PLAN_CODE,
            this.PROJECT_NAME,
            this.PUR_ITEM_NAME,
            this.PURCHASE_AMOUNT,
            this.UNIT_NAME,
            this.PLAN_PURCHASE_TIME,
            this.AUDIT_TIME});
            this.gvwBatchProtPlanRec.GridControl = this.gdcPurPlanList;
            this.gvwBatchProtPlanRec.Name = "gvwBatchProtPlanRec";
            this.gvwBatchProtPlanRec.OptionsCustomization.AllowColumnMoving = false;
            this.gvwBatchProtPlanRec.OptionsCustomization.AllowFilter = false;
            this.gvwBatchProtPlanRec.OptionsCustomization.AllowGroup = false;
            this.gvwBatchProtPlanRec.OptionsCustomization.AllowRowSizing = true;
            this.gvwBatchProtPlanRec.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwBatchProtPlanRec.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwBatchProtPlanRec.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwBatchProtPlanRec.OptionsView.ColumnAutoWidth = false;
            this.gvwBatchProtPlanRec.OptionsView.ShowFooter = true;
            this.gvwBatchProtPlanRec.OptionsView.ShowGroupPanel = false;
            this.gvwBatchProtPlanRec.OptionsView.ShowIndicator = false;
            // 
            // PURCHASE_PLAN_CODE
            // 
            this.PURCHASE_PLAN_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.PURCHASE_PLAN_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PURCHASE_PLAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_PLAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_PLAN_CODE.Caption = "采购申请编码";
            this.PURCHASE_PLAN_CODE.FieldName = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.MinWidth = 120;
            this.PURCHASE_PLAN_CODE.Name = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODE.OptionsColumn.ReadOnly = true;
            this.PURCHASE_PLAN_CODE.Visible = true;
            this.PURCHASE_PLAN_CODE.VisibleIndex = 0;
            this.PURCHASE_PLAN_CODE.Width = 120;
            // 
            // PROJECT_NAME
            // 
            this.PROJECT_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.PROJECT_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PROJECT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PROJECT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROJECT_NAME.Caption = "采购申请名称";
            this.PROJECT_NAME.FieldName = "PROJECT_NAME";
            this.PROJECT_NAME.MinWidth = 120;
            this.PROJECT_NAME.Name = "PROJECT_NAME";
            this.PROJECT_NAME.OptionsColumn.AllowEdit = false;
            this.PROJECT_NAME.OptionsColumn.ReadOnly = true;
            this.PROJECT_NAME.Visible = true;
            this.PROJECT_NAME.VisibleIndex = 1;
            this.PROJECT_NAME.Width = 120;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.PUR_ITEM_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PUR_ITEM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_NAME.Caption = "采购品目名称";
            this.PUR_ITEM_NAME.FieldName = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.MinWidth = 120;
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAME.OptionsColumn.ReadOnly = true;
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 2;
            this.PUR_ITEM_NAME.Width = 120;
            // 
            // PURCHASE_AMOUNT
            // 
            this.PURCHASE_AMOUNT.AppearanceCell.Options.UseTextOptions = true;
            this.PURCHASE_AMOUNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PURCHASE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_AMOUNT.Caption = "采购数量";
            this.PURCHASE_AMOUNT.FieldName = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.MinWidth = 120;
            this.PURCHASE_AMOUNT.Name = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_AMOUNT.OptionsColumn.ReadOnly = true;
            this.PURCHASE_AMOUNT.Visible = true;
            this.PURCHASE_AMOUNT.VisibleIndex = 3;
            this.PURCHASE_AMOUNT.Width = 120;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.MinWidth = 120;
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.ReadOnly = true;
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 4;
            this.UNIT_NAME.Width = 120;
            // 
            // PLAN_PURCHASE_TIME
            // 
            this.PLAN_PURCHASE_TIME.AppearanceCell.Options.UseTextOptions = true;
            this.PLAN_PURCHASE_TIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PLAN_PURCHASE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.PLAN_PURCHASE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PLAN_PURCHASE_TIME.Caption = "计划采购时间";
            this.PLAN_PURCHASE_TIME.FieldName = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.MinWidth = 120;
            this.PLAN_PURCHASE_TIME.Name = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.OptionsColumn.AllowEdit = false;
            this.PLAN_PURCHASE_TIME.OptionsColumn.ReadOnly = true;
            this.PLAN_PURCHASE_TIME.Visible = true;
            this.PLAN_PURCHASE_TIME.VisibleIndex = 5;
            this.PLAN_PURCHASE_TIME.Width = 120;
            // 
            // AUDIT_TIME
            // 
            this.AUDIT_TIME.AppearanceCell.Options.UseTextOptions = true;
            this.AUDIT_TIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.AUDIT_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.AUDIT_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AUDIT_TIME.Caption = "(一级部委)审核时间";
            this.AUDIT_TIME.FieldName = "AUDIT_TIME";
            this.AUDIT_TIME.MinWidth = 120;
            this.AUDIT_TIME.Name = "AUDIT_TIME";
            this.AUDIT_TIME.OptionsColumn.AllowEdit = false;
            this.AUDIT_TIME.OptionsColumn.ReadOnly = true;
            this.AUDIT_TIME.Visible = true;
            this.AUDIT_TIME.VisibleIndex = 6;
            this.AUDIT_TIME.Width = 120;
            // 
            // view
            // 
            this.view.AutoHeight = false;
            this.view.Caption = "查看";
            this.view.Name = "view";
            this.view.NullText = "查看";
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Location = new System.Drawing.Point(749, 381);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 23);
            this.btnReturn.TabIndex = 117;
            this.btnReturn.Text = "关闭";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // gcSearch
            // 
            this.gcSearch.Controls.Add(this.labelControl1);
            this.gcSearch.Controls.Add(this.deEnd);
            this.gcSearch.Controls.Add(this.deStart);
            this.gcSearch.Controls.Add(this.txtPlanYear);
            this.gcSearch.Controls.Add(this.txtItemName);
            this.gcSearch.Controls.Add(this.txtPlanName);
            this.gcSearch.Controls.Add(this.txtPlanCode);
            this.gcSearch.Controls.Add(this.btnReset);
            this.gcSearch.Controls.Add(this.btnSearch);
            this.gcSearch.Controls.Add(this.lbAuditTime);
            this.gcSearch.Controls.Add(this.lbPlanYear);
            this.gcSearch.Controls.Add(this.lbPurItemName);
            this.gcSearch.Controls.Add(this.lbPurPlanName);
            this.gcSearch.Controls.Add(this.lbPurchasePlanCode);
            this.gcSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcSearch.Location = new System.Drawing.Point(0, 0);
            this.gcSearch.Name = "gcSearch";
            this.gcSearch.Size = new System.Drawing.Size(844, 103);
            this.gcSearch.TabIndex = 118;
            this.gcSearch.Text = "批量走协议采购申请(一级部委)审核记录查询";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(450, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 14);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "——";
            // 
            // deEnd
            // 
            this.deEnd.EditValue = null;
            this.deEnd.Location = new System.Drawing.Point(478, 62);
            this.deEnd.Name = "deEnd";
            this.deEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEnd.Size = new System.Drawing.Size(100, 21);
            this.deEnd.TabIndex = 12;
            // 
            // deStart
            // 
            this.deStart.EditValue = null;
            this.deStart.Location = new System.Drawing.Point(344, 62);
            this.deStart.Name = "deStart";
            this.deStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deStart.Size = new System.Drawing.Size(100, 21);
            this.deStart.TabIndex = 11;
            // 
            // txtPlanYear
            // 
            this.txtPlanYear.Location = new System.Drawing.Point(104, 62);
            this.txtPlanYear.Name = "txtPlanYear";
            this.txtPlanYear.Properties.ReadOnly = true;
            this.txtPlanYear.Size = new System.Drawing.Size(144, 21);
            this.txtPlanYear.TabIndex = 10;
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(635, 29);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(144, 21);
            this.txtItemName.TabIndex = 9;
            // 
            // txtPlanName
            // 
            this.txtPlanName.Location = new System.Drawing.Point(368, 29);
            this.txtPlanName.Name = "txtPlanName";
            this.txtPlanName.Size = new System.Drawing.Size(144, 21);
            this.txtPlanName.TabIndex = 8;
            // 
            // txtPlanCode
            // 
            this.txtPlanCode.Location = new System.Drawing.Point(104, 29);
            this.txtPlanCode.Name = "txtPlanCode";
            this.txtPlanCode.Size = new System.Drawing.Size(144, 21);
            this.txtPlanCode.TabIndex = 7;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(704, 62);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(609, 62);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lbAuditTime
            // 
            this.lbAuditTime.Location = new System.Drawing.Point(278, 65);
            this.lbAuditTime.Name = "lbAuditTime";
            this.lbAuditTime.Size = new System.Drawing.Size(60, 14);
            this.lbAuditTime.TabIndex = 4;
            this.lbAuditTime.Text = "审核时间：";
            // 
            // lbPlanYear
            // 
            this.lbPlanYear.Location = new System.Drawing.Point(14, 65);
            this.lbPlanYear.Name = "lbPlanYear";
            this.lbPlanYear.Size = new System.Drawing.Size(84, 14);
            this.lbPlanYear.TabIndex = 3;
            this.lbPlanYear.Text = "计划采购年份：";
            // 
            // lbPurItemName
            // 
            this.lbPurItemName.Location = new System.Drawing.Point(545, 32);
            this.lbPurItemName.Name = "lbPurItemName";
            this.lbPurItemName.Size = new System.Drawing.Size(84, 14);
            this.lbPurItemName.TabIndex = 2;
            this.lbPurItemName.Text = "采购申请品目：";
            // 
            // lbPurPlanName
            // 
            this.lbPurPlanName.Location = new System.Drawing.Point(278, 32);
            this.lbPurPlanName.Name = "lbPurPlanName";
            this.lbPurPlanName.Size = new System.Drawing.Size(84, 14);
            this.lbPurPlanName.TabIndex = 1;
            this.lbPurPlanName.Text = "采购申请名称：";
            // 
            // lbPurchasePlanCode
            // 
            this.lbPurchasePlanCode.Location = new System.Drawing.Point(14, 32);
            this.lbPurchasePlanCode.Name = "lbPurchasePlanCode";
            this.lbPurchasePlanCode.Size = new System.Drawing.Size(84, 14);
            this.lbPurchasePlanCode.TabIndex = 0;
            this.lbPurchasePlanCode.Text = "采购申请编码：";
            // 
            // gcBatchProtPlanRec
            // 
            this.gcBatchProtPlanRec.Controls.Add(this.gdcPurPlanList);
            this.gcBatchProtPlanRec.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcBatchProtPlanRec.Location = new System.Drawing.Point(0, 103);
            this.gcBatchProtPlanRec.Name = "gcBatchProtPlanRec";
            this.gcBatchProtPlanRec.Size = new System.Drawing.Size(844, 268);
            this.gcBatchProtPlanRec.TabIndex = 119;
            this.gcBatchProtPlanRec.Text = "批量走协议采购申请(一级部委)审核记录表";
            // 
            // CtrlBatchAgreeSupPurPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcBatchProtPlanRec);
            this.Controls.Add(this.gcSearch);
            this.Controls.Add(this.btnReturn);
            this.Name = "CtrlBatchAgreeSupPurPlan";
            this.Size = new System.Drawing.Size(844, 417);
            this.Load += new System.EventHandler(this.CtrlBatchAgreeSupPurPlan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwBatchProtPlanRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            this.gcSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBatchProtPlanRec)).EndInit();
            this.gcBatchProtPlanRec.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwBatchProtPlanRec;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PROJECT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PLAN_PURCHASE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_TIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit view;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.GroupControl gcSearch;
        private DevExpress.XtraEditors.GroupControl gcBatchProtPlanRec;
        private DevExpress.XtraEditors.TextEdit txtPlanYear;
        private DevExpress.XtraEditors.TextEdit txtItemName;
        private DevExpress.XtraEditors.TextEdit txtPlanName;
        private DevExpress.XtraEditors.TextEdit txtPlanCode;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lbAuditTime;
        private DevExpress.XtraEditors.LabelControl lbPlanYear;
        private DevExpress.XtraEditors.LabelControl lbPurItemName;
        private DevExpress.XtraEditors.LabelControl lbPurPlanName;
        private DevExpress.XtraEditors.LabelControl lbPurchasePlanCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deEnd;
        private DevExpress.XtraEditors.DateEdit deStart;
        private string _itemCode;
        /// <summary>
        /// 采购品目Code
        /// </summary>
        public string ItemCode
        {
            get
            {
             if (_itemCode == null)
                  _itemCode = string.Empty;
                    return _itemCode;
            }
            set
            {
                _itemCode = value;
            }

        }
        private string _itemName;
        /// <summary>
        /// 采购品目名称
        /// </summary>
        public string ItemName
        {
            get
            {
                if (_itemName == null)
                    _itemName = string.Empty;
                    return _itemName;
            }
            set
            {
                _itemName = value;
            }
        }
    }
}
