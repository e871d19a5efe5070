namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlRecordReport5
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
            ((System.ComponentModel.ISupportInitialize)(this.gvwRecord)).BeginInit();
            this.SuspendLayout();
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
            this.col7,
            this.col8,
            this.col9,
            this.col10,
            this.col11,
            this.col12,
            this.col13,
            this.col14});
            // 
            // col1
            // 
            this.col1.Caption = "采购单位";
            this.col1.FieldName = "UNIT_NAME";
            this.col1.Name = "col1";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 0;
            // 
            // col2
            // 
            this.col2.Caption = "品目";
            this.col2.FieldName = "PUR_ITEM_NAME";
            this.col2.Name = "col2";
            this.col2.Visible = true;
            this.col2.VisibleIndex = 1;
            // 
            // col3
            // 
            this.col3.Caption = "配置参考";
            this.col3.FieldName = "CONFIG_REFER";
            this.col3.Name = "col3";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 2;
            // 
            // col4
            // 
            this.col4.Caption = "特殊配置";
            this.col4.FieldName = "SPECIAL_CONFIG";
            this.col4.Name = "col4";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 3;
            // 
            // col5
            // 
            this.col5.Caption = "操作系统";
            this.col5.FieldName = "OPERATE_SYSTEM";
            this.col5.Name = "col5";
            this.col5.Visible = true;
            this.col5.VisibleIndex = 4;
            // 
            // col6
            // 
            this.col6.Caption = "计量单位";
            this.col6.FieldName = "PUR_ITEM_MEASURE";
            this.col6.Name = "col6";
            this.col6.Visible = true;
            this.col6.VisibleIndex = 5;
            // 
            // col7
            // 
            this.col7.Caption = "采购数量";
            this.col7.FieldName = "BUY_COUNT";
            this.col7.Name = "col7";
            this.col7.Visible = true;
            this.col7.VisibleIndex = 6;
            // 
            // col8
            // 
            this.col8.Caption = "采购金额";
            this.col8.FieldName = "BUY_AMOUNT";
            this.col8.Name = "col8";
            this.col8.Visible = true;
            this.col8.VisibleIndex = 7;
            // 
            // col9
            // 
            this.col9.Caption = "平均价格";
            this.col9.FieldName = "AVERAGE_PRICE";
            this.col9.Name = "col9";
            this.col9.Visible = true;
            this.col9.VisibleIndex = 8;
            // 
            // col10
            // 
            this.col10.Caption = "公开招标";
            this.col10.FieldName = "OPEN_TENDER";
            this.col10.Name = "col10";
            this.col10.Visible = true;
            this.col10.VisibleIndex = 9;
            // 
            // col11
            // 
            this.col11.Caption = "询价";
            this.col11.FieldName = "ENQUIRY";
            this.col11.Name = "col11";
            this.col11.Visible = true;
            this.col11.VisibleIndex = 10;
            // 
            // col12
            // 
            this.col12.Caption = "其他";
            this.col12.FieldName = "OTHER";
            this.col12.Name = "col12";
            this.col12.Visible = true;
            this.col12.VisibleIndex = 11;
            // 
            // col13
            // 
            this.col13.Caption = "协议供货";
            this.col13.FieldName = "AGREE_SUPPLY";
            this.col13.Name = "col13";
            this.col13.Visible = true;
            this.col13.VisibleIndex = 12;
            // 
            // col14
            // 
            this.col14.Caption = "备注";
            this.col14.FieldName = "REMARK";
            this.col14.Name = "col14";
            this.col14.Visible = true;
            this.col14.VisibleIndex = 13;
            // 
            // CtrlRecordReport5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlRecordReport5";
            ((System.ComponentModel.ISupportInitialize)(this.gvwRecord)).EndInit();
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
    }
}
