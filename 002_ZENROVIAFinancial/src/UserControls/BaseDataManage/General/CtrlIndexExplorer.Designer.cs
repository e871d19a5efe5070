namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    partial class CtrlIndexExplorer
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
            this.tlExplorer = new ZENROVIA.Financial.UserControls.BaseDataManage.StateImageTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pnlSearch = new DevExpress.XtraEditors.PanelControl();
            this.barEditItemFind = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tlExplorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barEditItemFind.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlExplorer
            // 
            this.tlExplorer.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.tlExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlExplorer.Location = new System.Drawing.Point(0, 28);
            this.tlExplorer.Name = "tlExplorer";
            this.tlExplorer.Size = new System.Drawing.Size(250, 272);
            this.tlExplorer.TabIndex = 1;
            this.tlExplorer.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlExplorer_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "名称";
            this.treeListColumn1.FieldName = "名称";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "编码";
            this.treeListColumn2.FieldName = "编码";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "拼音";
            this.treeListColumn3.FieldName = "拼音";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // pnlSearch
            // 
            this.pnlSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSearch.Controls.Add(this.barEditItemFind);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Location = new System.Drawing.Point(0, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Padding = new System.Windows.Forms.Padding(2);
            this.pnlSearch.Size = new System.Drawing.Size(250, 28);
            this.pnlSearch.TabIndex = 0;
            // 
            // barEditItemFind
            // 
            this.barEditItemFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barEditItemFind.Location = new System.Drawing.Point(2, 2);
            this.barEditItemFind.Name = "barEditItemFind";
            this.barEditItemFind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "清除", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.barEditItemFind.Size = new System.Drawing.Size(196, 21);
            this.barEditItemFind.TabIndex = 0;
            this.barEditItemFind.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_ButtonClick);
            this.barEditItemFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.barEditItemFind_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearch.Location = new System.Drawing.Point(198, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(50, 24);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // CtrlIndexExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlExplorer);
            this.Controls.Add(this.pnlSearch);
            this.Name = "CtrlIndexExplorer";
            this.Size = new System.Drawing.Size(250, 300);
            ((System.ComponentModel.ISupportInitialize)(this.tlExplorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barEditItemFind.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public ZENROVIA.Financial.UserControls.BaseDataManage.StateImageTreeList tlExplorer;
        public DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        public DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        public DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraEditors.PanelControl pnlSearch;
        protected DevExpress.XtraEditors.ButtonEdit barEditItemFind;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
    }
}
