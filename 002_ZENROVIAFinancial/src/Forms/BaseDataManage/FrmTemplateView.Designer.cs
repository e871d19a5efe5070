namespace ZENROVIA.Financial.Forms.BaseDataManage
{
    partial class FrmTemplateView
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gdcFileList = new DevExpress.XtraGrid.GridControl();
            this.gdvFileList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ITME_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gdcFileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvFileList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gdcFileList
            // 
            this.gdcFileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcFileList.Location = new System.Drawing.Point(0, 0);
            this.gdcFileList.MainView = this.gdvFileList;
            this.gdcFileList.Name = "gdcFileList";
            this.gdcFileList.Size = new System.Drawing.Size(434, 262);
            this.gdcFileList.TabIndex = 0;
            this.gdcFileList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvFileList});
            // 
            // gdvFileList
            // 
            this.gdvFileList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ITME_NAME});
            this.gdvFileList.GridControl = this.gdcFileList;
            this.gdvFileList.Name = "gdvFileList";
            this.gdvFileList.OptionsBehavior.Editable = false;
            this.gdvFileList.OptionsCustomization.AllowFilter = false;
            this.gdvFileList.OptionsCustomization.AllowGroup = false;
            this.gdvFileList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvFileList.OptionsView.ShowGroupPanel = false;
            // 
            // ITME_NAME
            // 
            this.ITME_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.ITME_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITME_NAME.Caption = "附件名称";
            this.ITME_NAME.FieldName = "ITME_NAME";
            this.ITME_NAME.Name = "ITME_NAME";
            this.ITME_NAME.OptionsColumn.AllowEdit = false;
            this.ITME_NAME.Visible = true;
            this.ITME_NAME.VisibleIndex = 0;
            this.ITME_NAME.Width = 400;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 262);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(434, 40);
            this.panel1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(347, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关 闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmTemplateView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 302);
            this.Controls.Add(this.gdcFileList);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTemplateView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "附件列表";
            ((System.ComponentModel.ISupportInitialize)(this.gdcFileList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvFileList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gdcFileList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvFileList;
        private DevExpress.XtraGrid.Columns.GridColumn ITME_NAME;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
