// Stand-in for the Microsoft.Office.Interop.Excel constants that this project's calls name.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignCenter,
        xlHAlignLeft,
        xlHAlignRight
    }

    public enum XlVAlign
    {
        xlVAlignBottom,
        xlVAlignCenter,
        xlVAlignTop
    }

    /// <summary>Only the Excel 97-2003 workbook format is written.</summary>
    public enum XlFileFormat
    {
        xlWorkbookNormal
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange
    }

    public enum XlSaveConflictResolution
    {
        xlUserResolution
    }
}
