// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Repository), written for this project's
// calls: the settings and events of an editor. Every editor keeps its settings in a RepositoryItem
// (its Properties); a grid column or tree-list column keeps one as its ColumnEdit, and the grid
// builds the in-place editor of a cell from it (CreateEditor: the editor shares the item, so the
// item's settings and the handlers attached to its events apply to it), shows the cell's text with
// GetDisplayText, and raises the item's events with the editor as sender.
using System;
using System.ComponentModel;
using System.Globalization;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private string nullText = string.Empty;
        private BorderStyles borderStyle;

        public RepositoryItem()
        {
            AutoHeight = true;
            AllowFocused = true;
            Appearance = NewAppearance();
            AppearanceDisabled = NewAppearance();
            AppearanceReadOnly = NewAppearance();
            AppearanceFocused = NewAppearance();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            LookAndFeel = new UserLookAndFeel();
        }

        /// <summary>Raised when a setting that changes what the editor shows changes.</summary>
        internal event EventHandler PropertiesChanged;

        /// <summary>The editor that shows this item now (its own editor, or the grid's in-place editor).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public string Name { get; set; }

        public bool AutoHeight { get; set; }

        public bool AllowFocused { get; set; }

        /// <summary>The width a column showing this editor takes when fitted to its content; -1: as the content needs.</summary>
        public int BestFitWidth { get; set; } = -1;

        public string AccessibleName { get; set; }

        public string AccessibleDescription { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; OnPropertiesChanged(); }
        }

        public AppearanceObject Appearance { get; private set; }

        public AppearanceObject AppearanceDisabled { get; private set; }

        public AppearanceObject AppearanceReadOnly { get; private set; }

        public AppearanceObject AppearanceFocused { get; private set; }

        public FormatInfo DisplayFormat { get; private set; }

        public FormatInfo EditFormat { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public event EventHandler EditValueChanged;

        public event ChangingEventHandler EditValueChanging;

        public event EventHandler Click;

        public event EventHandler DoubleClick;

        public event EventHandler Enter;

        public event EventHandler Leave;

        public event CancelEventHandler Validating;

        /// <summary>The text a cell or an unfocused editor shows for a value.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            if (!DisplayFormat.IsEmpty) return DisplayFormat.GetDisplayText(editValue);
            return Convert.ToString(editValue, CultureInfo.CurrentCulture);
        }

        /// <summary>A new editor that shows and edits through this item (the grid's in-place editor).</summary>
        internal BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorCore();
            edit.SetProperties(this);
            return edit;
        }

        /// <summary>An editor of the kind this item configures.</summary>
        internal virtual BaseEdit CreateEditorCore()
        {
            return new TextEdit();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnPropertiesChanged();
        }

        internal void OnPropertiesChanged()
        {
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(sender, e);
        }

        internal void RaiseClick(object sender, EventArgs e)
        {
            Click?.Invoke(sender, e);
        }

        internal void RaiseDoubleClick(object sender, EventArgs e)
        {
            DoubleClick?.Invoke(sender, e);
        }

        internal void RaiseEnter(object sender, EventArgs e)
        {
            Enter?.Invoke(sender, e);
        }

        internal void RaiseLeave(object sender, EventArgs e)
        {
            Leave?.Invoke(sender, e);
        }

        internal void RaiseValidating(object sender, CancelEventArgs e)
        {
            Validating?.Invoke(sender, e);
        }

        private AppearanceObject NewAppearance()
        {
            AppearanceObject a = new AppearanceObject();
            a.Changed += delegate { OnPropertiesChanged(); };
            return a;
        }
    }
}
