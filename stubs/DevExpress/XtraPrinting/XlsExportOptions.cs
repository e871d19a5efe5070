// Stand-in for DevExpress (namespace DevExpress.XtraPrinting): the options of a grid's export to
// an Excel workbook, written for this project's calls.
namespace DevExpress.XtraPrinting
{
    public class XlsExportOptions
    {
        public XlsExportOptions()
            : this(true, true)
        {
        }

        /// <param name="useNativeFormat">true writes numbers as numbers; false writes every cell as its shown text.</param>
        /// <param name="showGridLines">whether the sheet shows its grid lines.</param>
        public XlsExportOptions(bool useNativeFormat, bool showGridLines)
        {
            UseNativeFormat = useNativeFormat;
            ShowGridLines = showGridLines;
        }

        internal bool UseNativeFormat { get; private set; }
        internal bool ShowGridLines { get; private set; }
    }
}
