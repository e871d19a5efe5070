namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport201601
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
            this.col13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col16 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.col12,
            this.col13,
            this.col14,
            this.col15,
            this.col16});
            // 
            // col1
            // 
            this.col1.Caption = "项目";
            this.col1.FieldName = "项目";
            this.col1.Name = "col1";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 0;
            // 
            // col2
            // 
            this.col2.Caption = "计划采购金额总计";
            this.col2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col2.FieldName = "总计1";
            this.col2.Name = "col2";
            this.col2.Visible = true;
            this.col2.VisibleIndex = 1;
            // 
            // col3
            // 
            this.col3.Caption = "计划-财政性资金合计";
            this.col3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col3.FieldName = "合计1";
            this.col3.Name = "col3";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 2;
            // 
            // col4
            // 
            this.col4.Caption = "计划-一般公共预算";
            this.col4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col4.FieldName = "一般公共预算1";
            this.col4.Name = "col4";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 3;
            // 
            // col5
            // 
            this.col5.Caption = "计划-政府性基金预算";
            this.col5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col5.FieldName = "政府性基金预算1";
            this.col5.Name = "col5";
            this.col5.Visible = true;
            this.col5.VisibleIndex = 4;
            // 
            // col6
            // 
            this.col6.Caption = "计划-其他资金";
            this.col6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col6.FieldName = "其他资金1";
            this.col6.Name = "col6";
            this.col6.Visible = true;
            this.col6.VisibleIndex = 5;
            // 
            // col7
            // 
            this.col7.Caption = "计划-非财政性资金";
            this.col7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col7.FieldName = "非财政性资金1";
            this.col7.Name = "col7";
            this.col7.Visible = true;
            this.col7.VisibleIndex = 6;
            // 
            // col8
            // 
            this.col8.Caption = "实际采购金额总计";
            this.col8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col8.FieldName = "总计2";
            this.col8.Name = "col8";
            this.col8.Visible = true;
            this.col8.VisibleIndex = 7;
            // 
            // col9
            // 
            this.col9.Caption = "实际-财政性资金合计";
            this.col9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col9.FieldName = "合计2";
            this.col9.Name = "col9";
            this.col9.Visible = true;
            this.col9.VisibleIndex = 8;
            // 
            // col10
            // 
            this.col10.Caption = "实际-一般公共预算";
            this.col10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col10.FieldName = "一般公共预算2";
            this.col10.Name = "col10";
            this.col10.Visible = true;
            this.col10.VisibleIndex = 9;
            // 
            // col11
            // 
            this.col11.Caption = "实际-政府性基金预算";
            this.col11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col11.FieldName = "政府性基金预算2";
            this.col11.Name = "col11";
            this.col11.Visible = true;
            this.col11.VisibleIndex = 10;
            // 
            // col12
            // 
            this.col12.Caption = "实际-其他资金";
            this.col12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col12.FieldName = "其他资金2";
            this.col12.Name = "col12";
            this.col12.Visible = true;
            this.col12.VisibleIndex = 11;
            // 
            // col13
            // 
            this.col13.Caption = "实际-非财政性资金";
            this.col13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col13.FieldName = "非财政性资金2";
            this.col13.Name = "col13";
            this.col13.Visible = true;
            this.col13.VisibleIndex = 12;
            // 
            // col14
            // 
            this.col14.Caption = "节约资金";
            this.col14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col14.FieldName = "节约总计";
            this.col14.Name = "col14";
            this.col14.Visible = true;
            this.col14.VisibleIndex = 13;
            // 
            // col15
            // 
            this.col15.Caption = "节约率(%)";
            this.col15.FieldName = "节约率";
            this.col15.Name = "col15";
            this.col15.Visible = true;
            this.col15.VisibleIndex = 14;
            // 
            // col16
            // 
            this.col16.Caption = "国库集中支付";
            this.col16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col16.FieldName = "国库支付";
            this.col16.Name = "col16";
            this.col16.Visible = true;
            this.col16.VisibleIndex = 15;
            // 
            // CtrlReport201601
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlReport201601";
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
        private DevExpress.XtraGrid.Columns.GridColumn col13;
        private DevExpress.XtraGrid.Columns.GridColumn col14;
        private DevExpress.XtraGrid.Columns.GridColumn col15;
        private DevExpress.XtraGrid.Columns.GridColumn col16;
    }
}
