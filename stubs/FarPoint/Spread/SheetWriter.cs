// Stand-in for FarPoint Spread's formulas and Excel export, written here for this project's calls:
// formula texts are kept in R1C1 form, worked out here, and turned into A1 form for the file; a
// sheet is written into an NPOI workbook for the file SaveExcel writes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace FarPoint.Win.Spread
{
    internal static class Formulas
    {
        private static readonly Regex R1C1Reference = new Regex(@"(?<![A-Za-z0-9_.$!])R(\[-?\d+\]|\d+)?C(\[-?\d+\]|\d+)?(?![A-Za-z0-9_(\[])", RegexOptions.IgnoreCase);
        private static readonly Regex A1Reference = new Regex(@"(?<![A-Za-z0-9_.!])(\$?)([A-Za-z]{1,2})(\$?)(\d+)(?![A-Za-z0-9_(])");

        /// <summary>A formula set at a cell (row and column from 0), in R1C1 form.</summary>
        internal static string ToR1C1(string formula, ReferenceStyle style, int row, int column)
        {
            if (string.IsNullOrEmpty(formula))
            {
                return null;
            }
            formula = formula.TrimStart('=');
            if (style == ReferenceStyle.R1C1)
            {
                return formula;
            }
            return A1Reference.Replace(formula, match =>
            {
                int toRow = int.Parse(match.Groups[4].Value) - 1;
                int toColumn = ColumnIndex(match.Groups[2].Value);
                return "R" + Part(match.Groups[3].Value == "$", toRow, row) + "C" + Part(match.Groups[1].Value == "$", toColumn, column);
            });
        }

        private static string Part(bool absolute, int to, int from)
        {
            if (absolute)
            {
                return (to + 1).ToString(CultureInfo.InvariantCulture);
            }
            return to == from ? string.Empty : "[" + (to - from).ToString(CultureInfo.InvariantCulture) + "]";
        }

        /// <summary>An R1C1 formula as it reads in A1 form at a cell (row and column from 0).</summary>
        internal static string ToA1(string formula, int row, int column)
        {
            return R1C1Reference.Replace(formula, match =>
            {
                bool absoluteRow, absoluteColumn;
                int toRow = Target(match.Groups[1].Value, row, out absoluteRow);
                int toColumn = Target(match.Groups[2].Value, column, out absoluteColumn);
                return (absoluteColumn ? "$" : "") + CellReference.ConvertNumToColString(toColumn) + (absoluteRow ? "$" : "") + (toRow + 1);
            });
        }

        private static int Target(string part, int from, out bool absolute)
        {
            absolute = part.Length > 0 && part[0] != '[';
            if (part.Length == 0)
            {
                return from;
            }
            if (absolute)
            {
                return int.Parse(part, CultureInfo.InvariantCulture) - 1;
            }
            return from + int.Parse(part.Substring(1, part.Length - 2), CultureInfo.InvariantCulture);
        }

        private static readonly Regex Sum = new Regex(@"^\s*SUM\s*\((.*)\)\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// The result of an R1C1 formula at a cell, reading other cells through valueAt: a SUM of
        /// references, ranges and numbers, or a single reference, the forms this project's formulas
        /// take; any other formula gives "#NAME?". As in Excel, SUM passes over text and blanks.
        /// </summary>
        internal static object Evaluate(string formula, int row, int column, Func<int, int, object> valueAt)
        {
            int toRow, toColumn;
            Match sum = Sum.Match(formula);
            if (!sum.Success)
            {
                return TryTarget(formula.Trim(), row, column, out toRow, out toColumn) ? valueAt(toRow, toColumn) : "#NAME?";
            }
            double total = 0;
            foreach (string argument in sum.Groups[1].Value.Split(','))
            {
                double number;
                string[] ends = argument.Trim().Split(':');
                if (ends.Length == 1 && double.TryParse(ends[0], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    total += number;
                    continue;
                }
                int lastRow, lastColumn;
                if (ends.Length > 2 || !TryTarget(ends[0], row, column, out toRow, out toColumn)
                    || !TryTarget(ends[ends.Length - 1], row, column, out lastRow, out lastColumn))
                {
                    return "#NAME?";
                }
                for (int r = Math.Min(toRow, lastRow); r <= Math.Max(toRow, lastRow); r++)
                {
                    for (int c = Math.Min(toColumn, lastColumn); c <= Math.Max(toColumn, lastColumn); c++)
                    {
                        // A cell holding a DateTime or a bool counts as 0 here, because AsNumber
                        // gives null for both. Excel also passes over a bool in a referenced cell,
                        // but it counts a date as its serial number.
                        double? value = BaseCellType.AsNumber(valueAt(r, c));
                        total += value ?? 0;
                    }
                }
            }
            return total;
        }

        private static bool TryTarget(string reference, int row, int column, out int toRow, out int toColumn)
        {
            toRow = toColumn = 0;
            Match match = R1C1Reference.Match(reference);
            if (!match.Success || match.Length != reference.Length)
            {
                return false;
            }
            bool absolute;
            toRow = Target(match.Groups[1].Value, row, out absolute);
            toColumn = Target(match.Groups[2].Value, column, out absolute);
            return toRow >= 0 && toColumn >= 0;
        }

        private static int ColumnIndex(string letters)
        {
            int index = 0;
            foreach (char letter in letters.ToUpperInvariant())
            {
                index = index * 26 + (letter - 'A' + 1);
            }
            return index - 1;
        }
    }

    internal static class SheetWriter
    {
        /// <summary>
        /// Writes the sheet into target: the column header rows first where headers is true, then
        /// the data, formula cells as formulas with their results where formulas is true (else as
        /// their values), with spans, column widths, row heights and cell styles.
        /// </summary>
        internal static void Write(SheetView sheet, HSSFWorkbook book, ISheet target, bool headers, bool formulas)
        {
            Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
            int offset = 0;
            if (headers)
            {
                WriteArea(sheet, sheet.HeaderArea, book, target, 0, false, styles);
                offset = sheet.HeaderArea.RowCount;
            }
            WriteArea(sheet, sheet.DataArea, book, target, offset, formulas, styles);
            for (int column = 0; column < sheet.ColumnCount; column++)
            {
                // Excel measures widths in 256ths of a character of about 7 pixels.
                target.SetColumnWidth(column, Math.Min(255 * 256, (int)(sheet.ColumnWidth(column) * 256 / 7)));
            }
        }

        private static void WriteArea(SheetView sheet, SheetArea area, HSSFWorkbook book, ISheet target, int offset,
            bool formulas, Dictionary<string, ICellStyle> styles)
        {
            for (int row = 0; row < area.RowCount; row++)
            {
                IRow targetRow = target.CreateRow(offset + row);
                // Row heights are in pixels here and in points in Excel.
                targetRow.HeightInPoints = area.RowHeight(row) * 0.75F;
                for (int column = 0; column < sheet.ColumnCount; column++)
                {
                    ICell cell = targetRow.CreateCell(column);
                    Look look = sheet.LookOf(area, row, column);
                    string formula = area.IsHeader ? null : sheet.FormulaAt(row, column);
                    if (formula != null && formulas)
                    {
                        // The value set on a formula cell is kept as the formula's last result.
                        cell.SetCellFormula(Formulas.ToA1(formula, offset + row, column));
                    }
                    object value = sheet.GetValue(area, row, column);
                    SetValue(cell, look.Type is NumberCellType ? NumberCellType.Numeric(value) : value);
                    cell.CellStyle = StyleFor(book, look, styles);
                }
            }
            foreach (int[] span in area.Cover.Spans())
            {
                target.AddMergedRegion(new CellRangeAddress(offset + span[0], offset + span[0] + span[2] - 1, span[1], span[1] + span[3] - 1));
            }
        }

        private static void SetValue(ICell cell, object value)
        {
            if (value == null)
            {
                return;
            }
            if (value is string)
            {
                cell.SetCellValue((string)value);
            }
            else if (value is bool)
            {
                cell.SetCellValue((bool)value);
            }
            else if (value is DateTime)
            {
                cell.SetCellValue((DateTime)value);
            }
            else if (BaseCellType.AsNumber(value) != null)
            {
                cell.SetCellValue(BaseCellType.AsNumber(value).Value);
            }
            else
            {
                cell.SetCellValue(value.ToString());
            }
        }

        /// <summary>The Excel style of a cell's look: alignment, wrapping, borders, font and number format.</summary>
        private static ICellStyle StyleFor(HSSFWorkbook book, Look look, Dictionary<string, ICellStyle> styles)
        {
            Border border = look.CellBorder;
            NumberCellType number = look.Type as NumberCellType;
            string key = string.Join("|", look.Horizontal, look.Type.WordWrap,
                border == null ? "" : "" + border.Left + border.Top + border.Right + border.Bottom,
                look.TextFont == null ? "" : look.TextFont.Name + look.TextFont.SizeInPoints + look.TextFont.Bold,
                number == null ? "" : number.NumberFormat);
            ICellStyle style;
            if (styles.TryGetValue(key, out style))
            {
                return style;
            }
            style = book.CreateCellStyle();
            switch (look.Horizontal)
            {
                case CellHorizontalAlignment.Left: style.Alignment = HorizontalAlignment.Left; break;
                case CellHorizontalAlignment.Center: style.Alignment = HorizontalAlignment.Center; break;
                case CellHorizontalAlignment.Right: style.Alignment = HorizontalAlignment.Right; break;
                case CellHorizontalAlignment.Justify: style.Alignment = HorizontalAlignment.Justify; break;
                default: style.Alignment = HorizontalAlignment.General; break;
            }
            style.VerticalAlignment = VerticalAlignment.Center;
            style.WrapText = look.Type.WordWrap;
            if (border != null)
            {
                style.BorderLeft = border.Left ? BorderStyle.Thin : BorderStyle.None;
                style.BorderTop = border.Top ? BorderStyle.Thin : BorderStyle.None;
                style.BorderRight = border.Right ? BorderStyle.Thin : BorderStyle.None;
                style.BorderBottom = border.Bottom ? BorderStyle.Thin : BorderStyle.None;
            }
            if (look.TextFont != null)
            {
                IFont font = book.CreateFont();
                font.FontName = look.TextFont.Name;
                font.FontHeightInPoints = (short)Math.Round(look.TextFont.SizeInPoints);
                font.IsBold = look.TextFont.Bold;
                style.SetFont(font);
            }
            if (number != null)
            {
                style.DataFormat = book.CreateDataFormat().GetFormat(number.NumberFormat);
            }
            styles[key] = style;
            return style;
        }
    }
}
