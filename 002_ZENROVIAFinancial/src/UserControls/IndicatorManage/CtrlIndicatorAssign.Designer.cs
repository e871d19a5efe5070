namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    partial class CtrlIndicatorAssign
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

        private void InitializeComponent()
        {
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gdcAssign = new DevExpress.XtraGrid.GridControl();
            this.gvwAssign = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAssignTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAssignTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGoodsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProjectsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcServiceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPaymentCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.detPaymentTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.txtPaymentTerms = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtPaymentInfo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtSplitFund = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcAssign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwAssign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSplitFund)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblJEDW);
            this.groupControl2.Controls.Add(this.gdcAssign);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(844, 368);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text = "预算指标流程信息列表";
            // 
            // gdcAssign
            // 
            this.gdcAssign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcAssign.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcAssign.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcAssign.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcAssign.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcAssign.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcAssign.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcAssign.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcAssign.EmbeddedNavigator.Name = "";
            this.gdcAssign.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcAssign.Location = new System.Drawing.Point(2, 21);
            this.gdcAssign.MainView = this.gvwAssign;
            this.gdcAssign.Name = "gdcAssign";
            this.gdcAssign.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkPaymentCheck,
            this.detPaymentTime,
            this.txtPaymentTerms,
            this.txtPaymentInfo,
            this.txtSplitFund});
            this.gdcAssign.Size = new System.Drawing.Size(840, 345);
            this.gdcAssign.TabIndex = 2;
            this.gdcAssign.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwAssign});
            // 
            // gvwAssign
            // 
            this.gvwAssign.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwAssign.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcUnitName,
            this.gcAssignTime,
            this.gcAssignTotalAmount,
            this.gcGoodsType,
            this.gcProjectsType,
            this.gcServiceType,
            this.gcSign});
            this.gvwAssign.GridControl = this.gdcAssign;
            this.gvwAssign.Name = "gvwAssign";
            this.gvwAssign.OptionsCustomization.AllowColumnMoving = false;
            this.gvwAssign.OptionsCustomization.AllowFilter = false;
            this.gvwAssign.OptionsCustomization.AllowGroup = false;
            this.gvwAssign.OptionsCustomization.AllowSort = false;
            this.gvwAssign.OptionsMenu.EnableColumnMenu = false;
            this.gvwAssign.OptionsMenu.EnableFooterMenu = false;
            this.gvwAssign.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwAssign.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwAssign.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwAssign.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvwAssign.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvwAssign.OptionsView.ColumnAutoWidth = false;
            this.gvwAssign.OptionsView.ShowGroupPanel = false;
            this.gvwAssign.OptionsView.ShowIndicator = false;
            // 
            // gcUnitName
            // 
            this.gcUnitName.Caption = "分配单位";
            this.gcUnitName.FieldName = "UNIT_NAME";
            this.gcUnitName.Name = "gcUnitName";
            this.gcUnitName.OptionsColumn.AllowEdit = false;
            this.gcUnitName.OptionsColumn.AllowFocus = false;
            this.gcUnitName.Visible = true;
            this.gcUnitName.VisibleIndex = 0;
            this.gcUnitName.Width = 120;
            // 
            // gcAssignTime
            // 
            this.gcAssignTime.Caption = "分配时间";
            this.gcAssignTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcAssignTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcAssignTime.FieldName = "ASSIGN_TIME";
            this.gcAssignTime.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gcAssignTime.Name = "gcAssignTime";
            this.gcAssignTime.OptionsColumn.AllowEdit = false;
            this.gcAssignTime.OptionsColumn.AllowFocus = false;
            this.gcAssignTime.Visible = true;
            this.gcAssignTime.VisibleIndex = 1;
            this.gcAssignTime.Width = 120;
            // 
            // gcAssignTotalAmount
            // 
            this.gcAssignTotalAmount.Caption = "总金额";
            this.gcAssignTotalAmount.FieldName = "ASSIGN_TOTAL_AMOUNT";
            this.gcAssignTotalAmount.Name = "gcAssignTotalAmount";
            this.gcAssignTotalAmount.OptionsColumn.AllowEdit = false;
            this.gcAssignTotalAmount.OptionsColumn.AllowFocus = false;
            this.gcAssignTotalAmount.Visible = true;
            this.gcAssignTotalAmount.VisibleIndex = 2;
            this.gcAssignTotalAmount.Width = 120;
            // 
            // gcGoodsType
            // 
            this.gcGoodsType.Caption = "货物金额";
            this.gcGoodsType.FieldName = "GOODS_TYPE";
            this.gcGoodsType.Name = "gcGoodsType";
            this.gcGoodsType.OptionsColumn.AllowEdit = false;
            this.gcGoodsType.OptionsColumn.AllowFocus = false;
            this.gcGoodsType.Visible = true;
            this.gcGoodsType.VisibleIndex = 3;
            this.gcGoodsType.Width = 120;
            // 
            // gcProjectsType
            // 
            this.gcProjectsType.Caption = "工程金额";
            this.gcProjectsType.FieldName = "PROJECTS_TYPE";
            this.gcProjectsType.Name = "gcProjectsType";
            this.gcProjectsType.OptionsColumn.AllowEdit = false;
            this.gcProjectsType.OptionsColumn.AllowFocus = false;
            this.gcProjectsType.Visible = true;
            this.gcProjectsType.VisibleIndex = 4;
            this.gcProjectsType.Width = 120;
            // 
            // gcServiceType
            // 
            this.gcServiceType.Caption = "服务金额";
            this.gcServiceType.FieldName = "SERVICE_TYPE";
            this.gcServiceType.Name = "gcServiceType";
            this.gcServiceType.OptionsColumn.AllowEdit = false;
            this.gcServiceType.OptionsColumn.AllowFocus = false;
            this.gcServiceType.Visible = true;
            this.gcServiceType.VisibleIndex = 5;
            this.gcServiceType.Width = 120;
            // 
            // gcSign
            // 
            this.gcSign.Caption = "划分/回收";
            this.gcSign.FieldName = "SIGN";
            this.gcSign.Name = "gcSign";
            this.gcSign.OptionsColumn.AllowEdit = false;
            this.gcSign.OptionsColumn.AllowFocus = false;
            this.gcSign.Visible = true;
            this.gcSign.VisibleIndex = 6;
            this.gcSign.Width = 120;
            // 
            // chkPaymentCheck
            // 
            this.chkPaymentCheck.AutoHeight = false;
            this.chkPaymentCheck.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.chkPaymentCheck.Name = "chkPaymentCheck";
            this.chkPaymentCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // detPaymentTime
            // 
            this.detPaymentTime.AutoHeight = false;
            this.detPaymentTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPaymentTime.Name = "detPaymentTime";
            this.detPaymentTime.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // txtPaymentTerms
            // 
            this.txtPaymentTerms.AutoHeight = false;
            this.txtPaymentTerms.MaxLength = 4000;
            this.txtPaymentTerms.Name = "txtPaymentTerms";
            // 
            // txtPaymentInfo
            // 
            this.txtPaymentInfo.Appearance.Options.UseTextOptions = true;
            this.txtPaymentInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaymentInfo.AutoHeight = false;
            this.txtPaymentInfo.Mask.EditMask = "(100)|(\\d{1,2})";
            this.txtPaymentInfo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPaymentInfo.Mask.UseMaskAsDisplayFormat = true;
            this.txtPaymentInfo.MaxLength = 100;
            this.txtPaymentInfo.Name = "txtPaymentInfo";
            // 
            // txtSplitFund
            // 
            this.txtSplitFund.AutoHeight = false;
            this.txtSplitFund.Mask.EditMask = "###,###,###,##0.00";
            this.txtSplitFund.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSplitFund.Name = "txtSplitFund";
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(707, 3);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 115;
            this.lblJEDW.Text = "金额单位：";
            // 
            // CtrlIndicatorAssign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Name = "CtrlIndicatorAssign";
            this.Size = new System.Drawing.Size(844, 368);
            this.Load += new System.EventHandler(this.CtrlIndicatorAssign_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcAssign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwAssign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSplitFund)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gdcAssign;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwAssign;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPaymentCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit detPaymentTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPaymentTerms;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPaymentInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSplitFund;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAssignTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcAssignTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcGoodsType;
        private DevExpress.XtraGrid.Columns.GridColumn gcProjectsType;
        private DevExpress.XtraGrid.Columns.GridColumn gcServiceType;
        private DevExpress.XtraGrid.Columns.GridColumn gcSign;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
    }
}
