namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlRecordReport7
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcDept = new DevExpress.XtraGrid.GridControl();
            this.gvwDept = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeptItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvwRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwDept)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gdcDept);
            this.groupControl1.Controls.SetChildIndex(this.gdcDept, 1);
            // 
            // gdcDept
            // 
            this.gdcDept.Dock = System.Windows.Forms.DockStyle.Top;
            this.gdcDept.Location = new System.Drawing.Point(2, 61);
            this.gdcDept.MainView = this.gvwDept;
            this.gdcDept.Name = "gdcDept";
            this.gdcDept.Size = new System.Drawing.Size(806, 190);
            this.gdcDept.TabIndex = 2;
            this.gdcDept.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwDept});
            // 
            // gvwDept
            // 
            this.gvwDept.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeptItem,
            this.colDeptAmount});
            this.gvwDept.GridControl = this.gdcDept;
            this.gvwDept.Name = "gvwDept";
            this.gvwDept.OptionsCustomization.AllowFilter = false;
            this.gvwDept.OptionsCustomization.AllowSort = false;
            this.gvwDept.OptionsMenu.EnableColumnMenu = false;
            this.gvwDept.OptionsView.ShowGroupPanel = false;
            // 
            // colDeptItem
            // 
            this.colDeptItem.Caption = "本部门预留份额";
            this.colDeptItem.FieldName = "项目";
            this.colDeptItem.Name = "colDeptItem";
            this.colDeptItem.OptionsColumn.AllowEdit = false;
            this.colDeptItem.Visible = true;
            this.colDeptItem.VisibleIndex = 0;
            // 
            // colDeptAmount
            // 
            this.colDeptAmount.Caption = "金额";
            this.colDeptAmount.FieldName = "数量";
            this.colDeptAmount.Name = "colDeptAmount";
            this.colDeptAmount.Visible = true;
            this.colDeptAmount.VisibleIndex = 1;
            // 
            // gvwRecord
            // 
            this.gvwRecord.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7});
            // 
            // col1
            // 
            this.col1.Caption = "项目名称";
            this.col1.FieldName = "PROJECT_NAME";
            this.col1.Name = "col1";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 0;
            // 
            // col2
            // 
            this.col2.Caption = "项目类型";
            this.col2.FieldName = "PUR_ITEM_NAME";
            this.col2.Name = "col2";
            this.col2.Visible = true;
            this.col2.VisibleIndex = 1;
            // 
            // col3
            // 
            this.col3.Caption = "预留项目的政府采购预算金额";
            this.col3.FieldName = "LEFT_BUDGET_AMOUNT";
            this.col3.Name = "col3";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 2;
            // 
            // col4
            // 
            this.col4.Caption = "预留对象";
            this.col4.FieldName = "LEFT_BUDGET_OBJ";
            this.col4.Name = "col4";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 3;
            // 
            // col5
            // 
            this.col5.Caption = "预留项目实际采购金额";
            this.col5.FieldName = "LEFT_ACTUAL_AMOUNT";
            this.col5.Name = "col5";
            this.col5.Visible = true;
            this.col5.VisibleIndex = 4;
            // 
            // col6
            // 
            this.col6.Caption = "预留项目实际采购对象";
            this.col6.FieldName = "LEFT_ACTUAL_OBJ";
            this.col6.Name = "col6";
            this.col6.Visible = true;
            this.col6.VisibleIndex = 5;
            // 
            // col7
            // 
            this.col7.Caption = "实际未授予预留对象的原因";
            this.col7.FieldName = "NOT_GRANT_REASON";
            this.col7.Name = "col7";
            this.col7.Visible = true;
            this.col7.VisibleIndex = 6;
            // 
            // CtrlRecordReport7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlRecordReport7";
            ((System.ComponentModel.ISupportInitialize)(this.gvwRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwDept)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gdcDept;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDept;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptAmount;
        private DevExpress.XtraGrid.Columns.GridColumn col1;
        private DevExpress.XtraGrid.Columns.GridColumn col2;
        private DevExpress.XtraGrid.Columns.GridColumn col3;
        private DevExpress.XtraGrid.Columns.GridColumn col4;
        private DevExpress.XtraGrid.Columns.GridColumn col5;
        private DevExpress.XtraGrid.Columns.GridColumn col6;
        private DevExpress.XtraGrid.Columns.GridColumn col7;
    }
}
