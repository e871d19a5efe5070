namespace ZENROVIA.Financial.UserControls.ProcurePlan.Report
{
    partial class CtrlReportList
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
            this.spcReportList = new DevExpress.XtraEditors.SplitContainerControl();
            this.tlReportList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colIndex = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.spcReportList)).BeginInit();
            this.spcReportList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlReportList)).BeginInit();
            this.SuspendLayout();
            // 
            // spcReportList
            // 
            this.spcReportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcReportList.Location = new System.Drawing.Point(0, 0);
            this.spcReportList.Name = "spcReportList";
            this.spcReportList.Panel1.Controls.Add(this.tlReportList);
            this.spcReportList.Panel1.Text = "pnlMenu";
            this.spcReportList.Panel2.Text = "pnlContent";
            this.spcReportList.Size = new System.Drawing.Size(800, 600);
            this.spcReportList.SplitterPosition = 192;
            this.spcReportList.TabIndex = 0;
            this.spcReportList.Text = "splitContainerControl1";
            // 
            // tlReportList
            // 
            this.tlReportList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlReportList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.colIndex});
            this.tlReportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReportList.Location = new System.Drawing.Point(0, 0);
            this.tlReportList.Name = "tlReportList";
            this.tlReportList.BeginUnboundLoad();
            this.tlReportList.AppendNode(new object[] {
            "信息统计",
            ""}, -1);
            this.tlReportList.AppendNode(new object[] {
            "按品目填报",
            ""}, 0);
            this.tlReportList.AppendNode(new object[] {
            "中央单位政府采购计划生成表-基本支出",
            "1"}, 1);
            this.tlReportList.AppendNode(new object[] {
            "中央单位政府采购计划生成表-公共预算基本支出",
            "2"}, 1);
            this.tlReportList.AppendNode(new object[] {
            "中央单位政府采购计划生成表-政府性基金基本支出",
            "3"}, 1);
            this.tlReportList.AppendNode(new object[] {
            "中央单位政府采购计划生成表-项目支出",
            "4"}, 1);
            this.tlReportList.AppendNode(new object[] {
            "中央单位政府采购计划生成表-公共预算项目支出",
            "5"}, 1);
            this.tlReportList.AppendNode(new object[] {
            "中央单位政府采购计划生成表-政府性基金项目支出",
            "6"}, 1);
            this.tlReportList.AppendNode(new object[] {
            "按项目填报",
            ""}, 0);
            this.tlReportList.AppendNode(new object[] {
            "中央单位政府采购计划生成表-基本支出",
            "7"}, 8);
            this.tlReportList.AppendNode(new object[] {
            "中央单位政府采购计划生成表-公共预算基本支出",
            "8"}, 8);
            this.tlReportList.AppendNode(new object[] {
            "中央单位政府采购计划生成表-政府性基金基本支出",
            "9"}, 8);
            this.tlReportList.AppendNode(new object[] {
            "中央单位政府采购计划生成表-项目支出",
            "10"}, 8);
            this.tlReportList.AppendNode(new object[] {
            "中央单位政府采购计划生成表-公共预算项目支出",
            "11"}, 8);
            this.tlReportList.AppendNode(new object[] {
            "中央单位政府采购计划生成表-政府性基金项目支出",
            "12"}, 8);
            this.tlReportList.EndUnboundLoad();
            this.tlReportList.OptionsBehavior.PopulateServiceColumns = true;
            this.tlReportList.OptionsView.ShowColumns = false;
            this.tlReportList.OptionsView.ShowHorzLines = false;
            this.tlReportList.OptionsView.ShowIndicator = false;
            this.tlReportList.OptionsView.ShowVertLines = false;
            this.tlReportList.Size = new System.Drawing.Size(188, 596);
            this.tlReportList.TabIndex = 12;
            this.tlReportList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tlReportList_MouseDown);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "报表名称";
            this.treeListColumn1.FieldName = "报表名称";
            this.treeListColumn1.MinWidth = 74;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // colIndex
            // 
            this.colIndex.Caption = "报表索引";
            this.colIndex.FieldName = "报表索引";
            this.colIndex.Name = "colIndex";
            // 
            // CtrlReportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spcReportList);
            this.Name = "CtrlReportList";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.CtrlReportList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spcReportList)).EndInit();
            this.spcReportList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlReportList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl spcReportList;
        private DevExpress.XtraTreeList.TreeList tlReportList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIndex;
    }
}
