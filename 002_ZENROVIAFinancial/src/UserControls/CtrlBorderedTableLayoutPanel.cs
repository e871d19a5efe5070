/*
 * Draws the table's grid lines itself, in place of the built-in cell borders, so that lines inside
 * a control spanning several cells are not shown. A grid of per-cell border flags is built on
 * first use through the indexer. It is dropped whenever a control is added or removed, and
 * OnCellPaint reads it for each cell it paints.
 */
namespace ZENROVIA.Financial.UserControls {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class CtrlBorderedTableLayoutPanel : TableLayoutPanel {
        private Pen borderPen;
        private Borders[,] cellBorders;

        public Pen BorderPen {
            get {
                // Falls back to dark gray when no pen was set or null was assigned.
                return borderPen ?? Pens.DarkGray;
            }

            set {
                borderPen = value;
            }
        }

        protected override void OnCreateControl() {
            this.DoubleBuffered = true;
            base.OnCreateControl();

            // Turns off the built-in borders so they are not drawn on top of the lines from
            // OnCellPaint.
            this.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
            borderPen = borderPen ?? Pens.DarkGray;
            // Clearing the cache makes the next indexer call rebuild it from the current spans,
            // which also discards any values set through the indexer.
            this.ControlAdded += delegate(object o, ControlEventArgs e) {
                this.cellBorders = null;
            };
            this.ControlRemoved += delegate(object o, ControlEventArgs e) {
                this.cellBorders = null;
            };
        }

        protected override void OnCellPaint(TableLayoutCellPaintEventArgs e) {
            base.OnCellPaint(e);
            Pen pen = this.BorderPen;
            Borders cellBorder = this[e.Row, e.Column];

            Point topLeft = new Point(e.CellBounds.Left, e.CellBounds.Top);
            // Right and Bottom lie just outside the cell, so one is subtracted to draw on its last
            // pixel.
            Point topRight = new Point(e.CellBounds.Right - 1, e.CellBounds.Top);
            Point bottomLeft = new Point(e.CellBounds.Left, e.CellBounds.Bottom - 1);
            Point bottomRight = new Point(e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

            if ((cellBorder & Borders.Left) == Borders.Left) e.Graphics.DrawLine(pen, topLeft, bottomLeft);
            if ((cellBorder & Borders.Right) == Borders.Right) e.Graphics.DrawLine(pen, topRight, bottomRight);
            if ((cellBorder & Borders.Top) == Borders.Top) e.Graphics.DrawLine(pen, topLeft, topRight);
            if ((cellBorder & Borders.Bottom) == Borders.Bottom) e.Graphics.DrawLine(pen, bottomLeft, bottomRight);
        }

        public Borders this[int row, int col] {
            get {
                if (this.cellBorders == null) {
                    this.PrepareCellBorders();
                }
                // Positions outside the grid, including negative ones, read as None and are
                // ignored by the setter.
                if (row >= 0 && col >= 0 && row < this.cellBorders.GetLength(0) && col < this.cellBorders.GetLength(1)) {
                    return this.cellBorders[row, col];
                }
                return Borders.None;
            }
            set {
                if (this.cellBorders == null) {
                    this.PrepareCellBorders();
                }
                if (row >= 0 && col >= 0 && row < this.cellBorders.GetLength(0) && col < this.cellBorders.GetLength(1)) {
                    this.cellBorders[row, col] = value;
                }
            }
        }

        private void PrepareCellBorders() {
            this.cellBorders = new Borders[this.RowCount, this.ColumnCount];
            for (int j = 0; j < this.cellBorders.GetLength(0); j++) {
                for (int k = 0; k < this.cellBorders.GetLength(1); k++) {
                    // Each cell draws only its left and top edges, so a line shared by neighbours
                    // is drawn once. The last row and column also close the outer edge: in a 2x2
                    // grid, cell [1,1] gets all four flags.
                    this.cellBorders[j, k] = Borders.Left | Borders.Top;
                    if (j == this.cellBorders.GetLength(0) - 1) {
                        this.cellBorders[j, k] |= Borders.Bottom;
                    }
                    if (k == this.cellBorders.GetLength(1) - 1) {
                        this.cellBorders[j, k] |= Borders.Right;
                    }
                }
            }
            // The indexer calls below do not rebuild the grid, because cellBorders is already set.
            foreach (Control c in this.Controls) {
                int rowSpan = this.GetRowSpan(c);
                int columnSpan = this.GetColumnSpan(c);
                TableLayoutPanelCellPosition cellPosition = this.GetCellPosition(c);
                for (int j = 0; j < rowSpan; j++) {
                    for (int k = 0; k < columnSpan; k++) {
                        if (j > 0) {
                            // A control at (0,0) spanning two rows makes [1,0] lose Top, which
                            // hides the line through the middle of the control.
                            this[cellPosition.Row + j, cellPosition.Column + k] &= ~Borders.Top;
                        }
                        if (k > 0) {
                            this[cellPosition.Row + j, cellPosition.Column + k] &= ~Borders.Left;
                        }
                    }
                }
            }
        }

        [Flags]
        public enum Borders {
            None = 0,
            Left = 1,
            Right = 2,
            Top = 4,
            Bottom = 8,
        }
    }
}
