/*
 * Shows a statistics table for one type, year and period in a FarPoint spreadsheet and can export
 * it to Excel. The Load handler runs once: it copies the control's Text into the group caption,
 * calls BindData to fetch and bind the rows, then SetSheetStyle to write the header text and set
 * cell types, widths and borders. When the query returns at most one row, BindData shows a message
 * and disposes the control. Load therefore checks IsDisposed both before and after binding. The
 * export button saves the styled sheet to a file the user picks, creating its folder first.
 */
using System;
using System.Collections.Generic;
namespace ZENROVIA.Financial.UserControls.InfoStat
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using ZENROVIA.Comm;
    using ZENROVIA.Financial.Bll.Report;
    using ZENROVIA.Financial.Common;
    using ZENROVIA.Plover.Forms.MessageBox;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread;

    public class CtrlReport18 : DevExpress.XtraEditors.XtraUserControl
    {
        private IContainer components = null;

        private FpSpread fpSpread;

        private SheetView fpSheet;
        private GroupControl gpcPurSearchCondition;
        private PanelControl panelControl1;
        private SimpleButton btnExport;
        /// <summary>
        /// Query arguments. Only the three-argument constructor sets them, so the parameterless
        /// constructor leaves all three at 0; year is also appended to the organisation key and
        /// printed in the header.
        /// </summary>
        private int type;
        private int year;
        private int period;
        /// <summary>
        /// Set before any work so that a repeated Load event returns at once instead of querying
        /// and binding again.
        /// </summary>
        private bool isLoaded;

        public CtrlReport18()
        {
            InitializeComponent();
        }

        public CtrlReport18(int type, int year, int period)
        {
            this.type = type;
            this.year = year;
            this.period = period;
            InitializeComponent();
        }

        private void CtrlReport18_Load(object sender, EventArgs e)
        {
            if (isLoaded)
                return;
            isLoaded = true;
            // 无数据时本控件已自行释放，Mono 会再次引发 Load
            if (IsDisposed) return;
            // 标题
            this.gpcPurSearchCondition.Text = this.Text;
            BindData();
            // BindData may have disposed the control when there was no data; styling a disposed
            // sheet must be skipped.
            if (IsDisposed) return;
            SetSheetStyle();
        }

        private void BindData()
        {
            // Divisor passed to the query so amounts come back in the configured money unit, e.g.
            // 万元 gives 10000; an enum value not listed keeps 1.
            int divi = 1;
            switch (SysParam.MoneyUnit)
            {

                case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.万元: divi = 10000; break;
                case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.亿元: divi = 100000000; break;
                case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.元: divi = 1; break;
            }
            DataTable dt;
            EntrSpareReportBll2015 bll = new EntrSpareReportBll2015();
            // The key argument is the organisation code with the year appended as text, e.g. "A01"
            // and 2015 give "A012015".
            dt = bll.SelectEntrSpareByCurrentGrade(this.type,this.year,this.period,SysParam.CurrentPurchaseUnit.OrgCode+this.year, divi);
            // One row or none counts as no data and takes the else branch.
            if (dt.Rows.Count > 1)
            {

                if (dt.Rows.Count > 2)
                {
                    // Row 2, columns 3 and 6: an empty value becomes "0.00"; anything else is
                    // parsed and reformatted with ".##", so 12.5 stays "12.5" and 0.25 becomes
                    // ".25". Text that is not a number makes double.Parse throw.
                    dt.Rows[2][3] = dt.Rows[2][3].ToString().Equals("")?"0.00":double.Parse(dt.Rows[2][3].ToString()).ToString(".##");
                    dt.Rows[2][6] = dt.Rows[2][6].ToString().Equals("")?"0.00":double.Parse(dt.Rows[2][6].ToString()).ToString(".##");
                }

                // Columns 4 and 6 hold codes 0, 1 and 2, which are replaced by their labels. Once
                // a value is replaced it no longer equals any later code, so the three checks
                // cannot chain.
                foreach (DataRow row in dt.Rows)
                {
                    if (row[4].ToString().Equals("0"))
                        row[4] = "中型企业";
                    if (row[4].ToString().Equals("1"))
                        row[4] = "小微型企业";
                    if (row[4].ToString().Equals("2"))
                        row[4] = "监狱企业";

                    if (row[6].ToString().Equals("0"))
                        row[6] = "中型企业";
                    if (row[6].ToString().Equals("1"))
                        row[6] = "小微型企业";
                    if (row[6].ToString().Equals("2"))
                        row[6] = "监狱企业";
                }

                // The designer builds a fixed 9-row sheet. Each data row from index 9 onward needs
                // an added sheet row, a height copied from an earlier row, a sequence number in
                // column 0 starting at 1, and centred cells. For example, 12 rows add 3 sheet
                // rows, copy the height of row 7, and number rows 9–11 as 1–3.
                if (dt.Rows.Count >= 9)
                {
                    if (dt.Rows.Count > 9)
                        this.fpSpread.Sheets[0].AddRows(9, dt.Rows.Count - 9);
                    for (int i = 9; i < dt.Rows.Count; i++)
                    {
                        this.fpSpread.Sheets[0].Rows[i].Height = this.fpSpread.Sheets[0].Rows[dt.Rows.Count - 5].Height;
                        dt.Rows[i][0] = i - 8;
                        for (int j = 0; j < 8; j++)
                        {
                            this.fpSpread.Sheets[0].Cells[i, j].HorizontalAlignment = CellHorizontalAlignment.Center;
                        }
                    }
                }
                // Row count is set to match the table before binding so the sheet neither drops
                // nor keeps surplus rows.
                this.fpSpread.Sheets[0].Rows.Count = dt.Rows.Count;
                this.fpSpread.DataSource = dt;
            }
            else
            {
                // The control disposes itself after the message; Load relies on IsDisposed to
                // stop.
                SysMessageBox.ShowInformation(this, "无可显示数据！请先录入");
                this.Dispose();
            }
        }
        /// <summary>
        /// Runs after binding so the border loop below covers every bound row. The header cells at
        /// [2,4] get the default "万元" text, which the switch then overwrites to match the money
        /// unit used for the query divisor.
        /// </summary>
        private void SetSheetStyle()
        {
            this.fpSpread.Sheets[0].ColumnHeader.Cells[0, 0].HorizontalAlignment = CellHorizontalAlignment.Center;
            this.fpSpread.Sheets[0].ColumnHeader.Cells[0, 0].ColumnSpan = 8;
            this.fpSpread.Sheets[0].ColumnHeader.Cells[0, 0].Text = "向中小微企业预留份额情况统计表（一级预算单位填报）";
            this.fpSpread.Sheets[0].ColumnHeader.Cells[1, 0].HorizontalAlignment = CellHorizontalAlignment.Right;
            this.fpSpread.Sheets[0].ColumnHeader.Cells[1, 0].ColumnSpan = 8;
            this.fpSpread.Sheets[0].ColumnHeader.Cells[1, 0].Text = "采购15表";
            this.fpSpread.Sheets[0].ColumnHeader.Cells[2, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpSpread.Sheets[0].ColumnHeader.Cells[2, 0].ColumnSpan = 4;
            this.fpSpread.Sheets[0].ColumnHeader.Cells[2, 0].Text = "年度:" + this.year;
            this.fpSpread.Sheets[0].ColumnHeader.Cells[2, 4].HorizontalAlignment = CellHorizontalAlignment.Right;
            this.fpSpread.Sheets[0].ColumnHeader.Cells[2, 4].ColumnSpan = 4;
            this.fpSpread.Sheets[0].ColumnHeader.Cells[2, 4].Text = "金额:  万元";
            switch (SysParam.MoneyUnit)
            {

                case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.万元://万元
                    this.fpSpread.Sheets[0].ColumnHeader.Cells[2, 4].Text = "金额:  万元"; break;
                case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.亿元://亿元
                    this.fpSpread.Sheets[0].ColumnHeader.Cells[2, 4].Text = "金额:  亿元"; break;
                case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.元://元
                    this.fpSpread.Sheets[0].ColumnHeader.Cells[2, 4].Text = "金额:  元"; break;
            }

            // One multiline text cell type is shared by all eight columns so long text wraps.
            TextCellType cell = new TextCellType();
            cell.Multiline = true;
            this.fpSpread.Sheets[0].Columns[0].CellType = cell;
            this.fpSpread.Sheets[0].Columns[1].CellType = cell;
            this.fpSpread.Sheets[0].Columns[2].CellType = cell;
            this.fpSpread.Sheets[0].Columns[3].CellType = cell;
            this.fpSpread.Sheets[0].Columns[4].CellType = cell;
            this.fpSpread.Sheets[0].Columns[5].CellType = cell;
            this.fpSpread.Sheets[0].Columns[6].CellType = cell;
            this.fpSpread.Sheets[0].Columns[7].CellType = cell;
            NumberCellType cells = new NumberCellType();
            cells.DecimalPlaces = 0;
            cells.FixedPoint = false;
            // These widths replace the ones set in InitializeComponent.
            this.fpSpread.Sheets[0].Columns[0].Width = 60;
            this.fpSpread.Sheets[0].Columns[1].Width = 150;
            this.fpSpread.Sheets[0].Columns[2].Width = 100;
            this.fpSpread.Sheets[0].Columns[3].Width = 100;
            this.fpSpread.Sheets[0].Columns[4].Width = 100;
            this.fpSpread.Sheets[0].Columns[5].Width = 100;
            this.fpSpread.Sheets[0].Columns[6].Width = 100;
            this.fpSpread.Sheets[0].Columns[7].Width = 150;

            // Each cell gets a 1-pixel black border with right and bottom always drawn. Only
            // column 0 draws a left edge and only header row 0 draws a top edge, so neighbouring
            // cells' lines form the grid without doubling.
            for (int col = 0; col < this.fpSpread.Sheets[0].ColumnCount; col++) {
                for (int c = 0; c < this.fpSpread.Sheets[0].ColumnHeader.RowCount; c++) {
                    this.fpSpread.Sheets[0].ColumnHeader.Cells[c, col].Border = new FarPoint.Win.LineBorder(System.Drawing.Color.Black, 1, col == 0, c == 0, true, true);
                }
                // Data cells never draw a top edge; the bottom line of the last header row closes
                // the first data row.
                for (int c = 0; c < this.fpSpread.Sheets[0].RowCount; c++) {
                    this.fpSpread.Sheets[0].Cells[c, col].Border = new FarPoint.Win.LineBorder(System.Drawing.Color.Black, 1, col == 0, false, true, true);
                }
            }

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The dialog is titled with the group caption; anything other than OK abandons the
            // export.
            SaveFileDialog XLSSavefile = GridViewHelper.GetExportFileDialog(this.gpcPurSearchCondition.Text);
            if (XLSSavefile.ShowDialog(this) != DialogResult.OK)
                return;
            string filePath;
            try
            {
                // The target folder is created if it is missing; any failure here shows the
                // message and stops before saving.
                filePath = System.IO.Path.GetDirectoryName(XLSSavefile.FileName);
                if (!System.IO.Directory.Exists(filePath))
                {
                    System.IO.Directory.CreateDirectory(filePath);
                }
            }
            catch (Exception ex)
            {
                SysMessageBox.ShowInformation(this, "创建目录失败！\n" + ex.Message);
                return;
            }

            try
            {

                // SaveCustomColumnHeaders keeps the three header rows written by SetSheetStyle in
                // the Excel file.
                this.fpSpread.SaveExcel(XLSSavefile.FileName, FarPoint.Excel.ExcelSaveFlags.SaveCustomColumnHeaders | FarPoint.Excel.ExcelSaveFlags.SaveAsFiltered);
            }
            catch (Exception ex)
            {
                SysMessageBox.ShowInformation(this, "保存 Excel 文件失败！\n" + ex.Message);
                return;
            }
            // Reached only when both the folder step and the save succeed.
            SysMessageBox.ShowInformation(this, Financial.Properties.Resources.SYS_EXPORT_SUCCESS);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // BindData's this.Dispose() also ends up here with disposing true, releasing the
            // designer container before the base class disposes child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer columnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.RowHeaderRenderer rowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer columnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.RowHeaderRenderer rowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer columnHeaderRenderer3 = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.RowHeaderRenderer rowHeaderRenderer3 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer columnHeaderRenderer4 = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.RowHeaderRenderer rowHeaderRenderer4 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer columnHeaderRenderer5 = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.RowHeaderRenderer rowHeaderRenderer5 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            FarPoint.Win.Spread.DefaultFocusIndicatorRenderer defaultFocusIndicatorRenderer1 = new FarPoint.Win.Spread.DefaultFocusIndicatorRenderer();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer1 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("HeaderDefault");
            FarPoint.Win.Spread.CellType.ColumnHeaderRenderer columnHeaderRenderer6 = new FarPoint.Win.Spread.CellType.ColumnHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderDefault");
            FarPoint.Win.Spread.CellType.RowHeaderRenderer rowHeaderRenderer6 = new FarPoint.Win.Spread.CellType.RowHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerDefault");
            FarPoint.Win.Spread.CellType.CornerRenderer cornerRenderer1 = new FarPoint.Win.Spread.CellType.CornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType3 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer2 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            FarPoint.Win.ComplexBorder complexBorder1 = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None));
            FarPoint.Win.ComplexBorder complexBorder2 = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None));
            FarPoint.Win.ComplexBorder complexBorder3 = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None));
            FarPoint.Win.ComplexBorder complexBorder4 = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None));
            FarPoint.Win.ComplexBorder complexBorder5 = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None));
            FarPoint.Win.ComplexBorder complexBorder6 = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None));
            FarPoint.Win.ComplexBorder complexBorder7 = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None));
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
            // columnHeaderRenderer1
            // 
            columnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderRenderer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderRenderer1.Name = "columnHeaderRenderer1";
            columnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            columnHeaderRenderer1.TextRotationAngle = 0;
            // 
            // rowHeaderRenderer1
            // 
            rowHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderRenderer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderRenderer1.Name = "rowHeaderRenderer1";
            rowHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowHeaderRenderer1.TextRotationAngle = 0;
            // 
            // columnHeaderRenderer2
            // 
            columnHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderRenderer2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderRenderer2.Name = "columnHeaderRenderer2";
            columnHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            columnHeaderRenderer2.TextRotationAngle = 0;
            // 
            // rowHeaderRenderer2
            // 
            rowHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderRenderer2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderRenderer2.Name = "rowHeaderRenderer2";
            rowHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowHeaderRenderer2.TextRotationAngle = 0;
            // 
            // columnHeaderRenderer3
            // 
            columnHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderRenderer3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderRenderer3.Name = "columnHeaderRenderer3";
            columnHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            columnHeaderRenderer3.TextRotationAngle = 0;
            // 
            // rowHeaderRenderer3
            // 
            rowHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderRenderer3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderRenderer3.Name = "rowHeaderRenderer3";
            rowHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowHeaderRenderer3.TextRotationAngle = 0;
            // 
            // columnHeaderRenderer4
            // 
            columnHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderRenderer4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderRenderer4.Name = "columnHeaderRenderer4";
            columnHeaderRenderer4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            columnHeaderRenderer4.TextRotationAngle = 0;
            // 
            // rowHeaderRenderer4
            // 
            rowHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderRenderer4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderRenderer4.Name = "rowHeaderRenderer4";
            rowHeaderRenderer4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowHeaderRenderer4.TextRotationAngle = 0;
            // 
            // columnHeaderRenderer5
            // 
            columnHeaderRenderer5.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderRenderer5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderRenderer5.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderRenderer5.Name = "columnHeaderRenderer5";
            columnHeaderRenderer5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            columnHeaderRenderer5.TextRotationAngle = 0;
            // 
            // rowHeaderRenderer5
            // 
            rowHeaderRenderer5.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderRenderer5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderRenderer5.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderRenderer5.Name = "rowHeaderRenderer5";
            rowHeaderRenderer5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowHeaderRenderer5.TextRotationAngle = 0;
            // 
            // gpcPurSearchCondition
            // 
            this.gpcPurSearchCondition.Controls.Add(this.fpSpread);
            this.gpcPurSearchCondition.Controls.Add(this.panelControl1);
            this.gpcPurSearchCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPurSearchCondition.Location = new System.Drawing.Point(0, 0);
            this.gpcPurSearchCondition.Name = "gpcPurSearchCondition";
            this.gpcPurSearchCondition.Size = new System.Drawing.Size(874, 801);
            this.gpcPurSearchCondition.TabIndex = 16;
            this.gpcPurSearchCondition.Text = "向中小企业预留份额情况表";
            // 
            // fpSpread
            // 
            this.fpSpread.AccessibleDescription = "fpSpread, Sheet1, Row 0, Column 0, ";
            this.fpSpread.BackColor = System.Drawing.Color.Transparent;
            this.fpSpread.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fpSpread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpSpread.FocusRenderer = defaultFocusIndicatorRenderer1;
            fpSpread.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.fpSpread.HorizontalScrollBar.Name = "";
            this.fpSpread.HorizontalScrollBar.Renderer = defaultScrollBarRenderer1;
            this.fpSpread.HorizontalScrollBar.TabIndex = 62;
            this.fpSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpSpread.Location = new System.Drawing.Point(2, 61);
            this.fpSpread.Margin = new System.Windows.Forms.Padding(0);
            this.fpSpread.Name = "fpSpread";
            namedStyle1.BackColor = System.Drawing.SystemColors.Control;
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            columnHeaderRenderer6.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderRenderer6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderRenderer6.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderRenderer6.Name = "";
            columnHeaderRenderer6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            columnHeaderRenderer6.TextRotationAngle = 0;
            namedStyle1.Renderer = columnHeaderRenderer6;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.SystemColors.Control;
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowHeaderRenderer6.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderRenderer6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderRenderer6.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderRenderer6.Name = "";
            rowHeaderRenderer6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowHeaderRenderer6.TextRotationAngle = 0;
            namedStyle2.Renderer = rowHeaderRenderer6;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.SystemColors.Control;
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.Renderer = cornerRenderer1;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.BackColor = System.Drawing.SystemColors.Window;
            namedStyle4.CellType = generalCellType3;
            namedStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle4.Renderer = generalCellType3;
            this.fpSpread.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpSpread.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSheet});
            this.fpSpread.Size = new System.Drawing.Size(870, 738);
            this.fpSpread.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Classic;
            this.fpSpread.TabIndex = 5;
            fpSpread.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.fpSpread.VerticalScrollBar.Name = "";
            this.fpSpread.VerticalScrollBar.Renderer = defaultScrollBarRenderer2;
            this.fpSpread.VerticalScrollBar.TabIndex = 63;
            this.fpSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpSpread.VisualStyles = FarPoint.Win.VisualStyles.Off;
            // 
            // fpSheet
            // 
            this.fpSheet.Reset();
            this.fpSheet.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpSheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSheet.ColumnCount = 8;
            this.fpSheet.ColumnHeader.RowCount = 3;
            this.fpSheet.RowCount = 9;
            this.fpSheet.AllowNoteEdit = true;
            this.fpSheet.Cells.Get(0, 0).Border = complexBorder1;
            this.fpSheet.Cells.Get(0, 0).ColumnSpan = 8;
            this.fpSheet.Cells.Get(0, 0).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSheet.Cells.Get(0, 0).Locked = true;
            this.fpSheet.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(0, 1).Locked = true;
            this.fpSheet.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(0, 2).Locked = true;
            this.fpSheet.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(0, 3).Locked = true;
            this.fpSheet.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(0, 4).Locked = true;
            this.fpSheet.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(0, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(0, 5).Locked = true;
            this.fpSheet.Cells.Get(0, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(0, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(0, 6).Locked = true;
            this.fpSheet.Cells.Get(0, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(0, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(0, 7).Locked = true;
            this.fpSheet.Cells.Get(0, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(1, 0).ColumnSpan = 3;
            this.fpSheet.Cells.Get(1, 0).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(1, 0).Locked = true;
            this.fpSheet.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(1, 1).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(1, 1).Locked = true;
            this.fpSheet.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(1, 2).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(1, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(1, 2).Locked = true;
            this.fpSheet.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(1, 3).ColumnSpan = 3;
            this.fpSheet.Cells.Get(1, 3).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(1, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(1, 3).Locked = true;
            this.fpSheet.Cells.Get(1, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(1, 4).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(1, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(1, 4).Locked = true;
            this.fpSheet.Cells.Get(1, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(1, 5).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(1, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(1, 5).Locked = true;
            this.fpSheet.Cells.Get(1, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(1, 6).ColumnSpan = 2;
            this.fpSheet.Cells.Get(1, 6).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(1, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(1, 6).Locked = true;
            this.fpSheet.Cells.Get(1, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(1, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(1, 7).Locked = true;
            this.fpSheet.Cells.Get(1, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(2, 0).ColumnSpan = 3;
            this.fpSheet.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(2, 0).Locked = true;
            this.fpSheet.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(2, 1).Locked = true;
            this.fpSheet.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(2, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(2, 2).Locked = true;
            this.fpSheet.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(2, 3).ColumnSpan = 3;
            this.fpSheet.Cells.Get(2, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(2, 3).Locked = true;
            this.fpSheet.Cells.Get(2, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(2, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(2, 4).Locked = true;
            this.fpSheet.Cells.Get(2, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(2, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(2, 5).Locked = true;
            this.fpSheet.Cells.Get(2, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(2, 6).ColumnSpan = 2;
            this.fpSheet.Cells.Get(2, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(2, 6).Locked = true;
            this.fpSheet.Cells.Get(2, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(2, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(2, 7).Locked = true;
            this.fpSheet.Cells.Get(2, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(3, 0).ColumnSpan = 8;
            this.fpSheet.Cells.Get(3, 0).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSheet.Cells.Get(3, 0).Locked = true;
            this.fpSheet.Cells.Get(3, 1).Locked = true;
            this.fpSheet.Cells.Get(3, 2).Locked = true;
            this.fpSheet.Cells.Get(3, 3).Locked = true;
            this.fpSheet.Cells.Get(3, 4).Locked = true;
            this.fpSheet.Cells.Get(3, 5).Locked = true;
            this.fpSheet.Cells.Get(3, 6).Locked = true;
            this.fpSheet.Cells.Get(3, 7).Locked = true;
            this.fpSheet.Cells.Get(4, 0).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(4, 0).Locked = true;
            this.fpSheet.Cells.Get(4, 0).RowSpan = 2;
            this.fpSheet.Cells.Get(4, 1).ColumnSpan = 2;
            this.fpSheet.Cells.Get(4, 1).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(4, 1).Locked = true;
            this.fpSheet.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(4, 2).Locked = true;
            this.fpSheet.Cells.Get(4, 3).ColumnSpan = 2;
            this.fpSheet.Cells.Get(4, 3).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(4, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(4, 3).Locked = true;
            this.fpSheet.Cells.Get(4, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(4, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(4, 4).Locked = true;
            this.fpSheet.Cells.Get(4, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(4, 5).ColumnSpan = 2;
            this.fpSheet.Cells.Get(4, 5).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(4, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(4, 5).Locked = true;
            this.fpSheet.Cells.Get(4, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(4, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(4, 6).Locked = true;
            this.fpSheet.Cells.Get(4, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(4, 7).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(4, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(4, 7).Locked = true;
            this.fpSheet.Cells.Get(4, 7).RowSpan = 2;
            this.fpSheet.Cells.Get(4, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(5, 0).Locked = true;
            this.fpSheet.Cells.Get(5, 1).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(5, 1).Locked = true;
            this.fpSheet.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(5, 2).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(5, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(5, 2).Locked = true;
            this.fpSheet.Cells.Get(5, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(5, 3).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(5, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(5, 3).Locked = true;
            this.fpSheet.Cells.Get(5, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(5, 4).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(5, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(5, 4).Locked = true;
            this.fpSheet.Cells.Get(5, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(5, 5).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(5, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(5, 5).Locked = true;
            this.fpSheet.Cells.Get(5, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(5, 6).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(5, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(5, 6).Locked = true;
            this.fpSheet.Cells.Get(5, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(5, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(5, 7).Locked = true;
            this.fpSheet.Cells.Get(5, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(6, 0).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(6, 0).Locked = true;
            this.fpSheet.Cells.Get(6, 0).RowSpan = 3;
            this.fpSheet.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(6, 1).Locked = true;
            this.fpSheet.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(6, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(6, 2).Locked = true;
            this.fpSheet.Cells.Get(6, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(6, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(6, 3).Locked = true;
            this.fpSheet.Cells.Get(6, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(6, 4).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(6, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(6, 4).Locked = true;
            this.fpSheet.Cells.Get(6, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(6, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(6, 5).Locked = true;
            this.fpSheet.Cells.Get(6, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(6, 6).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(6, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(6, 6).Locked = true;
            this.fpSheet.Cells.Get(6, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(6, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(6, 7).Locked = true;
            this.fpSheet.Cells.Get(6, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(7, 0).Locked = true;
            this.fpSheet.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(7, 1).Locked = true;
            this.fpSheet.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(7, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(7, 2).Locked = true;
            this.fpSheet.Cells.Get(7, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(7, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(7, 3).Locked = true;
            this.fpSheet.Cells.Get(7, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(7, 4).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(7, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(7, 4).Locked = true;
            this.fpSheet.Cells.Get(7, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(7, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(7, 5).Locked = true;
            this.fpSheet.Cells.Get(7, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(7, 6).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(7, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(7, 6).Locked = true;
            this.fpSheet.Cells.Get(7, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(7, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(7, 7).Locked = true;
            this.fpSheet.Cells.Get(7, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(8, 0).Locked = true;
            this.fpSheet.Cells.Get(8, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(8, 1).Locked = true;
            this.fpSheet.Cells.Get(8, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(8, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(8, 2).Locked = true;
            this.fpSheet.Cells.Get(8, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(8, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(8, 3).Locked = true;
            this.fpSheet.Cells.Get(8, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(8, 4).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(8, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(8, 4).Locked = true;
            this.fpSheet.Cells.Get(8, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(8, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(8, 5).Locked = true;
            this.fpSheet.Cells.Get(8, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(8, 6).Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fpSheet.Cells.Get(8, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(8, 6).Locked = true;
            this.fpSheet.Cells.Get(8, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.Cells.Get(8, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Cells.Get(8, 7).Locked = true;
            this.fpSheet.Cells.Get(8, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
            this.fpSheet.ColumnHeader.Rows.Get(0).Height = 21F;
            this.fpSheet.Columns.Get(0).Border = complexBorder2;
            this.fpSheet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(0).Locked = true;
            this.fpSheet.Columns.Get(1).Border = complexBorder3;
            this.fpSheet.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(1).Locked = true;
            this.fpSheet.Columns.Get(1).Width = 113F;
            this.fpSheet.Columns.Get(2).Border = complexBorder4;
            this.fpSheet.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(2).Locked = true;
            this.fpSheet.Columns.Get(2).Width = 102F;
            this.fpSheet.Columns.Get(3).Border = complexBorder5;
            this.fpSheet.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(3).Locked = true;
            this.fpSheet.Columns.Get(3).Width = 106F;
            this.fpSheet.Columns.Get(4).Border = complexBorder6;
            this.fpSheet.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(4).Locked = true;
            this.fpSheet.Columns.Get(4).Width = 111F;
            this.fpSheet.Columns.Get(5).Border = complexBorder7;
            this.fpSheet.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(5).Locked = true;
            this.fpSheet.Columns.Get(5).Width = 100F;
            this.fpSheet.Columns.Get(6).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None));
            this.fpSheet.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(6).Locked = true;
            this.fpSheet.Columns.Get(6).Width = 112F;
            this.fpSheet.Columns.Get(7).Border = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None));
            this.fpSheet.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSheet.Columns.Get(7).Locked = true;
            this.fpSheet.Columns.Get(7).Width = 194F;
            this.fpSheet.DefaultStyle.Parent = "DataAreaDefault";
            this.fpSheet.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSheet.GrayAreaBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.fpSheet.RowHeader.Columns.Default.Resizable = false;
            this.fpSheet.RowHeader.Columns.Get(0).Width = 36F;
            this.fpSheet.RowHeader.DefaultStyle.Parent = "RowHeaderDefault";
            this.fpSheet.RowHeader.Visible = false;
            this.fpSheet.Rows.Get(0).Height = 27F;
            this.fpSheet.Rows.Get(1).Height = 56F;
            this.fpSheet.Rows.Get(2).Height = 29F;
            this.fpSheet.Rows.Get(3).Height = 29F;
            this.fpSheet.Rows.Get(4).Height = 54F;
            this.fpSheet.Rows.Get(5).Height = 75F;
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
            this.panelControl1.Size = new System.Drawing.Size(870, 40);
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
            // CtrlReport18
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcPurSearchCondition);
            this.Name = "CtrlReport18";
            this.Size = new System.Drawing.Size(874, 801);
            this.Load += new System.EventHandler(this.CtrlReport18_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurSearchCondition)).EndInit();
            this.gpcPurSearchCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
