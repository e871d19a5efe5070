namespace ZENROVIA.Financial.UserControls.ProcureExecute.Report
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
            this.gdcReport = new DevExpress.XtraGrid.GridControl();
            this.gvwReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.spcReportList)).BeginInit();
            this.spcReportList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlReportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).BeginInit();
            this.SuspendLayout();
            // 
            // spcReportList
            // 
            this.spcReportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcReportList.Location = new System.Drawing.Point(0, 0);
            this.spcReportList.Name = "spcReportList";
            this.spcReportList.Panel1.Controls.Add(this.tlReportList);
            this.spcReportList.Panel1.Text = "pnlMenu";
            this.spcReportList.Panel2.Controls.Add(this.gdcReport);
            this.spcReportList.Panel2.Text = "pnlContent";
            this.spcReportList.Size = new System.Drawing.Size(800, 600);
            this.spcReportList.SplitterPosition = 260;
            this.spcReportList.TabIndex = 0;
            this.spcReportList.Text = "splitContainerControl1";
            // 
            // tlReportList
            // 
            this.tlReportList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlReportList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.tlReportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReportList.Location = new System.Drawing.Point(0, 0);
            this.tlReportList.Name = "tlReportList";
            this.tlReportList.OptionsView.ShowColumns = false;
            this.tlReportList.OptionsView.ShowIndicator = false;
            this.tlReportList.Size = new System.Drawing.Size(256, 596);
            this.tlReportList.TabIndex = 0;
            this.tlReportList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tlReportList_MouseDown);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "报表名称";
            this.treeListColumn1.FieldName = "报表名称";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // gdcReport
            // 
            this.gdcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcReport.MainView = this.gvwReport;
            this.gdcReport.Name = "gdcReport";
            this.gdcReport.TabIndex = 0;
            this.gdcReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwReport});
            // 
            // gvwReport
            // 
            this.gvwReport.GridControl = this.gdcReport;
            this.gvwReport.Name = "gvwReport";
            this.gvwReport.OptionsBehavior.Editable = false;
            this.gvwReport.OptionsView.ColumnAutoWidth = false;
            this.gvwReport.OptionsView.ShowGroupPanel = false;
            // 
            // CtrlReportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spcReportList);
            this.Name = "CtrlReportList";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.spcReportList)).EndInit();
            this.spcReportList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlReportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl spcReportList;
        private DevExpress.XtraTreeList.TreeList tlReportList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraGrid.GridControl gdcReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwReport;
    }
}
