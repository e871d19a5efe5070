namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    partial class CtrlPlanExecReportList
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
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlReportList = new DevExpress.XtraTreeList.TreeList();
            this.colIndex = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.spcReportList = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gpcPurPlanManage = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tlReportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcReportList)).BeginInit();
            this.spcReportList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanManage)).BeginInit();
            this.gpcPurPlanManage.SuspendLayout();
            this.SuspendLayout();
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
            "计划汇总报表",
            ""}, -1);
            this.tlReportList.AppendNode(new object[] {
            "(按品目填报)基本支出",
            "1"}, 0);
            this.tlReportList.AppendNode(new object[] {
            "(按品目填报)基本支出(公共预算)",
            "2"}, 0);
            this.tlReportList.AppendNode(new object[] {
            "(按品目填报)基本支出(政府性基金)",
            "3"}, 0);
            this.tlReportList.AppendNode(new object[] {
            "(按品目填报)项目支出",
            "4"}, 0);
            this.tlReportList.AppendNode(new object[] {
            "(按品目填报)项目支出(公共预算)",
            "5"}, 0);
            this.tlReportList.AppendNode(new object[] {
            "(按品目填报)项目支出(政府性基金)",
            "6"}, 0);
            this.tlReportList.AppendNode(new object[] {
            "(按项目填报)基本支出",
            "7"}, 0);
            this.tlReportList.AppendNode(new object[] {
            "(按项目填报)基本支出(公共预算)",
            "8"}, 0);
            this.tlReportList.AppendNode(new object[] {
            "(按项目填报)基本支出(政府性基金)",
            "9"}, 0);
            this.tlReportList.AppendNode(new object[] {
            "(按项目填报)项目支出",
            "10"}, 0);
            this.tlReportList.AppendNode(new object[] {
            "(按项目填报)项目支出(公共预算)",
            "11"}, 0);
            this.tlReportList.AppendNode(new object[] {
            "(按项目填报)项目支出(政府性基金)",
            "12"}, 0);
            this.tlReportList.AppendNode(new object[] {
            "执行汇总报表",
            ""}, -1);
            this.tlReportList.AppendNode(new object[] {
            "(按品目填报)基本支出",
            "21"}, 13);
            this.tlReportList.AppendNode(new object[] {
            "(按品目填报)基本支出(公共预算)",
            "22"}, 13);
            this.tlReportList.AppendNode(new object[] {
            "(按品目填报)基本支出(政府性基金)",
            "23"}, 13);
            this.tlReportList.AppendNode(new object[] {
            "(按品目填报)项目支出",
            "24"}, 13);
            this.tlReportList.AppendNode(new object[] {
            "(按品目填报)项目支出(公共预算)",
            "25"}, 13);
            this.tlReportList.AppendNode(new object[] {
            "(按品目填报)项目支出(政府性基金)",
            "26"}, 13);
            this.tlReportList.AppendNode(new object[] {
            "(按项目填报)基本支出",
            "27"}, 13);
            this.tlReportList.AppendNode(new object[] {
            "(按项目填报)基本支出(公共预算)",
            "28"}, 13);
            this.tlReportList.AppendNode(new object[] {
            "(按项目填报)基本支出(政府性基金)",
            "29"}, 13);
            this.tlReportList.AppendNode(new object[] {
            "(按项目填报)项目支出",
            "30"}, 13);
            this.tlReportList.AppendNode(new object[] {
            "(按项目填报)项目支出(公共预算)",
            "31"}, 13);
            this.tlReportList.AppendNode(new object[] {
            "(按项目填报)项目支出(政府性基金)",
            "32"}, 13);
            this.tlReportList.AppendNode(new object[] {
            "属地化采购执行情况表",
            "33"}, 13);
            this.tlReportList.EndUnboundLoad();
            this.tlReportList.OptionsBehavior.PopulateServiceColumns = true;
            this.tlReportList.OptionsView.ShowColumns = false;
            this.tlReportList.OptionsView.ShowHorzLines = false;
            this.tlReportList.OptionsView.ShowIndicator = false;
            this.tlReportList.OptionsView.ShowVertLines = false;
            this.tlReportList.Size = new System.Drawing.Size(188, 302);
            this.tlReportList.TabIndex = 12;
            this.tlReportList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tlReportList_MouseDown);
            // 
            // colIndex
            // 
            this.colIndex.Caption = "报表索引";
            this.colIndex.FieldName = "报表索引";
            this.colIndex.Name = "colIndex";
            // 
            // spcReportList
            // 
            this.spcReportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcReportList.Location = new System.Drawing.Point(0, 50);
            this.spcReportList.Name = "spcReportList";
            this.spcReportList.Panel1.Controls.Add(this.tlReportList);
            this.spcReportList.Panel1.Text = "pnlMenu";
            this.spcReportList.Panel2.Text = "pnlContent";
            this.spcReportList.Size = new System.Drawing.Size(882, 306);
            this.spcReportList.SplitterPosition = 192;
            this.spcReportList.TabIndex = 1;
            this.spcReportList.Text = "splitContainerControl1";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(722, 22);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "返回";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(636, 24);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 14);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "labelControl8";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(518, 24);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 14);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "labelControl7";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(400, 24);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 14);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "labelControl6";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(77, 24);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 14);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "labelControl5";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "组织机构：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(594, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "期间：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(358, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "类型：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(476, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "年份：";
            // 
            // gpcPurPlanManage
            // 
            this.gpcPurPlanManage.Controls.Add(this.simpleButton1);
            this.gpcPurPlanManage.Controls.Add(this.labelControl9);
            this.gpcPurPlanManage.Controls.Add(this.labelControl10);
            this.gpcPurPlanManage.Controls.Add(this.labelControl11);
            this.gpcPurPlanManage.Controls.Add(this.labelControl12);
            this.gpcPurPlanManage.Controls.Add(this.labelControl13);
            this.gpcPurPlanManage.Controls.Add(this.labelControl14);
            this.gpcPurPlanManage.Controls.Add(this.labelControl15);
            this.gpcPurPlanManage.Controls.Add(this.labelControl16);
            this.gpcPurPlanManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPurPlanManage.Location = new System.Drawing.Point(0, 0);
            this.gpcPurPlanManage.Name = "gpcPurPlanManage";
            this.gpcPurPlanManage.Size = new System.Drawing.Size(882, 50);
            this.gpcPurPlanManage.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(722, 22);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "返回";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(636, 24);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(70, 14);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "labelControl9";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(518, 24);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(77, 14);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "labelControl10";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(400, 24);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(77, 14);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "labelControl11";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(77, 24);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(77, 14);
            this.labelControl12.TabIndex = 7;
            this.labelControl12.Text = "labelControl12";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(11, 24);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "组织机构：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(594, 24);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "期间：";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(358, 24);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Text = "类型：";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(476, 24);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "年份：";
            // 
            // CtrlPlanExecReportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spcReportList);
            this.Controls.Add(this.gpcPurPlanManage);
            this.Name = "CtrlPlanExecReportList";
            this.Size = new System.Drawing.Size(882, 356);
            ((System.ComponentModel.ISupportInitialize)(this.tlReportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcReportList)).EndInit();
            this.spcReportList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanManage)).EndInit();
            this.gpcPurPlanManage.ResumeLayout(false);
            this.gpcPurPlanManage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.TreeList tlReportList;
        private DevExpress.XtraEditors.SplitContainerControl spcReportList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIndex;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gpcPurPlanManage;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;

    }
}
