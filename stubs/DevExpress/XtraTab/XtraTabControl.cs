// Stand-in for DevExpress (namespace DevExpress.XtraTab), written for this project's calls:
// the tab control over the Windows Forms TabControl. TabPages holds every page, shown or not
// (PageVisible takes a page off the tab strip and puts it back in its place); SelectedTabPage and
// SelectedPageChanged follow the selection; once CloseButtonClick is handled, each tab draws a
// close mark whose click raises it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; private set; }

        public XtraTabPage Page { get; private set; }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
        }

        internal XtraTabControl Owner { get; set; }

        /// <summary>Whether the page stands on the tab strip.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                if (Owner != null) Owner.ShowPages();
            }
        }

        /// <summary>Whether the page can be selected and used.</summary>
        public bool PageEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        private readonly List<XtraTabPage> pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return pages.Count; }
        }

        /// <summary>Adds a new empty page and returns it.</summary>
        public XtraTabPage Add()
        {
            XtraTabPage page = new XtraTabPage();
            Add(page);
            return page;
        }

        public void Add(XtraTabPage page)
        {
            page.Owner = owner;
            pages.Add(page);
            owner.ShowPages();
        }

        public void AddRange(XtraTabPage[] newPages)
        {
            foreach (XtraTabPage page in newPages)
            {
                page.Owner = owner;
                pages.Add(page);
            }
            owner.ShowPages();
        }

        internal void OnPageRemoved(XtraTabPage page)
        {
            if (pages.Remove(page)) page.Owner = null;
        }

        public IEnumerator<XtraTabPage> GetEnumerator()
        {
            return new List<XtraTabPage>(pages).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private const int CloseMarkSize = 12;
        private XtraTabPage shownSelected;
        private bool showingPages;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; private set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && value.PageVisible && base.TabPages.Contains(value)) SelectedTab = value;
            }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>
        /// Handling CloseButtonClick is what turns on the close marks in this stub, and the handler
        /// always gets EventArgs.Empty, so it is not told which tab was clicked. DevExpress shows
        /// close buttons through the control's ClosePageButtonShowMode setting and passes
        /// ClosePageButtonEventArgs, which carries the page.
        /// </summary>
        private EventHandler closeButtonClick;

        /// <summary>Raised when the close mark of a tab is clicked; the marks show while it is handled.</summary>
        public event EventHandler CloseButtonClick
        {
            add
            {
                if (closeButtonClick == null)
                {
                    DrawMode = TabDrawMode.OwnerDrawFixed;
                    Padding = new Point(Padding.X + CloseMarkSize, Padding.Y);
                }
                closeButtonClick += value;
            }
            // Removing the last handler stops the event but leaves the owner drawing and the
            // widened padding in place, so the marks stay drawn.
            remove { closeButtonClick -= value; }
        }

        /// <summary>Puts the visible pages on the tab strip, in the order of TabPages.</summary>
        internal void ShowPages()
        {
            List<TabPage> wanted = new List<TabPage>();
            foreach (XtraTabPage page in TabPages)
            {
                if (page.PageVisible && !page.IsDisposed) wanted.Add(page);
            }
            bool same = wanted.Count == base.TabPages.Count;
            for (int i = 0; same && i < wanted.Count; i++) same = base.TabPages[i] == wanted[i];
            if (same) return;
            TabPage selected = SelectedTab;
            showingPages = true;
            try
            {
                SuspendLayout();
                base.TabPages.Clear();
                base.TabPages.AddRange(wanted.ToArray());
                if (selected != null && wanted.Contains(selected)) SelectedTab = selected;
                ResumeLayout();
            }
            finally
            {
                showingPages = false;
            }
            OnSelectionMaybeChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!showingPages) OnSelectionMaybeChanged();
        }

        private void OnSelectionMaybeChanged()
        {
            XtraTabPage page = SelectedTabPage;
            if (page == shownSelected) return;
            XtraTabPage prev = shownSelected;
            shownSelected = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.TabPage != null && !e.TabPage.Enabled) e.Cancel = true;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (showingPages) return;
            // A page taken off otherwise (disposed) leaves the control.
            if (page != null) TabPages.OnPageRemoved(page);
            BeginInvokeSelectionCheck();
        }

        private void BeginInvokeSelectionCheck()
        {
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(OnSelectionMaybeChanged));
        }

        private Rectangle CloseMarkBounds(int index)
        {
            Rectangle tab = GetTabRect(index);
            return new Rectangle(tab.Right - CloseMarkSize - 4, tab.Top + (tab.Height - CloseMarkSize) / 2, CloseMarkSize, CloseMarkSize);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= base.TabPages.Count) return;
            TabPage page = base.TabPages[e.Index];
            Rectangle tab = GetTabRect(e.Index);
            Color fore = page.Enabled ? SystemColors.ControlText : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, page.Text, Font, new Rectangle(tab.X + 2, tab.Y, tab.Width - CloseMarkSize - 6, tab.Height), fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
            Rectangle mark = CloseMarkBounds(e.Index);
            using (Pen pen = new Pen(SystemColors.ControlDarkDark, 1.5f))
            {
                e.Graphics.DrawLine(pen, mark.Left + 3, mark.Top + 3, mark.Right - 3, mark.Bottom - 3);
                e.Graphics.DrawLine(pen, mark.Right - 3, mark.Top + 3, mark.Left + 3, mark.Bottom - 3);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left || closeButtonClick == null) return;
            for (int i = 0; i < base.TabPages.Count; i++)
            {
                if (CloseMarkBounds(i).Contains(e.Location))
                {
                    closeButtonClick(this, EventArgs.Empty);
                    return;
                }
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub; in DevExpress they hold off the control's
        /// layout updates until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
