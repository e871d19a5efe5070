// Stand-in for FarPoint Spread's alignment, scroll bar and model settings that this project's
// calls name.
namespace FarPoint.Win.Spread
{
    public enum CellHorizontalAlignment
    {
        /// <summary>Numbers to the right, other values to the left.</summary>
        General,
        Left,
        Center,
        Right,
        Justify
    }

    public enum CellVerticalAlignment
    {
        /// <summary>Shown centred.</summary>
        General,
        Center
    }

    /// <summary>The sheet's scroll bars show when its cells do not fit.</summary>
    public enum ScrollBarPolicy
    {
        AsNeeded
    }
}

namespace FarPoint.Win.Spread.Model
{
    /// <summary>How the references in a formula text are written while it is set.</summary>
    public enum ReferenceStyle
    {
        A1,
        R1C1
    }

    /// <summary>
    /// Whether neighbouring cells of a column that show the same value are shown as one;
    /// Restricted merges them only where the cells of the column before are merged alike.
    /// </summary>
    public enum MergePolicy
    {
        None,
        Restricted
    }
}
