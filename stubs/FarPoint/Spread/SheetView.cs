// Stand-in for FarPoint Spread's SheetView and its parts (cells, columns, rows, the column and row
// headers), written here for this project's calls. A sheet holds the values, formulas, spans and
// styles its callers set; bound to a DataTable it shows and edits the table's rows, and it works
// out the results of its formulas.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public class SheetView : ISupportInitialize
    {
        internal const float DefaultRowHeight = 20F;
        internal const float DefaultColumnWidth = 60F;

        internal FpSpread Owner;
        internal SheetArea DataArea, HeaderArea;
        private int columnCount, initializing;
        private Columns columns;
        private SheetColumnHeader columnHeader;
        private SheetRowHeader rowHeader;
        private DataTable table;
        // The formula results of the data area worked out so far; dropped at any change.
        private Dictionary<long, object> results;

        public SheetView()
        {
            this.Reset();
        }

        /// <summary>Empties the sheet and puts every setting back to its default.</summary>
        public void Reset()
        {
            this.DataSource = null;
            this.SheetName = null;
            this.ReferenceStyle = ReferenceStyle.A1;
            this.AllowNoteEdit = false;
            this.GrayAreaBackColor = Color.Empty;
            this.columnCount = 0;
            this.DataArea = new SheetArea(this, false);
            this.HeaderArea = new SheetArea(this, true);
            this.HeaderArea.SetRowCount(1);
            this.columns = new Columns(this, DefaultColumnWidth);
            this.columnHeader = new SheetColumnHeader(this);
            this.rowHeader = new SheetRowHeader(this);
            this.DefaultStyle = new StyleInfo();
            this.SheetCornerStyle = new StyleInfo();
            this.Changed(true);
        }

        public string SheetName { get; set; }

        /// <summary>How formula texts set from now on write their references.</summary>
        public ReferenceStyle ReferenceStyle { get; set; }

        public bool AllowNoteEdit { get; set; }

        public int ColumnCount
        {
            get { return this.columnCount; }
            set
            {
                this.columnCount = value;
                this.Changed(true);
            }
        }

        public int RowCount
        {
            get { return this.DataArea.RowCount; }
            set
            {
                this.DataArea.SetRowCount(value);
                this.Changed(true);
            }
        }

        public Cells Cells
        {
            get { return this.DataArea.Cells; }
        }

        public Columns Columns
        {
            get { return this.columns; }
        }

        public Rows Rows
        {
            get { return this.DataArea.Rows; }
        }

        public SheetColumnHeader ColumnHeader
        {
            get { return this.columnHeader; }
        }

        public SheetRowHeader RowHeader
        {
            get { return this.rowHeader; }
        }

        /// <summary>The style of the data cells, under their cell and column settings.</summary>
        public StyleInfo DefaultStyle { get; private set; }

        public StyleInfo SheetCornerStyle { get; private set; }

        /// <summary>The colour of the area beyond the last row and column.</summary>
        public Color GrayAreaBackColor { get; set; }

        /// <summary>
        /// The DataTable whose rows and columns the sheet shows: the sheet takes its row and column
        /// counts, and cell values are read from and written to the table.
        /// </summary>
        public object DataSource
        {
            get { return this.table; }
            // Only a DataTable is bound in this stub: any other object, such as a DataView or a
            // DataSet, which FarPoint Spread can bind, leaves the sheet unbound, and the getter
            // then gives null instead of the object that was set.
            set
            {
                if (this.table != null)
                {
                    this.table.ColumnChanged -= this.OnTableChanged;
                    this.table.RowChanged -= this.OnTableChanged;
                    this.table.RowDeleted -= this.OnTableChanged;
                }
                this.table = value as DataTable;
                if (this.table != null)
                {
                    this.table.ColumnChanged += this.OnTableChanged;
                    this.table.RowChanged += this.OnTableChanged;
                    this.table.RowDeleted += this.OnTableChanged;
                    this.columnCount = this.table.Columns.Count;
                    this.DataArea.SetRowCount(this.table.Rows.Count);
                }
                this.Changed(true);
            }
        }

        private void OnTableChanged(object sender, EventArgs e)
        {
            bool rowsChanged = this.DataArea.RowCount != this.table.Rows.Count;
            if (rowsChanged)
            {
                this.DataArea.SetRowCount(this.table.Rows.Count);
            }
            this.Changed(rowsChanged);
        }

        /// <summary>Inserts count empty rows before row; the rows from there on move down.</summary>
        public void AddRows(int row, int count)
        {
            this.DataArea.InsertRows(row, count);
            this.Changed(true);
        }

        public void BeginInit()
        {
            this.initializing++;
        }

        public void EndInit()
        {
            this.initializing--;
            this.Changed(true);
        }

        /// <summary>
        /// Called after every change: drops what was worked out from the cells and tells the
        /// spread, which lays the grid out again where structure is true.
        /// </summary>
        internal void Changed(bool structure)
        {
            this.results = null;
            if (this.DataArea != null)
            {
                this.DataArea.DropCover();
                this.HeaderArea.DropCover();
            }
            if (this.initializing == 0 && this.Owner != null)
            {
                this.Owner.SheetChanged(this, structure);
            }
        }

        internal float ColumnWidth(int column)
        {
            return this.columns.WidthOf(column);
        }

        internal static long Key(int row, int column)
        {
            return ((long)row << 32) | (uint)column;
        }

        /// <summary>The formula of a data cell in R1C1 form: its own, else its column's.</summary>
        internal string FormulaAt(int row, int column)
        {
            Cell cell = this.DataArea.FindCell(row, column);
            if (cell != null && cell.R1C1 != null)
            {
                return cell.R1C1;
            }
            Column owner = this.columns.Find(column);
            return owner == null ? null : owner.R1C1;
        }

        /// <summary>The value a cell shows: the result of its formula, else what it holds.</summary>
        internal object GetValue(SheetArea area, int row, int column)
        {
            string formula = area.IsHeader ? null : this.FormulaAt(row, column);
            if (formula == null)
            {
                return this.RawValue(area, row, column);
            }
            if (this.results == null)
            {
                this.results = new Dictionary<long, object>();
            }
            object result;
            if (!this.results.TryGetValue(Key(row, column), out result))
            {
                // Marked first, so that a formula that comes back to its own cell reads it as blank.
                this.results[Key(row, column)] = null;
                result = Formulas.Evaluate(formula, row, column, this.NumericValue);
                this.results[Key(row, column)] = result;
            }
            return result;
        }

        /// <summary>The value of a data cell as a formula reads it: a number cell's text as its number.</summary>
        private object NumericValue(int row, int column)
        {
            object value = this.GetValue(this.DataArea, row, column);
            return this.LookOf(this.DataArea, row, column).Type is NumberCellType ? NumberCellType.Numeric(value) : value;
        }

        /// <summary>What a cell holds, from the bound table where it lies within it.</summary>
        internal object RawValue(SheetArea area, int row, int column)
        {
            if (!area.IsHeader && this.table != null && row < this.table.Rows.Count && column < this.table.Columns.Count)
            {
                object value = this.table.Rows[row][column];
                return value == DBNull.Value ? null : value;
            }
            Cell cell = area.FindCell(row, column);
            return cell == null ? null : cell.StoredValue;
        }

        internal void SetValue(Cell cell, object value)
        {
            if (!cell.Area.IsHeader && this.table != null && cell.Row < this.table.Rows.Count && cell.Column < this.table.Columns.Count)
            {
                this.table.Rows[cell.Row][cell.Column] = value ?? DBNull.Value;
            }
            else
            {
                cell.StoredValue = value;
            }
            this.Changed(false);
        }

        internal string DisplayText(SheetArea area, int row, int column)
        {
            return this.LookOf(area, row, column).Type.Format(this.GetValue(area, row, column));
        }

        internal Look LookOf(SheetArea area, int row, int column)
        {
            Cell cell = area.FindCell(row, column);
            NamedStyleCollection named = this.Owner == null ? null : this.Owner.NamedStyles;
            if (area.IsHeader)
            {
                return Look.Resolve(named, true, cell == null ? null : cell.Style, this.columnHeader.DefaultStyle);
            }
            Column owner = this.columns.Find(column);
            return Look.Resolve(named, false, cell == null ? null : cell.Style, owner == null ? null : owner.Style, this.DefaultStyle);
        }

        internal MergePolicy MergePolicyOf(int column)
        {
            Column owner = this.columns.Find(column);
            return owner == null ? MergePolicy.None : owner.MergePolicy;
        }
    }

    /// <summary>The cells and rows of the data area or of the column header.</summary>
    internal class SheetArea
    {
        internal readonly SheetView Sheet;
        internal readonly bool IsHeader;
        internal readonly Cells Cells;
        internal readonly Rows Rows;
        internal Dictionary<long, Cell> CellMap = new Dictionary<long, Cell>();
        internal Dictionary<int, Row> RowMap = new Dictionary<int, Row>();
        internal int RowCount;
        private Cover cover;

        internal SheetArea(SheetView sheet, bool isHeader)
        {
            this.Sheet = sheet;
            this.IsHeader = isHeader;
            this.Cells = new Cells(this);
            this.Rows = new Rows(this);
        }

        internal Cell GetCell(int row, int column)
        {
            Cell cell;
            if (!this.CellMap.TryGetValue(SheetView.Key(row, column), out cell))
            {
                cell = new Cell(this, row, column);
                this.CellMap[SheetView.Key(row, column)] = cell;
            }
            return cell;
        }

        internal Cell FindCell(int row, int column)
        {
            Cell cell;
            this.CellMap.TryGetValue(SheetView.Key(row, column), out cell);
            return cell;
        }

        internal Row GetRow(int row)
        {
            Row found;
            if (!this.RowMap.TryGetValue(row, out found))
            {
                found = new Row(this);
                this.RowMap[row] = found;
            }
            return found;
        }

        internal float RowHeight(int row)
        {
            Row found;
            return this.RowMap.TryGetValue(row, out found) ? found.Height : SheetView.DefaultRowHeight;
        }

        /// <summary>Sets the number of rows; the cells and rows beyond it go.</summary>
        internal void SetRowCount(int count)
        {
            this.RowCount = count;
            this.CellMap = this.CellMap.Where(pair => pair.Value.Row < count).ToDictionary(pair => pair.Key, pair => pair.Value);
            this.RowMap = this.RowMap.Where(pair => pair.Key < count).ToDictionary(pair => pair.Key, pair => pair.Value);
        }

        internal void InsertRows(int at, int count)
        {
            Dictionary<long, Cell> cells = new Dictionary<long, Cell>();
            foreach (Cell cell in this.CellMap.Values)
            {
                if (cell.Row >= at)
                {
                    cell.Row += count;
                }
                cells[SheetView.Key(cell.Row, cell.Column)] = cell;
            }
            this.CellMap = cells;
            this.RowMap = this.RowMap.ToDictionary(pair => pair.Key >= at ? pair.Key + count : pair.Key, pair => pair.Value);
            this.RowCount += count;
        }

        internal Cover Cover
        {
            get { return this.cover ?? (this.cover = Cover.Build(this)); }
        }

        internal void DropCover()
        {
            this.cover = null;
        }
    }

    /// <summary>
    /// Which cells stand as one: each cell's anchor (the top left cell of its span) and the size of
    /// each span, from the cells' RowSpan and ColumnSpan and from the columns' MergePolicy.
    /// </summary>
    internal class Cover
    {
        private readonly int rows, columns;
        private readonly int[] anchor, spanRows, spanColumns;

        private Cover(int rows, int columns)
        {
            this.rows = rows;
            this.columns = columns;
            this.anchor = new int[rows * columns];
            this.spanRows = new int[rows * columns];
            this.spanColumns = new int[rows * columns];
            for (int i = 0; i < this.anchor.Length; i++)
            {
                this.anchor[i] = i;
                this.spanRows[i] = this.spanColumns[i] = 1;
            }
        }

        internal static Cover Build(SheetArea area)
        {
            Cover cover = new Cover(area.RowCount, area.Sheet.ColumnCount);
            foreach (Cell cell in area.CellMap.Values.OrderBy(c => c.Row).ThenBy(c => c.Column))
            {
                if ((cell.RowSpan > 1 || cell.ColumnSpan > 1) && cell.Row < cover.rows && cell.Column < cover.columns
                    && cover.IsLone(cell.Row, cell.Column))
                {
                    cover.Span(cell.Row, cell.Column, Math.Min(cell.RowSpan, cover.rows - cell.Row), Math.Min(cell.ColumnSpan, cover.columns - cell.Column));
                }
            }
            if (!area.IsHeader)
            {
                cover.MergeAlike(area);
            }
            return cover;
        }

        private bool IsLone(int row, int column)
        {
            int index = row * this.columns + column;
            return this.anchor[index] == index && this.spanRows[index] == 1 && this.spanColumns[index] == 1;
        }

        private void Span(int row, int column, int rowSpan, int columnSpan)
        {
            int index = row * this.columns + column;
            this.spanRows[index] = rowSpan;
            this.spanColumns[index] = columnSpan;
            for (int r = row; r < row + rowSpan; r++)
            {
                for (int c = column; c < column + columnSpan; c++)
                {
                    if (this.IsLone(r, c))
                    {
                        this.anchor[r * this.columns + c] = index;
                    }
                }
            }
        }

        /// <summary>Joins runs of cells that show the same text in the columns with a merge policy.</summary>
        private void MergeAlike(SheetArea area)
        {
            int[] before = null;
            for (int c = 0; c < this.columns; c++)
            {
                // Only Restricted columns are joined in this stub. A column set to
                // MergePolicy.Always, which FarPoint Spread joins whatever the column before it
                // does, stays unjoined here.
                if (area.Sheet.MergePolicyOf(c) == MergePolicy.Restricted)
                {
                    int r = 0;
                    while (r < this.rows)
                    {
                        string text = this.IsLone(r, c) ? area.Sheet.DisplayText(area, r, c) : string.Empty;
                        int end = r + 1;
                        while (text.Length > 0 && end < this.rows && this.IsLone(end, c)
                            && (before == null || before[end] == before[end - 1])
                            && area.Sheet.DisplayText(area, end, c) == text)
                        {
                            end++;
                        }
                        if (end - r > 1)
                        {
                            this.Span(r, c, end - r, 1);
                        }
                        r = end;
                    }
                }
                before = new int[this.rows];
                for (int r = 0; r < this.rows; r++)
                {
                    before[r] = this.anchor[r * this.columns + c];
                }
            }
        }

        /// <summary>The span that holds a cell: its anchor's place and size.</summary>
        internal void Find(int row, int column, out int anchorRow, out int anchorColumn, out int rowSpan, out int columnSpan)
        {
            int index = this.anchor[row * this.columns + column];
            anchorRow = index / this.columns;
            anchorColumn = index % this.columns;
            rowSpan = this.spanRows[index];
            columnSpan = this.spanColumns[index];
        }

        /// <summary>Every span of more than one cell, as row, column, row span and column span.</summary>
        internal IEnumerable<int[]> Spans()
        {
            for (int i = 0; i < this.anchor.Length; i++)
            {
                if (this.spanRows[i] > 1 || this.spanColumns[i] > 1)
                {
                    yield return new int[] { i / this.columns, i % this.columns, this.spanRows[i], this.spanColumns[i] };
                }
            }
        }
    }

    public class Cell
    {
        internal readonly SheetArea Area;
        internal int Row, Column;
        internal readonly StyleInfo Style = new StyleInfo();
        internal object StoredValue;
        internal string R1C1;
        private string formula;
        private int rowSpan = 1, columnSpan = 1;

        internal Cell(SheetArea area, int row, int column)
        {
            this.Area = area;
            this.Row = row;
            this.Column = column;
        }

        private SheetView Sheet
        {
            get { return this.Area.Sheet; }
        }

        public Border Border
        {
            get { return this.Style.CellBorder; }
            set { this.Style.CellBorder = value; this.Sheet.Changed(false); }
        }

        /// <summary>The number of columns this cell covers, itself included.</summary>
        public int ColumnSpan
        {
            get { return this.columnSpan; }
            set { this.columnSpan = value; this.Sheet.Changed(false); }
        }

        /// <summary>The number of rows this cell covers, itself included.</summary>
        public int RowSpan
        {
            get { return this.rowSpan; }
            set { this.rowSpan = value; this.Sheet.Changed(false); }
        }

        public Font Font
        {
            get { return this.Style.TextFont; }
            set { this.Style.TextFont = value; this.Sheet.Changed(false); }
        }

        /// <summary>The formula, without "=", written in the sheet's ReferenceStyle of the moment.</summary>
        public string Formula
        {
            get { return this.formula; }
            set
            {
                this.formula = value;
                this.R1C1 = Formulas.ToR1C1(value, this.Sheet.ReferenceStyle, this.Row, this.Column);
                this.Sheet.Changed(false);
            }
        }

        public CellHorizontalAlignment HorizontalAlignment
        {
            get { return this.Style.Horizontal ?? CellHorizontalAlignment.General; }
            set { this.Style.Horizontal = value; this.Sheet.Changed(false); }
        }

        public CellVerticalAlignment VerticalAlignment
        {
            get { return this.Style.Vertical ?? CellVerticalAlignment.General; }
            set { this.Style.Vertical = value; this.Sheet.Changed(false); }
        }

        /// <summary>A locked cell cannot be edited.</summary>
        public bool Locked
        {
            get { return this.Style.IsLocked ?? false; }
            set { this.Style.IsLocked = value; this.Sheet.Changed(false); }
        }

        /// <summary>The number format that text typed into the cell is read with.</summary>
        public IFormatProvider ParseFormatInfo { get; set; }

        public string ParseFormatString { get; set; }

        /// <summary>The value as the cell shows it; set, it is read by the cell's type.</summary>
        public string Text
        {
            get { return this.Sheet.DisplayText(this.Area, this.Row, this.Column); }
            set { this.Value = this.Sheet.LookOf(this.Area, this.Row, this.Column).Type.Parse(value, this.ParseFormatInfo); }
        }

        public object Value
        {
            get { return this.Sheet.GetValue(this.Area, this.Row, this.Column); }
            set { this.Sheet.SetValue(this, value); }
        }
    }

    public class Cells
    {
        private readonly SheetArea area;

        internal Cells(SheetArea area)
        {
            this.area = area;
        }

        public Cell this[int row, int column]
        {
            get { return this.area.GetCell(row, column); }
        }

        public Cell Get(int row, int column)
        {
            return this.area.GetCell(row, column);
        }
    }

    public class Column
    {
        internal readonly SheetView Sheet;
        internal readonly StyleInfo Style = new StyleInfo();
        internal string R1C1;
        internal float? SetWidth;
        private readonly Columns owner;
        private readonly int index;
        private string formula;
        private bool resizable = true;
        private MergePolicy mergePolicy;

        internal Column(SheetView sheet, Columns owner, int index)
        {
            this.Sheet = sheet;
            this.owner = owner;
            this.index = index;
        }

        public Border Border
        {
            get { return this.Style.CellBorder; }
            set { this.Style.CellBorder = value; this.Sheet.Changed(false); }
        }

        public BaseCellType CellType
        {
            get { return this.Style.Type; }
            set { this.Style.Type = value; this.Sheet.Changed(false); }
        }

        /// <summary>The formula of every cell of the column that has none of its own.</summary>
        public string Formula
        {
            get { return this.formula; }
            set
            {
                this.formula = value;
                this.R1C1 = Formulas.ToR1C1(value, this.Sheet.ReferenceStyle, 0, this.index);
                this.Sheet.Changed(false);
            }
        }

        public CellHorizontalAlignment HorizontalAlignment
        {
            get { return this.Style.Horizontal ?? CellHorizontalAlignment.General; }
            set { this.Style.Horizontal = value; this.Sheet.Changed(false); }
        }

        public bool Locked
        {
            get { return this.Style.IsLocked ?? false; }
            set { this.Style.IsLocked = value; this.Sheet.Changed(false); }
        }

        public MergePolicy MergePolicy
        {
            get { return this.mergePolicy; }
            set { this.mergePolicy = value; this.Sheet.Changed(false); }
        }

        /// <summary>Whether the user may drag the column's width.</summary>
        public bool Resizable
        {
            get { return this.resizable; }
            set { this.resizable = value; this.Sheet.Changed(true); }
        }

        public float Width
        {
            get { return this.SetWidth ?? this.owner.DefaultWidth; }
            set { this.SetWidth = value; this.Sheet.Changed(true); }
        }
    }

    public class Columns
    {
        private readonly SheetView sheet;
        private readonly Dictionary<int, Column> map = new Dictionary<int, Column>();
        private readonly Column defaults;
        private readonly float defaultWidth;

        internal Columns(SheetView sheet, float defaultWidth)
        {
            this.sheet = sheet;
            this.defaultWidth = defaultWidth;
            this.defaults = new Column(sheet, this, -1);
        }

        /// <summary>The settings of columns that have none of their own.</summary>
        public Column Default
        {
            get { return this.defaults; }
        }

        internal float DefaultWidth
        {
            get { return this.defaults.SetWidth ?? this.defaultWidth; }
        }

        public Column this[int index]
        {
            get { return this.Get(index); }
        }

        public Column Get(int index)
        {
            Column column;
            if (!this.map.TryGetValue(index, out column))
            {
                column = new Column(this.sheet, this, index);
                this.map[index] = column;
            }
            return column;
        }

        internal Column Find(int index)
        {
            Column column;
            this.map.TryGetValue(index, out column);
            return column;
        }

        internal float WidthOf(int index)
        {
            Column column = this.Find(index);
            return column == null ? this.DefaultWidth : column.Width;
        }

        internal bool ResizableOf(int index)
        {
            Column column = this.Find(index);
            return column == null ? this.defaults.Resizable : column.Resizable;
        }
    }

    public class Row
    {
        private readonly SheetArea area;
        private float height = SheetView.DefaultRowHeight;

        internal Row(SheetArea area)
        {
            this.area = area;
        }

        public float Height
        {
            get { return this.height; }
            set { this.height = value; this.area.Sheet.Changed(true); }
        }
    }

    public class Rows
    {
        private readonly SheetArea area;

        internal Rows(SheetArea area)
        {
            this.area = area;
        }

        public Row this[int index]
        {
            get { return this.area.GetRow(index); }
        }

        public Row Get(int index)
        {
            return this.area.GetRow(index);
        }

        public int Count
        {
            get { return this.area.RowCount; }
            set
            {
                this.area.SetRowCount(value);
                this.area.Sheet.Changed(true);
            }
        }
    }

    /// <summary>The rows above the data that name its columns; they may be several, with spans.</summary>
    public class SheetColumnHeader
    {
        private readonly SheetView sheet;

        internal SheetColumnHeader(SheetView sheet)
        {
            this.sheet = sheet;
            this.DefaultStyle = new StyleInfo();
        }

        public int RowCount
        {
            get { return this.sheet.HeaderArea.RowCount; }
            set
            {
                this.sheet.HeaderArea.SetRowCount(value);
                this.sheet.Changed(true);
            }
        }

        public Cells Cells
        {
            get { return this.sheet.HeaderArea.Cells; }
        }

        public Rows Rows
        {
            get { return this.sheet.HeaderArea.Rows; }
        }

        public StyleInfo DefaultStyle { get; private set; }
    }

    /// <summary>The column left of the data that numbers its rows.</summary>
    public class SheetRowHeader
    {
        private readonly SheetView sheet;
        private bool visible = true;

        internal SheetRowHeader(SheetView sheet)
        {
            this.sheet = sheet;
            this.Columns = new Columns(sheet, 36F);
            this.DefaultStyle = new StyleInfo();
        }

        public Columns Columns { get; private set; }

        public StyleInfo DefaultStyle { get; private set; }

        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; this.sheet.Changed(true); }
        }
    }

    public class SheetViewCollection
    {
        private readonly FpSpread owner;
        private readonly List<SheetView> items = new List<SheetView>();

        internal SheetViewCollection(FpSpread owner)
        {
            this.owner = owner;
        }

        public SheetView this[int index]
        {
            get { return this.items[index]; }
        }

        public int Count
        {
            get { return this.items.Count; }
        }

        public void AddRange(SheetView[] sheets)
        {
            foreach (SheetView sheet in sheets)
            {
                sheet.Owner = this.owner;
                this.items.Add(sheet);
            }
            if (this.items.Count > 0)
            {
                this.owner.SheetChanged(this.items[0], true);
            }
        }
    }
}
