// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Base): the base of the grid's
// views, written for this project's calls. A view is the part of a GridControl that knows the
// columns and the rows; the control shows it.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initCount;
        private int updateCount;

        public string Name { get; set; }

        /// <summary>The grid control that shows this view.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                OnGridControlChanged();
            }
        }

        public BorderStyles BorderStyle { get; set; }

        /// <summary>The data the grid control shows; a table shows as its default view, as the program reads it.</summary>
        public object DataSource
        {
            get
            {
                object source = gridControl != null && gridControl.MainView == this ? gridControl.DataSource : null;
                return source is System.Data.DataTable ? ((System.Data.DataTable)source).DefaultView : source;
            }
        }

        internal bool IsInitializing { get { return initCount > 0; } }
        internal bool IsUpdateLocked { get { return updateCount > 0; } }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) OnEndInit();
        }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) LayoutChanged();
        }

        /// <summary>Rebuilds what the control shows of this view.</summary>
        internal void LayoutChanged()
        {
            if (gridControl != null && gridControl.MainView == this) gridControl.OnViewLayoutChanged();
        }

        public void Focus()
        {
            if (gridControl != null) gridControl.Focus();
        }

        internal virtual void OnGridControlChanged() { }
        internal virtual void OnEndInit() { LayoutChanged(); }
        internal virtual void OnDataSourceChanged() { }

        #region events raised from the control's mouse input

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event EventHandler DataSourceChanged;
        public event EventHandler Layout;

        internal void RaiseClick(MouseEventArgs e) { if (Click != null) Click(this, e); }
        internal void RaiseDoubleClick(MouseEventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); }
        internal void RaiseDataSourceChanged() { if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty); }
        internal void RaiseLayout() { if (Layout != null) Layout(this, EventArgs.Empty); }

        #endregion
    }
}
