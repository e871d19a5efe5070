namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport12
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

        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer columnHeaderRenderer3 = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.RowHeaderRenderer rowHeaderRenderer3 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            FarPoint.Win.Spread.DefaultFocusIndicatorRenderer defaultFocusIndicatorRenderer1 = new FarPoint.Win.Spread.DefaultFocusIndicatorRenderer();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer1 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("HeaderDefault");
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer columnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderDefault");
            FarPoint.Win.Spread.CellType.RowHeaderRenderer rowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerDefault");
            FarPoint.Win.Spread.CellType.CornerRenderer cornerRenderer1 = new FarPoint.Win.Spread.CellType.CornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer2 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("zh-CN", false);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            this.gpcPurSearchCondition = new DevExpress.XtraEditors.GroupControl();
            this.fpSpread = new FarPoint.Win.Spread.FpSpread();
            this.fpSheet = new FarPoint.Win.Spread.SheetView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurSearchCondition)).BeginInit();
            this.gpcPurSearchCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            columnHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderRenderer3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderRenderer3.Name = "columnHeaderRenderer3";
            columnHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            columnHeaderRenderer3.TextRotationAngle = 0;
            rowHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderRenderer3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderRenderer3.Name = "rowHeaderRenderer3";
            rowHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowHeaderRenderer3.TextRotationAngle = 0;
            // 
            // gpcPurSearchCondition
            // 
            this.gpcPurSearchCondition.Controls.Add(this.fpSpread);
            this.gpcPurSearchCondition.Controls.Add(this.panelControl1);
            this.gpcPurSearchCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPurSearchCondition.Location = new System.Drawing.Point(0, 0);
            this.gpcPurSearchCondition.Name = "gpcPurSearchCondition";
            this.gpcPurSearchCondition.Size = new System.Drawing.Size(810, 350);
            this.gpcPurSearchCondition.TabIndex = 11;
            this.gpcPurSearchCondition.Text = "政府采购专家库及信息发布统计表";
            // 
            // fpSpread
            // 
            this.fpSpread.AccessibleDescription = "fpSpread, Sheet1, Row 0, Column 0, ";
            this.fpSpread.BackColor = System.Drawing.Color.Transparent;
            this.fpSpread.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fpSpread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpSpread.FocusRenderer = defaultFocusIndicatorRenderer1;
            this.fpSpread.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.fpSpread.HorizontalScrollBar.Name = "";
            this.fpSpread.HorizontalScrollBar.Renderer = defaultScrollBarRenderer1;
            this.fpSpread.HorizontalScrollBar.TabIndex = 118;
            this.fpSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpSpread.Location = new System.Drawing.Point(2, 61);
            this.fpSpread.Margin = new System.Windows.Forms.Padding(0);
            this.fpSpread.Name = "fpSpread";
            namedStyle1.BackColor = System.Drawing.SystemColors.Control;
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            columnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderRenderer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderRenderer1.Name = "";
            columnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            columnHeaderRenderer1.TextRotationAngle = 0;
            namedStyle1.Renderer = columnHeaderRenderer1;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.SystemColors.Control;
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderRenderer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderRenderer1.Name = "";
            rowHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowHeaderRenderer1.TextRotationAngle = 0;
            namedStyle2.Renderer = rowHeaderRenderer1;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.SystemColors.Control;
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.Renderer = cornerRenderer1;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.BackColor = System.Drawing.SystemColors.Window;
            namedStyle4.CellType = generalCellType1;
            namedStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle4.Renderer = generalCellType1;
            this.fpSpread.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpSpread.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSheet});
            this.fpSpread.Size = new System.Drawing.Size(806, 287);
            this.fpSpread.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Classic;
            this.fpSpread.TabIndex = 5;
            this.fpSpread.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.fpSpread.VerticalScrollBar.Name = "";
            this.fpSpread.VerticalScrollBar.Renderer = defaultScrollBarRenderer2;
            this.fpSpread.VerticalScrollBar.TabIndex = 119;
            this.fpSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpSpread.VisualStyles = FarPoint.Win.VisualStyles.Off;
            // 
            // fpSheet
            // 
            this.fpSheet.Reset();
            this.fpSheet.SheetName = "Sheet1";
            this.fpSheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSheet.ColumnCount = 8;
            this.fpSheet.ColumnHeader.RowCount = 4;
            this.fpSheet.RowCount = 10;
            this.fpSheet.AllowNoteEdit = true;
            this.fpSheet.Cells.Get(0, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.fpSheet.Cells.Get(0, 0).ParseFormatInfo)).CurrencySymbol = "¥";
            ((System.Globalization.NumberFormatInfo)(this.fpSheet.Cells.Get(0, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            ((System.Globalization.NumberFormatInfo)(this.fpSheet.Cells.Get(0, 0).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
            this.fpSheet.Cells.Get(0, 0).ParseFormatString = "n";
            this.fpSheet.Cells.Get(0, 0).RowSpan = 2;
            this.fpSheet.Cells.Get(0, 7).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(0, 7).Value = 0;
            this.fpSheet.Cells.Get(1, 7).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(1, 7).Value = 0;
            this.fpSheet.Cells.Get(2, 0).RowSpan = 3;
            this.fpSheet.Cells.Get(2, 7).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(2, 7).Value = 0;
            this.fpSheet.Cells.Get(3, 7).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(3, 7).Value = 0;
            this.fpSheet.Cells.Get(4, 7).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(4, 7).Value = 0;
            this.fpSheet.Cells.Get(5, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.fpSheet.Cells.Get(5, 0).ParseFormatInfo)).CurrencySymbol = "¥";
            ((System.Globalization.NumberFormatInfo)(this.fpSheet.Cells.Get(5, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            ((System.Globalization.NumberFormatInfo)(this.fpSheet.Cells.Get(5, 0).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
            this.fpSheet.Cells.Get(5, 0).ParseFormatString = "n";
            this.fpSheet.Cells.Get(5, 0).RowSpan = 5;
            this.fpSheet.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(5, 7).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(5, 7).Value = 0;
            this.fpSheet.Cells.Get(6, 7).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(6, 7).Value = 0;
            this.fpSheet.Cells.Get(7, 7).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(7, 7).Value = 0;
            this.fpSheet.Cells.Get(8, 7).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(8, 7).Value = 0;
            this.fpSheet.Cells.Get(9, 7).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(9, 7).Value = 0;
            this.fpSheet.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
            this.fpSheet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(0).Locked = true;
            this.fpSheet.Columns.Get(0).Width = 80F;
            this.fpSheet.Columns.Get(1).Locked = true;
            this.fpSheet.Columns.Get(1).Width = 150F;
            numberCellType1.DecimalPlaces = 0;
            numberCellType1.FixedPoint = false;
            this.fpSheet.Columns.Get(2).CellType = numberCellType1;
            this.fpSheet.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(2).Locked = true;
            this.fpSheet.Columns.Get(2).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Restricted;
            this.fpSheet.Columns.Get(2).Resizable = false;
            this.fpSheet.Columns.Get(2).Width = 40F;
            this.fpSheet.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpSheet.Columns.Get(3).Locked = true;
            this.fpSheet.Columns.Get(3).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Restricted;
            this.fpSheet.Columns.Get(3).Width = 80F;
            this.fpSheet.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpSheet.Columns.Get(4).Locked = true;
            this.fpSheet.Columns.Get(4).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Restricted;
            this.fpSheet.Columns.Get(4).Width = 80F;
            this.fpSheet.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpSheet.Columns.Get(5).Locked = true;
            this.fpSheet.Columns.Get(5).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Restricted;
            this.fpSheet.Columns.Get(5).Width = 80F;
            this.fpSheet.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpSheet.Columns.Get(6).Locked = true;
            this.fpSheet.Columns.Get(6).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Restricted;
            this.fpSheet.Columns.Get(6).Width = 80F;
            this.fpSheet.Columns.Get(7).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpSheet.Columns.Get(7).Locked = true;
            this.fpSheet.Columns.Get(7).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Restricted;
            this.fpSheet.Columns.Get(7).Width = 80F;
            this.fpSheet.DefaultStyle.Parent = "DataAreaDefault";
            this.fpSheet.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.GrayAreaBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.fpSheet.RowHeader.Columns.Default.Resizable = false;
            this.fpSheet.RowHeader.DefaultStyle.Parent = "RowHeaderDefault";
            this.fpSheet.RowHeader.Visible = false;
            this.fpSheet.SheetCornerStyle.Parent = "CornerDefault";
            this.fpSheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.panelControl1.Size = new System.Drawing.Size(806, 40);
            this.panelControl1.TabIndex = 6;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(20, 9);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // CtrlReport12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcPurSearchCondition);
            this.Name = "CtrlReport12";
            this.Size = new System.Drawing.Size(810, 350);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurSearchCondition)).EndInit();
            this.gpcPurSearchCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcPurSearchCondition;
        private FarPoint.Win.Spread.FpSpread fpSpread;
        private FarPoint.Win.Spread.SheetView fpSheet;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
