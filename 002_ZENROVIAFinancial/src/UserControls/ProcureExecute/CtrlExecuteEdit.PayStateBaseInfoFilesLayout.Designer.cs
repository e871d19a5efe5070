namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    partial class CtrlExecuteEdit
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.gcResiduePlanNoBudget.OptionsColumn.ReadOnly = true;
            this.gcResiduePlanNoBudget.Visible = true;
            this.gcResiduePlanNoBudget.Width = 41;
            this.gridBand19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand19.Caption = "实际采购金额";
            this.gridBand19.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand38,
            this.gridBand40,
            this.gridBand41,
            this.gridBand44,
            this.gridBand46,
            this.gridBand45});
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.OptionsBand.AllowMove = false;
            this.gridBand19.Width = 410;
            this.gridBand38.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand38.Caption = "合计";
            this.gridBand38.Columns.Add(this.gcProjectActualPurchaseSum);
            this.gridBand38.Name = "gridBand38";
            this.gridBand38.OptionsBand.AllowMove = false;
            this.gridBand38.Width = 90;
            // 
            // gcProjectActualPurchaseSum
            // 
            this.gcProjectActualPurchaseSum.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProjectActualPurchaseSum.AppearanceCell.Options.UseBackColor = true;
            this.gcProjectActualPurchaseSum.Caption = "实际采购资金合计";
            this.gcProjectActualPurchaseSum.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectActualPurchaseSum.FieldName = "ACTUAL_PURCHASE_MONEY_SUM";
            this.gcProjectActualPurchaseSum.MinWidth = 90;
            this.gcProjectActualPurchaseSum.Name = "gcProjectActualPurchaseSum";
            this.gcProjectActualPurchaseSum.OptionsColumn.AllowEdit = false;
            this.gcProjectActualPurchaseSum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcProjectActualPurchaseSum.Visible = true;
            this.gcProjectActualPurchaseSum.Width = 90;
            // 
            // gridBand40
            // 
            this.gridBand40.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand40.Caption = "一般公共预算";
            this.gridBand40.Columns.Add(this.gcProjectGeneralBudget);
            this.gridBand40.Name = "gridBand40";
            this.gridBand40.OptionsBand.AllowMove = false;
            this.gridBand40.Width = 60;
            // 
            // gcProjectGeneralBudget
            // 
            this.gcProjectGeneralBudget.Caption = "一般预算";
            this.gcProjectGeneralBudget.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectGeneralBudget.FieldName = "GENERAL_BUDGET_MONEY";
            this.gcProjectGeneralBudget.MinWidth = 60;
            this.gcProjectGeneralBudget.Name = "gcProjectGeneralBudget";
            this.gcProjectGeneralBudget.Visible = true;
            this.gcProjectGeneralBudget.Width = 60;
            // 
            // gridBand41
            // 
            this.gridBand41.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand41.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand41.Caption = "政府性基金预算";
            this.gridBand41.Columns.Add(this.gcProjectFund);
            this.gridBand41.Name = "gridBand41";
            this.gridBand41.OptionsBand.AllowMove = false;
            this.gridBand41.Width = 60;
            // 
            // gcProjectFund
            // 
            this.gcProjectFund.Caption = "基金";
            this.gcProjectFund.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectFund.FieldName = "FUND_MONEY";
            this.gcProjectFund.MinWidth = 60;
            this.gcProjectFund.Name = "gcProjectFund";
            this.gcProjectFund.Visible = true;
            this.gcProjectFund.Width = 60;
            // 
            // gridBand44
            // 
            this.gridBand44.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand44.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand44.Caption = "其他";
            this.gridBand44.Columns.Add(this.gcProjectAccount);
            this.gridBand44.Name = "gridBand44";
            this.gridBand44.OptionsBand.AllowMove = false;
            this.gridBand44.Width = 50;
            // 
            // gcProjectAccount
            // 
            this.gcProjectAccount.Caption = "专户";
            this.gcProjectAccount.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectAccount.FieldName = "ACCOUNT_MONEY";
            this.gcProjectAccount.Name = "gcProjectAccount";
            this.gcProjectAccount.Visible = true;
            this.gcProjectAccount.Width = 50;
            // 
            // gridBand46
            // 
            this.gridBand46.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand46.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand46.Caption = "项目概算";
            this.gridBand46.Columns.Add(this.gcProjectOtherFunds);
            this.gridBand46.Name = "gridBand46";
            this.gridBand46.OptionsBand.AllowMove = false;
            this.gridBand46.Width = 60;
            // 
            // gcProjectOtherFunds
            // 
            this.gcProjectOtherFunds.Caption = "项目概算";
            this.gcProjectOtherFunds.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectOtherFunds.FieldName = "OTHER_MONEY";
            this.gcProjectOtherFunds.MinWidth = 60;
            this.gcProjectOtherFunds.Name = "gcProjectOtherFunds";
            this.gcProjectOtherFunds.Visible = true;
            this.gcProjectOtherFunds.Width = 60;
            // 
            // gridBand45
            // 
            this.gridBand45.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand45.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand45.Caption = "非财政性资金";
            this.gridBand45.Columns.Add(this.gcProjectNoBudget);
            this.gridBand45.Name = "gridBand45";
            this.gridBand45.OptionsBand.AllowMove = false;
            this.gridBand45.Width = 90;
            // 
            // gcProjectNoBudget
            // 
            this.gcProjectNoBudget.Caption = "非财政性资金";
            this.gcProjectNoBudget.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectNoBudget.FieldName = "NO_BUDGET_MONEY";
            this.gcProjectNoBudget.MinWidth = 90;
            this.gcProjectNoBudget.Name = "gcProjectNoBudget";
            this.gcProjectNoBudget.Visible = true;
            this.gcProjectNoBudget.Width = 90;
            // 
            // gridBand17
            // 
            this.gridBand17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand17.Caption = "备注";
            this.gridBand17.Columns.Add(this.gcProjectRemarks);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.OptionsBand.AllowMove = false;
            this.gridBand17.Width = 100;
            // 
            // gcProjectRemarks
            // 
            this.gcProjectRemarks.Caption = "备注";
            this.gcProjectRemarks.ColumnEdit = this.txtProjectRemarks;
            this.gcProjectRemarks.FieldName = "DEMO";
            this.gcProjectRemarks.MinWidth = 100;
            this.gcProjectRemarks.Name = "gcProjectRemarks";
            this.gcProjectRemarks.Visible = true;
            this.gcProjectRemarks.Width = 100;
            // 
            // txtProjectRemarks
            // 
            this.txtProjectRemarks.AutoHeight = false;
            this.txtProjectRemarks.MaxLength = 200;
            this.txtProjectRemarks.Name = "txtProjectRemarks";
            // 
            // linkProjectPurPlanCode
            // 
            this.linkProjectPurPlanCode.AutoHeight = false;
            this.linkProjectPurPlanCode.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkProjectPurPlanCode.Name = "linkProjectPurPlanCode";
            this.linkProjectPurPlanCode.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.linkProjectPurPlanCode.DoubleClick += new System.EventHandler(this.linkPurchasePlanCode_DoubleClick);
            // 
            // imgcboProjectPurchaseItems
            // 
            this.imgcboProjectPurchaseItems.AutoHeight = false;
            this.imgcboProjectPurchaseItems.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProjectPurchaseItems.Name = "imgcboProjectPurchaseItems";
            // 
            // pnlProjectOperation
            // 
            this.pnlProjectOperation.Controls.Add(this.btnAddProcInfo);
            this.pnlProjectOperation.Controls.Add(this.btnDeleteProcInfo);
            this.pnlProjectOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProjectOperation.Location = new System.Drawing.Point(2, 21);
            this.pnlProjectOperation.Name = "pnlProjectOperation";
            this.pnlProjectOperation.Size = new System.Drawing.Size(816, 29);
            this.pnlProjectOperation.TabIndex = 0;
            // 
            // btnAddProcInfo
            // 
            this.btnAddProcInfo.Location = new System.Drawing.Point(3, 3);
            this.btnAddProcInfo.Name = "btnAddProcInfo";
            this.btnAddProcInfo.Size = new System.Drawing.Size(40, 23);
            this.btnAddProcInfo.TabIndex = 0;
            this.btnAddProcInfo.Text = "增加";
            this.btnAddProcInfo.Click += new System.EventHandler(this.btnAddProcInfo_Click);
            // 
            // btnDeleteProcInfo
            // 
            this.btnDeleteProcInfo.Location = new System.Drawing.Point(49, 3);
            this.btnDeleteProcInfo.Name = "btnDeleteProcInfo";
            this.btnDeleteProcInfo.Size = new System.Drawing.Size(40, 23);
            this.btnDeleteProcInfo.TabIndex = 1;
            this.btnDeleteProcInfo.Text = "删除";
            this.btnDeleteProcInfo.Click += new System.EventHandler(this.btnDeleteProcInfo_Click);
            // 
            // gridBand33
            // 
            this.gridBand33.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand33.Caption = "专户";
            this.gridBand33.Name = "gridBand33";
            this.gridBand33.OptionsBand.AllowMove = false;
            this.gridBand33.Width = 75;
            // 
            // gridBand39
            // 
            this.gridBand39.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand39.Caption = "专户";
            this.gridBand39.Name = "gridBand39";
            this.gridBand39.OptionsBand.AllowMove = false;
            this.gridBand39.Width = 75;
            // 
            // gridBand21
            // 
            this.gridBand21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand21.Caption = "专户";
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.OptionsBand.AllowMove = false;
            this.gridBand21.Width = 80;
            // 
            // gpcPayState
            // 
            this.gpcPayState.Controls.Add(this.gdcPayState);
            this.gpcPayState.Controls.Add(this.pnlPayStateOperation);
            this.gpcPayState.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPayState.Location = new System.Drawing.Point(0, 327);
            this.gpcPayState.Margin = new System.Windows.Forms.Padding(0);
            this.gpcPayState.Name = "gpcPayState";
            this.gpcPayState.Size = new System.Drawing.Size(820, 200);
            this.gpcPayState.TabIndex = 2;
            this.gpcPayState.Text = "支付阶段列表";
            // 
            // gdcPayState
            // 
            this.gdcPayState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcPayState.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Name = "";
            this.gdcPayState.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcPayState.Location = new System.Drawing.Point(2, 50);
            this.gdcPayState.MainView = this.gvwPaymentPeriod;
            this.gdcPayState.Name = "gdcPayState";
            this.gdcPayState.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkPaymentCheck,
            this.detPaymentTime,
            this.txtPaymentTerms,
            this.txtPaymentInfo});
            this.gdcPayState.Size = new System.Drawing.Size(816, 148);
            this.gdcPayState.TabIndex = 0;
            this.gdcPayState.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwPaymentPeriod});
            // 
            // gvwPaymentPeriod
            // 
            this.gvwPaymentPeriod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwPaymentPeriod.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPaymentCode,
            this.gcPaymentCheck,
            this.gcPaymentTerms,
            this.gcPaymentTime,
            this.gcPaymentInfo});
            this.gvwPaymentPeriod.GridControl = this.gdcPayState;
            this.gvwPaymentPeriod.Name = "gvwPaymentPeriod";
            this.gvwPaymentPeriod.OptionsCustomization.AllowColumnMoving = false;
            this.gvwPaymentPeriod.OptionsCustomization.AllowFilter = false;
            this.gvwPaymentPeriod.OptionsCustomization.AllowGroup = false;
            this.gvwPaymentPeriod.OptionsCustomization.AllowSort = false;
            this.gvwPaymentPeriod.OptionsMenu.EnableColumnMenu = false;
            this.gvwPaymentPeriod.OptionsMenu.EnableFooterMenu = false;
            this.gvwPaymentPeriod.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwPaymentPeriod.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwPaymentPeriod.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwPaymentPeriod.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvwPaymentPeriod.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvwPaymentPeriod.OptionsView.ColumnAutoWidth = false;
            this.gvwPaymentPeriod.OptionsView.ShowGroupPanel = false;
            this.gvwPaymentPeriod.OptionsView.ShowIndicator = false;
            // 
            // gcPaymentCode
            // 
            this.gcPaymentCode.FieldName = "PAYMENT_CODE";
            this.gcPaymentCode.Name = "gcPaymentCode";
            this.gcPaymentCode.OptionsColumn.AllowEdit = false;
            this.gcPaymentCode.Width = 31;
            // 
            // gcPaymentCheck
            // 
            this.gcPaymentCheck.Caption = "选择";
            this.gcPaymentCheck.ColumnEdit = this.chkPaymentCheck;
            this.gcPaymentCheck.FieldName = "_chk";
            this.gcPaymentCheck.Name = "gcPaymentCheck";
            this.gcPaymentCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcPaymentCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPaymentCheck.OptionsFilter.AllowFilter = false;
            this.gcPaymentCheck.Visible = true;
            this.gcPaymentCheck.VisibleIndex = 0;
            this.gcPaymentCheck.Width = 40;
            // 
            // chkPaymentCheck
            // 
            this.chkPaymentCheck.AutoHeight = false;
            this.chkPaymentCheck.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.chkPaymentCheck.Name = "chkPaymentCheck";
            this.chkPaymentCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gcPaymentTerms
            // 
            this.gcPaymentTerms.AppearanceCell.Options.UseTextOptions = true;
            this.gcPaymentTerms.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcPaymentTerms.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPaymentTerms.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPaymentTerms.Caption = "付款条件 ";
            this.gcPaymentTerms.ColumnEdit = this.txtPaymentTerms;
            this.gcPaymentTerms.FieldName = "PAYMENT_CONDITION";
            this.gcPaymentTerms.MinWidth = 150;
            this.gcPaymentTerms.Name = "gcPaymentTerms";
            this.gcPaymentTerms.Visible = true;
            this.gcPaymentTerms.VisibleIndex = 1;
            this.gcPaymentTerms.Width = 150;
            // 
            // txtPaymentTerms
            // 
            this.txtPaymentTerms.AutoHeight = false;
            this.txtPaymentTerms.MaxLength = 4000;
            this.txtPaymentTerms.Name = "txtPaymentTerms";
            // 
            // gcPaymentTime
            // 
            this.gcPaymentTime.AppearanceCell.Options.UseTextOptions = true;
            this.gcPaymentTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPaymentTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPaymentTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPaymentTime.Caption = "付款时间";
            this.gcPaymentTime.ColumnEdit = this.detPaymentTime;
            this.gcPaymentTime.DisplayFormat.FormatString = "d";
            this.gcPaymentTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcPaymentTime.FieldName = "PAYMENT_DATE";
            this.gcPaymentTime.MinWidth = 120;
            this.gcPaymentTime.Name = "gcPaymentTime";
            this.gcPaymentTime.Visible = true;
            this.gcPaymentTime.VisibleIndex = 2;
            this.gcPaymentTime.Width = 120;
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
            // gcPaymentInfo
            // 
            this.gcPaymentInfo.AppearanceCell.Options.UseTextOptions = true;
            this.gcPaymentInfo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcPaymentInfo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPaymentInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPaymentInfo.Caption = "付款比例(%)";
            this.gcPaymentInfo.ColumnEdit = this.txtPaymentInfo;
            this.gcPaymentInfo.FieldName = "PAYMENT_INFORM";
            this.gcPaymentInfo.MinWidth = 100;
            this.gcPaymentInfo.Name = "gcPaymentInfo";
            this.gcPaymentInfo.Visible = true;
            this.gcPaymentInfo.VisibleIndex = 3;
            this.gcPaymentInfo.Width = 100;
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
            // pnlPayStateOperation
            // 
            this.pnlPayStateOperation.Controls.Add(this.btnAddPayStatus);
            this.pnlPayStateOperation.Controls.Add(this.btnDeletePayStatus);
            this.pnlPayStateOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPayStateOperation.Location = new System.Drawing.Point(2, 21);
            this.pnlPayStateOperation.Name = "pnlPayStateOperation";
            this.pnlPayStateOperation.Size = new System.Drawing.Size(816, 29);
            this.pnlPayStateOperation.TabIndex = 0;
            // 
            // btnAddPayStatus
            // 
            this.btnAddPayStatus.Location = new System.Drawing.Point(3, 3);
            this.btnAddPayStatus.Name = "btnAddPayStatus";
            this.btnAddPayStatus.Size = new System.Drawing.Size(40, 23);
            this.btnAddPayStatus.TabIndex = 0;
            this.btnAddPayStatus.Text = "增加";
            this.btnAddPayStatus.Click += new System.EventHandler(this.btnAddPayStatus_Click);
            // 
            // btnDeletePayStatus
            // 
            this.btnDeletePayStatus.Location = new System.Drawing.Point(49, 3);
            this.btnDeletePayStatus.Name = "btnDeletePayStatus";
            this.btnDeletePayStatus.Size = new System.Drawing.Size(40, 23);
            this.btnDeletePayStatus.TabIndex = 1;
            this.btnDeletePayStatus.Text = "删除";
            this.btnDeletePayStatus.Click += new System.EventHandler(this.btnDeletePayStatus_Click);
            // 
            // gpcBaseInfo
            // 
            this.gpcBaseInfo.Controls.Add(this.lblBaseInfoMoneyUnit);
            this.gpcBaseInfo.Controls.Add(this.popLocalArea);
            this.gpcBaseInfo.Controls.Add(this.gdcBaseInfo);
            this.gpcBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcBaseInfo.Location = new System.Drawing.Point(0, 727);
            this.gpcBaseInfo.Margin = new System.Windows.Forms.Padding(0);
            this.gpcBaseInfo.Name = "gpcBaseInfo";
            this.gpcBaseInfo.Size = new System.Drawing.Size(820, 170);
            this.gpcBaseInfo.TabIndex = 4;
            this.gpcBaseInfo.Text = "属地化信息详细列表";
            // 
            // lblBaseInfoMoneyUnit
            // 
            this.lblBaseInfoMoneyUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaseInfoMoneyUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblBaseInfoMoneyUnit.Appearance.Options.UseFont = true;
            this.lblBaseInfoMoneyUnit.Location = new System.Drawing.Point(700, 3);
            this.lblBaseInfoMoneyUnit.Name = "lblBaseInfoMoneyUnit";
            this.lblBaseInfoMoneyUnit.Size = new System.Drawing.Size(65, 14);
            this.lblBaseInfoMoneyUnit.TabIndex = 11;
            this.lblBaseInfoMoneyUnit.Text = "金额单位：";
            // 
            // popLocalArea
            // 
            this.popLocalArea.Controls.Add(this.ctrlLocalArea);
            this.popLocalArea.Location = new System.Drawing.Point(235, 40);
            this.popLocalArea.Name = "popLocalArea";
            this.popLocalArea.Size = new System.Drawing.Size(200, 180);
            this.popLocalArea.TabIndex = 22;
            // 
            // ctrlLocalArea
            // 
            this.ctrlLocalArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlLocalArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLocalArea.Location = new System.Drawing.Point(0, 0);
            this.ctrlLocalArea.MinimumSize = new System.Drawing.Size(120, 160);
            this.ctrlLocalArea.Name = "ctrlLocalArea";
            this.ctrlLocalArea.SelectAreaCode = null;
            this.ctrlLocalArea.Size = new System.Drawing.Size(200, 180);
            this.ctrlLocalArea.TabIndex = 0;
            this.ctrlLocalArea.FocusedNodeChanged += new System.Action<ZENROVIA.Financial.Model.MbAreaModel>(this.ctrlAreaLocal_FocusedNodeChanged);
            this.ctrlLocalArea.Load += new System.EventHandler(this.ctrlLocalArea_Load);
            // 
            // gdcBaseInfo
            // 
            this.gdcBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcBaseInfo.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcBaseInfo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcBaseInfo.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcBaseInfo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcBaseInfo.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcBaseInfo.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcBaseInfo.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcBaseInfo.EmbeddedNavigator.Name = "";
            this.gdcBaseInfo.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcBaseInfo.Location = new System.Drawing.Point(2, 21);
            this.gdcBaseInfo.MainView = this.gvwBaseInfo;
            this.gdcBaseInfo.Name = "gdcBaseInfo";
            this.gdcBaseInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.imgcboCity,
            this.imgcboBaseInfoPurchaseItems,
            this.popBaseCity,
            this.txtBaseNumPrice,
            this.txtBaseRemarks});
            this.gdcBaseInfo.Size = new System.Drawing.Size(816, 147);
            this.gdcBaseInfo.TabIndex = 0;
            this.gdcBaseInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwBaseInfo});
            // 
            // gvwBaseInfo
            // 
            this.gvwBaseInfo.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwBaseInfo.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwBaseInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwBaseInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBasePurchasePlanCode,
            this.gcBaseItem,
            this.gcBaseItemVersion,
            this.gcBaseMeasureUnit,
            this.gcBaseActualPaymentPlace,
            this.gcBasePayCenterPrice,
            this.gcBasePayFacePrice,
            this.gcBaseRemarks,
            this.gcBaseExecuteCode,
            this.gcBaseID});
            this.gvwBaseInfo.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 397, 216, 187);
            this.gvwBaseInfo.GridControl = this.gdcBaseInfo;
            this.gvwBaseInfo.Name = "gvwBaseInfo";
            this.gvwBaseInfo.OptionsMenu.EnableColumnMenu = false;
            this.gvwBaseInfo.OptionsMenu.EnableFooterMenu = false;
            this.gvwBaseInfo.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwBaseInfo.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwBaseInfo.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwBaseInfo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwBaseInfo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvwBaseInfo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvwBaseInfo.OptionsSelection.UseIndicatorForSelection = false;
            this.gvwBaseInfo.OptionsView.ShowGroupPanel = false;
            this.gvwBaseInfo.OptionsView.ShowIndicator = false;
            this.gvwBaseInfo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvwBaseInfo_InitNewRow);
            this.gvwBaseInfo.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvwBaseInfo_CustomColumnDisplayText);
            // 
            // gcBasePurchasePlanCode
            // 
            this.gcBasePurchasePlanCode.AppearanceCell.Options.UseTextOptions = true;
            this.gcBasePurchasePlanCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcBasePurchasePlanCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBasePurchasePlanCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcBasePurchasePlanCode.Caption = "采购申请编码";
            this.gcBasePurchasePlanCode.FieldName = "PURCHASE_PLAN_CODE";
            this.gcBasePurchasePlanCode.MinWidth = 100;
            this.gcBasePurchasePlanCode.Name = "gcBasePurchasePlanCode";
            this.gcBasePurchasePlanCode.OptionsColumn.AllowEdit = false;
            this.gcBasePurchasePlanCode.Visible = true;
            this.gcBasePurchasePlanCode.VisibleIndex = 0;
            this.gcBasePurchasePlanCode.Width = 100;
            // 
            // gcBaseItem
            // 
            this.gcBaseItem.AppearanceCell.Options.UseTextOptions = true;
            this.gcBaseItem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcBaseItem.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBaseItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcBaseItem.Caption = "品目";
            this.gcBaseItem.FieldName = "PUR_ITEM_CODE";
            this.gcBaseItem.MinWidth = 80;
            this.gcBaseItem.Name = "gcBaseItem";
            this.gcBaseItem.OptionsColumn.AllowEdit = false;
            this.gcBaseItem.Visible = true;
            this.gcBaseItem.VisibleIndex = 1;
            this.gcBaseItem.Width = 80;
            // 
            // gcBaseItemVersion
            // 
            this.gcBaseItemVersion.Caption = "品目版本";
            this.gcBaseItemVersion.FieldName = "ITEM_VERSION";
            this.gcBaseItemVersion.Name = "gcBaseItemVersion";
            // 
            // gcBaseMeasureUnit
            // 
            this.gcBaseMeasureUnit.Caption = "计量单位";
            this.gcBaseMeasureUnit.FieldName = "MEASURE_UNIT";
            this.gcBaseMeasureUnit.MinWidth = 60;
            this.gcBaseMeasureUnit.Name = "gcBaseMeasureUnit";
            this.gcBaseMeasureUnit.OptionsColumn.AllowEdit = false;
            this.gcBaseMeasureUnit.Visible = true;
            this.gcBaseMeasureUnit.VisibleIndex = 2;
            this.gcBaseMeasureUnit.Width = 60;
            // 
            // gcBaseActualPaymentPlace
            // 
            this.gcBaseActualPaymentPlace.AppearanceCell.Options.UseTextOptions = true;
            this.gcBaseActualPaymentPlace.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcBaseActualPaymentPlace.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBaseActualPaymentPlace.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcBaseActualPaymentPlace.Caption = "实际采购属地";
            this.gcBaseActualPaymentPlace.ColumnEdit = this.popBaseCity;
            this.gcBaseActualPaymentPlace.FieldName = "ACTUAL_PAYMENT_PLACE";
            this.gcBaseActualPaymentPlace.MinWidth = 90;
            this.gcBaseActualPaymentPlace.Name = "gcBaseActualPaymentPlace";
            this.gcBaseActualPaymentPlace.Visible = true;
            this.gcBaseActualPaymentPlace.VisibleIndex = 3;
            this.gcBaseActualPaymentPlace.Width = 90;
            // 
            // popBaseCity
            // 
            this.popBaseCity.AutoHeight = false;
            this.popBaseCity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popBaseCity.Name = "popBaseCity";
            this.popBaseCity.PopupControl = this.popLocalArea;
            // 
            // gcBasePayCenterPrice
            // 
            this.gcBasePayCenterPrice.Caption = "采购中心定点采购价格";
            this.gcBasePayCenterPrice.ColumnEdit = this.txtBaseNumPrice;
            this.gcBasePayCenterPrice.FieldName = "PAY_CENTER_PRICE";
            this.gcBasePayCenterPrice.MinWidth = 140;
            this.gcBasePayCenterPrice.Name = "gcBasePayCenterPrice";
            this.gcBasePayCenterPrice.Visible = true;
            this.gcBasePayCenterPrice.VisibleIndex = 4;
            this.gcBasePayCenterPrice.Width = 140;
            // 
            // txtBaseNumPrice
            // 
            this.txtBaseNumPrice.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtBaseNumPrice.AutoHeight = false;
            this.txtBaseNumPrice.Mask.EditMask = "###,###,###,##0.00";
            this.txtBaseNumPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBaseNumPrice.Mask.UseMaskAsDisplayFormat = true;
            this.txtBaseNumPrice.Name = "txtBaseNumPrice";
            this.txtBaseNumPrice.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtNum_ParseEditValue);
            // 
            // gcBasePayFacePrice
            // 
            this.gcBasePayFacePrice.Caption = "实际采购价格";
            this.gcBasePayFacePrice.ColumnEdit = this.txtBaseNumPrice;
            this.gcBasePayFacePrice.FieldName = "PAY_FACT_PRICE";
            this.gcBasePayFacePrice.MinWidth = 100;
            this.gcBasePayFacePrice.Name = "gcBasePayFacePrice";
            this.gcBasePayFacePrice.Visible = true;
            this.gcBasePayFacePrice.VisibleIndex = 5;
            this.gcBasePayFacePrice.Width = 100;
            // 
            // gcBaseRemarks
            // 
            this.gcBaseRemarks.Caption = "备注";
            this.gcBaseRemarks.ColumnEdit = this.txtBaseRemarks;
            this.gcBaseRemarks.FieldName = "DEMO";
            this.gcBaseRemarks.MinWidth = 100;
            this.gcBaseRemarks.Name = "gcBaseRemarks";
            this.gcBaseRemarks.Visible = true;
            this.gcBaseRemarks.VisibleIndex = 6;
            this.gcBaseRemarks.Width = 100;
            // 
            // txtBaseRemarks
            // 
            this.txtBaseRemarks.AutoHeight = false;
            this.txtBaseRemarks.MaxLength = 200;
            this.txtBaseRemarks.Name = "txtBaseRemarks";
            // 
            // gcBaseExecuteCode
            // 
            this.gcBaseExecuteCode.Caption = "情况列表编号";
            this.gcBaseExecuteCode.FieldName = "EXECUTE_CODE";
            this.gcBaseExecuteCode.Name = "gcBaseExecuteCode";
            this.gcBaseExecuteCode.OptionsColumn.AllowEdit = false;
            this.gcBaseExecuteCode.Width = 84;
            // 
            // gcBaseID
            // 
            this.gcBaseID.Caption = "属地化信息ID";
            this.gcBaseID.FieldName = "BASE_INFOID";
            this.gcBaseID.Name = "gcBaseID";
            this.gcBaseID.OptionsColumn.AllowEdit = false;
            this.gcBaseID.Width = 84;
            // 
            // imgcboCity
            // 
            this.imgcboCity.AutoHeight = false;
            this.imgcboCity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboCity.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("北京", "<Null>", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("上海", "<Null>", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("广州", "<Null>", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("西安", "<Null>", -1)});
            this.imgcboCity.Name = "imgcboCity";
            // 
            // imgcboBaseInfoPurchaseItems
            // 
            this.imgcboBaseInfoPurchaseItems.AutoHeight = false;
            this.imgcboBaseInfoPurchaseItems.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboBaseInfoPurchaseItems.Name = "imgcboBaseInfoPurchaseItems";
            // 
            // gpcApplyGroupList
            // 
            this.gpcApplyGroupList.Controls.Add(this.popupContainerControl8);
            this.gpcApplyGroupList.Controls.Add(this.popupContainerControl6);
            this.gpcApplyGroupList.Controls.Add(this.popupContainerControl4);
            this.gpcApplyGroupList.Controls.Add(this.gdcGroupList);
            this.gpcApplyGroupList.Controls.Add(this.popupContainerControl3);
            this.gpcApplyGroupList.Controls.Add(this.fLpButtonCtrl);
            this.gpcApplyGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcApplyGroupList.Location = new System.Drawing.Point(0, 1097);
            this.gpcApplyGroupList.Name = "gpcApplyGroupList";
            this.gpcApplyGroupList.Size = new System.Drawing.Size(820, 145);
            this.gpcApplyGroupList.TabIndex = 186;
            this.gpcApplyGroupList.Text = "合同及其附件信息";
            this.gpcApplyGroupList.Visible = false;
            // 
            // popupContainerControl8
            // 
            this.popupContainerControl8.Controls.Add(this.listBox6);
            this.popupContainerControl8.Controls.Add(this.popupContainerControl9);
            this.popupContainerControl8.Location = new System.Drawing.Point(46, 13);
            this.popupContainerControl8.Name = "popupContainerControl8";
            this.popupContainerControl8.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl8.TabIndex = 30;
            // 
            // listBox6
            // 
            this.listBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox6.FormattingEnabled = true;
            this.listBox6.ItemHeight = 12;
            this.listBox6.Location = new System.Drawing.Point(0, 0);
            this.listBox6.Name = "listBox6";
            this.listBox6.Size = new System.Drawing.Size(200, 172);
            this.listBox6.TabIndex = 0;
            this.listBox6.SelectedIndexChanged += new System.EventHandler(this.listBox6_SelectedIndexChanged);
            // 
            // popupContainerControl9
            // 
            this.popupContainerControl9.Controls.Add(this.ctrlAreaTree3);
            this.popupContainerControl9.Location = new System.Drawing.Point(109, 15);
            this.popupContainerControl9.Name = "popupContainerControl9";
            this.popupContainerControl9.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl9.TabIndex = 23;
            // 
            // ctrlAreaTree3
            // 
            this.ctrlAreaTree3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlAreaTree3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAreaTree3.Location = new System.Drawing.Point(0, 0);
            this.ctrlAreaTree3.MinimumSize = new System.Drawing.Size(120, 160);
            this.ctrlAreaTree3.Name = "ctrlAreaTree3";
            this.ctrlAreaTree3.SelectAreaCode = null;
            this.ctrlAreaTree3.Size = new System.Drawing.Size(200, 180);
            this.ctrlAreaTree3.TabIndex = 0;
            // 
            // popupContainerControl6
            // 
            this.popupContainerControl6.Controls.Add(this.listBox5);
            this.popupContainerControl6.Controls.Add(this.popupContainerControl7);
            this.popupContainerControl6.Location = new System.Drawing.Point(147, 6);
            this.popupContainerControl6.Name = "popupContainerControl6";
            this.popupContainerControl6.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl6.TabIndex = 29;
            // 
            // listBox5
            // 
            this.listBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox5.FormattingEnabled = true;
            this.listBox5.ItemHeight = 12;
            this.listBox5.Location = new System.Drawing.Point(0, 0);
            this.listBox5.Name = "listBox5";
            this.listBox5.Size = new System.Drawing.Size(200, 172);
            this.listBox5.TabIndex = 0;
            this.listBox5.SelectedIndexChanged += new System.EventHandler(this.listBox5_SelectedIndexChanged);
            // 
            // popupContainerControl7
            // 
            this.popupContainerControl7.Controls.Add(this.ctrlAreaTree2);
            this.popupContainerControl7.Location = new System.Drawing.Point(109, 15);
            this.popupContainerControl7.Name = "popupContainerControl7";
            this.popupContainerControl7.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl7.TabIndex = 23;
            // 
            // ctrlAreaTree2
            // 
            this.ctrlAreaTree2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlAreaTree2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAreaTree2.Location = new System.Drawing.Point(0, 0);
            this.ctrlAreaTree2.MinimumSize = new System.Drawing.Size(120, 160);
            this.ctrlAreaTree2.Name = "ctrlAreaTree2";
            this.ctrlAreaTree2.SelectAreaCode = null;
            this.ctrlAreaTree2.Size = new System.Drawing.Size(200, 180);
            this.ctrlAreaTree2.TabIndex = 0;
            // 
            // popupContainerControl4
            // 
            this.popupContainerControl4.Controls.Add(this.listBox4);
            this.popupContainerControl4.Controls.Add(this.popupContainerControl5);
            this.popupContainerControl4.Location = new System.Drawing.Point(550, 1);
            this.popupContainerControl4.Name = "popupContainerControl4";
            this.popupContainerControl4.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl4.TabIndex = 28;
            // 
            // listBox4
            // 
            this.listBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox4.FormattingEnabled = true;
            this.listBox4.ItemHeight = 12;
            this.listBox4.Location = new System.Drawing.Point(0, 0);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new System.Drawing.Size(200, 172);
            this.listBox4.TabIndex = 0;
            this.listBox4.SelectedIndexChanged += new System.EventHandler(this.listBox4_SelectedIndexChanged);
            // 
            // popupContainerControl5
            // 
            this.popupContainerControl5.Controls.Add(this.ctrlAreaTree1);
            this.popupContainerControl5.Location = new System.Drawing.Point(109, 15);
            this.popupContainerControl5.Name = "popupContainerControl5";
            this.popupContainerControl5.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl5.TabIndex = 23;
            // 
            // ctrlAreaTree1
            // 
            this.ctrlAreaTree1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlAreaTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAreaTree1.Location = new System.Drawing.Point(0, 0);
            this.ctrlAreaTree1.MinimumSize = new System.Drawing.Size(120, 160);
            this.ctrlAreaTree1.Name = "ctrlAreaTree1";
            this.ctrlAreaTree1.SelectAreaCode = null;
            this.ctrlAreaTree1.Size = new System.Drawing.Size(200, 180);
            this.ctrlAreaTree1.TabIndex = 0;
            // 
            // gdcGroupList
            // 
            this.gdcGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcGroupList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Name = "";
            this.gdcGroupList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcGroupList.Location = new System.Drawing.Point(2, 50);
            this.gdcGroupList.MainView = this.gdvGroupList;
            this.gdcGroupList.Name = "gdcGroupList";
            this.gdcGroupList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.btnView});
            this.gdcGroupList.Size = new System.Drawing.Size(816, 93);
            this.gdcGroupList.TabIndex = 3;
            this.gdcGroupList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvGroupList});
            // 
            // gdvGroupList
            // 
            this.gdvGroupList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvGroupList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.colChk,
            this.FILE_NAME,
            this.SUFFIX_NAME,
            this.gcview,
            this.FILE_PATH,
            this.FILE_SIZE});
            this.gdvGroupList.GridControl = this.gdcGroupList;
            this.gdvGroupList.Name = "gdvGroupList";
            this.gdvGroupList.OptionsCustomization.AllowColumnMoving = false;
            this.gdvGroupList.OptionsCustomization.AllowFilter = false;
            this.gdvGroupList.OptionsCustomization.AllowGroup = false;
            this.gdvGroupList.OptionsCustomization.AllowRowSizing = true;
            this.gdvGroupList.OptionsNavigation.AutoFocusNewRow = true;
            this.gdvGroupList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gdvGroupList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvGroupList.OptionsView.ColumnAutoWidth = false;
            this.gdvGroupList.OptionsView.ShowGroupPanel = false;
            this.gdvGroupList.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gdvGroupList_InitNewRow);
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // colChk
            // 
            this.colChk.AppearanceCell.Options.UseTextOptions = true;
            this.colChk.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChk.AppearanceHeader.Options.UseTextOptions = true;
            this.colChk.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChk.Caption = "CHK";
            this.colChk.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colChk.FieldName = "_chk";
            this.colChk.MinWidth = 50;
            this.colChk.Name = "colChk";
            this.colChk.OptionsColumn.AllowSize = false;
            this.colChk.OptionsColumn.FixedWidth = true;
            this.colChk.OptionsColumn.ShowCaption = false;
            this.colChk.Visible = true;
            this.colChk.VisibleIndex = 0;
            this.colChk.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // FILE_NAME
            // 
            this.FILE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.FILE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FILE_NAME.Caption = "文件名";
            this.FILE_NAME.FieldName = "FILE_NAME";
            this.FILE_NAME.MinWidth = 500;
            this.FILE_NAME.Name = "FILE_NAME";
            this.FILE_NAME.OptionsColumn.AllowEdit = false;
            this.FILE_NAME.OptionsColumn.AllowFocus = false;
            this.FILE_NAME.SummaryItem.FieldName = "PURCHASE_AMOUNT";
            this.FILE_NAME.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.FILE_NAME.Visible = true;
            this.FILE_NAME.VisibleIndex = 1;
            this.FILE_NAME.Width = 538;
            // 
            // SUFFIX_NAME
            // 
            this.SUFFIX_NAME.Caption = "后缀名";
            this.SUFFIX_NAME.FieldName = "SUFFIX_NAME";
            this.SUFFIX_NAME.Name = "SUFFIX_NAME";
            this.SUFFIX_NAME.Visible = true;
            this.SUFFIX_NAME.VisibleIndex = 2;
            // 
            // gcview
            // 
            this.gcview.AppearanceCell.Options.UseTextOptions = true;
            this.gcview.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcview.AppearanceHeader.Options.UseTextOptions = true;
            this.gcview.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcview.Caption = "查看";
            this.gcview.ColumnEdit = this.btnView;
            this.gcview.DisplayFormat.FormatString = "查看";
            this.gcview.MinWidth = 75;
            this.gcview.Name = "gcview";
            this.gcview.Visible = true;
            this.gcview.VisibleIndex = 3;
            this.gcview.Width = 91;
            // 
            // btnView
            // 
            this.btnView.AutoHeight = false;
            this.btnView.DisplayFormat.FormatString = "查看";
            this.btnView.Name = "btnView";
            this.btnView.NullText = "查看";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // FILE_PATH
            // 
            this.FILE_PATH.Caption = "路径";
            this.FILE_PATH.FieldName = "FILE_PATH";
            this.FILE_PATH.Name = "FILE_PATH";
            // 
            // FILE_SIZE
            // 
            this.FILE_SIZE.Caption = "附件大小";
            this.FILE_SIZE.FieldName = "FILE_SIZE";
            this.FILE_SIZE.Name = "FILE_SIZE";
            // 
            // popupContainerControl3
            // 
            this.popupContainerControl3.Controls.Add(this.listBox3);
            this.popupContainerControl3.Controls.Add(this.popSupplierArea);
            this.popupContainerControl3.Location = new System.Drawing.Point(323, 3);
            this.popupContainerControl3.Name = "popupContainerControl3";
            this.popupContainerControl3.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl3.TabIndex = 27;
            // 
            // listBox3
            // 
            this.listBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox3.FormattingEnabled = true;
            this.listBox3.ItemHeight = 12;
        }
        #endregion
    }
}
