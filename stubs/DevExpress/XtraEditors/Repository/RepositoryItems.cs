// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Repository), written for this project's
// calls: the settings and events of each kind of editor, for the editor's Properties and for grid
// columns (ColumnEdit).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            Mask.Changed += delegate { OnPropertiesChanged(); };
        }

        public MaskProperties Mask { get; private set; }

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnPropertiesChanged(); }
        }

        public DefaultBoolean AllowNullInput { get; set; }

        /// <summary>Raised with the typed text; a handler may give the value to store instead (Handled).</summary>
        public event ConvertEditValueEventHandler ParseEditValue;

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            if (Mask.IsNumeric && Mask.UseMaskAsDisplayFormat) return Mask.FormatNumber(editValue);
            return base.GetDisplayText(editValue);
        }

        /// <summary>The text of a value while it is edited.</summary>
        internal virtual string GetEditText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return string.Empty;
            if (Mask.IsNumeric) return Mask.EditNumber(editValue);
            if (!EditFormat.IsEmpty) return EditFormat.GetDisplayText(editValue);
            return Convert.ToString(editValue, CultureInfo.CurrentCulture);
        }

        /// <summary>The value of typed text: numbers under a numeric mask, else the text; ParseEditValue may change it.</summary>
        internal virtual object ParseText(object sender, string text)
        {
            object value = Mask.IsNumeric ? Mask.ParseNumber(text) : text;
            if (ParseEditValue != null)
            {
                ConvertEditValueEventArgs e = new ConvertEditValueEventArgs(value);
                ParseEditValue(sender, e);
                if (e.Handled) value = e.Value;
            }
            return value;
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new TextEdit();
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += delegate { OnPropertiesChanged(); };
        }

        public EditorButtonCollection Buttons { get; private set; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(sender, e);
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new ButtonEdit();
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase()
        {
            ShowDropDown = ShowDropDown.SingleClick;
        }

        /// <summary>Whether a click on the text (when it cannot be typed) opens the drop-down.</summary>
        public ShowDropDown ShowDropDown { get; set; }

        public Size PopupFormMinSize { get; set; }

        public event CloseUpEventHandler CloseUp;

        internal void RaiseCloseUp(object sender, CloseUpEventArgs e)
        {
            CloseUp?.Invoke(sender, e);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = CreateItems();
            Items.Changed += delegate { OnPropertiesChanged(); };
        }

        public ComboBoxItemCollection Items { get; private set; }

        public bool CycleOnDblClick { get; set; } = true;

        public bool UseCtrlScroll { get; set; }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        internal virtual ComboBoxItemCollection CreateItems()
        {
            return new ComboBoxItemCollection();
        }

        internal void RaiseSelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(sender, e);
            SelectedValueChanged?.Invoke(sender, e);
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new ComboBoxEdit();
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items
        {
            get { return (ImageComboBoxItemCollection)base.Items; }
        }

        /// <summary>The item itself (the older form "Properties.Items" some callers still write).</summary>
        public RepositoryItemImageComboBox Properties { get { return this; } }

        internal override ComboBoxItemCollection CreateItems()
        {
            return new ImageComboBoxItemCollection();
        }

        /// <summary>The description of the item that holds the value; a value no item holds shows as itself.</summary>
        public override string GetDisplayText(object editValue)
        {
            ImageComboBoxItem item = Items.GetItem(editValue);
            if (item != null) return item.Description;
            return base.GetDisplayText(editValue);
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new ImageComboBoxEdit();
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemTimeEdit();
            ShowToday = true;
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }

        public DefaultBoolean VistaDisplayMode { get; set; }

        public bool ShowToday { get; set; }

        /// <summary>The date format: the mask's when it is a date mask, else the display format's, else the short date.</summary>
        internal string DateFormat
        {
            get
            {
                if (Mask.IsDateTime && Mask.EditMask.Length > 0) return Mask.EditMask;
                if (DisplayFormat.FormatType == FormatType.DateTime && !string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.FormatString;
                // With neither a date mask nor a date display format, the stub uses the fixed
                // pattern yyyy-MM-dd in every culture; DevExpress falls back to the current
                // culture's short date pattern.
                return "yyyy-MM-dd";
            }
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime) return ((DateTime)editValue).ToString(DateFormat, CultureInfo.CurrentCulture);
            return base.GetDisplayText(editValue);
        }

        internal override string GetEditText(object editValue)
        {
            return GetDisplayText(editValue == null || editValue is DBNull ? null : editValue);
        }

        internal override object ParseText(object sender, string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            DateTime d;
            if (DateTime.TryParseExact(text, DateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return OwnerEdit == null ? null : OwnerEdit.EditValue;
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new DateEdit();
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        /// <summary>The time format: the mask when one is set, else the long time pattern.</summary>
        internal string TimeFormat
        {
            get { return Mask.EditMask.Length > 0 ? Mask.EditMask : CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern; }
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime) return ((DateTime)editValue).ToString(TimeFormat, CultureInfo.CurrentCulture);
            return base.GetDisplayText(editValue);
        }

        internal override string GetEditText(object editValue)
        {
            return GetDisplayText(editValue == null || editValue is DBNull ? null : editValue);
        }

        internal override object ParseText(object sender, string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            DateTime d;
            if (DateTime.TryParseExact(text, TimeFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return OwnerEdit == null ? null : OwnerEdit.EditValue;
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new TimeEdit();
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;

        public ScrollBars ScrollBars
        {
            get { return scrollBars; }
            set { scrollBars = value; OnPropertiesChanged(); }
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new MemoEdit();
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnPropertiesChanged(); }
        }

        /// <summary>How a null value shows: as unchecked, grayed or checked.</summary>
        public StyleIndeterminate NullStyle { get; set; } = StyleIndeterminate.Grayed;

        public bool FullFocusRect { get; set; }

        public override string GetDisplayText(object editValue)
        {
            return IsChecked(editValue) ? "√" : string.Empty;
        }

        /// <summary>
        /// A value counts as checked if it is true, the string 1 or any casing of true; the stub
        /// has no ValueChecked and ValueUnchecked, which DevExpress compares the value with (true
        /// and false by default).
        /// </summary>
        internal static bool IsChecked(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is bool) return (bool)value;
            string s = value.ToString();
            return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new CheckEdit();
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Changed += delegate { OnPropertiesChanged(); };
        }

        public RadioGroupItemCollection Items { get; private set; }

        /// <summary>The number of columns the items stand in; 0 puts them all in one row.</summary>
        public int Columns
        {
            get { return columns; }
            set { columns = value; OnPropertiesChanged(); }
        }

        public override string GetDisplayText(object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i < 0 ? base.GetDisplayText(editValue) : Items[i].Description;
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new RadioGroup();
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        private string caption = string.Empty;

        public RepositoryItemHyperLinkEdit()
        {
            LinkColor = Color.Blue;
        }

        /// <summary>The text the link shows in place of its value, when set.</summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public Color LinkColor { get; set; }

        public bool SingleClick { get; set; }

        public KeyShortcut StartKey { get; set; }

        public event OpenLinkEventHandler OpenLink;

        public override string GetDisplayText(object editValue)
        {
            return caption.Length > 0 ? caption : base.GetDisplayText(editValue);
        }

        internal void RaiseOpenLink(object sender, OpenLinkEventArgs e)
        {
            OpenLink?.Invoke(sender, e);
        }

        internal override BaseEdit CreateEditorCore()
        {
            return new HyperLinkEdit();
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }

        internal override BaseEdit CreateEditorCore()
        {
            return new PopupContainerEdit();
        }
    }
}
