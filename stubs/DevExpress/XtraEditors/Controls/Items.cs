// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Controls), written for this project's
// calls: the items of combo boxes, image combo boxes, radio groups and checked lists, and their
// collections. An ImageComboBoxItem pairs a value (the editor's EditValue) with a description
// (the text the editor shows).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItem
    {
        public ComboBoxItem()
        {
        }

        public ComboBoxItem(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    public class ImageComboBoxItem : ComboBoxItem
    {
        private string description;

        public ImageComboBoxItem()
        {
        }

        public ImageComboBoxItem(object value)
            : this(null, value, -1)
        {
        }

        public ImageComboBoxItem(string description, object value)
            : this(description, value, -1)
        {
        }

        public ImageComboBoxItem(string description, object value, int imageIndex)
            : base(value)
        {
            this.description = description;
            ImageIndex = imageIndex;
        }

        public string Description
        {
            get { return description ?? (Value == null ? string.Empty : Value.ToString()); }
            set { description = value; }
        }

        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    /// <summary>The items of a combo box: strings, values or ComboBoxItem objects.</summary>
    public class ComboBoxItemCollection : IList
    {
        private readonly List<object> list = new List<object>();

        /// <summary>
        /// Every change raises Changed at once; the stub has no BeginUpdate and EndUpdate, which
        /// DevExpress offers to batch changes into one notification.
        /// </summary>
        internal event EventHandler Changed;

        public int Count { get { return list.Count; } }

        public object this[int index]
        {
            get { return list[index]; }
            set { list[index] = value; OnChanged(); }
        }

        public int Add(object item)
        {
            list.Add(item);
            OnChanged();
            return list.Count - 1;
        }

        public void AddRange(object[] items)
        {
            list.AddRange(items);
            OnChanged();
        }

        public void Insert(int index, object item)
        {
            list.Insert(index, item);
            OnChanged();
        }

        public void Remove(object item)
        {
            if (list.Remove(item)) OnChanged();
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
            OnChanged();
        }

        public void Clear()
        {
            list.Clear();
            OnChanged();
        }

        public int IndexOf(object item)
        {
            return list.IndexOf(item);
        }

        public bool Contains(object item)
        {
            return list.Contains(item);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        bool IList.IsReadOnly { get { return false; } }

        bool IList.IsFixedSize { get { return false; } }

        object ICollection.SyncRoot { get { return this; } }

        bool ICollection.IsSynchronized { get { return false; } }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)list).CopyTo(array, index);
        }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index]
        {
            get { return (ImageComboBoxItem)base[index]; }
            set { base[index] = value; }
        }

        public int Add(ImageComboBoxItem item)
        {
            return base.Add(item);
        }

        public void AddRange(ImageComboBoxItem[] items)
        {
            base.AddRange(items);
        }

        /// <summary>The first item whose value equals the given one, or null.</summary>
        public ImageComboBoxItem GetItem(object value)
        {
            int index = GetItemIndexByValue(value);
            return index < 0 ? null : this[index];
        }

        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++)
            {
                if (object.Equals(this[i].Value, value)) return i;
            }
            return -1;
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }

        public string Description { get; set; }

        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : IEnumerable<RadioGroupItem>
    {
        private readonly List<RadioGroupItem> list = new List<RadioGroupItem>();

        internal event EventHandler Changed;

        public int Count { get { return list.Count; } }

        public RadioGroupItem this[int index] { get { return list[index]; } }

        public int Add(RadioGroupItem item)
        {
            list.Add(item);
            OnChanged();
            return list.Count - 1;
        }

        public void AddRange(RadioGroupItem[] items)
        {
            list.AddRange(items);
            OnChanged();
        }

        public void Clear()
        {
            list.Clear();
            OnChanged();
        }

        public void Remove(RadioGroupItem item)
        {
            if (list.Remove(item)) OnChanged();
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
            OnChanged();
        }

        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (object.Equals(list[i].Value, value)) return i;
            }
            return -1;
        }

        public IEnumerator<RadioGroupItem> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The stub has no Description property, which the DevExpress item has for the text shown in
    /// place of the value.
    /// </summary>
    public class CheckedListBoxItem
    {
        private CheckState checkState;

        public CheckedListBoxItem(object value)
        {
            Value = value;
        }

        /// <summary>
        /// This constructor is internal here; in DevExpress the constructor taking a value and a
        /// checked flag is public.
        /// </summary>
        internal CheckedListBoxItem(object value, bool isChecked)
        {
            Value = value;
            checkState = isChecked ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>The list that shows the item; it follows CheckState.</summary>
        internal CheckedListBoxControl Owner { get; set; }

        public object Value { get; set; }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                Owner?.OnItemCheckStateSet(this);
            }
        }

        internal void SetCheckState(CheckState value)
        {
            checkState = value;
        }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }
}
