// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Controls), written for this project's
// calls: the editor border, text-editing, check-state and value-posting settings.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }

    public enum StyleIndeterminate { Checked, Unchecked, Grayed, Inactive }

    /// <summary>Standard: text can be typed; DisableTextEditor: the text box only shows; HideTextEditor: only the buttons show.</summary>
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    /// <summary>Default: EditValueChanged at each change; Buffered: once the typing pauses or the editor is left.</summary>
    public enum EditValueChangedFiringMode { Default, Buffered }

    /// <summary>Whether a click on an editor's text (where it cannot be typed) opens its drop-down.</summary>
    public enum ShowDropDown { SingleClick, Never }
}
