// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Base): how a grid cell turns its
// value into text, written for this project's calls: through the column's display format, or the
// column's editor (an image combo shows the item's description, a hyperlink its caption).
using System;
using System.Globalization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    internal static class GridCellText
    {
        internal static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }

        /// <summary>The text of a value in a cell of the column shown through the editor (may be null).</summary>
        internal static string Format(GridColumn column, RepositoryItem edit, object value)
        {
            bool lookup = edit is RepositoryItemComboBox || edit is RepositoryItemCheckEdit || edit is RepositoryItemRadioGroup
                || (edit is RepositoryItemHyperLinkEdit && ((RepositoryItemHyperLinkEdit)edit).Caption.Length > 0);
            if (!lookup && !column.DisplayFormat.IsEmpty && !IsNull(value)) return column.DisplayFormat.GetDisplayText(value);
            if (edit != null) return edit.GetDisplayText(value) ?? string.Empty;
            return IsNull(value) ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Whether two values are the same (numbers and text compare by value).</summary>
        internal static bool SameValue(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            if (a.Equals(b)) return true;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }
    }
}
