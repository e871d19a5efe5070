namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    partial class CtrlAreaTree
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
            this.tvwTable = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tvwTable)).BeginInit();
            this.SuspendLayout();
            // 
            // tvwTable
            // 
            this.tvwTable.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colCode});
            this.tvwTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwTable.Location = new System.Drawing.Point(0, 0);
            this.tvwTable.Name = "tvwTable";
            this.tvwTable.Size = new System.Drawing.Size(200, 180);
            this.tvwTable.TabIndex = 0;
            this.tvwTable.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tvwTable_FocusedNodeChanged);
            // 
            // colName
            // 
            this.colName.Caption = "地区名称";
            this.colName.FieldName = "NAME";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colCode
            // 
            this.colCode.Caption = "地区代码";
            this.colCode.FieldName = "CODE";
            this.colCode.Name = "colCode";
            // 
            // CtrlAreaTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvwTable);
            this.Name = "CtrlAreaTree";
            this.Size = new System.Drawing.Size(200, 180);
            this.Load += new System.EventHandler(this.CtrlAreaTree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tvwTable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraTreeList.TreeList tvwTable;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
    }
}
