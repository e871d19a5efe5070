namespace ZENROVIA.Financial.UserControls.ProcurePlan.Ministrys
{
    partial class CtrlPlanDetailSupply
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.gpPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnListUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSupply = new DevExpress.XtraEditors.SimpleButton();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SelectedItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PlanCheckRecords = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PUR_PLAN_PRO_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnlinkViewAudit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.PURCHASE_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SELF_RAISED_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_UNIT_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLAN_PURCHASE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INDEX_FILE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FUNCTION_SUBJECT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PRO_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PAY_KIND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUDGET_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_MET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_LOCAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PLAN_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).BeginInit();
            this.gpPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanCheckRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkViewAudit)).BeginInit();
            this.SuspendLayout();
            // 
            // gpPurPlanList
            // 
            this.gpPurPlanList.Controls.Add(this.btnOK);
            this.gpPurPlanList.Controls.Add(this.btnListUpdate);
            this.gpPurPlanList.Controls.Add(this.btnReturn);
            this.gpPurPlanList.Controls.Add(this.btnDel);
            this.gpPurPlanList.Controls.Add(this.btnSupply);
            this.gpPurPlanList.Controls.Add(this.gdcPurPlanList);
            this.gpPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPurPlanList.Location = new System.Drawing.Point(0, 0);
            this.gpPurPlanList.Name = "gpPurPlanList";
            this.gpPurPlanList.Size = new System.Drawing.Size(673, 456);
            this.gpPurPlanList.TabIndex = 14;
            this.gpPurPlanList.Text = "明细采购申请列表 ";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(245, 24);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnListUpdate
            // 
            this.btnListUpdate.Location = new System.Drawing.Point(83, 24);
            this.btnListUpdate.Name = "btnListUpdate";
            this.btnListUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnListUpdate.TabIndex = 40;
            this.btnListUpdate.Text = "修改";
            this.btnListUpdate.Click += new System.EventHandler(this.btnListUpdate_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(326, 24);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 23);
            this.btnReturn.TabIndex = 39;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(164, 24);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 39;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSupply
            // 
            this.btnSupply.Location = new System.Drawing.Point(2, 24);
            this.btnSupply.Name = "btnSupply";
            this.btnSupply.Size = new System.Drawing.Size(75, 23);
            this.btnSupply.TabIndex = 37;
            this.btnSupply.Text = "补充";
            this.btnSupply.Click += new System.EventHandler(this.btnSupply_Click);
            // 
            // gdcPurPlanList
            // 
            this.gdcPurPlanList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Name = "";
            this.gdcPurPlanList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcPurPlanList.Location = new System.Drawing.Point(2, 53);
            this.gdcPurPlanList.MainView = this.gridView1;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.PlanCheckRecords,
            this.btnlinkViewAudit});
            this.gdcPurPlanList.Size = new System.Drawing.Size(671, 403);
            this.gdcPurPlanList.TabIndex = 0;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SelectedItems,
            this.PUR_PLAN_PRO_NAME,
            this.PURCHASE_PLAN_CODE,
            this.PURCHASE_TOTAL_AMOUNT,
            this.USE_AMOUNT,
            this.SELF_RAISED_AMOUNT,
            this.UNIT_NAME,
            this.PUR_UNIT_ID,
            this.PUR_ITEM_NAME,
            this.PUR_ITEM_CODE,
            this.PURCHASE_AMOUNT,
            this.COMPILE_TIME,
            this.PLAN_PURCHASE_TIME,
            this.INDEX_FILE_CODE,
            this.FUNCTION_SUBJECT,
            this.PUR_PRO_NAME,
            this.PUR_PRO,
            this.PAY_KIND,
            this.BUDGET_TYPE,
            this.ORG_FORM,
            this.ORG_NAME,
            this.PUR_MET,
            this.IS_LOCAL,
            this.PUR_PLAN_STATE});
            this.gridView1.GridControl = this.gdcPurPlanList;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // SelectedItems
            // 
            this.SelectedItems.AppearanceCell.Options.UseTextOptions = true;
            this.SelectedItems.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SelectedItems.ColumnEdit = this.PlanCheckRecords;
            this.SelectedItems.Name = "SelectedItems";
            this.SelectedItems.OptionsColumn.AllowSize = false;
            this.SelectedItems.OptionsColumn.FixedWidth = true;
            this.SelectedItems.OptionsColumn.ShowCaption = false;
            this.SelectedItems.Visible = true;
            this.SelectedItems.VisibleIndex = 0;
            this.SelectedItems.Width = 50;
            // 
            // PlanCheckRecords
            // 
            this.PlanCheckRecords.AutoHeight = false;
            this.PlanCheckRecords.Name = "PlanCheckRecords";
            this.PlanCheckRecords.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // PUR_PLAN_PRO_NAME
            // 
            this.PUR_PLAN_PRO_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PLAN_PRO_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PLAN_PRO_NAME.Caption = "采购申请项目名称";
            this.PUR_PLAN_PRO_NAME.MinWidth = 100;
            this.PUR_PLAN_PRO_NAME.Name = "PUR_PLAN_PRO_NAME";
            this.PUR_PLAN_PRO_NAME.Visible = true;
            this.PUR_PLAN_PRO_NAME.VisibleIndex = 1;
            this.PUR_PLAN_PRO_NAME.Width = 100;
            // 
            // PURCHASE_PLAN_CODE
            // 
            this.PURCHASE_PLAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_PLAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_PLAN_CODE.Caption = "采购申请编码";
            this.PURCHASE_PLAN_CODE.ColumnEdit = this.btnlinkViewAudit;
            this.PURCHASE_PLAN_CODE.MinWidth = 100;
            this.PURCHASE_PLAN_CODE.Name = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.Visible = true;
            this.PURCHASE_PLAN_CODE.VisibleIndex = 2;
            this.PURCHASE_PLAN_CODE.Width = 179;
            // 
            // btnlinkViewAudit
            // 
            this.btnlinkViewAudit.AutoHeight = false;
            this.btnlinkViewAudit.Name = "btnlinkViewAudit";
            this.btnlinkViewAudit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.btnlinkViewAudit_OpenLink);
            // 
            // PURCHASE_TOTAL_AMOUNT
            // 
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_TOTAL_AMOUNT.Caption = "采购总金额(万元)";
            this.PURCHASE_TOTAL_AMOUNT.MinWidth = 100;
            this.PURCHASE_TOTAL_AMOUNT.Name = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.Visible = true;
            this.PURCHASE_TOTAL_AMOUNT.VisibleIndex = 4;
            this.PURCHASE_TOTAL_AMOUNT.Width = 100;
            // 
            // USE_AMOUNT
            // 
            this.USE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.USE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USE_AMOUNT.Caption = "预算资金(万元)";
            this.USE_AMOUNT.MinWidth = 100;
            this.USE_AMOUNT.Name = "USE_AMOUNT";
            this.USE_AMOUNT.Visible = true;
            this.USE_AMOUNT.VisibleIndex = 5;
            this.USE_AMOUNT.Width = 100;
            // 
            // SELF_RAISED_AMOUNT
            // 
            this.SELF_RAISED_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.SELF_RAISED_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SELF_RAISED_AMOUNT.Caption = "自筹资金(万元)";
            this.SELF_RAISED_AMOUNT.MinWidth = 100;
            this.SELF_RAISED_AMOUNT.Name = "SELF_RAISED_AMOUNT";
            this.SELF_RAISED_AMOUNT.Visible = true;
            this.SELF_RAISED_AMOUNT.VisibleIndex = 6;
            this.SELF_RAISED_AMOUNT.Width = 101;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.MinWidth = 100;
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 7;
            this.UNIT_NAME.Width = 101;
            // 
            // PUR_UNIT_ID
            // 
            this.PUR_UNIT_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_UNIT_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_UNIT_ID.Caption = "采购单位编码";
            this.PUR_UNIT_ID.MinWidth = 100;
            this.PUR_UNIT_ID.Name = "PUR_UNIT_ID";
            this.PUR_UNIT_ID.Visible = true;
            this.PUR_UNIT_ID.VisibleIndex = 8;
            this.PUR_UNIT_ID.Width = 100;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_NAME.Caption = "品目名称";
            this.PUR_ITEM_NAME.MinWidth = 100;
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 3;
            this.PUR_ITEM_NAME.Width = 114;
            // 
            // PUR_ITEM_CODE
            // 
            this.PUR_ITEM_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_CODE.Caption = "品目编码";
            this.PUR_ITEM_CODE.MinWidth = 100;
            this.PUR_ITEM_CODE.Name = "PUR_ITEM_CODE";
            this.PUR_ITEM_CODE.Visible = true;
            this.PUR_ITEM_CODE.VisibleIndex = 9;
            this.PUR_ITEM_CODE.Width = 100;
            // 
            // PURCHASE_AMOUNT
            // 
            this.PURCHASE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_AMOUNT.Caption = "采购数量";
            this.PURCHASE_AMOUNT.MinWidth = 100;
            this.PURCHASE_AMOUNT.Name = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.Visible = true;
            this.PURCHASE_AMOUNT.VisibleIndex = 10;
            this.PURCHASE_AMOUNT.Width = 100;
            // 
            // COMPILE_TIME
            // 
            this.COMPILE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.COMPILE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.COMPILE_TIME.Caption = "填报日期";
            this.COMPILE_TIME.MinWidth = 100;
            this.COMPILE_TIME.Name = "COMPILE_TIME";
            this.COMPILE_TIME.Visible = true;
            this.COMPILE_TIME.VisibleIndex = 11;
            this.COMPILE_TIME.Width = 100;
            // 
            // PLAN_PURCHASE_TIME
            // 
            this.PLAN_PURCHASE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.PLAN_PURCHASE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PLAN_PURCHASE_TIME.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PLAN_PURCHASE_TIME.Caption = "计划采购日期";
            this.PLAN_PURCHASE_TIME.Name = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.Visible = true;
            this.PLAN_PURCHASE_TIME.VisibleIndex = 12;
            this.PLAN_PURCHASE_TIME.Width = 98;
            // 
            // INDEX_FILE_CODE
            // 
            this.INDEX_FILE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.INDEX_FILE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INDEX_FILE_CODE.Caption = "指标文号";
            this.INDEX_FILE_CODE.MinWidth = 10;
            this.INDEX_FILE_CODE.Name = "INDEX_FILE_CODE";
            this.INDEX_FILE_CODE.Visible = true;
            this.INDEX_FILE_CODE.VisibleIndex = 13;
            this.INDEX_FILE_CODE.Width = 101;
            // 
            // FUNCTION_SUBJECT
            // 
            this.FUNCTION_SUBJECT.AppearanceHeader.Options.UseTextOptions = true;
            this.FUNCTION_SUBJECT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FUNCTION_SUBJECT.Caption = "功能科目编码";
            this.FUNCTION_SUBJECT.Name = "FUNCTION_SUBJECT";
            this.FUNCTION_SUBJECT.Visible = true;
            this.FUNCTION_SUBJECT.VisibleIndex = 14;
            this.FUNCTION_SUBJECT.Width = 70;
            // 
            // PUR_PRO_NAME
            // 
            this.PUR_PRO_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PRO_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PRO_NAME.Caption = "预算项目名称";
            this.PUR_PRO_NAME.Name = "PUR_PRO_NAME";
            this.PUR_PRO_NAME.Visible = true;
            this.PUR_PRO_NAME.VisibleIndex = 15;
            this.PUR_PRO_NAME.Width = 98;
            // 
            // PUR_PRO
            // 
            this.PUR_PRO.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PRO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PRO.Caption = "预算项目编码";
            this.PUR_PRO.Name = "PUR_PRO";
            this.PUR_PRO.Visible = true;
            this.PUR_PRO.VisibleIndex = 16;
            this.PUR_PRO.Width = 58;
            // 
            // PAY_KIND
            // 
            this.PAY_KIND.AppearanceHeader.Options.UseTextOptions = true;
            this.PAY_KIND.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PAY_KIND.Caption = "预算支出类型";
            this.PAY_KIND.Name = "PAY_KIND";
            this.PAY_KIND.Visible = true;
            this.PAY_KIND.VisibleIndex = 17;
            this.PAY_KIND.Width = 214;
            // 
            // BUDGET_TYPE
            // 
            this.BUDGET_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.BUDGET_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUDGET_TYPE.Caption = "预算指标类型";
            this.BUDGET_TYPE.Name = "BUDGET_TYPE";
            this.BUDGET_TYPE.Visible = true;
            this.BUDGET_TYPE.VisibleIndex = 18;
            this.BUDGET_TYPE.Width = 94;
            // 
            // ORG_FORM
            // 
            this.ORG_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_FORM.Caption = "组织形式";
            this.ORG_FORM.Name = "ORG_FORM";
            this.ORG_FORM.Visible = true;
            this.ORG_FORM.VisibleIndex = 19;
            this.ORG_FORM.Width = 70;
            // 
            // ORG_NAME
            // 
            this.ORG_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_NAME.Caption = "代理机构";
            this.ORG_NAME.Name = "ORG_NAME";
            this.ORG_NAME.Visible = true;
            this.ORG_NAME.VisibleIndex = 20;
            // 
            // PUR_MET
            // 
            this.PUR_MET.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_MET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_MET.Caption = "建议采购方式";
            this.PUR_MET.Name = "PUR_MET";
            this.PUR_MET.Visible = true;
            this.PUR_MET.VisibleIndex = 21;
            this.PUR_MET.Width = 94;
            // 
            // IS_LOCAL
            // 
            this.IS_LOCAL.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_LOCAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_LOCAL.Caption = "是否属地化采购";
            this.IS_LOCAL.Name = "IS_LOCAL";
            this.IS_LOCAL.Visible = true;
            this.IS_LOCAL.VisibleIndex = 22;
            this.IS_LOCAL.Width = 82;
            // 
            // PUR_PLAN_STATE
            // 
            this.PUR_PLAN_STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PLAN_STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PLAN_STATE.Caption = "上报状态";
            this.PUR_PLAN_STATE.ColumnEdit = this.btnlinkViewAudit;
            this.PUR_PLAN_STATE.Name = "PUR_PLAN_STATE";
            this.PUR_PLAN_STATE.Visible = true;
            this.PUR_PLAN_STATE.VisibleIndex = 23;
            // 
            // CtrlPlanDetailSupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpPurPlanList);
            this.Name = "CtrlPlanDetailSupply";
            this.Size = new System.Drawing.Size(673, 456);
            this.Load += new System.EventHandler(this.CtrlPlanDetailSupply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).EndInit();
            this.gpPurPlanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanCheckRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkViewAudit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpPurPlanList;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnListUpdate;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnSupply;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn SelectedItems;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit PlanCheckRecords;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PLAN_PRO_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnlinkViewAudit;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn USE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SELF_RAISED_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_UNIT_ID;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn PLAN_PURCHASE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn INDEX_FILE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn FUNCTION_SUBJECT;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PRO_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PRO;
        private DevExpress.XtraGrid.Columns.GridColumn PAY_KIND;
        private DevExpress.XtraGrid.Columns.GridColumn BUDGET_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_MET;
        private DevExpress.XtraGrid.Columns.GridColumn IS_LOCAL;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PLAN_STATE;
    }
}
