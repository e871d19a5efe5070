namespace ZENROVIA.Financial.Forms.ProcurePlan
{
    partial class FrmSelAddPurPlanList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PURCHASE_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLAN_PURCHASE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_MET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORIGINAL_PURCHASE_PLAN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_PURCHASE_PLAN_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SELF_RAISED_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AGENCY_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_LOCAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PLAN_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgcboPurPlanState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.DATA_SOURCES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnlinkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurPlanState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkView)).BeginInit();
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
            this.gdcPurPlanList.Location = new System.Drawing.Point(0, 31);
            this.gdcPurPlanList.MainView = this.gridView1;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCheck,
            this.btnlinkView,
            this.imgcboPurPlanState});
            this.gdcPurPlanList.Size = new System.Drawing.Size(786, 199);
            this.gdcPurPlanList.TabIndex = 1;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gdcPurPlanList.DoubleClick += new System.EventHandler(this.gdcPurPlanList_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCheck,
            this.PURCHASE_PLAN_CODE,
            this.PUR_ITEM_NAME,
            this.PURCHASE_AMOUNT,
            this.PURCHASE_TOTAL_AMOUNT,
            this.PLAN_PURCHASE_TIME,
            this.PUR_MET,
            this.ORG_FORM,
            this.COMPILE_TIME,
            this.ORIGINAL_PURCHASE_PLAN_NAME,
            this.PRE_PURCHASE_PLAN_ID,
            this.USE_AMOUNT,
            this.SELF_RAISED_AMOUNT,
            this.ORG_CODE,
            this.UNIT_NAME,
            this.PUR_ITEM_CODE,
            this.AGENCY_NAME,
            this.IS_LOCAL,
            this.PUR_PLAN_STATE,
            this.DATA_SOURCES,
            this.gcView});
            this.gridView1.GridControl = this.gdcPurPlanList;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gcCheck
            // 
            this.gcCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCheck.Caption = "选择";
            this.gcCheck.ColumnEdit = this.chkCheck;
            this.gcCheck.FieldName = "_chk";
            this.gcCheck.Name = "gcCheck";
            this.gcCheck.OptionsColumn.AllowSize = false;
            this.gcCheck.OptionsColumn.FixedWidth = true;
            this.gcCheck.Width = 50;
            // 
            // chkCheck
            // 
            this.chkCheck.AutoHeight = false;
            this.chkCheck.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // PURCHASE_PLAN_CODE
            // 
            this.PURCHASE_PLAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_PLAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_PLAN_CODE.Caption = "追加减采购申请编码";
            this.PURCHASE_PLAN_CODE.FieldName = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.Name = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowFocus = false;
            this.PURCHASE_PLAN_CODE.OptionsColumn.ReadOnly = true;
            this.PURCHASE_PLAN_CODE.Visible = true;
            this.PURCHASE_PLAN_CODE.VisibleIndex = 0;
            this.PURCHASE_PLAN_CODE.Width = 96;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_NAME.Caption = "采购品目名称";
            this.PUR_ITEM_NAME.FieldName = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.MinWidth = 100;
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAME.OptionsColumn.AllowFocus = false;
            this.PUR_ITEM_NAME.OptionsColumn.ReadOnly = true;
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 1;
            this.PUR_ITEM_NAME.Width = 100;
            // 
            // PURCHASE_AMOUNT
            // 
            this.PURCHASE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_AMOUNT.Caption = "采购数量";
            this.PURCHASE_AMOUNT.FieldName = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.MinWidth = 100;
            this.PURCHASE_AMOUNT.Name = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_AMOUNT.OptionsColumn.AllowFocus = false;
            this.PURCHASE_AMOUNT.OptionsColumn.ReadOnly = true;
            this.PURCHASE_AMOUNT.Visible = true;
            this.PURCHASE_AMOUNT.VisibleIndex = 2;
            this.PURCHASE_AMOUNT.Width = 100;
            // 
            // PURCHASE_TOTAL_AMOUNT
            // 
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_TOTAL_AMOUNT.Caption = "采购金额";
            this.PURCHASE_TOTAL_AMOUNT.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.MinWidth = 100;
            this.PURCHASE_TOTAL_AMOUNT.Name = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.AllowFocus = false;
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.ReadOnly = true;
            this.PURCHASE_TOTAL_AMOUNT.Visible = true;
            this.PURCHASE_TOTAL_AMOUNT.VisibleIndex = 3;
            this.PURCHASE_TOTAL_AMOUNT.Width = 100;
            // 
            // PLAN_PURCHASE_TIME
            // 
            this.PLAN_PURCHASE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.PLAN_PURCHASE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PLAN_PURCHASE_TIME.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PLAN_PURCHASE_TIME.Caption = "计划采购日期";
            this.PLAN_PURCHASE_TIME.DisplayFormat.FormatString = "d";
            this.PLAN_PURCHASE_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PLAN_PURCHASE_TIME.FieldName = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.Name = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.OptionsColumn.AllowEdit = false;
            this.PLAN_PURCHASE_TIME.OptionsColumn.AllowFocus = false;
            this.PLAN_PURCHASE_TIME.OptionsColumn.ReadOnly = true;
            this.PLAN_PURCHASE_TIME.Visible = true;
            this.PLAN_PURCHASE_TIME.VisibleIndex = 4;
            this.PLAN_PURCHASE_TIME.Width = 84;
            // 
            // PUR_MET
            // 
            this.PUR_MET.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_MET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_MET.Caption = "采购方式";
            this.PUR_MET.FieldName = "PUR_MET";
            this.PUR_MET.Name = "PUR_MET";
            this.PUR_MET.OptionsColumn.AllowEdit = false;
            this.PUR_MET.OptionsColumn.AllowFocus = false;
            this.PUR_MET.OptionsColumn.ReadOnly = true;
            this.PUR_MET.Visible = true;
            this.PUR_MET.VisibleIndex = 5;
            this.PUR_MET.Width = 84;
            // 
            // ORG_FORM
            // 
            this.ORG_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_FORM.Caption = "组织形式";
            this.ORG_FORM.FieldName = "ORG_FORM";
            this.ORG_FORM.Name = "ORG_FORM";
            this.ORG_FORM.OptionsColumn.AllowEdit = false;
            this.ORG_FORM.OptionsColumn.AllowFocus = false;
            this.ORG_FORM.OptionsColumn.ReadOnly = true;
            this.ORG_FORM.Visible = true;
            this.ORG_FORM.VisibleIndex = 6;
            this.ORG_FORM.Width = 60;
            // 
            // COMPILE_TIME
            // 
            this.COMPILE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.COMPILE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.COMPILE_TIME.Caption = "填报日期";
            this.COMPILE_TIME.DisplayFormat.FormatString = "d";
            this.COMPILE_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.COMPILE_TIME.FieldName = "COMPILE_TIME";
            this.COMPILE_TIME.MinWidth = 100;
            this.COMPILE_TIME.Name = "COMPILE_TIME";
            this.COMPILE_TIME.OptionsColumn.AllowEdit = false;
            this.COMPILE_TIME.OptionsColumn.AllowFocus = false;
            this.COMPILE_TIME.OptionsColumn.ReadOnly = true;
            this.COMPILE_TIME.Visible = true;
            this.COMPILE_TIME.VisibleIndex = 7;
            this.COMPILE_TIME.Width = 100;
            // 
            // ORIGINAL_PURCHASE_PLAN_NAME
            // 
            this.ORIGINAL_PURCHASE_PLAN_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.ORIGINAL_PURCHASE_PLAN_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORIGINAL_PURCHASE_PLAN_NAME.Caption = "原采购申请名称";
            this.ORIGINAL_PURCHASE_PLAN_NAME.FieldName = "ORIGINAL_PURCHASE_PLAN_NAME";
            this.ORIGINAL_PURCHASE_PLAN_NAME.Name = "ORIGINAL_PURCHASE_PLAN_NAME";
            this.ORIGINAL_PURCHASE_PLAN_NAME.OptionsColumn.AllowEdit = false;
            this.ORIGINAL_PURCHASE_PLAN_NAME.OptionsColumn.AllowFocus = false;
            this.ORIGINAL_PURCHASE_PLAN_NAME.OptionsColumn.ReadOnly = true;
            this.ORIGINAL_PURCHASE_PLAN_NAME.Width = 96;
            // 
            // PRE_PURCHASE_PLAN_ID
            // 
            this.PRE_PURCHASE_PLAN_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.PRE_PURCHASE_PLAN_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRE_PURCHASE_PLAN_ID.Caption = "原采购申请编码";
            this.PRE_PURCHASE_PLAN_ID.FieldName = "PRE_PURCHASE_PLAN_ID";
            this.PRE_PURCHASE_PLAN_ID.MinWidth = 100;
            this.PRE_PURCHASE_PLAN_ID.Name = "PRE_PURCHASE_PLAN_ID";
            this.PRE_PURCHASE_PLAN_ID.OptionsColumn.AllowEdit = false;
            this.PRE_PURCHASE_PLAN_ID.OptionsColumn.AllowFocus = false;
            this.PRE_PURCHASE_PLAN_ID.OptionsColumn.ReadOnly = true;
            this.PRE_PURCHASE_PLAN_ID.Width = 108;
            // 
            // USE_AMOUNT
            // 
            this.USE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.USE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USE_AMOUNT.Caption = "预算资金";
            this.USE_AMOUNT.FieldName = "USE_AMOUNT";
            this.USE_AMOUNT.MinWidth = 100;
            this.USE_AMOUNT.Name = "USE_AMOUNT";
            this.USE_AMOUNT.OptionsColumn.AllowEdit = false;
            this.USE_AMOUNT.OptionsColumn.AllowFocus = false;
            this.USE_AMOUNT.OptionsColumn.ReadOnly = true;
            this.USE_AMOUNT.Width = 100;
            // 
            // SELF_RAISED_AMOUNT
            // 
            this.SELF_RAISED_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.SELF_RAISED_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SELF_RAISED_AMOUNT.Caption = "自筹资金";
            this.SELF_RAISED_AMOUNT.FieldName = "SELF_RAISED_AMOUNT";
            this.SELF_RAISED_AMOUNT.MinWidth = 100;
            this.SELF_RAISED_AMOUNT.Name = "SELF_RAISED_AMOUNT";
            this.SELF_RAISED_AMOUNT.OptionsColumn.AllowEdit = false;
            this.SELF_RAISED_AMOUNT.OptionsColumn.AllowFocus = false;
            this.SELF_RAISED_AMOUNT.OptionsColumn.ReadOnly = true;
            this.SELF_RAISED_AMOUNT.Width = 100;
            // 
            // ORG_CODE
            // 
            this.ORG_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_CODE.Caption = "采购单位编码";
            this.ORG_CODE.FieldName = "ORG_CODE";
            this.ORG_CODE.MinWidth = 100;
            this.ORG_CODE.Name = "ORG_CODE";
            this.ORG_CODE.OptionsColumn.AllowEdit = false;
            this.ORG_CODE.OptionsColumn.AllowFocus = false;
            this.ORG_CODE.OptionsColumn.ReadOnly = true;
            this.ORG_CODE.Width = 100;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.MinWidth = 100;
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.OptionsColumn.ReadOnly = true;
            this.UNIT_NAME.Width = 100;
            // 
            // PUR_ITEM_CODE
            // 
            this.PUR_ITEM_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_CODE.Caption = "品目编码";
            this.PUR_ITEM_CODE.FieldName = "PUR_ITEM_CODE";
            this.PUR_ITEM_CODE.MinWidth = 100;
            this.PUR_ITEM_CODE.Name = "PUR_ITEM_CODE";
            this.PUR_ITEM_CODE.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_CODE.OptionsColumn.AllowFocus = false;
            this.PUR_ITEM_CODE.OptionsColumn.ReadOnly = true;
            this.PUR_ITEM_CODE.Width = 100;
            // 
            // AGENCY_NAME
            // 
            this.AGENCY_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.AGENCY_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AGENCY_NAME.Caption = "代理机构";
            this.AGENCY_NAME.FieldName = "AGENCY_NAME";
            this.AGENCY_NAME.Name = "AGENCY_NAME";
            this.AGENCY_NAME.OptionsColumn.AllowEdit = false;
            this.AGENCY_NAME.OptionsColumn.AllowFocus = false;
            this.AGENCY_NAME.OptionsColumn.ReadOnly = true;
            this.AGENCY_NAME.Width = 60;
            // 
            // IS_LOCAL
            // 
            this.IS_LOCAL.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_LOCAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_LOCAL.Caption = "是否属地化";
            this.IS_LOCAL.FieldName = "IS_LOCAL";
            this.IS_LOCAL.Name = "IS_LOCAL";
            this.IS_LOCAL.OptionsColumn.AllowEdit = false;
            this.IS_LOCAL.OptionsColumn.AllowFocus = false;
            this.IS_LOCAL.OptionsColumn.ReadOnly = true;
            this.IS_LOCAL.Width = 72;
            // 
            // PUR_PLAN_STATE
            // 
            this.PUR_PLAN_STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PLAN_STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PLAN_STATE.Caption = "申请状态";
            this.PUR_PLAN_STATE.ColumnEdit = this.imgcboPurPlanState;
            this.PUR_PLAN_STATE.FieldName = "PUR_PLAN_STATE";
            this.PUR_PLAN_STATE.Name = "PUR_PLAN_STATE";
            this.PUR_PLAN_STATE.OptionsColumn.AllowEdit = false;
            this.PUR_PLAN_STATE.OptionsColumn.AllowFocus = false;
            this.PUR_PLAN_STATE.OptionsColumn.ReadOnly = true;
            this.PUR_PLAN_STATE.Width = 60;
            // 
            // imgcboPurPlanState
            // 
            this.imgcboPurPlanState.AutoHeight = false;
            this.imgcboPurPlanState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurPlanState.Name = "imgcboPurPlanState";
            // 
            // DATA_SOURCES
            // 
            this.DATA_SOURCES.AppearanceHeader.Options.UseTextOptions = true;
            this.DATA_SOURCES.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DATA_SOURCES.Caption = "数据来源";
            this.DATA_SOURCES.Name = "DATA_SOURCES";
            this.DATA_SOURCES.OptionsColumn.AllowEdit = false;
            this.DATA_SOURCES.OptionsColumn.AllowFocus = false;
            this.DATA_SOURCES.OptionsColumn.ReadOnly = true;
            // 
            // gcView
            // 
            this.gcView.AppearanceCell.Options.UseTextOptions = true;
            this.gcView.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcView.AppearanceHeader.Options.UseTextOptions = true;
            this.gcView.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcView.Caption = "操作";
            this.gcView.ColumnEdit = this.btnlinkView;
            this.gcView.Name = "gcView";
            // 
            // btnlinkView
            // 
            this.btnlinkView.AutoHeight = false;
            this.btnlinkView.Name = "btnlinkView";
            this.btnlinkView.NullText = "查看";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(786, 31);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(672, 8);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 9;
            this.lblJEDW.Text = "金额单位：";
            // 
            // FrmSelAddPurPlanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 230);
            this.Controls.Add(this.lblJEDW);
            this.Controls.Add(this.gdcPurPlanList);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelAddPurPlanList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "追加采购计划";
            this.Load += new System.EventHandler(this.FrmSelAddPurPlanList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurPlanState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCheck;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_PURCHASE_PLAN_ID;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PLAN_PURCHASE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_MET;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn ORIGINAL_PURCHASE_PLAN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn USE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SELF_RAISED_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn AGENCY_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn IS_LOCAL;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PLAN_STATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboPurPlanState;
        private DevExpress.XtraGrid.Columns.GridColumn DATA_SOURCES;
        private DevExpress.XtraGrid.Columns.GridColumn gcView;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnlinkView;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
    }
}
