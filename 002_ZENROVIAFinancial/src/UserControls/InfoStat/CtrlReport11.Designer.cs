namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport11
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

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer columnHeaderRenderer20 = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.RowHeaderRenderer rowHeaderRenderer20 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer columnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.RowHeaderRenderer rowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer columnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.RowHeaderRenderer rowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            FarPoint.Win.Spread.DefaultFocusIndicatorRenderer defaultFocusIndicatorRenderer1 = new FarPoint.Win.Spread.DefaultFocusIndicatorRenderer();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer3 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("HeaderDefault");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderDefault");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerDefault");
            FarPoint.Win.Spread.CellType.CornerRenderer cornerRenderer1 = new FarPoint.Win.Spread.CellType.CornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer4 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            System.Globalization.CultureInfo cultureInfo1 = new System.Globalization.CultureInfo("zh-CN", false);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType2 = new FarPoint.Win.Spread.CellType.NumberCellType();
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
            // 
            // columnHeaderRenderer20
            // 
            columnHeaderRenderer20.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderRenderer20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderRenderer20.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderRenderer20.Name = "columnHeaderRenderer20";
            columnHeaderRenderer20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            columnHeaderRenderer20.TextRotationAngle = 0D;
            // 
            // rowHeaderRenderer20
            // 
            rowHeaderRenderer20.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderRenderer20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderRenderer20.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderRenderer20.Name = "rowHeaderRenderer20";
            rowHeaderRenderer20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowHeaderRenderer20.TextRotationAngle = 0D;
            // 
            // columnHeaderRenderer1
            // 
            columnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderRenderer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderRenderer1.Name = "columnHeaderRenderer1";
            columnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            columnHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // rowHeaderRenderer1
            // 
            rowHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderRenderer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderRenderer1.Name = "rowHeaderRenderer1";
            rowHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // columnHeaderRenderer2
            // 
            columnHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderRenderer2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderRenderer2.Name = "columnHeaderRenderer2";
            columnHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            columnHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // rowHeaderRenderer2
            // 
            rowHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderRenderer2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderRenderer2.Name = "rowHeaderRenderer2";
            rowHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // gpcPurSearchCondition
            // 
            this.gpcPurSearchCondition.Controls.Add(this.fpSpread);
            this.gpcPurSearchCondition.Controls.Add(this.panelControl1);
            this.gpcPurSearchCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPurSearchCondition.Location = new System.Drawing.Point(0, 0);
            this.gpcPurSearchCondition.Name = "gpcPurSearchCondition";
            this.gpcPurSearchCondition.Size = new System.Drawing.Size(930, 690);
            this.gpcPurSearchCondition.TabIndex = 15;
            this.gpcPurSearchCondition.Text = "政府采购供应商投诉情况统计表";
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
            this.fpSpread.HorizontalScrollBar.Renderer = defaultScrollBarRenderer3;
            this.fpSpread.HorizontalScrollBar.TabIndex = 18;
            this.fpSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpSpread.Location = new System.Drawing.Point(2, 61);
            this.fpSpread.Margin = new System.Windows.Forms.Padding(0);
            this.fpSpread.Name = "fpSpread";
            namedStyle1.BackColor = System.Drawing.SystemColors.Control;
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Renderer = columnHeaderRenderer2;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.SystemColors.Control;
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.Renderer = rowHeaderRenderer2;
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
            this.fpSpread.Size = new System.Drawing.Size(926, 627);
            this.fpSpread.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Classic;
            this.fpSpread.TabIndex = 5;
            this.fpSpread.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.fpSpread.VerticalScrollBar.Name = "";
            this.fpSpread.VerticalScrollBar.Renderer = defaultScrollBarRenderer4;
            this.fpSpread.VerticalScrollBar.TabIndex = 19;
            this.fpSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpSpread.VisualStyles = FarPoint.Win.VisualStyles.Off;
            // 
            // fpSheet
            // 
            this.fpSheet.Reset();
            fpSheet.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpSheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSheet.ColumnCount = 11;
            this.fpSheet.ColumnHeader.RowCount = 4;
            this.fpSheet.RowCount = 31;
            this.fpSheet.AllowNoteEdit = true;
            this.fpSheet.Cells.Get(0, 0).RowSpan = 20;
            this.fpSheet.Cells.Get(0, 1).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.fpSheet.Cells.Get(0, 1).ParseFormatInfo)).CurrencySymbol = "¥";
            ((System.Globalization.NumberFormatInfo)(this.fpSheet.Cells.Get(0, 1).ParseFormatInfo)).NumberDecimalDigits = 0;
            ((System.Globalization.NumberFormatInfo)(this.fpSheet.Cells.Get(0, 1).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
            this.fpSheet.Cells.Get(0, 1).ParseFormatString = "n";
            this.fpSheet.Cells.Get(0, 1).RowSpan = 4;
            this.fpSheet.Cells.Get(0, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSheet.Cells.Get(0, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(0, 10).Value = 0;
            this.fpSheet.Cells.Get(1, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(1, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(1, 10).Value = 0;
            this.fpSheet.Cells.Get(2, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(2, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(2, 10).Value = 0;
            this.fpSheet.Cells.Get(3, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(3, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(3, 10).Value = 0;
            this.fpSheet.Cells.Get(4, 1).RowSpan = 11;
            this.fpSheet.Cells.Get(4, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSheet.Cells.Get(4, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(4, 10).Value = 0;
            this.fpSheet.Cells.Get(5, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(5, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(5, 10).Value = 0;
            this.fpSheet.Cells.Get(6, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(6, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(6, 10).Value = 0;
            this.fpSheet.Cells.Get(7, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSheet.Cells.Get(7, 2).RowSpan = 8;
            this.fpSheet.Cells.Get(7, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSheet.Cells.Get(7, 3).RowSpan = 3;
            this.fpSheet.Cells.Get(7, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(7, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(7, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSheet.Cells.Get(7, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSheet.Cells.Get(7, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSheet.Cells.Get(7, 8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSheet.Cells.Get(7, 9).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSheet.Cells.Get(7, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(7, 10).Value = 0;
            this.fpSheet.Cells.Get(7, 10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSheet.Cells.Get(8, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(8, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(8, 10).Value = 0;
            this.fpSheet.Cells.Get(9, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(9, 10).Value = 0;
            this.fpSheet.Cells.Get(10, 3).RowSpan = 5;
            this.fpSheet.Cells.Get(10, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(10, 10).Value = 0;
            this.fpSheet.Cells.Get(11, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(11, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(11, 10).Value = 0;
            this.fpSheet.Cells.Get(12, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(12, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(12, 10).Value = 0;
            this.fpSheet.Cells.Get(13, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(13, 10).Value = 0;
            this.fpSheet.Cells.Get(14, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(14, 10).Value = 0;
            this.fpSheet.Cells.Get(15, 1).RowSpan = 5;
            this.fpSheet.Cells.Get(15, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(15, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(15, 10).Value = 0;
            this.fpSheet.Cells.Get(16, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(16, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSheet.Cells.Get(16, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(16, 10).Value = 0;
            this.fpSheet.Cells.Get(17, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(17, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(17, 10).Value = 0;
            this.fpSheet.Cells.Get(18, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(18, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(18, 10).Value = 0;
            this.fpSheet.Cells.Get(19, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(19, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(19, 10).Value = 0;
            this.fpSheet.Cells.Get(20, 0).RowSpan = 11;
            this.fpSheet.Cells.Get(20, 1).ColumnSpan = 4;
            this.fpSheet.Cells.Get(20, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(20, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(20, 10).Value = 0;
            this.fpSheet.Cells.Get(21, 1).RowSpan = 5;
            this.fpSheet.Cells.Get(21, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(21, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(21, 10).Value = 0;
            this.fpSheet.Cells.Get(22, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(22, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSheet.Cells.Get(22, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(22, 10).Value = 0;
            this.fpSheet.Cells.Get(23, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(23, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(23, 10).Value = 0;
            this.fpSheet.Cells.Get(24, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(24, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(24, 10).Value = 0;
            this.fpSheet.Cells.Get(25, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(25, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(25, 10).Value = 0;
            this.fpSheet.Cells.Get(26, 1).RowSpan = 5;
            this.fpSheet.Cells.Get(26, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(26, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(26, 10).Value = 0;
            this.fpSheet.Cells.Get(27, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(27, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(27, 10).Value = 0;
            this.fpSheet.Cells.Get(28, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(28, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(28, 10).Value = 0;
            this.fpSheet.Cells.Get(29, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(29, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(29, 10).Value = 0;
            this.fpSheet.Cells.Get(30, 2).ColumnSpan = 3;
            this.fpSheet.Cells.Get(30, 10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Cells.Get(30, 10).Value = 0;
            this.fpSheet.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
            this.fpSheet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(1).Locked = true;
            this.fpSheet.Columns.Get(1).Width = 110F;
            this.fpSheet.Columns.Get(2).Locked = true;
            this.fpSheet.Columns.Get(3).Locked = true;
            this.fpSheet.Columns.Get(4).Locked = true;
            this.fpSheet.Columns.Get(4).Width = 111F;
            numberCellType2.DecimalPlaces = 0;
            numberCellType2.FixedPoint = false;
            this.fpSheet.Columns.Get(5).CellType = numberCellType2;
            this.fpSheet.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(5).Locked = true;
            this.fpSheet.Columns.Get(5).Resizable = false;
            this.fpSheet.Columns.Get(5).Width = 40F;
            this.fpSheet.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpSheet.Columns.Get(6).Locked = true;
            this.fpSheet.Columns.Get(6).Width = 80F;
            this.fpSheet.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpSheet.Columns.Get(7).Locked = true;
            this.fpSheet.Columns.Get(7).Width = 80F;
            this.fpSheet.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpSheet.Columns.Get(8).Locked = true;
            this.fpSheet.Columns.Get(8).Width = 80F;
            this.fpSheet.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpSheet.Columns.Get(9).Locked = true;
            this.fpSheet.Columns.Get(9).Width = 80F;
            this.fpSheet.Columns.Get(10).Formula = "SUM(RC[-4],RC[-3],RC[-2],RC[-1])";
            this.fpSheet.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.fpSheet.Columns.Get(10).Locked = true;
            this.fpSheet.Columns.Get(10).Width = 80F;
            this.fpSheet.DefaultStyle.Parent = "DataAreaDefault";
            this.fpSheet.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.GrayAreaBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.fpSheet.RowHeader.Columns.Default.Resizable = false;
            this.fpSheet.RowHeader.Columns.Get(0).Width = 36F;
            this.fpSheet.RowHeader.DefaultStyle.Parent = "RowHeaderDefault";
            this.fpSheet.RowHeader.Visible = false;
            this.fpSheet.SheetCornerStyle.Parent = "CornerDefault";
            this.fpSheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.fpSpread.SetViewportTopRow(0, 0, 2);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.panelControl1.Size = new System.Drawing.Size(926, 40);
            this.panelControl1.TabIndex = 4;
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
            // CtrlReport11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcPurSearchCondition);
            this.Name = "CtrlReport11";
            this.Size = new System.Drawing.Size(930, 690);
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
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private FarPoint.Win.Spread.FpSpread fpSpread;
        private FarPoint.Win.Spread.SheetView fpSheet;
    }
}
