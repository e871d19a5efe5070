namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    partial class CtrlReportExec16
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
            this.col8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col12 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).BeginInit();
            this.SuspendLayout();
            // 
            // gvwReport
            // 
            this.gvwReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7,
            this.col8,
            this.col9,
            this.col10,
            this.col11,
            this.col12});
            // 
            // col1
            // 
            this.col1.Caption = "采购单位名称";
            this.col1.FieldName = "采购单位名称";
            this.col1.Name = "col1";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 0;
            // 
            // col2
            // 
            this.col2.Caption = "品目名称";
            this.col2.FieldName = "品目名称";
            this.col2.Name = "col2";
            this.col2.Visible = true;
            this.col2.VisibleIndex = 1;
            // 
            // col3
            // 
            this.col3.Caption = "计量单位";
            this.col3.FieldName = "计量单位";
            this.col3.Name = "col3";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 2;
            // 
            // col4
            // 
            this.col4.Caption = "采购中心定点采购价格";
            this.col4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col4.FieldName = "采购中心定点采购价格";
            this.col4.Name = "col4";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 3;
            // 
            // col5
            // 
            this.col5.Caption = "实际采购数量";
            this.col5.FieldName = "实际采购数量";
            this.col5.Name = "col5";
            this.col5.Visible = true;
            this.col5.VisibleIndex = 4;
            // 
            // col6
            // 
            this.col6.Caption = "实际采购价格";
            this.col6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col6.FieldName = "实际采购价格";
            this.col6.Name = "col6";
            this.col6.Visible = true;
            this.col6.VisibleIndex = 5;
            // 
            // col7
            // 
            this.col7.Caption = "实际-财政性资金";
            this.col7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col7.FieldName = "实际采购金额_财政性资金";
            this.col7.Name = "col7";
            this.col7.Visible = true;
            this.col7.VisibleIndex = 6;
            // 
            // col8
            // 
            this.col8.Caption = "实际-其他资金";
            this.col8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col8.FieldName = "实际采购金额_其他金额";
            this.col8.Name = "col8";
            this.col8.Visible = true;
            this.col8.VisibleIndex = 7;
            // 
            // col9
            // 
            this.col9.Caption = "实际-小计";
            this.col9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col9.FieldName = "实际采购金额_小计";
            this.col9.Name = "col9";
            this.col9.Visible = true;
            this.col9.VisibleIndex = 8;
            // 
            // col10
            // 
            this.col10.Caption = "采购方式";
            this.col10.FieldName = "采购方式";
            this.col10.Name = "col10";
            this.col10.Visible = true;
            this.col10.VisibleIndex = 9;
            // 
            // col11
            // 
            this.col11.Caption = "采购日期";
            this.col11.FieldName = "采购日期";
            this.col11.Name = "col11";
            this.col11.Visible = true;
            this.col11.VisibleIndex = 10;
            // 
            // col12
            // 
            this.col12.Caption = "实际采购属地";
            this.col12.FieldName = "实际采购属地";
            this.col12.Name = "col12";
            this.col12.Visible = true;
            this.col12.VisibleIndex = 11;
            // 
            // CtrlReportExec16
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlReportExec16";
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn col1;
        private DevExpress.XtraGrid.Columns.GridColumn col2;
        private DevExpress.XtraGrid.Columns.GridColumn col3;
        private DevExpress.XtraGrid.Columns.GridColumn col4;
        private DevExpress.XtraGrid.Columns.GridColumn col5;
        private DevExpress.XtraGrid.Columns.GridColumn col6;
        private DevExpress.XtraGrid.Columns.GridColumn col7;
        private DevExpress.XtraGrid.Columns.GridColumn col8;
        private DevExpress.XtraGrid.Columns.GridColumn col9;
        private DevExpress.XtraGrid.Columns.GridColumn col10;
        private DevExpress.XtraGrid.Columns.GridColumn col11;
        private DevExpress.XtraGrid.Columns.GridColumn col12;
    }
}
