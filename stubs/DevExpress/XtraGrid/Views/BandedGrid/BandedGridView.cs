// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.BandedGrid): grid views whose
// columns stand under bands (header groups, nested through Children), written for this project's
// calls. The shown columns are those of the visible leaf bands, band by band.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this, null);
            OptionsBand = new OptionsBand();
        }

        public BandedGridView(GridControl ownerGrid) : this()
        {
            GridControl = ownerGrid;
        }

        protected override GridOptionsView CreateOptionsView()
        {
            return new BandedGridOptionsView(this);
        }

        internal override GridColumn CreateColumn()
        {
            return new BandedGridColumn();
        }

        public GridBandCollection Bands { get; private set; }

        public new BandedGridOptionsView OptionsView
        {
            get { return (BandedGridOptionsView)base.OptionsView; }
        }

        public OptionsBand OptionsBand { get; private set; }

        public new BandedViewAppearances Appearance
        {
            get { return (BandedViewAppearances)base.Appearance; }
        }

        internal override GridViewAppearances CreateAppearances()
        {
            return new BandedViewAppearances();
        }

        /// <summary>The columns of the visible leaf bands, in band order.</summary>
        public override IList<GridColumn> VisibleColumns
        {
            get
            {
                List<GridColumn> result = new List<GridColumn>();
                foreach (GridBand band in LeafBands(Bands))
                    foreach (BandedGridColumn c in band.Columns)
                        if (c.Visible && Columns.Contains(c)) result.Add(c);
                return result;
            }
        }

        /// <summary>The visible bands without children, left to right.</summary>
        internal static IEnumerable<GridBand> LeafBands(IEnumerable<GridBand> bands)
        {
            foreach (GridBand band in bands)
            {
                if (band == null || !band.Visible) continue;
                if (band.Children.Count == 0) yield return band;
                else foreach (GridBand child in LeafBands(band.Children)) yield return child;
            }
        }

        internal void OnBandsChanged()
        {
            LayoutChanged();
        }
    }

    /// <summary>
    /// Unlike DevExpress, whose advanced banded view can stack a band's columns in several rows,
    /// this view lays columns out exactly as BandedGridView does. It differs only in
    /// ColumnAutoWidth starting false.
    /// </summary>
    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }

        public AdvBandedGridView(GridControl ownerGrid) : base(ownerGrid) { }

        /// <summary>An advanced banded view keeps its columns' widths unless told to fit them
        /// (its ColumnAutoWidth is false at first).</summary>
        protected override GridOptionsView CreateOptionsView()
        {
            GridOptionsView options = base.CreateOptionsView();
            options.ColumnAutoWidth = false;
            return options;
        }
    }

    public class BandedGridOptionsView : GridOptionsView
    {
        private bool showBands = true;

        public BandedGridOptionsView(ColumnView view) : base(view) { }

        public bool ShowBands { get { return showBands; } set { showBands = value; Changed(); } }
    }

    public class OptionsBand
    {
        public OptionsBand()
        {
            AllowMove = true;
            AllowSize = true;
        }

        public bool AllowMove { get; set; }
        public bool AllowSize { get; set; }
    }

    public class BandedViewAppearances : GridViewAppearances
    {
        public BandedViewAppearances()
        {
            BandPanel = new AppearanceObject();
        }

        public AppearanceObject BandPanel { get; private set; }
    }

    /// <summary>A column of a banded view; it is shown under the band whose Columns hold it.</summary>
    public class BandedGridColumn : GridColumn
    {
        /// <summary>The band whose Columns hold this column.</summary>
        internal GridBand OwnerBand { get; set; }
    }

    /// <summary>A header group over columns or over child bands.</summary>
    public class GridBand : Component
    {
        private string caption = string.Empty;
        private bool visible = true;
        private int rowCount = 1;
        private GridBandCollection owner;

        public GridBand()
        {
            Children = new GridBandCollection(null, this);
            Columns = new GridBandColumnCollection(this);
            AppearanceHeader = new AppearanceObject();
            OptionsBand = new OptionsBand();
            Width = 75;
            MinWidth = 10;
        }

        public string Name { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        /// <summary>How many header rows the band's caption takes.</summary>
        public int RowCount
        {
            get { return rowCount; }
            set { rowCount = Math.Max(1, value); Changed(); }
        }

        public int Width { get; set; }
        public int MinWidth { get; set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsBand OptionsBand { get; private set; }
        public GridBandCollection Children { get; private set; }
        public GridBandColumnCollection Columns { get; private set; }

        internal GridBand ParentBand
        {
            get { return owner == null ? null : owner.OwnerBand; }
        }

        internal GridBandCollection Collection
        {
            get { return owner; }
            set { owner = value; }
        }

        /// <summary>The view whose Bands hold this band (through its parents).</summary>
        public BandedGridView View
        {
            get
            {
                GridBand b = this;
                while (b.ParentBand != null) b = b.ParentBand;
                return b.owner == null ? null : b.owner.View;
            }
        }

        internal void Changed()
        {
            BandedGridView view = View;
            if (view != null) view.OnBandsChanged();
        }

        public override string ToString()
        {
            return caption;
        }
    }

    public class GridBandCollection : IEnumerable<GridBand>
    {
        private readonly List<GridBand> items = new List<GridBand>();

        internal GridBandCollection(BandedGridView view, GridBand ownerBand)
        {
            View = view;
            OwnerBand = ownerBand;
        }

        public BandedGridView View { get; private set; }
        public GridBand OwnerBand { get; private set; }

        public int Count { get { return items.Count; } }
        public GridBand this[int index] { get { return items[index]; } }

        public GridBand this[string name]
        {
            get { return items.FirstOrDefault(b => b.Name == name); }
        }

        public GridBand Add(GridBand band)
        {
            if (band.Collection != null) band.Collection.items.Remove(band);
            items.Add(band);
            band.Collection = this;
            band.Changed();
            return band;
        }

        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand b in bands) Add(b);
        }

        public void Remove(GridBand band)
        {
            if (items.Remove(band))
            {
                band.Collection = null;
                if (View != null) View.OnBandsChanged();
                else if (OwnerBand != null) OwnerBand.Changed();
            }
        }

        public void Clear()
        {
            foreach (GridBand b in items.ToList()) Remove(b);
        }

        public bool Contains(GridBand band) { return items.Contains(band); }
        public int IndexOf(GridBand band) { return items.IndexOf(band); }

        public IEnumerator<GridBand> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class GridBandColumnCollection : IEnumerable<BandedGridColumn>
    {
        private readonly List<BandedGridColumn> items = new List<BandedGridColumn>();
        private readonly GridBand band;

        internal GridBandColumnCollection(GridBand band)
        {
            this.band = band;
        }

        public int Count { get { return items.Count; } }
        public BandedGridColumn this[int index] { get { return items[index]; } }

        public void Add(BandedGridColumn column)
        {
            if (column.OwnerBand != null && column.OwnerBand != band) column.OwnerBand.Columns.items.Remove(column);
            if (!items.Contains(column)) items.Add(column);
            column.OwnerBand = band;
            band.Changed();
        }

        public void AddRange(BandedGridColumn[] columns)
        {
            foreach (BandedGridColumn c in columns) Add(c);
        }

        public void Remove(BandedGridColumn column)
        {
            if (items.Remove(column))
            {
                column.OwnerBand = null;
                band.Changed();
            }
        }

        public bool Contains(BandedGridColumn column) { return items.Contains(column); }

        public IEnumerator<BandedGridColumn> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
