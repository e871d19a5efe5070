// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Grid.ViewInfo): what lies under a
// point of a grid view, as this project's mouse handlers read it.
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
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

        public Point HitPoint { get; private set; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public DevExpress.XtraGrid.Views.BandedGrid.GridBand Band { get; internal set; }

        /// <summary>Over a data cell.</summary>
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }

        /// <summary>Over a row (a cell or its indicator).</summary>
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }

        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }
}
