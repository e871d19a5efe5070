namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    partial class CtrlExecuteSelectAdditionalPlan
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.detEntryDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.detEntryDateBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblReportTime = new DevExpress.XtraEditors.LabelControl();
            this.btnItemName = new ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem();
            this.lblPurItemName = new DevExpress.XtraEditors.LabelControl();
            this.lblPurUnitName = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitName = new DevExpress.XtraEditors.TextEdit();
            this.detPurTime = new ZENROVIA.Comm.DateEditEx();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblDateRegion = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOrgForm = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblOrganizationMethod = new DevExpress.XtraEditors.LabelControl();
            this.txtPurPlanCode = new DevExpress.XtraEditors.TextEdit();
            this.imgcboPurMet = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gpPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.gdcAddPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gvwAddPurPlanList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkViewPlanDetails = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcAsPurchasePlanCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurPlanName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOriginalPurPlanName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAsPurPlanCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMinPurPlanCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUseAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSelfRaisedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompileTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPlanPurTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAgencyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurMet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurPlanState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgcboPurPlanState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnlinkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDateBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPurTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPurTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPlanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurMet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).BeginInit();
            this.gpPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcAddPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwAddPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewPlanDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurPlanState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkView)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.detEntryDateEnd);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.detEntryDateBegin);
            this.groupControl1.Controls.Add(this.lblReportTime);
            this.groupControl1.Controls.Add(this.btnItemName);
            this.groupControl1.Controls.Add(this.lblPurItemName);
            this.groupControl1.Controls.Add(this.lblPurUnitName);
            this.groupControl1.Controls.Add(this.txtUnitName);
            this.groupControl1.Controls.Add(this.detPurTime);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblDateRegion);
            this.groupControl1.Controls.Add(this.imgcboOrgForm);
            this.groupControl1.Controls.Add(this.lblOrganizationMethod);
            this.groupControl1.Controls.Add(this.txtPurPlanCode);
            this.groupControl1.Controls.Add(this.imgcboPurMet);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(800, 115);
            this.groupControl1.TabIndex = 1;
            // 
            // detEntryDateEnd
            // 
            this.detEntryDateEnd.EditValue = null;
            this.detEntryDateEnd.Location = new System.Drawing.Point(260, 85);
            this.detEntryDateEnd.Name = "detEntryDateEnd";
            this.detEntryDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detEntryDateEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detEntryDateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEntryDateEnd.Size = new System.Drawing.Size(120, 21);
            this.detEntryDateEnd.TabIndex = 213;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(246, 87);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(8, 14);
            this.labelControl9.TabIndex = 212;
            this.labelControl9.Text = "--";
            // 
            // detEntryDateBegin
            // 
            this.detEntryDateBegin.EditValue = null;
            this.detEntryDateBegin.Location = new System.Drawing.Point(120, 84);
            this.detEntryDateBegin.Name = "detEntryDateBegin";
            this.detEntryDateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detEntryDateBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detEntryDateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEntryDateBegin.Size = new System.Drawing.Size(120, 21);
            this.detEntryDateBegin.TabIndex = 211;
            // 
            // lblReportTime
            // 
            this.lblReportTime.Location = new System.Drawing.Point(54, 87);
            this.lblReportTime.Name = "lblReportTime";
            this.lblReportTime.Size = new System.Drawing.Size(60, 14);
            this.lblReportTime.TabIndex = 210;
            this.lblReportTime.Text = "填报日期：";
            // 
            // btnItemName
            // 
            this.btnItemName.Location = new System.Drawing.Point(620, 30);
            this.btnItemName.Name = "btnItemName";
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.btnItemName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.btnItemName.Size = new System.Drawing.Size(150, 21);
            this.btnItemName.TabIndex = 207;
            // 
            // lblPurItemName
            // 
            this.lblPurItemName.Location = new System.Drawing.Point(554, 33);
            this.lblPurItemName.Name = "lblPurItemName";
            this.lblPurItemName.Size = new System.Drawing.Size(60, 14);
            this.lblPurItemName.TabIndex = 206;
            this.lblPurItemName.Text = "品目名称：";
            // 
            // lblPurUnitName
            // 
            this.lblPurUnitName.Location = new System.Drawing.Point(290, 33);
            this.lblPurUnitName.Name = "lblPurUnitName";
            this.lblPurUnitName.Size = new System.Drawing.Size(84, 14);
            this.lblPurUnitName.TabIndex = 209;
            this.lblPurUnitName.Text = "采购单位名称：";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(380, 30);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new System.Drawing.Size(150, 21);
            this.txtUnitName.TabIndex = 208;
            // 
            // detPurTime
            // 
            this.detPurTime.DateMode = ZENROVIA.Comm.DateEditEx.DateResultModeEnum.MonthStart;
            this.detPurTime.EditValue = null;
            this.detPurTime.Location = new System.Drawing.Point(120, 57);
            this.detPurTime.Name = "detPurTime";
            this.detPurTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPurTime.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.detPurTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detPurTime.Properties.Mask.EditMask = "yyyy-MM";
            this.detPurTime.Properties.ShowToday = false;
            this.detPurTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detPurTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.detPurTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detPurTime.Size = new System.Drawing.Size(150, 21);
            this.detPurTime.TabIndex = 205;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(695, 83);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 204;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 14);
            this.labelControl2.TabIndex = 192;
            this.labelControl2.Text = "追加采购申请编码：";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(614, 83);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 203;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblDateRegion
            // 
            this.lblDateRegion.Location = new System.Drawing.Point(30, 60);
            this.lblDateRegion.Name = "lblDateRegion";
            this.lblDateRegion.Size = new System.Drawing.Size(84, 14);
            this.lblDateRegion.TabIndex = 191;
            this.lblDateRegion.Text = "计划采购日期：";
            // 
            // imgcboOrgForm
            // 
            this.imgcboOrgForm.Location = new System.Drawing.Point(380, 57);
            this.imgcboOrgForm.Name = "imgcboOrgForm";
            this.imgcboOrgForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgForm.Properties.NullText = "全部";
            this.imgcboOrgForm.Size = new System.Drawing.Size(150, 21);
            this.imgcboOrgForm.TabIndex = 200;
            // 
            // lblOrganizationMethod
            // 
            this.lblOrganizationMethod.Location = new System.Drawing.Point(314, 60);
            this.lblOrganizationMethod.Name = "lblOrganizationMethod";
            this.lblOrganizationMethod.Size = new System.Drawing.Size(60, 14);
            this.lblOrganizationMethod.TabIndex = 199;
            this.lblOrganizationMethod.Text = "组织形式：";
            // 
            // txtPurPlanCode
            // 
            this.txtPurPlanCode.Location = new System.Drawing.Point(120, 30);
            this.txtPurPlanCode.Name = "txtPurPlanCode";
            this.txtPurPlanCode.Size = new System.Drawing.Size(150, 21);
            this.txtPurPlanCode.TabIndex = 196;
            this.txtPurPlanCode.Leave += new System.EventHandler(this.txtPurPlanCode_Leave);
            // 
            // imgcboPurMet
            // 
            this.imgcboPurMet.Location = new System.Drawing.Point(620, 57);
            this.imgcboPurMet.Name = "imgcboPurMet";
            this.imgcboPurMet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurMet.Properties.NullText = "全部";
            this.imgcboPurMet.Size = new System.Drawing.Size(150, 21);
            this.imgcboPurMet.TabIndex = 198;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(554, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 197;
            this.labelControl1.Text = "采购方式：";
            // 
            // gpPurPlanList
            // 
            this.gpPurPlanList.Controls.Add(this.lblJEDW);
            this.gpPurPlanList.Controls.Add(this.gdcAddPurPlanList);
            this.gpPurPlanList.Controls.Add(this.flowLayoutPanel2);
            this.gpPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPurPlanList.Location = new System.Drawing.Point(0, 115);
            this.gpPurPlanList.Name = "gpPurPlanList";
            this.gpPurPlanList.Size = new System.Drawing.Size(800, 285);
            this.gpPurPlanList.TabIndex = 190;
            this.gpPurPlanList.Text = "已批复追加采购申请列表";
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(680, 28);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 51;
            this.lblJEDW.Text = "金额单位：";
            // 
            // gdcAddPurPlanList
            // 
            this.gdcAddPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcAddPurPlanList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcAddPurPlanList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcAddPurPlanList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcAddPurPlanList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcAddPurPlanList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcAddPurPlanList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcAddPurPlanList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcAddPurPlanList.EmbeddedNavigator.Name = "";
            this.gdcAddPurPlanList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcAddPurPlanList.Location = new System.Drawing.Point(2, 50);
            this.gdcAddPurPlanList.MainView = this.gvwAddPurPlanList;
            this.gdcAddPurPlanList.Name = "gdcAddPurPlanList";
            this.gdcAddPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCheck,
            this.btnlinkView,
            this.imgcboPurPlanState,
            this.linkViewPlanDetails});
            this.gdcAddPurPlanList.Size = new System.Drawing.Size(796, 233);
            this.gdcAddPurPlanList.TabIndex = 49;
            this.gdcAddPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwAddPurPlanList});
            // 
            // gvwAddPurPlanList
            // 
            this.gvwAddPurPlanList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwAddPurPlanList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwAddPurPlanList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwAddPurPlanList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gcCheck,
            this.gcAsPurchasePlanCode,
            this.gcPurPlanName,
            this.gcOriginalPurPlanName,
            this.gcAsPurPlanCode,
            this.gcMinPurPlanCode,
            this.gcPurTotalAmount,
            this.gcUseAmount,
            this.gcSelfRaisedAmount,
            this.gcOrgName,
            this.gcOrgCode,
            this.gcPurItemName,
            this.gcPurItemCode,
            this.gcPurAmount,
            this.gcCompileTime,
            this.gcPlanPurTime,
            this.gridColumn11,
            this.gcOrgForm,
            this.gcAgencyName,
            this.gcPurMet,
            this.gcIsLocal,
            this.gcPurPlanState});
            this.gvwAddPurPlanList.GridControl = this.gdcAddPurPlanList;
            this.gvwAddPurPlanList.Name = "gvwAddPurPlanList";
            this.gvwAddPurPlanList.OptionsCustomization.AllowColumnMoving = false;
            this.gvwAddPurPlanList.OptionsCustomization.AllowRowSizing = true;
            this.gvwAddPurPlanList.OptionsMenu.EnableColumnMenu = false;
            this.gvwAddPurPlanList.OptionsMenu.EnableFooterMenu = false;
            this.gvwAddPurPlanList.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwAddPurPlanList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwAddPurPlanList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwAddPurPlanList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwAddPurPlanList.OptionsSelection.UseIndicatorForSelection = false;
            this.gvwAddPurPlanList.OptionsView.ColumnAutoWidth = false;
            this.gvwAddPurPlanList.OptionsView.ShowGroupPanel = false;
            this.gvwAddPurPlanList.OptionsView.ShowIndicator = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "查看";
            this.gridColumn9.ColumnEdit = this.linkViewPlanDetails;
            this.gridColumn9.DisplayFormat.FormatString = "查看";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn9.Width = 36;
            // 
            // linkViewPlanDetails
            // 
            this.linkViewPlanDetails.AutoHeight = false;
            this.linkViewPlanDetails.Caption = "查看";
            this.linkViewPlanDetails.Name = "linkViewPlanDetails";
            this.linkViewPlanDetails.NullText = "查看";
            // 
            // gcCheck
            // 
            this.gcCheck.AppearanceCell.Options.UseTextOptions = true;
            this.gcCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCheck.Caption = "选择";
            this.gcCheck.ColumnEdit = this.chkCheck;
            this.gcCheck.FieldName = "_chk";
            this.gcCheck.MinWidth = 40;
            this.gcCheck.Name = "gcCheck";
            this.gcCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcCheck.OptionsColumn.AllowSize = false;
            this.gcCheck.OptionsFilter.AllowFilter = false;
            this.gcCheck.Visible = true;
            this.gcCheck.VisibleIndex = 0;
            this.gcCheck.Width = 50;
            // 
            // chkCheck
            // 
            this.chkCheck.AutoHeight = false;
            this.chkCheck.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gcAsPurchasePlanCode
            // 
            this.gcAsPurchasePlanCode.Caption = "追加采购申请编码";
            this.gcAsPurchasePlanCode.FieldName = "AS_PURCHASE_PLAN_CODE";
            this.gcAsPurchasePlanCode.MinWidth = 150;
            this.gcAsPurchasePlanCode.Name = "gcAsPurchasePlanCode";
            this.gcAsPurchasePlanCode.OptionsColumn.AllowEdit = false;
            this.gcAsPurchasePlanCode.Visible = true;
            this.gcAsPurchasePlanCode.VisibleIndex = 1;
            this.gcAsPurchasePlanCode.Width = 150;
            // 
            // gcPurPlanName
            // 
            this.gcPurPlanName.AppearanceCell.Options.UseTextOptions = true;
            this.gcPurPlanName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurPlanName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPurPlanName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurPlanName.Caption = "追加采购申请名称";
            this.gcPurPlanName.FieldName = "PURCHASE_PLAN_NAME";
            this.gcPurPlanName.MinWidth = 100;
            this.gcPurPlanName.Name = "gcPurPlanName";
            this.gcPurPlanName.OptionsColumn.AllowEdit = false;
            this.gcPurPlanName.Width = 120;
            // 
            // gcOriginalPurPlanName
            // 
            this.gcOriginalPurPlanName.AppearanceCell.Options.UseTextOptions = true;
            this.gcOriginalPurPlanName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOriginalPurPlanName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOriginalPurPlanName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOriginalPurPlanName.Caption = "原采购申请名称";
            this.gcOriginalPurPlanName.FieldName = "ProjectName";
            this.gcOriginalPurPlanName.Name = "gcOriginalPurPlanName";
            this.gcOriginalPurPlanName.OptionsColumn.AllowEdit = false;
            this.gcOriginalPurPlanName.Width = 96;
            // 
            // gcAsPurPlanCode
            // 
            this.gcAsPurPlanCode.AppearanceCell.Options.UseTextOptions = true;
            this.gcAsPurPlanCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAsPurPlanCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAsPurPlanCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAsPurPlanCode.Caption = "采购申请编码";
            this.gcAsPurPlanCode.FieldName = "PURCHASE_PLAN_CODE";
            this.gcAsPurPlanCode.MinWidth = 100;
            this.gcAsPurPlanCode.Name = "gcAsPurPlanCode";
            this.gcAsPurPlanCode.OptionsColumn.AllowEdit = false;
            this.gcAsPurPlanCode.Width = 100;
            // 
            // gcMinPurPlanCode
            // 
            this.gcMinPurPlanCode.AppearanceCell.Options.UseTextOptions = true;
            this.gcMinPurPlanCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMinPurPlanCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMinPurPlanCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMinPurPlanCode.Caption = "部委采购申请编码";
            this.gcMinPurPlanCode.FieldName = "MIN_PUR_PLAN_CODE";
            this.gcMinPurPlanCode.Name = "gcMinPurPlanCode";
            this.gcMinPurPlanCode.OptionsColumn.AllowEdit = false;
            this.gcMinPurPlanCode.Width = 108;
            // 
            // gcPurTotalAmount
            // 
            this.gcPurTotalAmount.AppearanceCell.Options.UseTextOptions = true;
            this.gcPurTotalAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurTotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPurTotalAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurTotalAmount.Caption = "采购金额";
            this.gcPurTotalAmount.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.gcPurTotalAmount.MinWidth = 100;
            this.gcPurTotalAmount.Name = "gcPurTotalAmount";
            this.gcPurTotalAmount.OptionsColumn.AllowEdit = false;
            this.gcPurTotalAmount.Visible = true;
            this.gcPurTotalAmount.VisibleIndex = 4;
            this.gcPurTotalAmount.Width = 100;
            // 
            // gcUseAmount
            // 
            this.gcUseAmount.AppearanceCell.Options.UseTextOptions = true;
            this.gcUseAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUseAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUseAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUseAmount.Caption = "预算资金";
            this.gcUseAmount.FieldName = "USE_AMOUNT";
            this.gcUseAmount.MinWidth = 100;
            this.gcUseAmount.Name = "gcUseAmount";
            this.gcUseAmount.OptionsColumn.AllowEdit = false;
            this.gcUseAmount.Width = 100;
            // 
            // gcSelfRaisedAmount
            // 
            this.gcSelfRaisedAmount.AppearanceCell.Options.UseTextOptions = true;
            this.gcSelfRaisedAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSelfRaisedAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSelfRaisedAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSelfRaisedAmount.Caption = "自筹资金";
            this.gcSelfRaisedAmount.FieldName = "SELF_RAISED_AMOUNT";
            this.gcSelfRaisedAmount.MinWidth = 100;
            this.gcSelfRaisedAmount.Name = "gcSelfRaisedAmount";
            this.gcSelfRaisedAmount.OptionsColumn.AllowEdit = false;
            this.gcSelfRaisedAmount.Width = 100;
            // 
            // gcOrgName
            // 
            this.gcOrgName.AppearanceCell.Options.UseTextOptions = true;
            this.gcOrgName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOrgName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOrgName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOrgName.Caption = "采购单位名称";
            this.gcOrgName.FieldName = "UNIT_NAME";
            this.gcOrgName.MinWidth = 100;
            this.gcOrgName.Name = "gcOrgName";
            this.gcOrgName.OptionsColumn.AllowEdit = false;
            this.gcOrgName.Width = 100;
            // 
            // gcOrgCode
            // 
            this.gcOrgCode.AppearanceCell.Options.UseTextOptions = true;
            this.gcOrgCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOrgCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOrgCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOrgCode.Caption = "采购单位编码";
            this.gcOrgCode.FieldName = "PUR_UNIT_ID";
            this.gcOrgCode.MinWidth = 100;
            this.gcOrgCode.Name = "gcOrgCode";
            this.gcOrgCode.OptionsColumn.AllowEdit = false;
            this.gcOrgCode.Width = 100;
            // 
            // gcPurItemName
            // 
            this.gcPurItemName.AppearanceCell.Options.UseTextOptions = true;
            this.gcPurItemName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurItemName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPurItemName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurItemName.Caption = "采购品目名称";
            this.gcPurItemName.FieldName = "PUR_ITEM_NAME";
            this.gcPurItemName.MinWidth = 120;
            this.gcPurItemName.Name = "gcPurItemName";
            this.gcPurItemName.OptionsColumn.AllowEdit = false;
            this.gcPurItemName.Visible = true;
            this.gcPurItemName.VisibleIndex = 2;
            this.gcPurItemName.Width = 120;
            // 
            // gcPurItemCode
            // 
            this.gcPurItemCode.AppearanceCell.Options.UseTextOptions = true;
            this.gcPurItemCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurItemCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPurItemCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurItemCode.Caption = "品目编码";
            this.gcPurItemCode.FieldName = "PUR_ITEM_CODE";
            this.gcPurItemCode.MinWidth = 100;
            this.gcPurItemCode.Name = "gcPurItemCode";
            this.gcPurItemCode.OptionsColumn.AllowEdit = false;
            this.gcPurItemCode.Width = 100;
            // 
            // gcPurAmount
            // 
            this.gcPurAmount.AppearanceCell.Options.UseTextOptions = true;
            this.gcPurAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPurAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurAmount.Caption = "采购数量";
            this.gcPurAmount.FieldName = "PURCHASE_AMOUNT";
            this.gcPurAmount.MinWidth = 100;
            this.gcPurAmount.Name = "gcPurAmount";
            this.gcPurAmount.OptionsColumn.AllowEdit = false;
            this.gcPurAmount.Visible = true;
            this.gcPurAmount.VisibleIndex = 3;
            this.gcPurAmount.Width = 100;
            // 
            // gcCompileTime
            // 
            this.gcCompileTime.AppearanceCell.Options.UseTextOptions = true;
            this.gcCompileTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCompileTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCompileTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCompileTime.Caption = "填报日期";
            this.gcCompileTime.DisplayFormat.FormatString = "d";
            this.gcCompileTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcCompileTime.FieldName = "COMPILE_TIME";
            this.gcCompileTime.MinWidth = 100;
            this.gcCompileTime.Name = "gcCompileTime";
            this.gcCompileTime.OptionsColumn.AllowEdit = false;
            this.gcCompileTime.Visible = true;
            this.gcCompileTime.VisibleIndex = 8;
            this.gcCompileTime.Width = 100;
            // 
            // gcPlanPurTime
            // 
            this.gcPlanPurTime.AppearanceCell.Options.UseTextOptions = true;
            this.gcPlanPurTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPlanPurTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPlanPurTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPlanPurTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcPlanPurTime.Caption = "计划采购日期";
            this.gcPlanPurTime.DisplayFormat.FormatString = "d";
            this.gcPlanPurTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcPlanPurTime.FieldName = "PLAN_PURCHASE_TIME";
            this.gcPlanPurTime.MinWidth = 120;
            this.gcPlanPurTime.Name = "gcPlanPurTime";
            this.gcPlanPurTime.OptionsColumn.AllowEdit = false;
            this.gcPlanPurTime.Visible = true;
            this.gcPlanPurTime.VisibleIndex = 5;
            this.gcPlanPurTime.Width = 120;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "采购实施形式";
            this.gridColumn11.FieldName = "PUR_FORM";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Width = 84;
            // 
            // gcOrgForm
            // 
            this.gcOrgForm.AppearanceCell.Options.UseTextOptions = true;
            this.gcOrgForm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOrgForm.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOrgForm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOrgForm.Caption = "组织形式";
            this.gcOrgForm.FieldName = "ORG_FORM";
            this.gcOrgForm.MinWidth = 100;
            this.gcOrgForm.Name = "gcOrgForm";
            this.gcOrgForm.OptionsColumn.AllowEdit = false;
            this.gcOrgForm.Visible = true;
            this.gcOrgForm.VisibleIndex = 7;
            this.gcOrgForm.Width = 100;
            // 
            // gcAgencyName
            // 
            this.gcAgencyName.AppearanceCell.Options.UseTextOptions = true;
            this.gcAgencyName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAgencyName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAgencyName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAgencyName.Caption = "代理机构";
            this.gcAgencyName.FieldName = "AGENCY_NAME";
            this.gcAgencyName.Name = "gcAgencyName";
            this.gcAgencyName.OptionsColumn.AllowEdit = false;
            this.gcAgencyName.Width = 60;
            // 
            // gcPurMet
            // 
            this.gcPurMet.AppearanceCell.Options.UseTextOptions = true;
            this.gcPurMet.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurMet.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPurMet.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurMet.Caption = "采购方式";
            this.gcPurMet.FieldName = "PUR_MET";
            this.gcPurMet.MinWidth = 100;
            this.gcPurMet.Name = "gcPurMet";
            this.gcPurMet.OptionsColumn.AllowEdit = false;
            this.gcPurMet.Visible = true;
            this.gcPurMet.VisibleIndex = 6;
            this.gcPurMet.Width = 100;
            // 
            // gcIsLocal
            // 
            this.gcIsLocal.AppearanceCell.Options.UseTextOptions = true;
            this.gcIsLocal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIsLocal.AppearanceHeader.Options.UseTextOptions = true;
            this.gcIsLocal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIsLocal.Caption = "是否属地化";
            this.gcIsLocal.FieldName = "IS_LOCAL";
            this.gcIsLocal.Name = "gcIsLocal";
            this.gcIsLocal.OptionsColumn.AllowEdit = false;
            this.gcIsLocal.Width = 72;
            // 
            // gcPurPlanState
            // 
            this.gcPurPlanState.AppearanceCell.Options.UseTextOptions = true;
            this.gcPurPlanState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurPlanState.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPurPlanState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurPlanState.Caption = "申请状态";
            this.gcPurPlanState.ColumnEdit = this.imgcboPurPlanState;
            this.gcPurPlanState.FieldName = "PUR_PLAN_STATE";
            this.gcPurPlanState.Name = "gcPurPlanState";
            this.gcPurPlanState.OptionsColumn.AllowEdit = false;
            this.gcPurPlanState.Width = 60;
            // 
            // imgcboPurPlanState
            // 
            this.imgcboPurPlanState.AutoHeight = false;
            this.imgcboPurPlanState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurPlanState.Name = "imgcboPurPlanState";
            // 
            // btnlinkView
            // 
            this.btnlinkView.AutoHeight = false;
            this.btnlinkView.Name = "btnlinkView";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnOK);
            this.flowLayoutPanel2.Controls.Add(this.btnCancel);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(796, 29);
            this.flowLayoutPanel2.TabIndex = 50;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(50, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(59, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(50, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CtrlExecuteSelectAdditionalPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpPurPlanList);
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlExecuteSelectAdditionalPlan";
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDateBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPurTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPurTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPlanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurMet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).EndInit();
            this.gpPurPlanList.ResumeLayout(false);
            this.gpPurPlanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcAddPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwAddPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewPlanDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurPlanState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkView)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lblDateRegion;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgForm;
        private DevExpress.XtraEditors.LabelControl lblOrganizationMethod;
        private DevExpress.XtraEditors.TextEdit txtPurPlanCode;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurMet;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gpPurPlanList;
        private DevExpress.XtraGrid.GridControl gdcAddPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwAddPurPlanList;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gcAsPurchasePlanCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurPlanName;
        private DevExpress.XtraGrid.Columns.GridColumn gcOriginalPurPlanName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAsPurPlanCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcMinPurPlanCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcUseAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcSelfRaisedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurItemName;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompileTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcPlanPurTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgForm;
        private DevExpress.XtraGrid.Columns.GridColumn gcAgencyName;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurMet;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsLocal;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurPlanState;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboPurPlanState;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkViewPlanDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnlinkView;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private ZENROVIA.Comm.DateEditEx detPurTime;
        private BaseDataManage.General.ButtonEditPurItem btnItemName;
        private DevExpress.XtraEditors.LabelControl lblPurItemName;
        private DevExpress.XtraEditors.LabelControl lblPurUnitName;
        private DevExpress.XtraEditors.TextEdit txtUnitName;
        private DevExpress.XtraEditors.DateEdit detEntryDateEnd;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit detEntryDateBegin;
        private DevExpress.XtraEditors.LabelControl lblReportTime;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
    }
}
