// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Grid.ViewInfo): what lies under a
// point of a grid view, as this project's mouse handlers read it.
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal enum GridHitTest
    {
        None,
        RowCell,
        RowIndicator,
        Column,
        ColumnPanel,
        Band,
        BandPanel,
        Footer,
        EmptyRow
    }

    public class GridHitInfo
    {
        public GridHitInfo(Point hitPoint)
        {
            HitPoint = hitPoint;
            RowHandle = GridControl.InvalidRowHandle;
            HitTest = GridHitTest.None;
        }

        internal Point HitPoint { get; private set; }
        internal GridHitTest HitTest { get; set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }

        /// <summary>Over a data cell.</summary>
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }

        /// <summary>Over a row (a cell or its indicator).</summary>
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
    }
}
