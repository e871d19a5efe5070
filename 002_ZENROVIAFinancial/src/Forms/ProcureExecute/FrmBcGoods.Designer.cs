namespace ZENROVIA.Financial.Forms.ProcureExecute
{
    partial class FrmBcGoods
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblGoodsName = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.lblManufacturer = new DevExpress.XtraEditors.LabelControl();
            this.txtManufacturer = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gdcGoods = new DevExpress.XtraGrid.GridControl();
            this.gvwGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGoodsSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProProperty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.Location = new System.Drawing.Point(12, 15);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new System.Drawing.Size(60, 14);
            this.lblGoodsName.TabIndex = 0;
            this.lblGoodsName.Text = "商品名称：";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(78, 12);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(150, 21);
            this.txtGoodsName.TabIndex = 1;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Location = new System.Drawing.Point(240, 15);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(60, 14);
            this.lblManufacturer.TabIndex = 6;
            this.lblManufacturer.Text = "生产厂商：";
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.Location = new System.Drawing.Point(306, 12);
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Size = new System.Drawing.Size(150, 21);
            this.txtManufacturer.TabIndex = 7;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(466, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查 询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gdcGoods
            // 
            this.gdcGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gdcGoods.Location = new System.Drawing.Point(12, 42);
            this.gdcGoods.MainView = this.gvwGoods;
            this.gdcGoods.Name = "gdcGoods";
            this.gdcGoods.Size = new System.Drawing.Size(560, 330);
            this.gdcGoods.TabIndex = 3;
            this.gdcGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwGoods});
            // 
            // gvwGoods
            // 
            this.gvwGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcGoodsName,
            this.gcGoodsSpec,
            this.gcManufacturer,
            this.gcProProperty});
            this.gvwGoods.GridControl = this.gdcGoods;
            this.gvwGoods.Name = "gvwGoods";
            this.gvwGoods.OptionsBehavior.Editable = false;
            this.gvwGoods.OptionsView.ShowGroupPanel = false;
            this.gvwGoods.DoubleClick += new System.EventHandler(this.gvwGoods_DoubleClick);
            // 
            // gcGoodsName
            // 
            this.gcGoodsName.Caption = "商品名称";
            this.gcGoodsName.FieldName = "GOODS_NAME";
            this.gcGoodsName.Name = "gcGoodsName";
            this.gcGoodsName.Visible = true;
            this.gcGoodsName.VisibleIndex = 0;
            // 
            // gcGoodsSpec
            // 
            this.gcGoodsSpec.Caption = "规格型号";
            this.gcGoodsSpec.FieldName = "GOODS_SPEC";
            this.gcGoodsSpec.Name = "gcGoodsSpec";
            this.gcGoodsSpec.Visible = true;
            this.gcGoodsSpec.VisibleIndex = 1;
            // 
            // gcManufacturer
            // 
            this.gcManufacturer.Caption = "生产厂商";
            this.gcManufacturer.FieldName = "GOODS_MANUFACTURER";
            this.gcManufacturer.Name = "gcManufacturer";
            this.gcManufacturer.Visible = true;
            this.gcManufacturer.VisibleIndex = 2;
            // 
            // gcProProperty
            // 
            this.gcProProperty.Caption = "产品属性";
            this.gcProProperty.FieldName = "PRO_PROPERTY";
            this.gcProProperty.Name = "gcProProperty";
            this.gcProProperty.Visible = true;
            this.gcProProperty.VisibleIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(416, 382);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(497, 382);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取 消";
            // 
            // FrmBcGoods
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 417);
            this.Controls.Add(this.lblGoodsName);
            this.Controls.Add(this.txtGoodsName);
            this.Controls.Add(this.lblManufacturer);
            this.Controls.Add(this.txtManufacturer);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gdcGoods);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBcGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择规格型号";
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwGoods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblGoodsName;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.LabelControl lblManufacturer;
        private DevExpress.XtraEditors.TextEdit txtManufacturer;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gdcGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwGoods;
        private DevExpress.XtraGrid.Columns.GridColumn gcGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn gcGoodsSpec;
        private DevExpress.XtraGrid.Columns.GridColumn gcManufacturer;
        private DevExpress.XtraGrid.Columns.GridColumn gcProProperty;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
