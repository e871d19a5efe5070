namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    partial class CtrlExecuteSelectPlan
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblPurPlanCode = new DevExpress.XtraEditors.LabelControl();
            this.txtPurPlanCode = new DevExpress.XtraEditors.TextEdit();
            this.lblItemName = new DevExpress.XtraEditors.LabelControl();
            this.txtItemName = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.gpPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gvwPurPlanList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurchasePlanCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPlanPurTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompileTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFoot = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPlanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFoot)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblPurPlanCode);
            this.groupControl1.Controls.Add(this.txtPurPlanCode);
            this.groupControl1.Controls.Add(this.lblItemName);
            this.groupControl1.Controls.Add(this.txtItemName);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(800, 60);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // lblPurPlanCode
            // 
            this.lblPurPlanCode.Location = new System.Drawing.Point(10, 32);
            this.lblPurPlanCode.Name = "lblPurPlanCode";
            this.lblPurPlanCode.Size = new System.Drawing.Size(84, 14);
            this.lblPurPlanCode.TabIndex = 0;
            this.lblPurPlanCode.Text = "采购申请编号：";
            // 
            // txtPurPlanCode
            // 
            this.txtPurPlanCode.Location = new System.Drawing.Point(96, 29);
            this.txtPurPlanCode.Name = "txtPurPlanCode";
            this.txtPurPlanCode.Size = new System.Drawing.Size(150, 21);
            this.txtPurPlanCode.TabIndex = 1;
            // 
            // lblItemName
            // 
            this.lblItemName.Location = new System.Drawing.Point(260, 32);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(84, 14);
            this.lblItemName.TabIndex = 2;
            this.lblItemName.Text = "采购品目：";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(322, 29);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(150, 21);
            this.txtItemName.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(490, 28);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查 询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(571, 28);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "重 置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // gpPurPlanList
            // 
            this.gpPurPlanList.Controls.Add(this.gdcPurPlanList);
            this.gpPurPlanList.Controls.Add(this.lblJEDW);
            this.gpPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPurPlanList.Location = new System.Drawing.Point(0, 60);
            this.gpPurPlanList.Name = "gpPurPlanList";
            this.gpPurPlanList.Size = new System.Drawing.Size(800, 340);
            this.gpPurPlanList.TabIndex = 1;
            this.gpPurPlanList.Text = "采购申请列表";
            // 
            // lblJEDW
            // 
            this.lblJEDW.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(796, 14);
            this.lblJEDW.TabIndex = 0;
            // 
            // gdcPurPlanList
            // 
            this.gdcPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcPurPlanList.MainView = this.gvwPurPlanList;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCheck});
            this.gdcPurPlanList.Size = new System.Drawing.Size(796, 300);
            this.gdcPurPlanList.TabIndex = 1;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwPurPlanList});
            // 
            // gvwPurPlanList
            // 
            this.gvwPurPlanList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCheck,
            this.gcPurchasePlanCode,
            this.gcUnitName,
            this.gcPurUnitId,
            this.gcPurItemName,
            this.gcPurAmount,
            this.gcPurTotalAmount,
            this.gcPlanPurTime,
            this.gcCompileTime});
            this.gvwPurPlanList.GridControl = this.gdcPurPlanList;
            this.gvwPurPlanList.Name = "gvwPurPlanList";
            this.gvwPurPlanList.OptionsView.ColumnAutoWidth = false;
            this.gvwPurPlanList.OptionsView.ShowGroupPanel = false;
            // 
            // chkCheck
            // 
            this.chkCheck.AutoHeight = false;
            this.chkCheck.Name = "chkCheck";
            // 
            // gcCheck
            // 
            this.gcCheck.Caption = "选择";
            this.gcCheck.FieldName = "_chk";
            this.gcCheck.Name = "gcCheck";
            this.gcCheck.ColumnEdit = this.chkCheck;
            this.gcCheck.Visible = true;
            this.gcCheck.VisibleIndex = 0;
            // 
            // gcPurchasePlanCode
            // 
            this.gcPurchasePlanCode.Caption = "采购申请编号";
            this.gcPurchasePlanCode.FieldName = "PURCHASE_PLAN_CODE";
            this.gcPurchasePlanCode.Name = "gcPurchasePlanCode";
            this.gcPurchasePlanCode.OptionsColumn.AllowEdit = false;
            this.gcPurchasePlanCode.Visible = true;
            this.gcPurchasePlanCode.VisibleIndex = 1;
            // 
            // gcUnitName
            // 
            this.gcUnitName.Caption = "采购单位";
            this.gcUnitName.FieldName = "UNIT_NAME";
            this.gcUnitName.Name = "gcUnitName";
            this.gcUnitName.OptionsColumn.AllowEdit = false;
            this.gcUnitName.Visible = true;
            this.gcUnitName.VisibleIndex = 2;
            // 
            // gcPurUnitId
            // 
            this.gcPurUnitId.Caption = "采购单位编号";
            this.gcPurUnitId.FieldName = "PUR_UNIT_ID";
            this.gcPurUnitId.Name = "gcPurUnitId";
            // 
            // gcPurItemName
            // 
            this.gcPurItemName.Caption = "采购品目";
            this.gcPurItemName.FieldName = "PUR_ITEM_NAME";
            this.gcPurItemName.Name = "gcPurItemName";
            this.gcPurItemName.OptionsColumn.AllowEdit = false;
            this.gcPurItemName.Visible = true;
            this.gcPurItemName.VisibleIndex = 3;
            // 
            // gcPurAmount
            // 
            this.gcPurAmount.Caption = "采购数量";
            this.gcPurAmount.FieldName = "PURCHASE_AMOUNT";
            this.gcPurAmount.Name = "gcPurAmount";
            this.gcPurAmount.OptionsColumn.AllowEdit = false;
            this.gcPurAmount.Visible = true;
            this.gcPurAmount.VisibleIndex = 4;
            // 
            // gcPurTotalAmount
            // 
            this.gcPurTotalAmount.Caption = "采购金额";
            this.gcPurTotalAmount.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.gcPurTotalAmount.Name = "gcPurTotalAmount";
            this.gcPurTotalAmount.OptionsColumn.AllowEdit = false;
            this.gcPurTotalAmount.Visible = true;
            this.gcPurTotalAmount.VisibleIndex = 5;
            // 
            // gcPlanPurTime
            // 
            this.gcPlanPurTime.Caption = "计划采购时间";
            this.gcPlanPurTime.FieldName = "PLAN_PURCHASE_TIME";
            this.gcPlanPurTime.Name = "gcPlanPurTime";
            this.gcPlanPurTime.OptionsColumn.AllowEdit = false;
            this.gcPlanPurTime.Visible = true;
            this.gcPlanPurTime.VisibleIndex = 6;
            // 
            // gcCompileTime
            // 
            this.gcCompileTime.Caption = "编制时间";
            this.gcCompileTime.FieldName = "COMPILE_TIME";
            this.gcCompileTime.Name = "gcCompileTime";
            this.gcCompileTime.OptionsColumn.AllowEdit = false;
            this.gcCompileTime.Visible = true;
            this.gcCompileTime.VisibleIndex = 7;
            // 
            // pnlFoot
            // 
            this.pnlFoot.Controls.Add(this.btnOK);
            this.pnlFoot.Controls.Add(this.btnCancel);
            this.pnlFoot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFoot.Location = new System.Drawing.Point(0, 400);
            this.pnlFoot.Name = "pnlFoot";
            this.pnlFoot.Size = new System.Drawing.Size(800, 40);
            this.pnlFoot.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(620, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(701, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CtrlExecuteSelectPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpPurPlanList);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pnlFoot);
            this.Name = "CtrlExecuteSelectPlan";
            this.Size = new System.Drawing.Size(800, 440);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPlanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFoot)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblPurPlanCode;
        private DevExpress.XtraEditors.TextEdit txtPurPlanCode;
        private DevExpress.XtraEditors.LabelControl lblItemName;
        private DevExpress.XtraEditors.TextEdit txtItemName;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.GroupControl gpPurPlanList;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwPurPlanList;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurchasePlanCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurUnitId;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurItemName;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcPlanPurTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompileTime;
        private DevExpress.XtraEditors.PanelControl pnlFoot;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
