// Stand-in for DevExpress (namespace DevExpress.XtraGrid): the grid control, written for this
// project's calls. It holds the DataSource and the views, and shows its MainView on a
// DataGridView (with a footer strip for the column summaries).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode
    {
        Value,
        DisplayText
    }

    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>The handle of no row.</summary>
        internal const int InvalidRowHandle = -2147483648;
        /// <summary>The handle of the row for new records.</summary>
        internal const int NewItemRowHandle = -2147483647;

        private readonly GridSurface surface;
        private readonly GridFooter footer;
        private BaseView mainView;
        private object dataSource;
        private int initCount;
        private bool layoutPending;

        public GridControl()
        {
            ViewCollection = new GridControlViewCollection(this);
            RepositoryItems = new GridRepositoryItemCollection();
            EmbeddedNavigator = new GridControlNavigator();
            LevelTree = new GridLevelNode();
            surface = new GridSurface(this) { Dock = DockStyle.Fill };
            footer = new GridFooter(this) { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(surface);
            Controls.Add(footer);
            SetStyle(ControlStyles.Selectable, true);
        }

        protected override Size DefaultSize
        {
            get { return new Size(400, 200); }
        }

        #region data and views

        /// <summary>The rows shown: a DataTable, DataView, DataSet (its first table), BindingSource or list.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                ColumnView view = mainView as ColumnView;
                if (view != null && initCount == 0) view.OnDataSourceChanged();
                RequestLayout();
            }
        }

        /// <summary>The view the control shows.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView is ColumnView) ((ColumnView)mainView).HideEditor();
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    if (value.GridControl != this) value.GridControl = this;
                    else if (initCount == 0) value.OnDataSourceChanged();
                }
                RequestLayout();
            }
        }

        /// <summary>The views of the control (the main view first when designers add it).</summary>
        public GridControlViewCollection ViewCollection { get; private set; }
        public GridControlViewCollection Views { get { return ViewCollection; } }

        public GridRepositoryItemCollection RepositoryItems { get; private set; }
        public GridControlNavigator EmbeddedNavigator { get; private set; }
        public GridLevelNode LevelTree { get; private set; }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount > 0) return;
            ColumnView view = mainView as ColumnView;
            if (view != null) view.OnDataSourceChanged();
            RequestLayout();
        }

        public void ExportToXls(string filePath)
        {
            GridView view = mainView as GridView;
            if (view != null) view.ExportToXls(filePath);
        }

        #endregion

        #region layout

        internal GridSurface Surface { get { return surface; } }

        internal void OnViewLayoutChanged()
        {
            RequestLayout();
        }

        /// <summary>Rebuilds the shown columns and rows once the current changes are done.</summary>
        private void RequestLayout()
        {
            if (layoutPending) return;
            if (!IsHandleCreated || initCount > 0 || (mainView != null && mainView.IsInitializing)) { surface.Invalidate(); return; }
            layoutPending = true;
            BeginInvoke(new MethodInvoker(() => { layoutPending = false; EnsureLayout(); }));
        }

        internal void EnsureLayout()
        {
            if (initCount > 0) return;
            GridView view = mainView as GridView;
            surface.Build(view);
            footer.Visible = view != null && view.OptionsView.ShowFooter;
            footer.Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureLayout();
        }

        /// <summary>Raised once, when the control is first created for showing.</summary>
        public event EventHandler Load;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Load != null) Load(this, EventArgs.Empty);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            surface.Focus();
        }

        internal void OnFocusedCellMoved()
        {
            if (IsHandleCreated) surface.SyncCurrentCell();
        }

        internal void InvalidateSurface()
        {
            surface.Invalidate();
            footer.Invalidate();
        }

        internal void InvalidateFooter()
        {
            footer.Invalidate();
        }

        internal bool PlaceEditor(Control editor, int rowHandle, GridColumn column)
        {
            if (!IsHandleCreated) return false;
            EnsureLayout();
            return surface.PlaceEditor(editor, rowHandle, column);
        }

        internal void RemoveEditor(Control editor)
        {
            bool hadFocus = editor.ContainsFocus;
            if (editor.Parent != null) editor.Parent.Controls.Remove(editor);
            if (hadFocus) surface.Focus();
        }

        internal void FillHitInfo(GridHitInfo info)
        {
            if (IsHandleCreated) EnsureLayout();
            Point pt = info.HitPoint;
            if (footer.Visible && footer.Bounds.Contains(pt))
            {
                info.HitTest = GridHitTest.Footer;
                info.Column = surface.ColumnAtX(pt.X - footer.Left);
                return;
            }
            surface.FillHitInfo(info, new Point(pt.X - surface.Left, pt.Y - surface.Top));
        }

        #endregion

        #region input from the surface, raised as the control's events (and the view's mouse events)

        internal MouseEventArgs ToControl(Control from, MouseEventArgs e)
        {
            Point p = PointToClient(from.PointToScreen(e.Location));
            return new DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        internal void SurfaceMouseDown(Control from, MouseEventArgs e)
        {
            MouseEventArgs me = ToControl(from, e);
            OnMouseDown(me);
            if (mainView != null) mainView.RaiseMouseDown(me);
        }

        internal void SurfaceMouseUp(Control from, MouseEventArgs e)
        {
            MouseEventArgs me = ToControl(from, e);
            // Only the control's own MouseUp is raised here; the main view's MouseUp event, which
            // DevExpress also fires when a button is released over the grid, is never fired by
            // this stub.
            OnMouseUp(me);
        }

        internal void SurfaceMouseClick(Control from, MouseEventArgs e)
        {
            MouseEventArgs me = ToControl(from, e);
            OnClick(me);
            OnMouseClick(me);
            if (mainView != null) mainView.RaiseClick(me);
        }

        internal void SurfaceMouseDoubleClick(Control from, MouseEventArgs e)
        {
            MouseEventArgs me = ToControl(from, e);
            OnDoubleClick(me);
            OnMouseDoubleClick(me);
            if (mainView != null) mainView.RaiseDoubleClick(me);
        }

        internal void SurfaceKeyDown(KeyEventArgs e)
        {
            // Keys reach only the control's KeyDown here; the main view's KeyDown event, which
            // DevExpress also raises for keys pressed in the focused grid, is not fired.
            OnKeyDown(e);
        }

        internal void SurfaceKeyPress(KeyPressEventArgs e)
        {
            // As with KeyDown, only the control's KeyPress is raised; the view's own KeyPress
            // event, which DevExpress raises too, is not.
            OnKeyPress(e);
        }

        #endregion
    }

    /// <summary>The views of a grid control.</summary>
    public class GridControlViewCollection : IEnumerable<BaseView>
    {
        private readonly List<BaseView> items = new List<BaseView>();
        private readonly GridControl grid;

        internal GridControlViewCollection(GridControl grid)
        {
            this.grid = grid;
        }

        public int Count { get { return items.Count; } }
        public BaseView this[int index] { get { return items[index]; } }

        public void Add(BaseView view)
        {
            if (view == null || items.Contains(view)) return;
            items.Add(view);
            if (view.GridControl == null) view.GridControl = grid;
        }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView v in views) Add(v);
        }

        public bool Contains(BaseView view) { return items.Contains(view); }
        public void Remove(BaseView view) { items.Remove(view); }

        public IEnumerator<BaseView> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>The repository items the grid's columns use.</summary>
    public class GridRepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
                if (item != null && !Contains(item)) Add(item);
        }
    }

    /// <summary>The record navigator of a grid; only its settings are kept.</summary>
    public class GridControlNavigator
    {
        public GridControlNavigator()
        {
            Buttons = new GridNavigatorButtons();
            TextStringFormat = string.Empty;
        }

        public string Name { get; set; }
        public string TextStringFormat { get; set; }
        /// <summary>
        /// Nothing in this stub draws these buttons or acts on their Visible and Enabled settings,
        /// so no navigator ever appears; in DevExpress the embedded navigator is shown along the
        /// grid's bottom edge when UseEmbeddedNavigator is on, and its buttons move through and
        /// edit records.
        /// </summary>
        public GridNavigatorButtons Buttons { get; private set; }
    }

    public class GridNavigatorButtons
    {
        public GridNavigatorButtons()
        {
            Append = new GridNavigatorButton();
            CancelEdit = new GridNavigatorButton();
            Edit = new GridNavigatorButton();
            EndEdit = new GridNavigatorButton();
            NextPage = new GridNavigatorButton();
            PrevPage = new GridNavigatorButton();
            Remove = new GridNavigatorButton();
        }

        public GridNavigatorButton Append { get; private set; }
        public GridNavigatorButton CancelEdit { get; private set; }
        public GridNavigatorButton Edit { get; private set; }
        public GridNavigatorButton EndEdit { get; private set; }
        public GridNavigatorButton NextPage { get; private set; }
        public GridNavigatorButton PrevPage { get; private set; }
        public GridNavigatorButton Remove { get; private set; }
    }

    public class GridNavigatorButton
    {
        public GridNavigatorButton()
        {
            Visible = true;
            Enabled = true;
        }

        public bool Visible { get; set; }
        public bool Enabled { get; set; }
    }

    /// <summary>A level of a grid's master-detail tree; the root is the control's LevelTree.</summary>
    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection();
        }

        /// <summary>
        /// Relation names and child levels are only stored here, and the grid shows no detail rows;
        /// DevExpress uses the level tree to open detail views for the named relations under each
        /// master row.
        /// </summary>
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (GridLevelNode n in nodes) Add(n);
        }
    }
}
