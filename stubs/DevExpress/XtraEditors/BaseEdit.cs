// Stand-in for DevExpress (namespace DevExpress.XtraEditors), written for this project's calls:
// the base of the editors. An editor is a Windows Forms control holding one inner control (a text
// box, a check box, radio buttons); it keeps its value in EditValue, its settings and the handlers
// of its value events in Properties (a RepositoryItem), raises EditValueChanging (which may cancel
// the change) and EditValueChanged, and passes the inner control's keys, mouse clicks, focus and
// text changes on as its own.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    [DesignerCategory("Code")]
    public abstract class BaseEdit : Control, ISupportInitialize
    {
        private static readonly ToolTip toolTips = new ToolTip();
        private RepositoryItem properties;
        private object editValue;
        private bool loaded, changedPending, entered;
        private Timer bufferTimer;
        private string toolTip;

        protected BaseEdit()
        {
            base.TabStop = false;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetProperties(CreateRepositoryItem());
        }

        /// <summary>The inner control that shows the value and takes the focus, keys and clicks.</summary>
        internal Control Inner { get; private set; }

        internal abstract RepositoryItem CreateRepositoryItem();

        public RepositoryItem Properties
        {
            get { return properties; }
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value); }
        }

        public object OldEditValue { get; private set; }

        /// <summary>Whether a new value was stored since it was last cleared (a cell editor: since it opened).</summary>
        internal bool IsModified { get; set; }

        public bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }

        /// <summary>The editor takes Tab stops through its inner control.</summary>
        public new bool TabStop
        {
            get { return Inner == null || Inner.TabStop; }
            set { if (Inner != null) Inner.TabStop = value; }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                toolTips.SetToolTip(this, value);
                if (Inner != null) toolTips.SetToolTip(Inner, value);
            }
        }

        public override string Text
        {
            get { return properties.GetDisplayText(editValue); }
            set { EditValue = value; }
        }

        public event EventHandler EditValueChanged
        {
            add { properties.EditValueChanged += value; }
            remove { properties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { properties.EditValueChanging += value; }
            remove { properties.EditValueChanging -= value; }
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RefreshView();
        }

        /// <summary>Shows the editor through another item's settings and handlers (a grid's column editor).</summary>
        internal void SetProperties(RepositoryItem item)
        {
            if (properties != null) properties.PropertiesChanged -= OnPropertiesChanged;
            properties = item;
            item.OwnerEdit = this;
            item.PropertiesChanged += OnPropertiesChanged;
            if (Inner != null) RefreshView();
        }

        /// <summary>Puts the inner control in place; the editor passes its events on.</summary>
        internal void SetInner(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.MouseDown += (s, e) => OnMouseDown(Translate(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(Translate(inner, e));
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.Leave += (s, e) => FlushEditValueChanged();
            Controls.Add(inner);
        }

        private MouseEventArgs Translate(Control inner, MouseEventArgs e)
        {
            Point p = PointToClient(inner.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        /// <summary>
        /// Stores a new value unless an EditValueChanging handler cancels it; returns whether it was stored.
        /// </summary>
        internal bool SetEditValue(object value)
        {
            if (object.Equals(editValue, value))
            {
                UpdateDisplay();
                return true;
            }
            ChangingEventArgs e = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, e);
            if (e.Cancel)
            {
                UpdateDisplay();
                return false;
            }
            OldEditValue = editValue;
            editValue = e.NewValue;
            IsModified = true;
            UpdateDisplay();
            OnEditValueChanged();
            return true;
        }

        /// <summary>Called after the value changed; raises EditValueChanged, at once or (Buffered) when the typing pauses.</summary>
        internal virtual void OnEditValueChanged()
        {
            if (properties.EditValueChangedFiringMode == EditValueChangedFiringMode.Buffered && Inner != null && Inner.Focused)
            {
                changedPending = true;
                if (bufferTimer == null)
                {
                    bufferTimer = new Timer { Interval = 500 };
                    bufferTimer.Tick += (s, e) => FlushEditValueChanged();
                }
                bufferTimer.Stop();
                bufferTimer.Start();
                return;
            }
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        private void FlushEditValueChanged()
        {
            if (bufferTimer != null) bufferTimer.Stop();
            if (!changedPending) return;
            changedPending = false;
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Shows the current value in the inner control.</summary>
        internal abstract void UpdateDisplay();

        /// <summary>Applies the settings (read-only, appearance, items, buttons) and shows the value.</summary>
        internal virtual void RefreshView()
        {
            if (Inner == null) return;
            DevExpress.Utils.AppearanceObject look = !Enabled ? properties.AppearanceDisabled : properties.ReadOnly ? properties.AppearanceReadOnly : properties.Appearance;
            Inner.BackColor = look.Options.UseBackColor && !look.BackColor.IsEmpty ? look.BackColor
                : properties.Appearance.Options.UseBackColor && !properties.Appearance.BackColor.IsEmpty ? properties.Appearance.BackColor
                : DefaultInnerBackColor;
            Inner.ForeColor = look.Options.UseForeColor && !look.ForeColor.IsEmpty ? look.ForeColor
                : properties.Appearance.Options.UseForeColor && !properties.Appearance.ForeColor.IsEmpty ? properties.Appearance.ForeColor
                : SystemColors.WindowText;
            if (properties.Appearance.Options.UseFont) Inner.Font = properties.Appearance.Font;
            UpdateDisplay();
        }

        internal virtual Color DefaultInnerBackColor
        {
            get { return SystemColors.Window; }
        }

        private void OnPropertiesChanged(object sender, EventArgs e)
        {
            RefreshView();
        }

        /// <summary>Called once, when the editor is first shown.</summary>
        protected virtual void OnLoaded()
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (loaded) return;
            loaded = true;
            OnLoaded();
            RefreshView();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            RefreshView();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && Inner.CanFocus) Inner.Focus();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this, e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            properties.RaiseDoubleClick(this, e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // The focus passes on from the editor to its inner control: one Enter for both.
            if (entered) return;
            entered = true;
            base.OnEnter(e);
            properties.RaiseEnter(this, e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!entered) return;
            entered = false;
            FlushEditValueChanged();
            base.OnLeave(e);
            properties.RaiseLeave(this, e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            properties.RaiseValidating(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && bufferTimer != null) bufferTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
