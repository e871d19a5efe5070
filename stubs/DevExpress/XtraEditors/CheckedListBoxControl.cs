// Stand-in for DevExpress (namespace DevExpress.XtraEditors), written for this project's calls:
// a checked list over the Windows Forms CheckedListBox, its items carrying a value and a check state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private bool syncing;

        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(this);
        }

        public new CheckedListBoxItemCollection Items { get; private set; }

        /// <summary>Raised after an item's check state changed by a click or in code.</summary>
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        internal ObjectCollection BaseItems { get { return base.Items; } }

        internal void OnItemCheckStateSet(CheckedListBoxItem item)
        {
            int index = Items.IndexOf(item);
            if (index < 0 || syncing) return;
            syncing = true;
            try
            {
                SetItemCheckState(index, item.CheckState);
            }
            finally
            {
                syncing = false;
            }
            ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, item.CheckState));
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (syncing || ice.Index < 0 || ice.Index >= Items.Count) return;
            // The Windows Forms event comes before the state is stored: the item takes the new
            // state first, so that the handlers read it, as they do after a DevExpress ItemCheck.
            Items[ice.Index].SetCheckState(ice.NewValue);
            ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(ice.Index, ice.NewValue));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class CheckedListBoxItemCollection : IEnumerable<CheckedListBoxItem>
    {
        private readonly CheckedListBoxControl owner;
        private readonly List<CheckedListBoxItem> list = new List<CheckedListBoxItem>();

        internal CheckedListBoxItemCollection(CheckedListBoxControl owner)
        {
            this.owner = owner;
        }

        public int Count { get { return list.Count; } }

        public CheckedListBoxItem this[int index] { get { return list[index]; } }

        public int Add(object value, bool isChecked)
        {
            return AddItem(new CheckedListBoxItem(value, isChecked));
        }

        public void AddRange(CheckedListBoxItem[] items)
        {
            foreach (CheckedListBoxItem item in items) AddItem(item);
        }

        public void Clear()
        {
            foreach (CheckedListBoxItem item in list) item.Owner = null;
            list.Clear();
            owner.BaseItems.Clear();
        }

        internal int IndexOf(CheckedListBoxItem item)
        {
            return list.IndexOf(item);
        }

        private int AddItem(CheckedListBoxItem item)
        {
            list.Add(item);
            int index = owner.BaseItems.Add(item, item.CheckState);
            item.Owner = owner;
            return index;
        }

        public IEnumerator<CheckedListBoxItem> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
