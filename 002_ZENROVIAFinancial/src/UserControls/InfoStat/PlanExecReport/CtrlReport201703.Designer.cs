namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    partial class CtrlReport201703
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.colFund1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFund2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFund3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFund4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).BeginInit();
            this.SuspendLayout();
            // 
            // gvwReport
            // 
            this.gvwReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFund1,
            this.colFund2,
            this.colFund3,
            this.colFund4});
            // 
            // colFund1
            // 
            this.colFund1.Caption = "一般公共预算";
            this.colFund1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFund1.FieldName = "一般公共预算";
            this.colFund1.Name = "colFund1";
            this.colFund1.Visible = true;
            this.colFund1.VisibleIndex = 12;
            // 
            // colFund2
            // 
            this.colFund2.Caption = "政府性基金预算";
            this.colFund2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFund2.FieldName = "政府性基金预算";
            this.colFund2.Name = "colFund2";
            this.colFund2.Visible = true;
            this.colFund2.VisibleIndex = 13;
            // 
            // colFund3
            // 
            this.colFund3.Caption = "其他资金";
            this.colFund3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFund3.FieldName = "其他资金";
            this.colFund3.Name = "colFund3";
            this.colFund3.Visible = true;
            this.colFund3.VisibleIndex = 14;
            // 
            // colFund4
            // 
            this.colFund4.Caption = "非财政性资金";
            this.colFund4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFund4.FieldName = "非财政性资金";
            this.colFund4.Name = "colFund4";
            this.colFund4.Visible = true;
            this.colFund4.VisibleIndex = 15;
            // 
            // CtrlReport201703
            // 
            this.Name = "CtrlReport201703";
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colFund1;
        private DevExpress.XtraGrid.Columns.GridColumn colFund2;
        private DevExpress.XtraGrid.Columns.GridColumn colFund3;
        private DevExpress.XtraGrid.Columns.GridColumn colFund4;
    }
}
