// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Controls), written for this project's
// calls: the buttons of a ButtonEdit (and of the editors built on it) and their collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Only four kinds are defined in this stub; the DevExpress enum has many more, such as
    /// SpinDown, Delete, DropDown and Search.
    /// </summary>
    public enum ButtonPredefines { Glyph, Combo, SpinUp, Ellipsis }

    public class EditorButton
    {
        private bool enabled = true, visible = true;
        private string caption = string.Empty;
        private ButtonPredefines kind;

        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            this.kind = kind;
            Width = -1;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { OnChanged(); };
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut = null, AppearanceObject appearance = null)
            : this(kind)
        {
            this.caption = caption ?? string.Empty;
            Width = width;
            this.enabled = enabled;
            this.visible = visible;
            IsLeft = isLeft;
            ImageLocation = imageLocation;
            Image = image;
            Shortcut = shortcut;
            if (appearance != null)
            {
                Appearance = appearance;
                Appearance.Changed += delegate { OnChanged(); };
            }
        }

        internal event EventHandler Changed;

        public ButtonPredefines Kind { get { return kind; } set { kind = value; OnChanged(); } }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; OnChanged(); } }

        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }

        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// Width, IsLeft, ImageLocation, Image and Shortcut are set only through the constructor
        /// here; DevExpress exposes them as public settable properties.
        /// </summary>
        internal int Width { get; private set; }

        internal bool IsLeft { get; private set; }

        internal ImageLocation ImageLocation { get; private set; }

        internal Image Image { get; private set; }

        internal KeyShortcut Shortcut { get; private set; }

        /// <summary>The index of the button in its collection.</summary>
        internal int Index { get; set; }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Buttons can only be added here; the DevExpress collection can also insert, remove and clear
    /// them.
    /// </summary>
    public class EditorButtonCollection : IEnumerable<EditorButton>
    {
        private readonly List<EditorButton> list = new List<EditorButton>();

        internal event EventHandler Changed;

        public int Count { get { return list.Count; } }

        public EditorButton this[int index] { get { return list[index]; } }

        public int Add(EditorButton button)
        {
            list.Add(button);
            button.Changed += OnButtonChanged;
            OnChanged();
            return list.Count - 1;
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons)
            {
                list.Add(b);
                b.Changed += OnButtonChanged;
            }
            OnChanged();
        }

        public IEnumerator<EditorButton> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }

        private void OnButtonChanged(object sender, EventArgs e)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private void OnChanged()
        {
            for (int i = 0; i < list.Count; i++) list[i].Index = i;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
