namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlMutiSelectPurItems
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlMutiSelectPurItems));
            this.imglTreeNodeImage = new System.Windows.Forms.ImageList(this.components);
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.tlPurItems = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tlPurItems)).BeginInit();
            this.SuspendLayout();
            // 
            // imglTreeNodeImage
            // 
            this.imglTreeNodeImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglTreeNodeImage.ImageStream")));
            this.imglTreeNodeImage.TransparentColor = System.Drawing.Color.Magenta;
            this.imglTreeNodeImage.Images.SetKeyName(0, "Checked.png");
            this.imglTreeNodeImage.Images.SetKeyName(1, "UnChecked.png");
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.Location = new System.Drawing.Point(416, 535);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 26);
            this.btnCancle.TabIndex = 35;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(327, 535);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 34;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tlPurItems
            // 
            this.tlPurItems.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.tlPurItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlPurItems.Location = new System.Drawing.Point(0, 0);
            this.tlPurItems.Name = "tlPurItems";
            this.tlPurItems.OptionsMenu.EnableColumnMenu = false;
            this.tlPurItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlPurItems.OptionsView.ShowColumns = false;
            this.tlPurItems.OptionsView.ShowIndicator = false;
            this.tlPurItems.Size = new System.Drawing.Size(505, 526);
            this.tlPurItems.TabIndex = 36;
            this.tlPurItems.StateImageClick += new DevExpress.XtraTreeList.NodeClickEventHandler(this.tlPurItems_SelectImageClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // CtrlMutiSelectPurItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tlPurItems);
            this.Name = "CtrlMutiSelectPurItems";
            this.Size = new System.Drawing.Size(505, 571);
            this.Load += new System.EventHandler(this.CtrlMutiSelectPurItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tlPurItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imglTreeNodeImage;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraTreeList.TreeList tlPurItems;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    }
}
