namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    partial class CtrlReport201702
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
            this.col17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col23 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.col16,
            this.col17,
            this.col18,
            this.col19,
            this.col20,
            this.col21,
            this.col22,
            this.col23});
            // 
            // col1
            // 
            this.col1.Caption = "采购申请编号";
            this.col1.FieldName = "采购申请编号";
            this.col1.Name = "col1";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 0;
            // 
            // col2
            // 
            this.col2.Caption = "采购申请名称";
            this.col2.FieldName = "采购申请名称";
            this.col2.Name = "col2";
            this.col2.Visible = true;
            this.col2.VisibleIndex = 1;
            // 
            // col3
            // 
            this.col3.Caption = "项目编号";
            this.col3.FieldName = "项目编号";
            this.col3.Name = "col3";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 2;
            // 
            // col4
            // 
            this.col4.Caption = "品目";
            this.col4.FieldName = "品目";
            this.col4.Name = "col4";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 3;
            // 
            // col5
            // 
            this.col5.Caption = "计量单位";
            this.col5.FieldName = "计量单位";
            this.col5.Name = "col5";
            this.col5.Visible = true;
            this.col5.VisibleIndex = 4;
            // 
            // col6
            // 
            this.col6.Caption = "实际采购数量";
            this.col6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col6.FieldName = "实际采购数量";
            this.col6.Name = "col6";
            this.col6.Visible = true;
            this.col6.VisibleIndex = 5;
            // 
            // col7
            // 
            this.col7.Caption = "计划-一般公共预算";
            this.col7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col7.FieldName = "计划采购金额_一般公共预算";
            this.col7.Name = "col7";
            this.col7.Visible = true;
            this.col7.VisibleIndex = 6;
            // 
            // col8
            // 
            this.col8.Caption = "计划-政府性基金预算";
            this.col8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col8.FieldName = "计划采购金额_政府性基金预算";
            this.col8.Name = "col8";
            this.col8.Visible = true;
            this.col8.VisibleIndex = 7;
            // 
            // col9
            // 
            this.col9.Caption = "计划-其他资金";
            this.col9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col9.FieldName = "计划采购金额_其他资金";
            this.col9.Name = "col9";
            this.col9.Visible = true;
            this.col9.VisibleIndex = 8;
            // 
            // col10
            // 
            this.col10.Caption = "计划-非财政性资金";
            this.col10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col10.FieldName = "计划采购金额_非财政性资金";
            this.col10.Name = "col10";
            this.col10.Visible = true;
            this.col10.VisibleIndex = 9;
            // 
            // col11
            // 
            this.col11.Caption = "实际-一般公共预算";
            this.col11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col11.FieldName = "实际采购金额_一般公共预算";
            this.col11.Name = "col11";
            this.col11.Visible = true;
            this.col11.VisibleIndex = 10;
            // 
            // col12
            // 
            this.col12.Caption = "实际-政府性基金预算";
            this.col12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col12.FieldName = "实际采购金额_政府性基金预算";
            this.col12.Name = "col12";
            this.col12.Visible = true;
            this.col12.VisibleIndex = 11;
            // 
            // col13
            // 
            this.col13.Caption = "实际-其他资金";
            this.col13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col13.FieldName = "实际采购金额_其他资金";
            this.col13.Name = "col13";
            this.col13.Visible = true;
            this.col13.VisibleIndex = 12;
            // 
            // col14
            // 
            this.col14.Caption = "实际-非财政性资金";
            this.col14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col14.FieldName = "实际采购金额_非财政性资金";
            this.col14.Name = "col14";
            this.col14.Visible = true;
            this.col14.VisibleIndex = 13;
            // 
            // col15
            // 
            this.col15.Caption = "计划采用组织形式";
            this.col15.FieldName = "计划采用组织形式";
            this.col15.Name = "col15";
            this.col15.Visible = true;
            this.col15.VisibleIndex = 14;
            // 
            // col16
            // 
            this.col16.Caption = "实际采用组织形式";
            this.col16.FieldName = "实际采用组织形式";
            this.col16.Name = "col16";
            this.col16.Visible = true;
            this.col16.VisibleIndex = 15;
            // 
            // col17
            // 
            this.col17.Caption = "计划采用采购方式";
            this.col17.FieldName = "计划采用采购方式";
            this.col17.Name = "col17";
            this.col17.Visible = true;
            this.col17.VisibleIndex = 16;
            // 
            // col18
            // 
            this.col18.Caption = "实际采用采购方式";
            this.col18.FieldName = "实际采用采购方式";
            this.col18.Name = "col18";
            this.col18.Visible = true;
            this.col18.VisibleIndex = 17;
            // 
            // col19
            // 
            this.col19.Caption = "实施形式";
            this.col19.FieldName = "实施形式";
            this.col19.Name = "col19";
            this.col19.Visible = true;
            this.col19.VisibleIndex = 18;
            // 
            // col20
            // 
            this.col20.Caption = "计划是否进口";
            this.col20.FieldName = "计划是否进口";
            this.col20.Name = "col20";
            this.col20.Visible = true;
            this.col20.VisibleIndex = 19;
            // 
            // col21
            // 
            this.col21.Caption = "实际是否进口";
            this.col21.FieldName = "实际是否进口";
            this.col21.Name = "col21";
            this.col21.Visible = true;
            this.col21.VisibleIndex = 20;
            // 
            // col22
            // 
            this.col22.Caption = "计划面向中小企业";
            this.col22.FieldName = "计划面向中小企业";
            this.col22.Name = "col22";
            this.col22.Visible = true;
            this.col22.VisibleIndex = 21;
            // 
            // col23
            // 
            this.col23.Caption = "实际面向中小企业";
            this.col23.FieldName = "实际面向中小企业";
            this.col23.Name = "col23";
            this.col23.Visible = true;
            this.col23.VisibleIndex = 22;
            // 
            // CtrlReport201702
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlReport201702";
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
        private DevExpress.XtraGrid.Columns.GridColumn col17;
        private DevExpress.XtraGrid.Columns.GridColumn col18;
        private DevExpress.XtraGrid.Columns.GridColumn col19;
        private DevExpress.XtraGrid.Columns.GridColumn col20;
        private DevExpress.XtraGrid.Columns.GridColumn col21;
        private DevExpress.XtraGrid.Columns.GridColumn col22;
        private DevExpress.XtraGrid.Columns.GridColumn col23;
    }
}
