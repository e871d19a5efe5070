// Stand-in for DevExpress (namespace DevExpress.Utils), written for this project's calls:
// the alignment, wrapping, format and three-state enums the screens set.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum Trimming { Default, None }

    public enum FormatType { None, Numeric, DateTime, Custom }
}
