namespace ZENROVIA.Financial.Forms.ProcureExecute
{
    partial class FrmBcGoodsBrand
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
            this.lblBrandName = new DevExpress.XtraEditors.LabelControl();
            this.txtBrandName = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gdcBrand = new DevExpress.XtraGrid.GridControl();
            this.gvwBrand = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcManufName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDirName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwBrand)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBrandName
            // 
            this.lblBrandName.Location = new System.Drawing.Point(12, 15);
            this.lblBrandName.Name = "lblBrandName";
            this.lblBrandName.Size = new System.Drawing.Size(60, 14);
            this.lblBrandName.TabIndex = 0;
            this.lblBrandName.Text = "品牌名称：";
            // 
            // txtBrandName
            // 
            this.txtBrandName.Location = new System.Drawing.Point(78, 12);
            this.txtBrandName.Name = "txtBrandName";
            this.txtBrandName.Size = new System.Drawing.Size(200, 21);
            this.txtBrandName.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(290, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查 询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gdcBrand
            // 
            this.gdcBrand.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gdcBrand.Location = new System.Drawing.Point(12, 42);
            this.gdcBrand.MainView = this.gvwBrand;
            this.gdcBrand.Name = "gdcBrand";
            this.gdcBrand.Size = new System.Drawing.Size(560, 330);
            this.gdcBrand.TabIndex = 3;
            this.gdcBrand.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwBrand});
            // 
            // gvwBrand
            // 
            this.gvwBrand.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBrandName,
            this.gcYear,
            this.gcManufName,
            this.gcDirName});
            this.gvwBrand.GridControl = this.gdcBrand;
            this.gvwBrand.Name = "gvwBrand";
            this.gvwBrand.OptionsBehavior.Editable = false;
            this.gvwBrand.OptionsView.ShowGroupPanel = false;
            this.gvwBrand.DoubleClick += new System.EventHandler(this.gvwBrand_DoubleClick);
            // 
            // gcBrandName
            // 
            this.gcBrandName.Caption = "品牌名称";
            this.gcBrandName.FieldName = "BRAND_ZH_NAME";
            this.gcBrandName.Name = "gcBrandName";
            this.gcBrandName.Visible = true;
            this.gcBrandName.VisibleIndex = 0;
            // 
            // gcYear
            // 
            this.gcYear.Caption = "年度";
            this.gcYear.FieldName = "GPMS_YEAR";
            this.gcYear.Name = "gcYear";
            this.gcYear.Visible = true;
            this.gcYear.VisibleIndex = 1;
            // 
            // gcManufName
            // 
            this.gcManufName.Caption = "生产厂商";
            this.gcManufName.FieldName = "MANUF_NAME";
            this.gcManufName.Name = "gcManufName";
            this.gcManufName.Visible = true;
            this.gcManufName.VisibleIndex = 2;
            // 
            // gcDirName
            // 
            this.gcDirName.Caption = "所属目录";
            this.gcDirName.FieldName = "DIR_NAME";
            this.gcDirName.Name = "gcDirName";
            this.gcDirName.Visible = true;
            this.gcDirName.VisibleIndex = 3;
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
            // FrmBcGoodsBrand
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 417);
            this.Controls.Add(this.lblBrandName);
            this.Controls.Add(this.txtBrandName);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gdcBrand);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBcGoodsBrand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择品牌";
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwBrand)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBrandName;
        private DevExpress.XtraEditors.TextEdit txtBrandName;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gdcBrand;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwBrand;
        private DevExpress.XtraGrid.Columns.GridColumn gcBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn gcYear;
        private DevExpress.XtraGrid.Columns.GridColumn gcManufName;
        private DevExpress.XtraGrid.Columns.GridColumn gcDirName;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
