namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class CtrlBatchToTreatySupply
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PURCHASE_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLAN_PURCHASE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIG_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUGGEST_PRIVCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LINKMAN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LINKMAN_TEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TAKE_GOODS_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(891, 485);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "批量采购建议走协议供货";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(2, 21);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(887, 462);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PURCHASE_PLAN_CODE,
            this.UNIT_NAME,
            this.PLAN_PURCHASE_TIME,
            this.PUR_ITEM_NAME,
            this.CONFIG_NAME,
            this.SUGGEST_PRIVCE,
            this.LINKMAN_NAME,
            this.LINKMAN_TEL,
            this.TAKE_GOODS_NUM});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // PURCHASE_PLAN_CODE
            // 
            this.PURCHASE_PLAN_CODE.Caption = "采购申请编码";
            this.PURCHASE_PLAN_CODE.FieldName = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.Name = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowFocus = false;
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowMove = false;
            this.PURCHASE_PLAN_CODE.OptionsColumn.ReadOnly = true;
            this.PURCHASE_PLAN_CODE.Visible = true;
            this.PURCHASE_PLAN_CODE.VisibleIndex = 0;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.Caption = "单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.OptionsColumn.AllowMove = false;
            this.UNIT_NAME.OptionsColumn.ReadOnly = true;
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 1;
            // 
            // PLAN_PURCHASE_TIME
            // 
            this.PLAN_PURCHASE_TIME.Caption = "计划采购日期";
            this.PLAN_PURCHASE_TIME.FieldName = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.Name = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.OptionsColumn.AllowEdit = false;
            this.PLAN_PURCHASE_TIME.OptionsColumn.AllowFocus = false;
            this.PLAN_PURCHASE_TIME.OptionsColumn.AllowMove = false;
            this.PLAN_PURCHASE_TIME.OptionsColumn.ReadOnly = true;
            this.PLAN_PURCHASE_TIME.Visible = true;
            this.PLAN_PURCHASE_TIME.VisibleIndex = 2;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.Caption = "品目名称";
            this.PUR_ITEM_NAME.FieldName = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAME.OptionsColumn.AllowFocus = false;
            this.PUR_ITEM_NAME.OptionsColumn.AllowMove = false;
            this.PUR_ITEM_NAME.OptionsColumn.ReadOnly = true;
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 3;
            // 
            // CONFIG_NAME
            // 
            this.CONFIG_NAME.Caption = "配置名称";
            this.CONFIG_NAME.FieldName = "CONFIG_NAME";
            this.CONFIG_NAME.Name = "CONFIG_NAME";
            this.CONFIG_NAME.OptionsColumn.AllowEdit = false;
            this.CONFIG_NAME.OptionsColumn.AllowFocus = false;
            this.CONFIG_NAME.OptionsColumn.AllowMove = false;
            this.CONFIG_NAME.OptionsColumn.ReadOnly = true;
            this.CONFIG_NAME.Visible = true;
            this.CONFIG_NAME.VisibleIndex = 4;
            // 
            // SUGGEST_PRIVCE
            // 
            this.SUGGEST_PRIVCE.Caption = "建议价格";
            this.SUGGEST_PRIVCE.FieldName = "SUGGEST_PRIVCE";
            this.SUGGEST_PRIVCE.Name = "SUGGEST_PRIVCE";
            this.SUGGEST_PRIVCE.OptionsColumn.AllowEdit = false;
            this.SUGGEST_PRIVCE.OptionsColumn.AllowFocus = false;
            this.SUGGEST_PRIVCE.OptionsColumn.AllowMove = false;
            this.SUGGEST_PRIVCE.OptionsColumn.ReadOnly = true;
            this.SUGGEST_PRIVCE.Visible = true;
            this.SUGGEST_PRIVCE.VisibleIndex = 5;
            // 
            // LINKMAN_NAME
            // 
            this.LINKMAN_NAME.Caption = "收货人";
            this.LINKMAN_NAME.FieldName = "LINKMAN_NAME";
            this.LINKMAN_NAME.Name = "LINKMAN_NAME";
            this.LINKMAN_NAME.OptionsColumn.AllowEdit = false;
            this.LINKMAN_NAME.OptionsColumn.AllowFocus = false;
            this.LINKMAN_NAME.OptionsColumn.AllowMove = false;
            this.LINKMAN_NAME.OptionsColumn.ReadOnly = true;
            this.LINKMAN_NAME.Visible = true;
            this.LINKMAN_NAME.VisibleIndex = 6;
            // 
            // LINKMAN_TEL
            // 
            this.LINKMAN_TEL.Caption = "联系电话";
            this.LINKMAN_TEL.FieldName = "LINKMAN_TEL";
            this.LINKMAN_TEL.Name = "LINKMAN_TEL";
            this.LINKMAN_TEL.OptionsColumn.AllowEdit = false;
            this.LINKMAN_TEL.OptionsColumn.AllowFocus = false;
            this.LINKMAN_TEL.OptionsColumn.AllowMove = false;
            this.LINKMAN_TEL.OptionsColumn.ReadOnly = true;
            this.LINKMAN_TEL.Visible = true;
            this.LINKMAN_TEL.VisibleIndex = 7;
            // 
            // TAKE_GOODS_NUM
            // 
            this.TAKE_GOODS_NUM.Caption = "收货数量";
            this.TAKE_GOODS_NUM.FieldName = "TAKE_GOODS_NUM";
            this.TAKE_GOODS_NUM.Name = "TAKE_GOODS_NUM";
            this.TAKE_GOODS_NUM.OptionsColumn.AllowEdit = false;
            this.TAKE_GOODS_NUM.OptionsColumn.AllowFocus = false;
            this.TAKE_GOODS_NUM.OptionsColumn.AllowMove = false;
            this.TAKE_GOODS_NUM.OptionsColumn.ReadOnly = true;
            this.TAKE_GOODS_NUM.Visible = true;
            this.TAKE_GOODS_NUM.VisibleIndex = 8;
            // 
            // CtrlBatchToTreatySupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlBatchToTreatySupply";
            this.Size = new System.Drawing.Size(891, 485);
            this.Load += new System.EventHandler(this.CtrlBatchToTreatySupply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PLAN_PURCHASE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIG_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SUGGEST_PRIVCE;
        private DevExpress.XtraGrid.Columns.GridColumn LINKMAN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn LINKMAN_TEL;
        private DevExpress.XtraGrid.Columns.GridColumn TAKE_GOODS_NUM;
    }
}
