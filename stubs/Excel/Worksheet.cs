// Stand-in for Microsoft.Office.Interop.Excel's Worksheet, Range and Borders, written here for this
// project's calls: ranges are addressed by "A1" text, by cells or by column, merged, aligned,
// bordered, filled through Value2 and fitted to their content, all on an NPOI sheet.
using System;
using System.Collections.Generic;
using System.Reflection;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        // The extent of an Excel 97-2003 sheet.
        internal const int MaxRows = 65536;
        internal const int MaxColumns = 256;

        internal readonly HSSFWorkbook Book;
        internal readonly ISheet Sheet;
        // Styles made from another style by one change, so that equal cells share one style.
        private readonly Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();

        internal Worksheet(HSSFWorkbook book, ISheet sheet)
        {
            this.Book = book;
            this.Sheet = sheet;
        }

        /// <summary>All cells of the sheet; indexed [row, column] from 1.</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns, false); }
        }

        /// <summary>All columns of the sheet; indexed [column, Missing] from 1.</summary>
        public Range Columns
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns, true); }
        }

        /// <summary>
        /// The range from Cell1 to Cell2, each an address such as "A1" (or "A1:C3") or a Range;
        /// Cell2 may be Missing.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range first = this.ToRange(Cell1);
            if (Cell2 == null || Cell2 is Missing)
            {
                return first;
            }
            Range second = this.ToRange(Cell2);
            return new Range(this, Math.Min(first.Top, second.Top), Math.Min(first.Left, second.Left),
                Math.Max(first.Bottom, second.Bottom), Math.Max(first.Right, second.Right), false);
        }

        private Range ToRange(object cell)
        {
            Range range = cell as Range;
            if (range != null)
            {
                return range;
            }
            string[] parts = ((string)cell).Replace("$", "").Split(':');
            int row, column;
            ParseAddress(parts[0], out row, out column);
            int lastRow = row, lastColumn = column;
            if (parts.Length > 1)
            {
                ParseAddress(parts[1], out lastRow, out lastColumn);
            }
            return new Range(this, row, column, lastRow, lastColumn, false);
        }

        private static void ParseAddress(string address, out int row, out int column)
        {
            int i = 0;
            while (i < address.Length && char.IsLetter(address[i]))
            {
                i++;
            }
            column = ColumnNumber(address.Substring(0, i));
            row = int.Parse(address.Substring(i));
        }

        /// <summary>A column given as a number from 1 or as letters ("A", "AB").</summary>
        internal static int ColumnNumber(object column)
        {
            string letters = column as string;
            if (letters == null)
            {
                return Convert.ToInt32(column);
            }
            int number = 0;
            foreach (char letter in letters.ToUpperInvariant())
            {
                number = number * 26 + (letter - 'A' + 1);
            }
            return number;
        }

        internal ICell GetCell(int row, int column)
        {
            IRow sheetRow = this.Sheet.GetRow(row - 1) ?? this.Sheet.CreateRow(row - 1);
            return sheetRow.GetCell(column - 1) ?? sheetRow.CreateCell(column - 1);
        }

        /// <summary>Gives a cell its style with one change made, e.g. "h:Center".</summary>
        internal void Restyle(int row, int column, string change, Action<ICellStyle> apply)
        {
            ICell cell = this.GetCell(row, column);
            string key = cell.CellStyle.Index + "|" + change;
            ICellStyle style;
            if (!this.styles.TryGetValue(key, out style))
            {
                style = this.Book.CreateCellStyle();
                style.CloneStyleFrom(cell.CellStyle);
                apply(style);
                this.styles[key] = style;
            }
            cell.CellStyle = style;
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly bool columns;

        internal readonly int Top, Left, Bottom, Right;

        internal Range(Worksheet sheet, int top, int left, int bottom, int right, bool columns)
        {
            this.sheet = sheet;
            this.Top = top;
            this.Left = left;
            this.Bottom = bottom;
            this.Right = right;
            this.columns = columns;
        }

        /// <summary>
        /// A cell of this range, [row, column] counted from 1 at its top left; a column of a
        /// Columns range when ColumnIndex is Missing.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                if (ColumnIndex == null || ColumnIndex is Missing)
                {
                    int index = Convert.ToInt32(RowIndex) - 1;
                    if (this.columns)
                    {
                        int column = this.Left + index;
                        return new Range(this.sheet, this.Top, column, this.Bottom, column, false);
                    }
                    int width = this.Right - this.Left + 1;
                    return this.CellAt(this.Top + index / width, this.Left + index % width);
                }
                return this.CellAt(this.Top + Convert.ToInt32(RowIndex) - 1, this.Left + Worksheet.ColumnNumber(ColumnIndex) - 1);
            }
        }

        private Range CellAt(int row, int column)
        {
            return new Range(this.sheet, row, column, row, column, false);
        }

        /// <summary>Merges the range into one cell; a single cell stays as it is.</summary>
        public void Merge(object Across)
        {
            if (this.Top != this.Bottom || this.Left != this.Right)
            {
                this.sheet.Sheet.AddMergedRegion(new CellRangeAddress(this.Top - 1, this.Bottom - 1, this.Left - 1, this.Right - 1));
            }
        }

        public object HorizontalAlignment
        {
            set
            {
                NPOI.SS.UserModel.HorizontalAlignment alignment;
                switch ((XlHAlign)value)
                {
                    case XlHAlign.xlHAlignCenter: alignment = NPOI.SS.UserModel.HorizontalAlignment.Center; break;
                    case XlHAlign.xlHAlignRight: alignment = NPOI.SS.UserModel.HorizontalAlignment.Right; break;
                    default: alignment = NPOI.SS.UserModel.HorizontalAlignment.Left; break;
                }
                this.Restyle("h:" + alignment, style => style.Alignment = alignment);
            }
        }

        public object VerticalAlignment
        {
            set
            {
                NPOI.SS.UserModel.VerticalAlignment alignment;
                switch ((XlVAlign)value)
                {
                    case XlVAlign.xlVAlignCenter: alignment = NPOI.SS.UserModel.VerticalAlignment.Center; break;
                    case XlVAlign.xlVAlignTop: alignment = NPOI.SS.UserModel.VerticalAlignment.Top; break;
                    default: alignment = NPOI.SS.UserModel.VerticalAlignment.Bottom; break;
                }
                this.Restyle("v:" + alignment, style => style.VerticalAlignment = alignment);
            }
        }

        public Borders Borders
        {
            get { return new Borders(this); }
        }

        /// <summary>The value of the top left cell; setting it fills every cell of the range.</summary>
        public object Value2
        {
            get
            {
                ICell cell = this.sheet.GetCell(this.Top, this.Left);
                switch (cell.CellType)
                {
                    case CellType.Numeric: return cell.NumericCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    case CellType.String: return cell.StringCellValue;
                    default: return null;
                }
            }
            set
            {
                this.ForEachCell((row, column) =>
                {
                    ICell cell = this.sheet.GetCell(row, column);
                    if (value == null || value is string)
                    {
                        cell.SetCellValue((string)value);
                    }
                    else if (value is bool)
                    {
                        cell.SetCellValue((bool)value);
                    }
                    else
                    {
                        cell.SetCellValue(Convert.ToDouble(value));
                    }
                });
            }
        }

        /// <summary>Sets the width of the range's columns to fit their content.</summary>
        public void AutoFit()
        {
            for (int column = this.Left; column <= this.Right; column++)
            {
                this.sheet.Sheet.AutoSizeColumn(column - 1);
            }
        }

        internal void ForEachCell(Action<int, int> action)
        {
            for (int row = this.Top; row <= this.Bottom; row++)
            {
                for (int column = this.Left; column <= this.Right; column++)
                {
                    action(row, column);
                }
            }
        }

        internal void Restyle(string change, Action<ICellStyle> apply)
        {
            this.ForEachCell((row, column) => this.sheet.Restyle(row, column, change, apply));
        }
    }

    public class Borders
    {
        private readonly Range range;

        internal Borders(Range range)
        {
            this.range = range;
        }

        /// <summary>
        /// The line drawn round every cell of the range: 1 (xlContinuous) a thin line, any other
        /// value none.
        /// </summary>
        public object LineStyle
        {
            set
            {
                BorderStyle line = Convert.ToInt32(value) == 1 ? BorderStyle.Thin : BorderStyle.None;
                this.range.Restyle("border:" + line, style =>
                {
                    style.BorderTop = line;
                    style.BorderBottom = line;
                    style.BorderLeft = line;
                    style.BorderRight = line;
                });
            }
        }
    }
}
