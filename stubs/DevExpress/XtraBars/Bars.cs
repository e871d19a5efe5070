// Stand-in for DevExpress (namespace DevExpress.XtraBars), written for this project's calls:
// bars of buttons over Windows Forms tool strips. A BarManager puts its bars at the top of its
// Form, in the order they were made; a Bar shows the items added to it
// (AddItem) as buttons, in the order of ItemLinks; a click on one raises the item's ItemClick with
// the item (and so its Caption and Tag).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }

        public BarItemLink Link { get; private set; }
    }

    public abstract class BarItem : Component
    {
        private string caption = string.Empty;

        internal event EventHandler Changed;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public object Tag { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item would.</summary>
        public void PerformClick()
        {
            OnClick(null);
        }

        internal void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>An item as it stands on a bar.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly Bar owner;
        private readonly List<BarItemLink> links = new List<BarItemLink>();

        internal BarItemLinkCollection(Bar owner)
        {
            this.owner = owner;
        }

        public BarItemLink this[int index]
        {
            get { return links[index]; }
        }

        internal BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            links.Add(link);
            owner.ShowItems();
            return link;
        }

        public void Clear()
        {
            links.Clear();
            owner.ShowItems();
        }

        public IEnumerator<BarItemLink> GetEnumerator()
        {
            return links.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return links.GetEnumerator();
        }
    }

    public class Bar
    {
        private readonly ToolStrip strip;
        private bool visible = true;

        public Bar(BarManager manager, string barName)
        {
            BarName = barName;
            ItemLinks = new BarItemLinkCollection(this);
            strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            strip.Text = barName;
            manager.Bars.Add(this);
        }

        public string BarName { get; private set; }

        public BarItemLinkCollection ItemLinks { get; private set; }

        /// <summary>The strip that shows the bar.</summary>
        internal ToolStrip Strip
        {
            get { return strip; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; strip.Visible = value; }
        }

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        internal void ShowItems()
        {
            strip.SuspendLayout();
            foreach (ToolStripItem old in new ArrayList(strip.Items)) old.Dispose();
            strip.Items.Clear();
            foreach (BarItemLink link in ItemLinks)
            {
                BarItemLink l = link;
                ToolStripButton button = new ToolStripButton(l.Item.Caption);
                button.Click += (s, e) => l.Item.OnClick(l);
                strip.Items.Add(button);
            }
            strip.ResumeLayout();
        }
    }

    public class BarCollection : IEnumerable<Bar>
    {
        private readonly BarManager owner;
        private readonly List<Bar> bars = new List<Bar>();

        internal BarCollection(BarManager owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return bars.Count; }
        }

        public Bar this[int index]
        {
            get { return bars[index]; }
        }

        internal void Add(Bar bar)
        {
            bars.Add(bar);
            owner.PlaceBars();
        }

        public IEnumerator<Bar> GetEnumerator()
        {
            return bars.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return bars.GetEnumerator();
        }
    }

    /// <summary>Holds the bars of a form and puts them at its top, the first made uppermost.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control form;

        public BarManager()
        {
            Bars = new BarCollection(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public BarCollection Bars { get; private set; }

        /// <summary>The control the bars stand on.</summary>
        public Control Form
        {
            get { return form; }
            set { form = value; PlaceBars(); }
        }

        internal void PlaceBars()
        {
            if (form == null) return;
            // Docking lays out the back of the z-order first: the first bar is sent back last.
            for (int i = Bars.Count - 1; i >= 0; i--)
            {
                ToolStrip strip = Bars[i].Strip;
                strip.Dock = DockStyle.Top;
                if (strip.Parent != form) form.Controls.Add(strip);
                strip.SendToBack();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PlaceBars();
        }
    }
}
