namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    partial class CtrlExecuteEditing
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            this.gcSignDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBudgetSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgProp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSingUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAgency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrganMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrganForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHandMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnWaitReport = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlExecuteSearchPanel = new CtrlExecuteSearchPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gpcProcPlanList)).BeginInit();
            this.gpcProcPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpcProcPlanList
            // 
            this.gpcProcPlanList.Controls.Add(this.lblJEDW);
            this.gpcProcPlanList.Controls.Add(this.gridControlItems);
            this.gpcProcPlanList.Controls.Add(this.flowLayoutPanel1);
            this.gpcProcPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcProcPlanList.Location = new System.Drawing.Point(0, 121);
            this.gpcProcPlanList.Name = "gpcProcPlanList";
            this.gpcProcPlanList.Size = new System.Drawing.Size(750, 279);
            this.gpcProcPlanList.TabIndex = 1;
            this.gpcProcPlanList.Text = "采购申请执行情况列表 ";
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(630, 28);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 10;
            this.lblJEDW.Text = "金额单位：";
            // 
            // gridControlItems
            // 
            this.gridControlItems.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlItems.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlItems.EmbeddedNavigator.Name = "";
            this.gridControlItems.Location = new System.Drawing.Point(2, 51);
            this.gridControlItems.MainView = this.gvwItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCheck,
            this.linkView});
            this.gridControlItems.Size = new System.Drawing.Size(746, 226);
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
            this.gcSingUnit,
            this.gcAgency,
            this.gcOrganMode,
            this.gcOrganForm,
            this.gcHandMan,
            this.gcEntryDate,
            this.gcMemo,
            this.gcView});
            this.gvwItems.GridControl = this.gridControlItems;
            this.gvwItems.Name = "gvwItems";
            this.gvwItems.OptionsCustomization.AllowColumnMoving = false;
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
            this.gcCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCheck.OptionsFilter.AllowFilter = false;
            this.gcCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gcCheck.Visible = true;
            this.gcCheck.VisibleIndex = 0;
            this.gcCheck.Width = 40;
            // 
            // chkCheck
            // 
            this.chkCheck.AutoHeight = false;
            this.chkCheck.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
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
            this.gcBudgetSum.AppearanceCell.Options.UseTextOptions = true;
            this.gcBudgetSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcBudgetSum.Caption = "采购预算金额";
            this.gcBudgetSum.FieldName = "BUDGET_MONEY_SUM";
            this.gcBudgetSum.MinWidth = 100;
            this.gcBudgetSum.Name = "gcBudgetSum";
            this.gcBudgetSum.OptionsColumn.AllowEdit = false;
            this.gcBudgetSum.OptionsColumn.ReadOnly = true;
            this.gcBudgetSum.Width = 100;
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
            // gcSingUnit
            // 
            this.gcSingUnit.Caption = "采购单位";
            this.gcSingUnit.FieldName = "SIGN_UNIT";
            this.gcSingUnit.Name = "gcSingUnit";
            this.gcSingUnit.OptionsColumn.AllowEdit = false;
            this.gcSingUnit.OptionsColumn.ReadOnly = true;
            this.gcSingUnit.Width = 60;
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
            // gcMemo
            // 
            this.gcMemo.Caption = "备注";
            this.gcMemo.FieldName = "PROCUREMENT_MEMO";
            this.gcMemo.Name = "gcMemo";
            this.gcMemo.OptionsColumn.AllowEdit = false;
            this.gcMemo.OptionsColumn.ReadOnly = true;
            this.gcMemo.Width = 36;
            // 
            // gcView
            // 
            this.gcView.AppearanceCell.Options.UseTextOptions = true;
            this.gcView.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcView.Caption = "查看";
            this.gcView.ColumnEdit = this.linkView;
            this.gcView.MinWidth = 40;
            this.gcView.Name = "gcView";
            this.gcView.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcView.OptionsFilter.AllowFilter = false;
            this.gcView.Width = 40;
            // 
            // linkView
            // 
            this.linkView.Appearance.Options.UseTextOptions = true;
            this.linkView.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkView.AutoHeight = false;
            this.linkView.Caption = "查看";
            this.linkView.Name = "linkView";
            this.linkView.NullText = "查看";
            this.linkView.SingleClick = true;
            this.linkView.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkView_OpenLink);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnDel);
            this.flowLayoutPanel1.Controls.Add(this.btnWaitReport);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(746, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(84, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(165, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnWaitReport
            // 
            this.btnWaitReport.Location = new System.Drawing.Point(246, 3);
            this.btnWaitReport.Name = "btnWaitReport";
            this.btnWaitReport.Size = new System.Drawing.Size(75, 23);
            this.btnWaitReport.TabIndex = 3;
            this.btnWaitReport.Text = "待上报";
            this.btnWaitReport.Click += new System.EventHandler(this.btnWaitReport_Click);
            // 
            // ctrlExecuteSearchPanel
            // 
            this.ctrlExecuteSearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlExecuteSearchPanel.Location = new System.Drawing.Point(0, 0);
            this.ctrlExecuteSearchPanel.Name = "ctrlExecuteSearchPanel";
            this.ctrlExecuteSearchPanel.Size = new System.Drawing.Size(750, 121);
            this.ctrlExecuteSearchPanel.TabIndex = 17;
            this.ctrlExecuteSearchPanel.Search += new System.EventHandler(this.ctrlExecuteSearchPanel_Search);
            // 
            // CtrlExecuteEditing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(750, 300);
            this.Controls.Add(this.gpcProcPlanList);
            this.Controls.Add(this.ctrlExecuteSearchPanel);
            this.Name = "CtrlExecuteEditing";
            this.Size = new System.Drawing.Size(750, 400);
            ((System.ComponentModel.ISupportInitialize)(this.gpcProcPlanList)).EndInit();
            this.gpcProcPlanList.ResumeLayout(false);
            this.gpcProcPlanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcProcPlanList;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwItems;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitCode;
        private DevExpress.XtraEditors.SimpleButton btnWaitReport;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurchaseDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractName;
        private DevExpress.XtraGrid.Columns.GridColumn gcBudgetSum;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgProp;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgGrade;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgSystem;
        private DevExpress.XtraGrid.Columns.GridColumn gcSingUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcAgency;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrganMode;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrganForm;
        private DevExpress.XtraGrid.Columns.GridColumn gcHandMan;
        private DevExpress.XtraGrid.Columns.GridColumn gcMemo;
        private DevExpress.XtraGrid.Columns.GridColumn gcEntryDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcSignDate;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractMoney;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn gcView;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkView;
        private CtrlExecuteSearchPanel ctrlExecuteSearchPanel;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
    }
}
