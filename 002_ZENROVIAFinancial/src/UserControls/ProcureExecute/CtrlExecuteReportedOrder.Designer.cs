namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    partial class CtrlExecuteReportedOrder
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
            this.gpcProcPlanList = new DevExpress.XtraEditors.GroupControl();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gvwItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurchaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBudgetSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgProp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSignUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAgency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrganMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrganForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHandMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSignDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgcboState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcCurrentAccessUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pnlReport = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.pnlExecuteOperator = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.detGenerationTime = new DevExpress.XtraEditors.DateEdit();
            this.txtUnitCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlExecuteStatusSearchPanel = new ZENROVIA.Financial.UserControls.ProcureExecute.CtrlExecuteStatusSearchPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gpcProcPlanList)).BeginInit();
            this.gpcProcPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReport)).BeginInit();
            this.pnlReport.SuspendLayout();
            this.pnlExecuteOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detGenerationTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detGenerationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcProcPlanList
            // 
            this.gpcProcPlanList.Controls.Add(this.lblJEDW);
            this.gpcProcPlanList.Controls.Add(this.gridControlItems);
            this.gpcProcPlanList.Controls.Add(this.pnlReport);
            this.gpcProcPlanList.Controls.Add(this.pnlExecuteOperator);
            this.gpcProcPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcProcPlanList.Location = new System.Drawing.Point(0, 205);
            this.gpcProcPlanList.Name = "gpcProcPlanList";
            this.gpcProcPlanList.Size = new System.Drawing.Size(750, 295);
            this.gpcProcPlanList.TabIndex = 1;
            this.gpcProcPlanList.Text = "采购申请执行情况列表 ";
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(630, 28);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 12;
            this.lblJEDW.Text = "金额单位：";
            // 
            // gridControlItems
            // 
            this.gridControlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControlItems.EmbeddedNavigator
            // 
            this.gridControlItems.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlItems.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlItems.EmbeddedNavigator.Name = "";
            this.gridControlItems.Location = new System.Drawing.Point(2, 51);
            this.gridControlItems.MainView = this.gvwItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.linkView,
            this.chkCheck,
            this.imgcboState});
            this.gridControlItems.Size = new System.Drawing.Size(746, 202);
            this.gridControlItems.TabIndex = 1;
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwItems});
            // 
            // gvwItems
            // 
            this.gvwItems.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwItems.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCheck,
            this.gcOrgCode,
            this.gcUnitName,
            this.gcUnitCode,
            this.gcPurchaseDate,
            this.gcSignDate,
            this.gcContractCode,
            this.gcContractName,
            this.gcContractMoney,
            this.gcBudgetSum,
            this.gcOrgProp,
            this.gcOrgGrade,
            this.gcOrgSystem,
            this.gcSignUnit,
            this.gcAgency,
            this.gcOrganMode,
            this.gcOrganForm,
            this.gcHandMan,
            this.gcEntryDate,
            this.gcMemo,
            this.gcState,
            this.gcCurrentAccessUnit,
            this.gcView});
            this.gvwItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvwItems.GridControl = this.gridControlItems;
            this.gvwItems.Name = "gvwItems";
            this.gvwItems.OptionsMenu.EnableColumnMenu = false;
            this.gvwItems.OptionsMenu.EnableFooterMenu = false;
            this.gvwItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwItems.OptionsSelection.UseIndicatorForSelection = false;
            this.gvwItems.OptionsView.ColumnAutoWidth = false;
            this.gvwItems.OptionsView.ShowGroupPanel = false;
            this.gvwItems.OptionsView.ShowIndicator = false;
            this.gvwItems.DoubleClick += new System.EventHandler(this.gvwItems_DoubleClick);
            // 
            // gcCheck
            // 
            this.gcCheck.Caption = "选择";
            this.gcCheck.ColumnEdit = this.chkCheck;
            this.gcCheck.FieldName = "_chk";
            this.gcCheck.MinWidth = 40;
            this.gcCheck.Name = "gcCheck";
            this.gcCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCheck.OptionsFilter.AllowFilter = false;
            this.gcCheck.Visible = true;
            this.gcCheck.VisibleIndex = 0;
            this.gcCheck.Width = 40;
            // 
            // chkCheck
            // 
            this.chkCheck.Appearance.Options.UseTextOptions = true;
            this.chkCheck.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkCheck.AutoHeight = false;
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gcOrgCode
            // 
            this.gcOrgCode.Caption = "单位编码";
            this.gcOrgCode.FieldName = "ORG_CODE";
            this.gcOrgCode.Name = "gcOrgCode";
            this.gcOrgCode.OptionsColumn.AllowEdit = false;
            this.gcOrgCode.OptionsColumn.ReadOnly = true;
            this.gcOrgCode.Width = 60;
            // 
            // gcUnitName
            // 
            this.gcUnitName.Caption = "采购单位名称";
            this.gcUnitName.FieldName = "UNIT_NAME";
            this.gcUnitName.MinWidth = 120;
            this.gcUnitName.Name = "gcUnitName";
            this.gcUnitName.OptionsColumn.AllowEdit = false;
            this.gcUnitName.OptionsColumn.ReadOnly = true;
            this.gcUnitName.Visible = true;
            this.gcUnitName.VisibleIndex = 1;
            this.gcUnitName.Width = 120;
            // 
            // gcUnitCode
            // 
            this.gcUnitCode.Caption = "采购委托人单位";
            this.gcUnitCode.FieldName = "PUR_UNIT_ID";
            this.gcUnitCode.Name = "gcUnitCode";
            this.gcUnitCode.OptionsColumn.AllowEdit = false;
            this.gcUnitCode.OptionsColumn.ReadOnly = true;
            this.gcUnitCode.Width = 96;
            // 
            // gcPurchaseDate
            // 
            this.gcPurchaseDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcPurchaseDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurchaseDate.Caption = "采购日期";
            this.gcPurchaseDate.FieldName = "PURCHASE_DATE";
            this.gcPurchaseDate.MinWidth = 100;
            this.gcPurchaseDate.Name = "gcPurchaseDate";
            this.gcPurchaseDate.OptionsColumn.AllowEdit = false;
            this.gcPurchaseDate.OptionsColumn.ReadOnly = true;
            this.gcPurchaseDate.Width = 100;
            // 
            // gcContractCode
            // 
            this.gcContractCode.Caption = "合同编号";
            this.gcContractCode.FieldName = "CONTRACT_CODE";
            this.gcContractCode.MinWidth = 100;
            this.gcContractCode.Name = "gcContractCode";
            this.gcContractCode.OptionsColumn.AllowEdit = false;
            this.gcContractCode.OptionsColumn.ReadOnly = true;
            this.gcContractCode.Visible = true;
            this.gcContractCode.VisibleIndex = 3;
            this.gcContractCode.Width = 100;
            // 
            // gcContractName
            // 
            this.gcContractName.Caption = "合同名称";
            this.gcContractName.FieldName = "CONTRACT_NAME";
            this.gcContractName.MinWidth = 100;
            this.gcContractName.Name = "gcContractName";
            this.gcContractName.OptionsColumn.AllowEdit = false;
            this.gcContractName.OptionsColumn.ReadOnly = true;
            this.gcContractName.Visible = true;
            this.gcContractName.VisibleIndex = 4;
            this.gcContractName.Width = 100;
            // 
            // gcContractMoney
            // 
            this.gcContractMoney.AppearanceCell.Options.UseTextOptions = true;
            this.gcContractMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcContractMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcContractMoney.Caption = "采购金额";
            this.gcContractMoney.DisplayFormat.FormatString = "f2";
            this.gcContractMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcContractMoney.FieldName = "CONTRACT_MONEY";
            this.gcContractMoney.MinWidth = 100;
            this.gcContractMoney.Name = "gcContractMoney";
            this.gcContractMoney.OptionsColumn.AllowEdit = false;
            this.gcContractMoney.OptionsColumn.ReadOnly = true;
            this.gcContractMoney.Visible = true;
            this.gcContractMoney.VisibleIndex = 5;
            this.gcContractMoney.Width = 100;
            // 
            // gcBudgetSum
            // 
            this.gcBudgetSum.Caption = "采购预算金额";
            this.gcBudgetSum.FieldName = "BUDGET_MONEY_SUM";
            this.gcBudgetSum.Name = "gcBudgetSum";
            this.gcBudgetSum.OptionsColumn.AllowEdit = false;
            this.gcBudgetSum.OptionsColumn.ReadOnly = true;
            this.gcBudgetSum.Width = 84;
            // 
            // gcOrgProp
            // 
            this.gcOrgProp.Caption = "单位性质";
            this.gcOrgProp.FieldName = "ORG_PROP";
            this.gcOrgProp.Name = "gcOrgProp";
            this.gcOrgProp.OptionsColumn.AllowEdit = false;
            this.gcOrgProp.OptionsColumn.ReadOnly = true;
            this.gcOrgProp.Width = 60;
            // 
            // gcOrgGrade
            // 
            this.gcOrgGrade.Caption = "单位级别";
            this.gcOrgGrade.FieldName = "ORG_GRADE";
            this.gcOrgGrade.Name = "gcOrgGrade";
            this.gcOrgGrade.OptionsColumn.AllowEdit = false;
            this.gcOrgGrade.OptionsColumn.ReadOnly = true;
            this.gcOrgGrade.Width = 60;
            // 
            // gcOrgSystem
            // 
            this.gcOrgSystem.Caption = "所属系统";
            this.gcOrgSystem.FieldName = "HOST_ORG";
            this.gcOrgSystem.Name = "gcOrgSystem";
            this.gcOrgSystem.OptionsColumn.AllowEdit = false;
            this.gcOrgSystem.OptionsColumn.ReadOnly = true;
            this.gcOrgSystem.Width = 60;
            // 
            // gcSignUnit
            // 
            this.gcSignUnit.Caption = "采购单位";
            this.gcSignUnit.FieldName = "SIGN_UNIT";
            this.gcSignUnit.Name = "gcSignUnit";
            this.gcSignUnit.OptionsColumn.AllowEdit = false;
            this.gcSignUnit.OptionsColumn.ReadOnly = true;
            this.gcSignUnit.Width = 60;
            // 
            // gcAgency
            // 
            this.gcAgency.Caption = "采购机构";
            this.gcAgency.FieldName = "PROCUREMENT_AGENCY";
            this.gcAgency.Name = "gcAgency";
            this.gcAgency.OptionsColumn.AllowEdit = false;
            this.gcAgency.OptionsColumn.ReadOnly = true;
            this.gcAgency.Width = 60;
            // 
            // gcOrganMode
            // 
            this.gcOrganMode.Caption = "采购方式";
            this.gcOrganMode.FieldName = "ORGAN_MODE";
            this.gcOrganMode.Name = "gcOrganMode";
            this.gcOrganMode.OptionsColumn.AllowEdit = false;
            this.gcOrganMode.OptionsColumn.ReadOnly = true;
            this.gcOrganMode.Width = 60;
            // 
            // gcOrganForm
            // 
            this.gcOrganForm.Caption = "组织形式";
            this.gcOrganForm.FieldName = "ORGAN_FORM";
            this.gcOrganForm.Name = "gcOrganForm";
            this.gcOrganForm.OptionsColumn.AllowEdit = false;
            this.gcOrganForm.OptionsColumn.ReadOnly = true;
            this.gcOrganForm.Width = 60;
            // 
            // gcHandMan
            // 
            this.gcHandMan.Caption = "经办人";
            this.gcHandMan.FieldName = "HAND_MAN";
            this.gcHandMan.Name = "gcHandMan";
            this.gcHandMan.OptionsColumn.AllowEdit = false;
            this.gcHandMan.OptionsColumn.ReadOnly = true;
            this.gcHandMan.Width = 48;
            // 
            // gcEntryDate
            // 
            this.gcEntryDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcEntryDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEntryDate.Caption = "录入日期";
            this.gcEntryDate.FieldName = "ENTRY_DATE";
            this.gcEntryDate.MinWidth = 100;
            this.gcEntryDate.Name = "gcEntryDate";
            this.gcEntryDate.OptionsColumn.AllowEdit = false;
            this.gcEntryDate.OptionsColumn.ReadOnly = true;
            this.gcEntryDate.Visible = true;
            this.gcEntryDate.VisibleIndex = 6;
            this.gcEntryDate.Width = 100;
            // 
            // gcSignDate
            // 
            this.gcSignDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcSignDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSignDate.Caption = "合同签订日期";
            this.gcSignDate.FieldName = "SIGN_DATE";
            this.gcSignDate.Name = "gcSignDate";
            this.gcSignDate.OptionsColumn.AllowEdit = false;
            this.gcSignDate.OptionsColumn.ReadOnly = true;
            this.gcSignDate.Visible = true;
            this.gcSignDate.VisibleIndex = 2;
            this.gcSignDate.Width = 100;
            // 
            // gcMemo
            // 
            this.gcMemo.Caption = "备注";
            this.gcMemo.FieldName = "PROCUREMENT_MEMO";
            this.gcMemo.Name = "gcMemo";
            this.gcMemo.OptionsColumn.AllowEdit = false;
            this.gcMemo.OptionsColumn.ReadOnly = true;
            this.gcMemo.Width = 36;
            // 
            // gcState
            // 
            this.gcState.Caption = "状态";
            this.gcState.ColumnEdit = this.imgcboState;
            this.gcState.FieldName = "RELATIONSTATE";
            this.gcState.MinWidth = 80;
            this.gcState.Name = "gcState";
            this.gcState.OptionsColumn.AllowEdit = false;
            this.gcState.Visible = true;
            this.gcState.VisibleIndex = 7;
            this.gcState.Width = 80;
            // 
            // imgcboState
            // 
            this.imgcboState.AutoHeight = false;
            this.imgcboState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboState.Name = "imgcboState";
            // 
            // gcCurrentAccessUnit
            // 
            this.gcCurrentAccessUnit.Caption = "当前处理单位";
            this.gcCurrentAccessUnit.FieldName = "CurrentAccessUnit";
            this.gcCurrentAccessUnit.MinWidth = 120;
            this.gcCurrentAccessUnit.Name = "gcCurrentAccessUnit";
            this.gcCurrentAccessUnit.OptionsColumn.AllowEdit = false;
            this.gcCurrentAccessUnit.Visible = true;
            this.gcCurrentAccessUnit.VisibleIndex = 8;
            this.gcCurrentAccessUnit.Width = 120;
            // 
            // gcView
            // 
            this.gcView.AppearanceCell.Options.UseTextOptions = true;
            this.gcView.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcView.Caption = "查看";
            this.gcView.ColumnEdit = this.linkView;
            this.gcView.MinWidth = 40;
            this.gcView.Name = "gcView";
            this.gcView.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcView.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcView.OptionsFilter.AllowFilter = false;
            this.gcView.Visible = true;
            this.gcView.VisibleIndex = 9;
            this.gcView.Width = 40;
            // 
            // linkView
            // 
            this.linkView.AutoHeight = false;
            this.linkView.Caption = "查看";
            this.linkView.Name = "linkView";
            this.linkView.NullText = "查看";
            this.linkView.SingleClick = true;
            this.linkView.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkView_OpenLink);
            // 
            // pnlReport
            // 
            this.pnlReport.Controls.Add(this.btnCancel);
            this.pnlReport.Controls.Add(this.btnReport);
            this.pnlReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlReport.Location = new System.Drawing.Point(2, 253);
            this.pnlReport.Name = "pnlReport";
            this.pnlReport.Size = new System.Drawing.Size(746, 40);
            this.pnlReport.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(666, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "返回";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnReport
            // 
            this.btnReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReport.Location = new System.Drawing.Point(585, 12);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 0;
            this.btnReport.Text = "重新上报";
            this.btnReport.Visible = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // pnlExecuteOperator
            // 
            this.pnlExecuteOperator.Controls.Add(this.btnReEdit);
            this.pnlExecuteOperator.Controls.Add(this.btnReturn);
            this.pnlExecuteOperator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExecuteOperator.Location = new System.Drawing.Point(2, 21);
            this.pnlExecuteOperator.Name = "pnlExecuteOperator";
            this.pnlExecuteOperator.Size = new System.Drawing.Size(746, 30);
            this.pnlExecuteOperator.TabIndex = 0;
            // 
            // btnReEdit
            // 
            this.btnReEdit.Location = new System.Drawing.Point(3, 3);
            this.btnReEdit.Name = "btnReEdit";
            this.btnReEdit.Size = new System.Drawing.Size(75, 23);
            this.btnReEdit.TabIndex = 0;
            this.btnReEdit.Text = "重新编辑";
            this.btnReEdit.Click += new System.EventHandler(this.btnReEdit_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Location = new System.Drawing.Point(84, 3);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 23);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.Text = "退回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.detGenerationTime);
            this.groupControl1.Controls.Add(this.txtUnitCode);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtUnitName);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtOrderCode);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 115);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(750, 90);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "采购申请执行情况单信息";
            // 
            // detGenerationTime
            // 
            this.detGenerationTime.EditValue = null;
            this.detGenerationTime.Location = new System.Drawing.Point(470, 30);
            this.detGenerationTime.Name = "detGenerationTime";
            this.detGenerationTime.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.detGenerationTime.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.detGenerationTime.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.detGenerationTime.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.detGenerationTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.detGenerationTime.Properties.ReadOnly = true;
            // 
            // detGenerationTime.Properties.VistaTimeProperties
            // 
            this.detGenerationTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detGenerationTime.Size = new System.Drawing.Size(260, 21);
            this.detGenerationTime.TabIndex = 8;
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.Location = new System.Drawing.Point(470, 57);
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtUnitCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtUnitCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtUnitCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUnitCode.Properties.ReadOnly = true;
            this.txtUnitCode.Size = new System.Drawing.Size(260, 21);
            this.txtUnitCode.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(380, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "采购单位编码：";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(110, 57);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtUnitName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtUnitName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtUnitName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUnitName.Properties.ReadOnly = true;
            this.txtUnitName.Size = new System.Drawing.Size(260, 21);
            this.txtUnitName.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "采购单位名称：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(404, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "生成时间：";
            // 
            // txtOrderCode
            // 
            this.txtOrderCode.Location = new System.Drawing.Point(110, 30);
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtOrderCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtOrderCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtOrderCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOrderCode.Properties.ReadOnly = true;
            this.txtOrderCode.Size = new System.Drawing.Size(260, 21);
            this.txtOrderCode.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "执行情况单号：";
            // 
            // ctrlExecuteStatusSearchPanel
            // 
            this.ctrlExecuteStatusSearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlExecuteStatusSearchPanel.Location = new System.Drawing.Point(0, 0);
            this.ctrlExecuteStatusSearchPanel.Name = "ctrlExecuteStatusSearchPanel";
            this.ctrlExecuteStatusSearchPanel.Size = new System.Drawing.Size(750, 115);
            this.ctrlExecuteStatusSearchPanel.TabIndex = 2;
            this.ctrlExecuteStatusSearchPanel.Search += new System.EventHandler(this.ctrlExecuteStatusSearchPanel_Search);
            // 
            // CtrlExecuteReportedOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(750, 400);
            this.Controls.Add(this.gpcProcPlanList);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ctrlExecuteStatusSearchPanel);
            this.Name = "CtrlExecuteReportedOrder";
            this.Size = new System.Drawing.Size(750, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gpcProcPlanList)).EndInit();
            this.gpcProcPlanList.ResumeLayout(false);
            this.gpcProcPlanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReport)).EndInit();
            this.pnlReport.ResumeLayout(false);
            this.pnlExecuteOperator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detGenerationTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detGenerationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcProcPlanList;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwItems;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurchaseDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractName;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcBudgetSum;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgProp;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgGrade;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgSystem;
        private DevExpress.XtraGrid.Columns.GridColumn gcSignUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcAgency;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrganMode;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrganForm;
        private DevExpress.XtraGrid.Columns.GridColumn gcHandMan;
        private DevExpress.XtraGrid.Columns.GridColumn gcEntryDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcSignDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcMemo;
        private DevExpress.XtraGrid.Columns.GridColumn gcView;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkView;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtUnitCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtUnitName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtOrderCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl pnlReport;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.FlowLayoutPanel pnlExecuteOperator;
        private DevExpress.XtraEditors.SimpleButton btnReEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboState;
        private DevExpress.XtraEditors.DateEdit detGenerationTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcCurrentAccessUnit;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private CtrlExecuteStatusSearchPanel ctrlExecuteStatusSearchPanel;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
    }
}
